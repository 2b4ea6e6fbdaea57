using UnityEngine;
using System.Collections;
public class CsvReaderByString
{
    // ArrayList每行的长度，每列是以逗号为分隔开的
    private ArrayList rowAL;
    public int RowCount
    {
        get
        {
            // rowAL must be assigned first, or this throws NullReferenceException.
            return rowAL.Count;
        }
    }
}
