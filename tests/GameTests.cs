/*
 * Sends Console output to one StringWriter and runs the program's entry point once, in the static
 * constructor, with four block kinds. Each test then checks that text for lines and for the order
 * between them.
 */
using UnityEngine;
using Xunit;

// The stand-in keeps one scene for the whole process, so the tests share one run of the example.
public class GameTests
{
    static readonly StringWriter console = new();
    static readonly string output;

    static GameTests()
    {
        Console.SetOut(console);
        // Found through GameManager's assembly, so the program must be built into it; the
        // collection expression passes the string array as the single args parameter.
        typeof(GameManager).Assembly.EntryPoint.Invoke(null, [new[] { "Goal", "Hazard", "None", "Visible" }]);
        output = console.ToString();
    }

    [Fact]
    public void MusicPlaysOnLoop() => Assert.StartsWith("MusicSource plays Music on loop\n", output);

    [Fact]
    public void BlocksTakeTheirKindsColour()
    {
        Assert.Contains($"Goal colour: {Color.green}", output);
        // A fresh Material holds the stub's default white, which a None block is expected to keep.
        Assert.Contains($"None colour: {new Material().color}", output);
    }

    [Fact]
    public void EnteringABlockSetsThePlayersState() => Assert.Contains("Hazard onInteract called\nPlayer state: Hazard", output);

    [Fact]
    public void EffectorsPlayTheirKindsClipThenCallTheirListener()
    {
        // Each pair shows PlayOneShot's line coming directly before that block's listener line.
        Assert.Contains("Goal once\nGoal onInteract", output);
        Assert.Contains("Death once\nHazard onInteract", output);
        Assert.Contains("Effector once\nVisible onInteract", output);
        // The stub Color prints as a record, so the colour line ends in a closing brace.
        Assert.Contains("}\nNone onInteract", output); // no sound after its colour line
    }

    [Fact]
    public void AMissingClipIsSkipped()
    {
        // The console is still captured, so unchanged text shows this call wrote nothing.
        UnityEngine.Object.FindFirstObjectByType<AudioManager>().PlaySFX(null);
        Assert.Equal(output, console.ToString());
    }
}
