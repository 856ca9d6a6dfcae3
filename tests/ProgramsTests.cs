/*
 * Each test starts one compiled program under the dotnet host, types the given lines on its input,
 * and compares the combined output and error text with an expected transcript.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

// Runs the programs compiled from RAPTOR flowcharts as a user would, typing marks on standard input.
public class ProgramsTests
{
    private static string Run(string program, string input)
    {
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, program + ".dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        };
        using Process process = Process.Start(start);
        // Closing input after writing ends the stream, so a program reading past the supplied
        // lines gets end of input instead of waiting.
        process.StandardInput.Write(input);
        process.StandardInput.Close();
        string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
        process.WaitForExit();
        // Unifying line endings lets expected strings written with newline escapes match on any
        // platform.
        return output.Replace("\r\n", "\n");
    }

    [Theory]
    [InlineData("40\n", "Enter a mark\nFail\n")]
    [InlineData("75\n", "Enter a mark\nPass\n")]
    [InlineData("95\n", "Enter a mark\nPass\nExcellent\n")]
    public void If_program_grades_a_mark(string input, string expected)
    {
        Assert.Equal(expected, Run("001_10if", input));
    }

    [Fact]
    public void Part_program_asks_until_a_negative_mark()
    {
        // 40 prints Fail, 95 prints Pass and Excellent, and -1 gets only the prompt before the
        // program stops.
        Assert.Equal("Enter a mark\nFail\nEnter a mark\nPass\nExcellent\nEnter a mark\n", Run("002_part", "40\n95\n-1\n"));
    }

    [Theory]
    [InlineData("49\n", "Enter a mark\nFail\n")]
    [InlineData("50\n", "Enter a mark\nPass\n")]
    public void Loop_program_grades_once(string input, string expected)
    {
        // 49 and 50 show where Fail turns into Pass.
        Assert.Equal(expected, Run("003_04loop01rap", input));
    }

    [Fact]
    public void A_word_for_a_mark_is_a_string_that_cannot_be_compared()
    {
        Assert.Contains("numbers+value_error: can't compare a string with a number", Run("003_04loop01rap", "abc\n"));
    }
}
