/*
 * Serializable record grouping opponent info, an array of rounds, a target and an array of
 * per-round states.
 */
using System;

[Serializable]
public class PvpData
{
    public OppInfoData opp_info;
    public OneRoundData[] rounds;
    public TargetData target;
    public OneRoundState[] status;
}
