/*
 * Serializable record pairing a StarInfoData info object with an OpenBoxReward reward.
 */
using System;

[Serializable]
public class StarRewardData
{
    public StarInfoData info;
    public OpenBoxReward reward;
}
