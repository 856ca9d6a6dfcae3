/*
 * Tests parser_pkg's entry points on text loaded by Source.Lex. Each test checks the parse_tree
 * node types and the messages of syntax_error, which the Error helper returns. The subcharts,
 * plugins and object-oriented flag it sets are static, so they outlast a single test; the flag is
 * switched off again in finally.
 */
using System;
using Xunit;

public class ParserTests
{
    /// <summary>
    /// Any parse method returning a reference type converts to Func&lt;object&gt;, so one helper
    /// serves assignments, relations and calls.
    /// </summary>
    private static string Error(string text, Func<object> parse)
    {
        Source.Lex(text);
        return Assert.Throws<parser_pkg.syntax_error>(() => parse()).Message;
    }

    [Fact]
    public void Verify_id_needs_an_identifier_first()
    {
        // A name starting with a digit is rejected, and so is a built-in function name such as
        // sin.
        Assert.True(token_helpers_pkg.verify_id("Count"));
        Assert.False(token_helpers_pkg.verify_id("2abc"));
        Assert.False(token_helpers_pkg.verify_id("sin"));
    }

    [Fact]
    public void Assignment_gives_an_expr_assignment()
    {
        Source.Lex("x := 1 + 2 * y");
        var statement = Assert.IsType<parse_tree.expr_assignment>(parser_pkg.parse_assignment());
        Assert.Equal("x", parse_tree_pkg.text_of(Assert.IsType<parse_tree.id_lhs>(statement.lhs).id));
        // The top node is the addition, so 2 * y is parsed beneath it.
        Assert.IsType<parse_tree.add_expression>(statement.expr_part);
        // = is accepted as well as :=, and a[i, j] gives a two-dimensional target.
        Source.Lex("a[i, j] = 0");
        Assert.IsType<parse_tree.array_2d_ref_lhs>(parser_pkg.parse_assignment().lhs);
    }

    [Fact]
    public void Assignment_errors()
    {
        Assert.Equal("assignment must begin with variable", Error("5 := x", parser_pkg.parse_assignment));
        Assert.Equal("can only set 1 variable, found: ID", Error("x y := 3", parser_pkg.parse_assignment));
        Assert.Equal("missing ]", Error("a[1 := 2", parser_pkg.parse_assignment));
        Assert.Equal("missing right parenthesis", Error("x := (1 + 2", parser_pkg.parse_assignment));
        Assert.Equal("COMMA is unexpected", Error("x := ,", parser_pkg.parse_assignment));
        // Outside object-oriented mode a dot in a variable name is an error; compare the method
        // call below with the mode on.
        Assert.Equal("can't use '.' in variable name", Error("x.y := 1", parser_pkg.parse_assignment));
    }

    [Fact]
    public void Expressions_lean_left()
    {
        var minus = Assert.IsType<parse_tree.minus_expression>(Source.Expression("10 - 4 - 3"));
        Assert.IsType<parse_tree.minus_expression>(minus.left);
        var divide = Assert.IsType<parse_tree.div_add>(Source.Expression("8 * 4 / 2").left);
        Assert.IsType<parse_tree.mult_add>(divide.left);
        // Exponentiation also leans left: 2 ^ 3 ^ 2 is grouped as (2 ^ 3) ^ 2.
        var power = Assert.IsType<parse_tree.expon_mult>(((parse_tree.add)Source.Expression("2 ^ 3 ^ 2").left).left);
        Assert.IsType<parse_tree.expon_mult>(power.left);
    }

    [Fact]
    public void Relations_and_their_errors()
    {
        Source.Lex("x + 1 >= y");
        // Kind 23 is >=, as the lexer tests show kind 22 for !=.
        Assert.Equal(23, parser_pkg.parse_relation().kind);
        // Chained relations are refused with a hint that rewrites them using and.
        Assert.Equal("X<Y<Z should be X<Y and Y<Z", Error("x < y < z", parser_pkg.parse_relation));
        Assert.Equal("X>=Y>Z should be X>=Y and Y>Z", Error("x >= y > z", parser_pkg.parse_relation));
        Assert.Equal("CLEAR_CONSOLE should be in call", Error("Clear_Console < 1", parser_pkg.parse_relation));
        // The message names the kind of the token found in place of an operator.
        Assert.Equal("Expected relational operator (<,>,=,...) not NUMBER", Error("x 1", parser_pkg.parse_relation));
    }

    [Fact]
    public void Built_in_procedure_calls()
    {
        Source.Lex("Delay_For(1)");
        // The clone of the tree is still a proc_call.
        Assert.IsType<parse_tree.proc_call>(parser_pkg.parse_call_statement()._deep_clone());
        Source.Lex("Clear_Console;");
        // A procedure without parameters needs no parentheses.
        Assert.IsType<parse_tree.proc_call>(parser_pkg.parse_call_statement());
        Assert.Equal("Delay_For should have 1 parameters.", Error("Delay_For(1, 2)", parser_pkg.parse_call_statement));
        Assert.Equal("sin should appear in assignment", Error("sin(1)", parser_pkg.parse_call_statement));
        Assert.Equal("Is_Number should appear in diamond", Error("Is_Number(x)", parser_pkg.parse_call_statement));
        Assert.Equal("missing )", Error("Delay_For(1", parser_pkg.parse_call_statement));
        Assert.Equal("ID is unexpected", Error("Clear_Console x", parser_pkg.parse_call_statement));
    }

    [Fact]
    public void Subchart_plugin_and_method_calls()
    {
        // These registrations stay in static dictionaries for the rest of the test run.
        raptor.Subchart.Register("Draw_Tree", 2);
        raptor.Plugins.Register_Procedure("Beep", 0);
        Source.Lex("Draw_Tree(1, x)");
        Assert.Equal(2, parser_pkg.count_parameters(Assert.IsType<parse_tree.tabid_proc_call>(parser_pkg.parse_call_statement()).param_list));
        Assert.Equal("Draw_Tree needs 2 parameters.", Error("Draw_Tree(1)", parser_pkg.parse_call_statement));
        // The error points at the name, at position 1, not at the argument list.
        Assert.Equal(1, parser_pkg.current_token.start);
        Source.Lex("beep");
        Assert.IsType<parse_tree.plugin_proc_call>(parser_pkg.parse_call_statement());
        Assert.Equal("Beep needs 0 parameters.", Error("Beep(1)", parser_pkg.parse_call_statement));
        Assert.Equal(1, parser_pkg.current_token.start);
        Assert.Equal("Foo is not a valid procedure name", Error("Foo(1)", parser_pkg.parse_call_statement));
        raptor.Plugins.Register_Function("Dice", 1);
        // dice(6) is found as the leftmost leaf beneath add and mult, so plugin calls bind as
        // tightly as any factor.
        var dice = Assert.IsType<parse_tree.plugin_func_expon>(((parse_tree.mult)((parse_tree.add)Source.Expression("dice(6) + 1").left).left).left);
        Assert.Equal(1, parser_pkg.count_parameters(dice.parameters));
        // A plugin function's name can't be assigned to.
        Assert.Equal("Invalid name, already defined as a function", Error("Dice := 1", parser_pkg.parse_assignment));
        // Object-oriented mode lets shape.Draw(1) parse as a method call with a parameter suffix.
        raptor.Runtime.setObjectOriented(true);
        try
        {
            Source.Lex("shape.Draw(1)");
            var call = Assert.IsType<parse_tree.method_proc_call>(parser_pkg.parse_call_statement());
            Assert.IsType<parse_tree.param_msuffix>(call.msuffix);
        }
        finally
        {
            raptor.Runtime.setObjectOriented(false);
        }
    }
}
