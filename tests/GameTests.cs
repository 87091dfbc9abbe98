/*
 * Runs the program's entry point on scripted console input and checks its last printed line;
 * LoadScene clears the component list, so each case starts its own scene.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

public class GameTests
{
    // Runs the program's own start on these frames; returns its last line.
    static string Play(string frames)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(frames));
        Console.SetOut(output);
        // Movement's assembly holds the top-level program, started here with no arguments.
        typeof(Movement).Assembly.EntryPoint.Invoke(null, new[] { new string[0] });
        // Trim removes the final newline so Last is the last frame's line.
        return output.ToString().Trim().Split('\n').Last();
    }

    [Fact]
    public void KeysPush()
    {
        Assert.Equal("pushes left 45, force (20, 0)", Play("d\ndw\n\ns\na\n"));
    }

    [Fact]
    public void LastPushRestarts()
    {
        Assert.Equal("pushes left 50, force (0, 0)", Play(string.Concat(Enumerable.Repeat("w\n", 50))));
    }

    [Theory]
    [InlineData("hit Wall", "pushes left 49, force (20, 0)")]
    [InlineData("hit Gate", "pushes left 50, force (0, 0)")]
    public void GateRestarts(string contact, string last)
    {
        Assert.Equal(last, Play($"d\n{contact}\n"));
    }
}
