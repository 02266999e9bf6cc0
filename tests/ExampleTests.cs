/*
 * Runs the program twice over the same data folder, writing each run's console output to its own
 * writer, then checks that the first run reports finding everything for three stars and that the
 * second run counts those stars and stops at a locked world two.
 */
using System;
using System.IO;
using Xunit;

public class ExampleTests : GameTest
{
    [Fact]
    public void FirstRunPlaysLevelOneToThreeStarsAndTheNextRunFindsWorldTwoLocked()
    {
        TextWriter console = Console.Out;
        StringWriter firstRun = new StringWriter(), secondRun = new StringWriter();
        try
        {
            Console.SetOut(firstRun);
            Program.Main(new string[0]);
            EngineHost.Reset();
            Console.SetOut(secondRun);
            Program.Main(new[] { "0" });
        }
        finally
        {
            // The real console comes back even if a run throws.
            Console.SetOut(console);
        }

        Assert.Contains("Found Bicycle: 450000 points", firstRun.ToString());
        Assert.Contains("Stars in this level: 3", firstRun.ToString());
        Assert.Contains("World one: 3/55 stars", secondRun.ToString());
        // EndsWith requires the lock message to be the last line the second run writes.
        Assert.EndsWith("World two is locked." + Environment.NewLine, secondRun.ToString());
    }
}
