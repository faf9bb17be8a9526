/*
 * Serializable record pairing a name string with two integer fields, count and cost.
 */
using System;

[Serializable]
public class CountryData
{
    public string name;
    public int count;
    public int cost;
}
