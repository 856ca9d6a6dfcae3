using System.Text;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// The RAPTOR interpreter's parts read one source text through the lexer's global state.
internal static class Source
{
    internal static void Lex(string text)
    {
        // Packages are elaborated before every lex. Repeated calls elaborate nothing again.
        ada_interpreter_pkg.adainit();
        // Latin1 gives one byte per character, so byte positions equal character positions.
        byte[] bytes = Encoding.Latin1.GetBytes(text);
        // The byte range is 1-based and inclusive.
        lexer_pkg.initialize(bytes, 1, bytes.Length);
    }

    internal static parse_tree.expression Expression(string text)
    {
        Lex(text);
        // An output statement wraps the expression, and only the expression is returned.
        return (parse_tree.expression)((parse_tree.expr_output)parser_pkg.parse_output(false)).expr;
    }
}
