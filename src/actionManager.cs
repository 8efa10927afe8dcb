/*
 * Engine script whose EndText logs the story's closing line through Debug.Log.
 */
using UnityEngine;

public class actionManager : MonoBehaviour
{
    public int countPlaythroughs;

    public void EndText()
    {
        Debug.Log("The End: the story is over.");
    }
}
