/*
 * Runs Program.Main with click coordinates as arguments and checks the console text the stubs
 * print.
 */
using Xunit;
public class RoboTests {
    static string Run(params string[] clicks) {
        var output = new StringWriter();
        // Redirecting before Main puts every stub print into the returned string.
        Console.SetOut(output);
        Program.Main(clicks);
        return output.ToString();
    }
    [Fact]
    public void MenuIsDrawnAndAClickInAGapPlaysNothing() {
        var output = Run("165", "40");
        Assert.Contains("the rest at 650,10", output);
        Assert.Contains("xhit_head at 650,135", output);
        Assert.DoesNotContain("playing", output);
    }
    [Fact]
    public void ClickPlaysItsClipThenIdleButALoopKeepsPlayingAtItsSpeed() {
        // The lookahead lets "idle" appear only once after the fight clip, so loop_idle is played
        // a single time.
        Assert.Matches("(?s)playing cmb_street_fight at speed 1\n(?!.*idle.*idle).*\nplaying loop_idle at speed 1", Run("10", "90", "175", "40"));
        Assert.Matches("(?s)playing loop_run_funny at speed 4\n(?!.*playing)", Run("10", "60"));
    }
}
