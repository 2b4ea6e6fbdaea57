using UnityEngine;
using System.Collections;
public class CsvReaderByString
{
    // ArrayList每行的长度，每列是以逗号为分隔开的
    private ArrayList rowAL;

    /// <summary>
    /// Reads the text into rowAL: one row per non-empty line, each row an ArrayList of its
    /// comma-separated columns.
    /// </summary>
    public CsvReaderByString(string str)
    {
        rowAL = new ArrayList();
        foreach (string line in str.Split('\n'))
        {
            string row = line.TrimEnd('\r');
            if (row.Length == 0)
            {
                continue;
            }
            rowAL.Add(new ArrayList(row.Split(',')));
        }
    }
    public int RowCount
    {
        get
        {
            return rowAL.Count;
        }
    }
}
