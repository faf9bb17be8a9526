/*
 * Serializable record carrying a single connection_id string and no other state.
 */
using System;

[Serializable]
public class HeartData
{
    public string connection_id;
}
