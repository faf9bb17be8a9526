/*
 * Serializable holder for two FreeBoxData records and an array of PvpBoxData entries.
 */
using System;

[Serializable]
public class BoxData
{
    public FreeBoxData free_box;
    public FreeBoxData major_box_box;
    public PvpBoxData[] box;
}
