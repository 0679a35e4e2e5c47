/*
 * Water quality levels with explicit values from Low = 0 to High = 2.
 */
using UnityEngine;


public enum WaterQuality
{
    Low = 0,
    Medium = 1,
    High = 2
}
