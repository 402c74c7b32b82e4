/*
 * Captures console output to check that the program's entry point prints "False", and checks that
 * CloneTest finishes without throwing.
 */
using System;
using System.IO;
using ProtoTypical;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void MainPrintsFalseBecauseTheCloneIsACopy()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // The empty string array is wrapped in an object array so that it reaches Main as its
        // single args parameter.
        typeof(DataTableDemo).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        Assert.Equal("False", output.ToString().Trim());
    }

    [Fact]
    public void CloneTestRunsToItsEnd()
    {
        new DataTableDemo().CloneTest();
    }
}
