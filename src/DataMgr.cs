using System.Collections.Generic;

public class DataMgr : UnitySingleton<DataMgr>
{
    /// <summary>
    /// The current map's students on that floor.
    /// </summary>
    public List<DStudent> GetCurrStudentList(int floor)
    {
        return UnitySingleton<ConfigMgr>.Instance._gdata.getCurMap().StudentList.FindAll(s => s.floor == floor);
    }
}
