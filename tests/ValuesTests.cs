/*
 * Tests lex a text into the interpreter's shared lexer through Source and parse it. They then
 * either execute the tree and print its value, or emit code into a raptor.Generate_IL whose calls
 * list records each emit call as text. Variables and arrays go into raptor.Runtime first so names
 * resolve, and this global state is why Source turns off parallel runs.
 */
using System;
using Xunit;

public class ValuesTests
{
    /// <summary>
    /// Parses the whole text as one expression, executes it and returns the value's printed form.
    /// </summary>
    private static string Value(string text) => numbers_pkg.msstring_image(Source.Expression(text).execute());

    private static parse_tree.output Parameter(string text)
    {
        // Parses the lexed text as a parameter list and keeps its output node, the form that
        // length_of and the store emitter take.
        Source.Lex(text);
        return parser_pkg.parse_parameter_list(new byte[0], 1, 0, true).parameter;
    }

    [Fact]
    public void Expressions_evaluate()
    {
        // y must exist before execution, and 1 + 2 * 4 = 9 shows multiplication binding tighter.
        raptor.Runtime.setVariable("y", numbers_pkg.make_value__2(4));
        Source.Lex("x := 1 + 2 * y");
        Assert.Equal("9", numbers_pkg.msstring_image(((parse_tree.expr_assignment)parser_pkg.parse_assignment()).expr_part.execute()));
        // Both operators group left to right: (10 - 4) - 3 = 3, and (2 ^ 3) ^ 2 = 64 rather than
        // 512.
        Assert.Equal("3", Value("10 - 4 - 3"));
        Assert.Equal("64", Value("2 ^ 3 ^ 2"));
        Assert.Equal("abcd", Value("\"ab\" + \"cd\""));
        Assert.Equal("4", Value("sqrt(16)"));
        Assert.Equal("1", Value("7 mod 3"));
        Assert.Equal("-5", Value("-(2 + 3)"));
    }

    [Fact]
    public void Operators_strings_characters_and_arrays()
    {
        // Indexes start at 1, so list[1] + list[2] = 5 + 7 = 12, and grid[1, 2] is the second
        // entry of the only row.
        raptor.Runtime.setArray("list", new[] { numbers_pkg.make_value__2(5), numbers_pkg.make_value__2(7) });
        raptor.Runtime.set2DArray("grid", new numbers.value[,] { { numbers_pkg.make_value__2(1), numbers_pkg.make_value__2(2) } });
        Assert.Equal("12", Value("list[1] + list[1 + 1]"));
        Assert.Equal("2", Value("grid[1, 2]"));
        // mod takes the divisor's sign (-7 mod 3 = 2), while rem takes the dividend's (-7 rem 3 =
        // -1).
        Assert.Equal("2", Value("-7 mod 3"));
        Assert.Equal("-1", Value("-7 rem 3"));
        Assert.Equal("2.5", Value("10 / 4"));
        Assert.Equal("say \"hi\"", Value("\"say \"\"hi\"\"\""));
        Assert.Equal("n=3", Value("\"n=\" + 3"));
        Assert.Equal("66", Value("to_ascii('B')"));
        Assert.Equal("C", Value("to_character(67)"));
        Assert.Equal("8", Value("max(3, 8) * true"));
        // An unknown name and an index past list's two entries fail at run time, but multiplying a
        // string raises value_error instead.
        Assert.Throws<parse_tree.runtime_error>(() => Value("nothing_here"));
        Assert.Throws<parse_tree.runtime_error>(() => Value("list[3]"));
        Assert.Throws<numbers.value_error>(() => Value("\"a\" * 2"));
    }

    [Fact]
    public void Functions_that_cannot_run_here()
    {
        Assert.Contains("graphics window", Assert.Throws<parse_tree.runtime_error>(() => Value("Get_Mouse_X")).Message);
        Assert.Contains("graphics window", Assert.Throws<parse_tree.runtime_error>(() => Value("closest_color(1, 2, 3)")).Message);
        // A wrong argument count is found when executing, a missing parenthesis already when
        // parsing.
        Assert.Equal("min should have 2 parameters, not 1.", Assert.Throws<parse_tree.runtime_error>(() => Value("min(1)")).Message);
        Assert.Equal("min needs (", Assert.Throws<parser_pkg.syntax_error>(() => Value("min + 1")).Message);
    }

    [Fact]
    public void Length_of()
    {
        raptor.Runtime.setArray("s", new numbers.value[3]);
        Assert.Equal(5, parse_tree_pkg.length_of(Parameter("\"hello\"")));
        Assert.Equal(3, parse_tree_pkg.length_of(Parameter("s")));
        // A concatenation is measured by its result: "ab" + "c" has length 3.
        Assert.Equal(3, parse_tree_pkg.length_of(Parameter("\"ab\" + \"c\"")));
        foreach (string text in new[] { "1 + 2", "a * b", "2 ^ 2", "5" })
            Assert.Equal("Can only take length of string or 1D array.", Assert.Throws<parse_tree.runtime_error>(() => parse_tree_pkg.length_of(Parameter(text))).Message);
        // Object-oriented mode is on only while o.s is parsed, and finally resets it so later
        // tests see the default.
        Assert.Equal("Can only take length of local variable.", Assert.Throws<parse_tree.runtime_error>(() => { raptor.Runtime.setObjectOriented(true); try { parse_tree_pkg.length_of(Parameter("o.s")); } finally { raptor.Runtime.setObjectOriented(false); } }).Message);
        Assert.Equal("3", Value("Length_Of(\"abc\")"));
    }

    private static raptor.Generate_IL Store(string text)
    {
        var gen = new raptor.Generate_IL();
        // The 1 passed here is the argument of Emit_Get_Click in each recorded sequence.
        parse_tree_pkg.emit_store_dotnetgraph_int_func(Parameter(text), gen, 1, 0);
        return gen;
    }

    [Fact]
    public void Code_emission()
    {
        Assert.Equal(new[] { "Variable_Assignment_Start x", "Emit_Get_Click 1", "Variable_Assignment_PastRHS" }, Store("x").calls);
        // For array targets the index expressions are emitted between the start and after-index
        // calls, before the click value.
        Assert.Equal(new[] { "Array_1D_Assignment_Start a", "Emit_Load i", "Emit_Load_Number 1", "Emit_Plus", "Array_1D_Assignment_After_Index",
            "Emit_Get_Click 1", "Array_1D_Assignment_PastRHS" }, Store("a[i + 1]").calls);
        Assert.Equal(new[] { "Array_2D_Assignment_Start b", "Emit_Load_Number 1", "Array_2D_Assignment_Between_Indices", "Emit_Load_Number 2",
            "Array_2D_Assignment_After_Indices", "Emit_Get_Click 1", "Array_2D_Assignment_PastRHS" }, Store("b[1, 2]").calls);
        // Targets other than a variable or array element are refused, each message carrying the
        // get_mouse_button prefix.
        Assert.Equal("bad parameter to get_mouse_button:Can't have arithmetic operator here.", Assert.Throws<parse_tree.runtime_error>(() => Store("x + 1")).Message);
        Assert.Equal("bad parameter to get_mouse_button:Can't have function here.", Assert.Throws<parse_tree.runtime_error>(() => Store("sqrt(x)")).Message);
        Assert.Equal("bad parameter to get_mouse_button:Can only compile dotnetgraph store to local var.", Assert.Throws<parse_tree.runtime_error>(() => Store("3")).Message);
        var gen = new raptor.Generate_IL();
        Source.Expression("-(v - 'c') ^ 2 / list[k] + max(1, \"s\")").emit_code(gen, 0);
        // Calls come out in postfix order: the negation wraps v - 'c' before ^ 2, division binds
        // before the outer plus, and arguments load before Emit_Function.
        Assert.Equal(new[] { "Emit_Load v", "Emit_Load_Character c", "Emit_Minus", "Emit_Negate", "Emit_Load_Number 2", "Emit_Exponentiation",
            "Emit_Load k", "Emit_Load_Array_Element list", "Emit_Divide", "Emit_Load_Number 1", "Emit_Load_String s", "Emit_Function max", "Emit_Plus" }, gen.calls);
    }

    [Fact]
    public void Emit_conversion()
    {
        var gen = new raptor.Generate_IL();
        // The two codes together produce the three method calls below in order, and 8 raises
        // constraint_error.
        parse_tree_pkg.emit_conversion(6, gen);
        parse_tree_pkg.emit_conversion(2, gen);
        Assert.Equal(new[] { "Emit_Method numbers_pkg character_of", "Emit_Method numbers_pkg make_value__3", "Emit_Method numbers_pkg string_of" }, gen.calls);
        Assert.Throws<mgnat.adalib.constraint_error>(() => parse_tree_pkg.emit_conversion(8, gen));
    }
}
