/*
 * Holds one result per die size plus a configurable range roll, each filled by its own method from
 * Unity's shared random generator; results stay in public fields for other code to read after
 * calling the matching roll method.
 */
using UnityEngine;

public class Dice : ReadTEXT
{
    #region VARIABLES
    [HideInInspector] 
    public int rollDice;
    [HideInInspector]
    public int D2roll;
    [HideInInspector]
    public int D3roll;
    [HideInInspector]
    public int D4roll;
    [HideInInspector]
    public int D5roll;
    [HideInInspector]
    public int D6roll;
    [HideInInspector]
    public int D7roll;
    [HideInInspector]
    public int D8roll;
    [HideInInspector]
    public int D9roll;
    [HideInInspector]
    public int D10roll;
    [HideInInspector]
    public int D12roll;
    [HideInInspector]
    public int D17roll;
    [HideInInspector]
    public int D20roll;
    [HideInInspector]
    public int D52roll;
    [HideInInspector]
    public int D100roll;

    /// <summary>
    /// Bounds for roll(); they must be set from code, since both are hidden in the Inspector.
    /// </summary>
    [HideInInspector]
    public int diceRangeMax;
    [HideInInspector]
    public int diceRangeMin;
    #endregion

    #region METHODS
    //single Dice Roll
    public void roll()
    {
       // The integer overload excludes the maximum, so a min of 1 and a max of 7 yield 1 through
       // 6.
       rollDice = Random.Range(diceRangeMin, diceRangeMax);
    }

    public void rollD2()
    {
        // Integer Random.Range excludes its upper bound, so each die here gives 0 to N-1; a D6
        // yields 0 to 5, not 1 to 6.
        D2roll = Random.Range(0, 2);
    }
    public void rollD3()
    {
        D3roll = Random.Range(0, 3);
    }
    public void rollD4()
    {
        D4roll = Random.Range(0, 4);
    }
    public void rollD5()
    {
        D5roll = Random.Range(0, 5);
    }
    public void rollD6()
    {
        D6roll = Random.Range(0, 6);
    }
    public void rollD7()
    {
        D7roll = Random.Range(0, 7);
    }
    public void rollD8()
    {
        D8roll = Random.Range(0, 8);
    }
    public void rollD9()
    {
        D9roll = Random.Range(0, 9);
    }
    public void rollD10()
    {
        D10roll = Random.Range(0, 10);
    }
    public void rollD12()
    {
        D12roll = Random.Range(0, 12);
    }
    public void rollD17()
    {
        D17roll = Random.Range(0, 17);
    }
    public void rollD20()
    {
        D20roll = Random.Range(0, 20);
    }
    public void rollD52()
    {
        D52roll = Random.Range(0, 52);
    }
    public void rollD100()
    {
        D100roll = Random.Range(0, 100);
    }
    /// <summary>
    /// Rerolls all fourteen dice in a fixed order, overwriting every stored result.
    /// </summary>
    public void rollAll()
    {
        rollD2();
        rollD3();
        rollD4();
        rollD5();
        rollD6();
        rollD7();
        rollD8();
        rollD9();
        rollD10();
        rollD12();
        rollD17();
        rollD20();
        rollD52();
        rollD100();
    }
    #endregion
}
