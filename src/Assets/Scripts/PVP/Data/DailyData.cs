/*
 * Serializable record of a receive flag, a day count and an array of RewardData entries.
 */
using System;

[Serializable]
public class DailyData
{
    public bool receive;
    public int receive_days;
    public RewardData[] list;
}
