/*
 * Static one-way flag: once Trigger runs, GetCondition returns true for the rest of the process.
 */
using UnityEngine;

public static class LevelManager
{
    static bool replaceSplash = false;
    public static void Trigger()
    { replaceSplash = true; }
    public static bool GetCondition()
    { return replaceSplash; }
}
