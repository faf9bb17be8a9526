/*
 * Serializable record pairing a name string with a float speed value.
 */
using System;

[Serializable]
public class TargetData
{
    public string name;
    public float speed;
}
