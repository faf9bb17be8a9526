/*
 * Serializable wrapper around a single array of InboxCellData entries.
 */
using System;

[Serializable]
public class InboxData
{
    public InboxCellData[] list;
}
