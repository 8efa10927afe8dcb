/*
 * Tests the scripts directly with xUnit, calling the non-public Awake through reflection and
 * reading dice results by field name. Tests that depend on randomness roll many times and compare
 * the set of values seen, so they check ranges rather than single outcomes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void RollGivesMinUpToMaxMinusOne()
    {
        var dice = new Dice { diceRangeMin = 3, diceRangeMax = 5 };
        var seen = new HashSet<int>();
        // With only two possible values, 200 rolls make missing either one very unlikely; getting
        // exactly {3, 4} shows the maximum itself is never rolled.
        for (int i = 0; i < 200; i++)
        {
            dice.roll();
            seen.Add(dice.rollDice);
        }
        Assert.Equal(new[] { 3, 4 }, seen.OrderBy(v => v));

        // With min equal to max, the only result expected is min, here 3.
        dice.diceRangeMax = 3;
        dice.roll();
        Assert.Equal(3, dice.rollDice);
    }

    [Fact]
    public void RollAllRefreshesEveryNamedDieFromZeroToSizeMinusOne()
    {
        var dice = new Dice();
        int[] sizes = { 2, 3, 4, 5, 6, 7, 8, 9, 10, 12, 17, 20, 52, 100 };
        var seen = sizes.Select(size => new HashSet<int>()).ToArray();
        for (int i = 0; i < 5000; i++)
        {
            dice.rollAll();
            for (int d = 0; d < sizes.Length; d++)
            {
                // Fields are looked up by name, so the die of size 12 must be a public field named
                // D12roll, or the lookup fails.
                seen[d].Add((int)typeof(Dice).GetField("D" + sizes[d] + "roll").GetValue(dice));
            }
        }
        for (int d = 0; d < sizes.Length; d++)
        {
            // Over 5000 rolls, each die must reach both ends, so the 100-sided die must span 0 to
            // 99.
            Assert.Equal((0, sizes[d] - 1), (seen[d].Min(), seen[d].Max()));
        }
    }

    [Fact]
    public void FuelEndsTheStoryWhenPlaythroughsReachFuelTotal()
    {
        var log = new StringWriter();
        // Debug.Log writes to Console, so redirecting it lets the test read what EndText and the
        // fuel script print.
        Console.SetOut(log);
        var fuel = new FuelScript { countPlaythroughs = 3 };
        Awake(fuel);
        Assert.Equal(3, fuel.fuelUsed);
        Assert.Equal("", log.ToString());

        fuel.countPlaythroughs = 5;
        Awake(fuel);
        Assert.Equal(5, fuel.fuelUsed);
        // The expected order is the closing line from EndText first, then the fuel script's own
        // message.
        Assert.Equal("The End: the story is over.\nEnd Text Triggered by Fuel Script\n", log.ToString());

        // Past fuelTotal the guard keeps the last fuelUsed, and the story ends again.
        log.GetStringBuilder().Clear();
        fuel.countPlaythroughs = 8;
        Awake(fuel);
        Assert.Equal(5, fuel.fuelUsed);
        Assert.Contains("End Text Triggered by Fuel Script", log.ToString());
    }

    [Fact]
    public void SetupTakesGridCellAndWorldPosition()
    {
        var loc = new Loc();
        loc.Setup(new Point(2, 3), new Vector3(1.5f, 0, -4));
        Assert.Equal(new Point(2, 3), loc.GridPosition);
        Assert.Equal(new Vector3(1.5f, 0, -4), loc.transform.position);
    }

    // Sends Awake as the engine does: it is private to the script.
    static void Awake(FuelScript fuel)
    {
        typeof(FuelScript).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fuel, null);
    }
}
