/*
 * Runs the example's entry point on a two-plot field and captures its console output, one line per
 * simulated second, then checks the marker's scale over the first two seconds and that emptying
 * the field completes the objective once.
 */
using System;
using System.IO;
using Xunit;

public class ExampleTests
{
    static string[] Run()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // Calls the program's top-level statements directly, passing "2" as the plot count.
        typeof(Objectives).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "2" } });
        return output.ToString().Split('\n');
    }

    [Fact]
    public void MarkerTurnsEverySecond()
    {
        var lines = Run();
        Assert.StartsWith("1s: marker 152.50,", lines[0]);
        Assert.StartsWith("2s: marker 150.00,", lines[1]);
    }

    [Fact]
    public void EmptyFieldCompletesObjectiveOnce()
    {
        var lines = Run();
        Assert.EndsWith("plots 1, OBJ1, text \"\", message False, sounds 0, next False", lines[1]);
        Assert.EndsWith("plots 0, OBJ2, text \"Field cultivated\", message True, sounds 1, next True", lines[2]);
        // At 5s, two seconds after completion, one sound has still played, so completion did not
        // repeat.
        Assert.EndsWith("sounds 1, next True", lines[4]);
    }
}
