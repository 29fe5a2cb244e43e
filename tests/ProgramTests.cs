/*
 * Runs the program against a fixed tests folder: first with no folder, expecting no answers file,
 * then twice after writing files a to d for tests 1 and 10.
 */
using System.IO;
using Microsoft.SmallBasic;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void AppendsTheThirdFileOfEachTestWithItsNumber()
    {
        Directory.SetCurrentDirectory(Directory.CreateTempSubdirectory().FullName);
        const string tests = @"C:\Users\student1\Desktop\irs-short-assignments\01_easy_task\tests", answers = @"C:\Users\student1\Desktop\allotv.txt";
        _SmallBasicProgram.Main();
        Assert.False(File.Exists(answers));

        Directory.CreateDirectory(tests);
        foreach (string test in new[] { "1", "10" })
            foreach (string file in new[] { "a", "b", "c", "d" })
                File.WriteAllText(Path.Combine(tests, test + "." + file), test + file);
        _SmallBasicProgram.Main();
        _SmallBasicProgram.Main();
        // Each run appends one line per test, third file's text then test number, so two runs
        // repeat both lines; stripping carriage returns ignores line-ending style.
        Assert.Equal("1c 1\n10c 10\n1c 1\n10c 10\n", File.ReadAllText(answers).Replace("\r", ""));
    }
}
