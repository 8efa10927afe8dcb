/*
 * Setup records the grid cell and moves this object to the given world position together.
 */
using UnityEngine;

public class Loc : MonoBehaviour
{
    public Point GridPosition { get; private set; }
    public void Setup(Point GridPos, Vector3 worldPos)
    {
        GridPosition = GridPos;
        transform.position = worldPos;
    }
}
