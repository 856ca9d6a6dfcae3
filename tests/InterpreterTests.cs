/*
 * Tests three parts of the program. The Moe syntax analyser is run through Interpreter.Program
 * with a redirected console and a token file written to the temp folder.
 * Interpreter.VirtualMachine is fed three-address code and run step by step. The Roman numeral
 * interpreter converts numerals to numbers. Moe programs are built by wrapping pipe-separated
 * token lines in a fixed run ( ) { } frame.
 */
using System;
using System.IO;
using Xunit;

// The Moe syntax analyser, the virtual machine and the Roman numeral interpreter of part 004.
public class InterpreterTests
{
    /// <summary>
    /// Writes the token file under a unique name, so tests don't share files. The program is driven
    /// only through its constructor and the console. The analyser's console output is returned, and
    /// what the Moe program printed comes back through moepl.
    /// </summary>
    private static string Analyse(string mlx, out string moepl)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mlx");
        File.WriteAllText(path, mlx);
        TextReader oldIn = Console.In;
        TextWriter oldOut = Console.Out;
        var output = new StringWriter();
        try
        {
            // Standard input holds the file's path followed by an empty line.
            Console.SetIn(new StringReader(path + "\n\n"));
            Console.SetOut(output);
            new Interpreter.Program();
        }
        finally
        {
            // Restored in finally so a failing run doesn't leave later tests reading from or
            // writing to the redirected console.
            Console.SetIn(oldIn);
            Console.SetOut(oldOut);
        }
        // The file beside the input with the .moepl extension holds what the Moe program printed;
        // the assertions compare prints against it.
        moepl = File.ReadAllText(Path.ChangeExtension(path, ".moepl"));
        return output.ToString();
    }

    [Fact]
    public void Moe_sample_parses_runs_and_prints()
    {
        string sample = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "sample.mlx"));
        Assert.Contains("Program parsing : Sucessful", Analyse(sample, out string moepl));
        Assert.Equal("y is 11" + Environment.NewLine, moepl);
    }

    [Fact]
    public void Moe_syntax_error_fails()
    {
        string mlx = "1 ID run\r\n1 P_START (\r\n1 P_END )\r\n1 B_START {\r\n2 INT_TYP int\r\n2 ID x\r\n3 B_END }\r\n";
        string output = Analyse(mlx, out _);
        Assert.Contains("Line 2 ERROR MESSAGE: Declaration syntax error, terminator missing.", output);
        Assert.Contains("Program parsing : FAILED", output);
    }

    /// <summary>
    /// Each case pairs statements with the exact printed text. Subtraction and division group
    /// leftwards: 10-4-3 gives 3 and 100/10/2 gives 5. The else branch runs for 5 &gt; 9, which
    /// prints small and then 5. A negation applied to a negation yields 3. The last case expects
    /// the text -!true.
    /// </summary>
    [Theory]
    [InlineData("INT_TYP int|ID x|ASSIGN =|INTEGER 5|STMNT_END ;|INT_TYP int|ID y|ASSIGN =|ID x|STMNT_END ;|PRNT_DATA print|ID y|STMNT_END ;", "5")]
    [InlineData("INT_TYP int|ID x|STMNT_END ;|B_START {|INT_TYP int|ID y|STMNT_END ;|B_END }|INT_TYP int|ID z|ASSIGN =|INTEGER 7|STMNT_END ;|"
        + "B_START {|INT_TYP int|ID w|STMNT_END ;|B_END }|PRNT_DATA print|ID z|STMNT_END ;", "7")]
    [InlineData("INT_TYP int|ID x|ASSIGN =|INTEGER 5|STMNT_END ;|IF_ if|ID x|GRTRTH >|INTEGER 9|COND_END ?|ID x|ASSIGN =|INTEGER 1|STMNT_END ;|"
        + "ELSE_ else|PRNT_DATA print|STRING_LITERAL 'small'|STMNT_END ;|PRNT_DATA print|ID x|STMNT_END ;", "small5")]
    [InlineData("INT_TYP int|ID x|ASSIGN =|INTEGER 5|STMNT_END ;|IF_ if|ID x|GRTRTH >|INTEGER 3|COND_END ?|PRNT_DATA print|STRING_LITERAL 'big'|STMNT_END ;|"
        + "ELSE_ else|ID x|ASSIGN =|INTEGER 1|STMNT_END ;|PRNT_DATA print|ID x|STMNT_END ;", "big5")]
    [InlineData("INT_TYP int|ID y|STMNT_END ;|ID y|ASSIGN =|INTEGER 10|SUB -|INTEGER 4|SUB -|INTEGER 3|STMNT_END ;|PRNT_DATA print|ID y|STMNT_END ;", "3")]
    [InlineData("INT_TYP int|ID y|STMNT_END ;|ID y|ASSIGN =|INTEGER 100|DIV /|INTEGER 10|DIV /|INTEGER 2|STMNT_END ;|PRNT_DATA print|ID y|STMNT_END ;", "5")]
    [InlineData("INT_TYP int|ID y|STMNT_END ;|ID y|ASSIGN =|SUB -|INTEGER 2|ADD +|INTEGER 5|STMNT_END ;|PRNT_DATA print|ID y|STMNT_END ;", "3")]
    [InlineData("INT_TYP int|ID x|ASSIGN =|SUB -|INTEGER 3|STMNT_END ;|ID x|ASSIGN =|SUB -|ID x|STMNT_END ;|PRNT_DATA print|ID x|STMNT_END ;", "3")]
    [InlineData("INT_TYP int|ID x|STMNT_END ;|ID x|ASSIGN =|NOT !|SUB -|TRUE true|STMNT_END ;|PRNT_DATA print|ID x|STMNT_END ;", "-!true")]
    public void Moe_statements_run(string statements, string printed)
    {
        // "Sucessful" is matched as the program spells it.
        Assert.Contains("Sucessful", Analyse(Moe(statements), out string moepl));
        Assert.Equal(printed, moepl);
    }

    [Fact]
    public void Moe_unexpected_print_token_and_undeclared_variables_fail()
    {
        string output = Analyse(Moe("PRNT_DATA print|STRING_LITERAL 'a'|INTEGER 5|STMNT_END ;"), out _);
        Assert.Contains("Line 2 ERROR MESSAGE: IO syntax error, missing ; symbol.", output);
        Assert.Contains("Program parsing : FAILED", output);
        // Both q and r must be reported, so analysis goes on after the first undeclared variable.
        output = Analyse(Moe("INT_TYP int|ID x|STMNT_END ;|ID q|ASSIGN =|ID x|STMNT_END ;|ID x|ASSIGN =|ID r|ADD +|INTEGER 1|STMNT_END ;"), out _);
        Assert.Contains("Line 2 ERROR MESSAGE: Undeclared variable q.", output);
        Assert.Contains("Line 2 ERROR MESSAGE: Undeclared variable r.", output);
    }

    private static string Moe(string statements)
    {
        return "1 ID run\r\n1 P_START (\r\n1 P_END )\r\n1 B_START {\r\n2 " + statements.Replace("|", "\r\n2 ") + "\r\n3 B_END }\r\n";
    }

    [Fact]
    public void Virtual_machine_runs_three_address_code()
    {
        var machine = new Interpreter.VirtualMachine();
        // Trace of main: i starts at 1, c = 64 + i, PrintChar prints c, next makes i = i + 1, and
        // the loop repeats while i < 4. So the codes 65, 66 and 67 print "ABC".
        machine.LoadCode(new[] {
            "int base", "= base 64",
            "function next int x", "int y", "+ y x 1", "ret y", "fend",
            "function main", "int i", "int c", "int more", "= i 1",
            "loop:", "+ c base i", "call PrintChar 0 c", "call next i i", "< more i 4", "jnz loop more", "ret 0", "fend" });
        Assert.Equal("= base 64", GetLine(machine, 1));
        while (machine.Step()) { }
        Assert.Equal("ABC", machine.console);
    }

    [Fact]
    public void Virtual_machine_unaligned_pointers_and_recursion()
    {
        var machine = new Interpreter.VirtualMachine();
        // 287454020 is 0x11223344 and -1 is 0xFFFFFFFF. p is a's address plus 1, which points one
        // byte into a; the assertions show that memory counts in bytes with the most significant
        // byte first. =ptr reads bytes 22 33 44 FF, giving r = 0x223344FF. ptr= then writes -2 as
        // FF FF FF FE over bytes 1 to 4, leaving a = 0x11FFFFFF and b = 0xFEFFFFFF.
        machine.LoadCode(new[] { "int a", "int b", "int r", "= a 287454020", "= b -1",
            "function main", "int p", "addr p a", "+ p p 1", "=ptr r p", "ptr= p -2", "ret 0", "fend" });
        while (machine.Step()) { }
        Assert.Equal(new[] { 0x11FFFFFF, unchecked((int)0xFEFFFFFF), 0x223344FF }, machine.memory.GetRange(0, 3));
        // The same machine loads new code. fact(4) recurses down to n < 2 and multiplies on the
        // way back up: 1·2·3·4 = 24.
        machine.LoadCode(new[] {
            "function fact int n", "int r", "= r 1", "int c", "< c n 2", "jnz done c", "int m", "- m n 1", "call fact r m", "* r r n", "done:", "ret r", "fend",
            "function main", "int x", "call fact x 4", "ret 0", "fend" });
        while (machine.Step()) { }
        // main's local x is still found through topContext after the run ends.
        Assert.Equal(24, machine.ReadMemory(machine.topContext.GetVarAddr("x")));
    }

    private static string GetLine(Interpreter.VirtualMachine machine, int i)
    {
        var line = new System.Text.StringBuilder();
        machine.GetLine(i, line);
        return line.ToString();
    }

    [Fact]
    public void Roman_numerals()
    {
        var roman = new ALVAVIK.WzorceOperacyjne.InterpreterLiczbRzymskich();
        // M + CM + XC + IV = 1000 + 900 + 90 + 4 = 1994.
        Assert.Equal(1994, roman.Interpretuj("MCMXCIV"));
        // Assert.Throws requires exactly System.Exception here, not a subclass.
        Assert.Throws<Exception>(() => roman.Interpretuj("XIZ"));
    }
}
