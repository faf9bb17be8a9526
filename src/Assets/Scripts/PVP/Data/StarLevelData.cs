/*
 * Serializable record pairing an integer id with a claimed flag.
 */
using System;

[Serializable]
public class StarLevelData
{
    public int id;
    public bool claimed;
}
