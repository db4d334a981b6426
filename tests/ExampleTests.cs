/*
 * Runs the example program on scripted input lines and checks everything it prints, line by line.
 * Run feeds the lines through Console input, so Main reads them until the end, and captures
 * Console output. Each test then compares the whole printed sequence with the expected state lines
 * and messages.
 */
using System;
using System.IO;
using Xunit;

public class ExampleTests
{
    /// <summary>
    /// These are the active-object lines for the starting pair, the swapped pair, and the box after
    /// its tape is ripped, in scene order.
    /// </summary>
    const string Hands = "ModeController Btn1 Text1 Box Timer SceneButton";
    const string Cutter = "ModeController Btn2 Text2 Box Timer SceneButton";
    const string Ripped = "ModeController Btn1 Text1 RippedTape Timer SceneButton";

    // Runs the example on the lines
    static string[] Run(params string[] lines)
    {
        StringWriter output = new();
        Console.SetIn(new StringReader(string.Join("\n", lines)));
        Console.SetOut(output);
        Program.Main();
        // TrimEnd drops the final newline so the split leaves no empty last element.
        return output.ToString().TrimEnd().Split(Environment.NewLine);
    }

    [Fact]
    public void ModeButtonsSwapThePairAndBack()
    {
        Assert.Equal(new[] { Cutter, Hands }, Run("press Btn1", "press Btn2"));
    }

    [Fact]
    public void BoxOpensOnlyInHandsMode()
    {
        Assert.Equal(new[] { Cutter, "You can't use your hands to rip the packing tape open.", Cutter, Hands, Ripped },
            Run("press Btn1", "click Box", "press Btn2", "click Box"));
    }

    [Fact]
    public void ItemComesOutOnlyInCutterMode()
    {
        Assert.Equal(new[] { Ripped, "Are you sure you can use box cutters to get the item out of the box?", Ripped,
            "ModeController Btn2 Text2 RippedTape Timer SceneButton", "ModeController Btn2 Text2 Item DonePanel Timer SceneButton" },
            Run("click Box", "click RippedTape", "press Btn1", "click RippedTape"));
    }

    [Fact]
    public void TimerLoadsItsSceneWhenItsSecondsRunOut()
    {
        // The load is expected on the third wait, at 5.5 seconds in total, and not again at 6.
        Assert.Equal(new[] { Hands, Hands, Hands, "LoadScene Title", Hands }, Run("wait 2", "wait 2", "wait 1.5", "wait 0.5"));
    }

    [Fact]
    public void SceneButtonLoadsTheSceneItIsGiven()
    {
        Assert.Equal(new[] { "LoadScene Menu", Hands }, Run("press SceneButton Menu"));
    }
}
