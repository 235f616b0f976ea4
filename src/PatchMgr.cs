using System.Collections.Generic;

// 路段管理: each patch's path data table, as Table_PatchPathes names it (patches whose table is not in the game are left out)
public class PatchMgr
{
    public readonly Dictionary<string, csvDataParent> pathDatas = new Dictionary<string, csvDataParent>();

    private static PatchMgr _i = null;
    public static PatchMgr i
    {
        get
        {
            if (_i == null)
                _i = new PatchMgr();
            return _i;
        }
    }

    public void Init()
    {
        pathDatas.Clear();
        Table_PatchPathes table = Table_PatchPathes.Instance();
        for (int n = 0; n < table.num(); n++)
        {
            csvDataParent pathData = dataManage.Instance(table.get(n, "path_1"));
            if (pathData != null)
                pathDatas.Add(table.get(n, "Patch"), pathData);
        }
    }
}
