// Does the engine's part and no more: creates the components, sets their fields as a scene
// would, and sends Awake.
// Arguments: diceRangeMin diceRangeMax countPlaythroughs gridX gridY worldX worldY worldZ
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

var dice = new Dice { diceRangeMin = int.Parse(args[0]), diceRangeMax = int.Parse(args[1]) };
var fuel = new FuelScript { countPlaythroughs = int.Parse(args[2]) };
var loc = new Loc();

typeof(FuelScript).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(fuel, null);
dice.roll();
dice.rollAll();
loc.Setup(new Point(int.Parse(args[3]), int.Parse(args[4])),
    new Vector3(float.Parse(args[5]), float.Parse(args[6]), float.Parse(args[7])));

Console.WriteLine("fuel used: " + fuel.fuelUsed + " of " + fuel.fuelTotal);
Console.WriteLine("roll: " + dice.rollDice);
foreach (var field in typeof(Dice).GetFields())
{
    if (field.Name.EndsWith("roll"))
    {
        Console.WriteLine(field.Name + ": " + field.GetValue(dice));
    }
}
Console.WriteLine("grid cell: " + loc.GridPosition.X + ", " + loc.GridPosition.Y);
Console.WriteLine("world position: " + loc.transform.position.x + ", " + loc.transform.position.y + ", " + loc.transform.position.z);
