/*
 * Serializable record of current and last rank strings, a reset time kept as a string, current and
 * last gold amounts, this week's and last week's RankCellData arrays, and an integer reward array.
 */
using System;

[Serializable]
public class RankData
{
    public string current_rank;
    public string last_rank;
    public string reset_time;
    public int gold;
    public int last_gold;

    public RankCellData[] last_week;
    public RankCellData[] week;

    public int[] reward;
}
