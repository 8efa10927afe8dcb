using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void RollGivesMinUpToMaxMinusOne()
    {
        var dice = new Dice { diceRangeMin = 3, diceRangeMax = 5 };
        var seen = new HashSet<int>();
        for (int i = 0; i < 200; i++)
        {
            dice.roll();
            seen.Add(dice.rollDice);
        }
        Assert.Equal(new[] { 3, 4 }, seen.OrderBy(v => v));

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
                seen[d].Add((int)typeof(Dice).GetField("D" + sizes[d] + "roll").GetValue(dice));
            }
        }
        for (int d = 0; d < sizes.Length; d++)
        {
            Assert.Equal((0, sizes[d] - 1), (seen[d].Min(), seen[d].Max()));
        }
    }

    [Fact]
    public void SetupTakesGridCellAndWorldPosition()
    {
        var loc = new Loc();
        loc.Setup(new Point(2, 3), new Vector3(1.5f, 0, -4));
        Assert.Equal(new Point(2, 3), loc.GridPosition);
        Assert.Equal(new Vector3(1.5f, 0, -4), loc.transform.position);
    }

}
