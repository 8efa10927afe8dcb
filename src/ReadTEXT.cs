/*
 * Declares an engine script with no fields or methods of its own.
 */
using UnityEngine;

public class ReadTEXT : MonoBehaviour
{
}
