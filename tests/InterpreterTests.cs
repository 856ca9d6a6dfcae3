using System;
using System.IO;
using Xunit;

// The Moe syntax analyser, the virtual machine and the Roman numeral interpreter of part 004.
public class InterpreterTests
{
    private static string Analyse(string mlx, out string moepl)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".mlx");
        File.WriteAllText(path, mlx);
        TextReader oldIn = Console.In;
        TextWriter oldOut = Console.Out;
        var output = new StringWriter();
        try
        {
            Console.SetIn(new StringReader(path + "\n\n"));
            Console.SetOut(output);
            new Interpreter.Program();
        }
        finally
        {
            Console.SetIn(oldIn);
            Console.SetOut(oldOut);
        }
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

    [Fact]
    public void Virtual_machine_runs_three_address_code()
    {
        var machine = new Interpreter.VirtualMachine();
        machine.LoadCode(new[] {
            "int base", "= base 64",
            "function next int x", "int y", "+ y x 1", "ret y", "fend",
            "function main", "int i", "int c", "int more", "= i 1",
            "loop:", "+ c base i", "call PrintChar 0 c", "call next i i", "< more i 4", "jnz loop more", "ret 0", "fend" });
        Assert.Equal("= base 64", GetLine(machine, 1));
        while (machine.Step()) { }
        Assert.Equal("ABC", machine.console);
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
        Assert.Equal(1994, roman.Interpretuj("MCMXCIV"));
        Assert.Throws<Exception>(() => roman.Interpretuj("XIZ"));
    }
}
