/*
 * Serializable record pairing a string id with an integer exp value.
 */
using System;

[Serializable]
public class ItemData
{
    public string id;
    public int exp;
}
