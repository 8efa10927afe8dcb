/*
 * On Awake, copies the inherited playthrough count into fuelUsed while it is within fuelTotal, and
 * calls the inherited EndText once fuelUsed reaches fuelTotal.
 */
using UnityEngine;

public class FuelScript : actionManager
{
    public int fuelUsed;
    public int fuelTotal = 5;
    void Awake ()
    {
        fuelCheck(); 
    }
    public void fuelCheck()
    {
        if (countPlaythroughs <= fuelTotal)
        {
            fuelUsed = countPlaythroughs;
        }
        if(fuelUsed >= fuelTotal)
        {
            EndText();
            Debug.Log("End Text Triggered by Fuel Script");
        }
    }
}
