/*
 * Shared input enums, a hit-record struct and a global AS_Environment reference.
 */
using UnityEngine;

public enum TouchPosition
{
    Top,
    Middle, 
    Bottom,
    TopLeft,
    TopRight, 
    MiddleLeft, 
    MiddleRight, 
    BottomLeft, 
    BottomRight
}

public enum ControlMode
{
    /// <summary>
    /// Starts at 1, so a zero default matches neither mode.
    /// </summary>
    simple = 1,
    touch = 2
}

struct casthit
{
    public int index;
    public float distance;
    public string name;
}

public static class AS_SniperKit
{
    public static AS_Environment Environment;
}
