/*
 * Tests lexer_pkg on text loaded by Source.Lex. It checks token kinds, 1-based inclusive start and
 * finish positions, the messages of bad_token, one-token unget and rewind, and parameter counts of
 * built-in procedures. It also checks that adainit elaborates each package only once.
 */
using System.Collections.Generic;
using Xunit;

public class LexerTests
{
    [Fact]
    public void Tokens_have_kinds_and_positions()
    {
        // The positions are 1-based and inclusive: Count spans 1..5 and := spans 7..8. The string
        // "a""b" is one token spanning 26..31. The end token, kind 16, sits at 44, one past the
        // 43-character text.
        Source.Lex("Count := Count + 1; x != \"a\"\"b\" ** sin(2.5)");
        var tokens = new List<(int, int, int)>();
        lexer.token t;
        do
        {
            t = lexer_pkg.get_token();
            tokens.Add((t.kind, t.start, t.finish));
        } while (t.kind != 16);
        Assert.Equal(new List<(int, int, int)> {
            (7, 1, 5), (13, 7, 8), (7, 10, 14), (0, 16, 16), (8, 18, 18), (12, 19, 19), (7, 21, 21), (22, 23, 24),
            (10, 26, 31), (4, 33, 34), (31, 36, 38), (5, 39, 39), (8, 40, 42), (6, 43, 43), (16, 44, 44) }, tokens);
        Assert.Equal("sin", lexer_pkg.get_image(31));
        Assert.Equal("get_mouse_button", lexer_pkg.get_image(125));
    }

    [Theory]
    [InlineData("x := 1..2", "number has two decimal points")]
    [InlineData("x := 3.", "number may not end with decimal point")]
    [InlineData("s := \"abc", "missing closing \" for string")]
    [InlineData("_x", "identifier can not begin with '_'")]
    [InlineData("x # 1", "found invalid character: '#'")]
    public void Bad_tokens_raise_bad_token(string text, string message)
    {
        Source.Lex(text);
        // The errors surface while tokens are being fetched, not while the text is loaded.
        var error = Assert.Throws<lexer.bad_token>(() => { while (lexer_pkg.get_token().kind != 16) { } });
        Assert.Equal(message, error.Message);
    }

    [Fact]
    public void Unget_rewind_and_parameter_counts()
    {
        Source.Lex("a b");
        lexer.token a = lexer_pkg.get_token();
        lexer_pkg.unget_token(a);
        // Only one token can be pushed back; a second unget without a get in between throws.
        Assert.Throws<lexer.unget_token.twice_ungotten>(() => lexer_pkg.unget_token(a));
        Assert.Same(a, lexer_pkg.get_token());
        Assert.Equal(3, lexer_pkg.get_token().start);
        // rewind(a) resumes just after a, so the next token is b at 3.
        lexer_pkg.rewind(a);
        Assert.Equal(3, lexer_pkg.get_token().start);
        byte[] name = System.Text.Encoding.Latin1.GetBytes("Delay_For");
        // Delay_For takes exactly 1 parameter; a count of 2 fails with the message below.
        lexer_pkg.verify_parameter_count(name, 1, name.Length, 1);
        var error = Assert.Throws<lexer.bad_count>(() => lexer_pkg.verify_parameter_count(name, 1, name.Length, 2));
        Assert.Equal("Delay_For should have 1 parameters.", error.Message);
        Assert.True(lexer_pkg.is_procedure(102) && lexer_pkg.has_parameters(102) && !lexer_pkg.has_parameters(58) && !lexer_pkg.has_parameters(123));
    }

    [Fact]
    public void Adainit_elaborates_each_package_once()
    {
        ada_interpreter_pkg.adainit();
        Assert.True(lexer_pkg._elabs_bool && parser_pkg._elabs_bool && numbers_pkg._elabs_bool && system.soft_links_pkg._elabs_bool);
        // The second adainit must not elaborate lexer_pkg again, which the still-null token_typeS
        // shows.
        lexer_pkg.token_typeS = null;
        ada_interpreter_pkg.adainit();
        Assert.Null(lexer_pkg.token_typeS);
        // Elaborates lexer_pkg directly so token_typeS isn't left null for tests that run
        // afterwards.
        lexer_pkg._elabs();
    }
}
