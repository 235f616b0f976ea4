/*
 * Keeps a fixed two-column table, Patch and path_1, of 67 rows in which row i holds "patch" and
 * "pathData" each followed by the number i+1. The first call to Instance() builds the one shared
 * object, splitting header and rows on '|'. Lookups then address a cell by zero-based row and
 * column name through get, or search the cells for a value through getKeyFromData. No stored cell
 * is numeric, so getInt and getFloat only return normally for an unknown column, where get hands
 * them "-1".
 */
using UnityEngine;

public class Table_PatchPathes : csvDataParent
{
    private const string _csvAllKey = "Patch|path_1";

    private string[] _AllKey;
    private string[][] _DataArray;
    private string[] _csvDataArray = new string[] { 
        "patch1|pathData1",
        "patch2|pathData2",
        "patch3|pathData3",
        "patch4|pathData4",
        "patch5|pathData5",
        "patch6|pathData6",
        "patch7|pathData7",
        "patch8|pathData8",
        "patch9|pathData9",
        "patch10|pathData10",
        "patch11|pathData11",
        "patch12|pathData12",
        "patch13|pathData13",
        "patch14|pathData14",
        "patch15|pathData15",
        "patch16|pathData16",
        "patch17|pathData17",
        "patch18|pathData18",
        "patch19|pathData19",
        "patch20|pathData20",
        "patch21|pathData21",
        "patch22|pathData22",
        "patch23|pathData23",
        "patch24|pathData24",
        "patch25|pathData25",
        "patch26|pathData26",
        "patch27|pathData27",
        "patch28|pathData28",
        "patch29|pathData29",
        "patch30|pathData30",
        "patch31|pathData31",
        "patch32|pathData32",
        "patch33|pathData33",
        "patch34|pathData34",
        "patch35|pathData35",
        "patch36|pathData36",
        "patch37|pathData37",
        "patch38|pathData38",
        "patch39|pathData39",
        "patch40|pathData40",
        "patch41|pathData41",
        "patch42|pathData42",
        "patch43|pathData43",
        "patch44|pathData44",
        "patch45|pathData45",
        "patch46|pathData46",
        "patch47|pathData47",
        "patch48|pathData48",
        "patch49|pathData49",
        "patch50|pathData50",
        "patch51|pathData51",
        "patch52|pathData52",
        "patch53|pathData53",
        "patch54|pathData54",
        "patch55|pathData55",
        "patch56|pathData56",
        "patch57|pathData57",
        "patch58|pathData58",
        "patch59|pathData59",
        "patch60|pathData60",
        "patch61|pathData61",
        "patch62|pathData62",
        "patch63|pathData63",
        "patch64|pathData64",
        "patch65|pathData65",
        "patch66|pathData66",
        "patch67|pathData67"
    };

    //构造函数在第一次调用Instance()时执行,为应用单例模式做铺垫
    private Table_PatchPathes()
    {
        // _AllKey becomes {"Patch", "path_1"}, and each row's two cells line up with these
        // indexes.
        _AllKey = _csvAllKey.Split('|');
        int rowLen = _csvDataArray.Length;

        _DataArray = new string[rowLen][];
        for (int i = 0; i < rowLen; i++)
        {
            _DataArray[i] = _csvDataArray[i].Split('|');
        }
    }

    //using a singleton created by single Instance
    //singleton is the best method of using symbol "global"
    private static volatile Table_PatchPathes _instance = null;
    private static readonly object lockHelper = new object();
    public static Table_PatchPathes Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                if (_instance == null)
                {
                    // Creation happens inside the lock after the second null check, so threads
                    // racing on the first call end up sharing one instance.
                    _instance = new Table_PatchPathes();
                }
            }
        }
        return _instance;
    }
        
    //print
    public override void print()
    {
        int rowLen = _DataArray.Length;
        int colLen = _DataArray[0].Length;
        for (int i = 0; i < rowLen; i++)
        {
            // A logged line reads like "0row: patch1 pathData1 ", with a trailing space after the
            // last cell.
            string row = i + "row: ";
            for (int j = 0; j < colLen; j++)
            {
                row += _DataArray[i][j] + " ";
            }
            Debuger.Log(row);
        }
    }

    public override string[] getKeyArray()
    {
        return _AllKey;
    }

    public override string[][] getDataArray()
    {
        // Hands back the object's own array of split rows, so changes to it reach every later
        // lookup.
        return _DataArray;
    }

    //_DataArray的行数 
    public override int num()
    {
        return _DataArray.Length;
    }

    //_AllKey的长度
    public override int keynum()
    {
        return _AllKey.Length;
    }

    //查找key对应的位置，如果查找不到,就返回-1。
    private int getTypeNum(string typeName)
    {
        // The search is linear and stops at the first exact name, returning index 0 for "Patch"
        // and 1 for "path_1".
        for (int i = 0; i < keynum(); i++)
        {
            if (_AllKey[i] == typeName)
                return i;
        }
        return -1;
    }

    //查找数据对应的key,要么是数据中第一个属性（默认key），要么属性对应的key，查询要求数据必须唯一，否则返回第一个满足条件数据的属性
    public override string getKeyFromData(string _data)
    {
        int rowLen = _DataArray.Length;
        int colLen = _DataArray[0].Length;
        for (int i = 0; i < rowLen; i++)
        {
            for (int j = 0; j < colLen; j++)
            {
                // Equals compares whole strings, so "patch1" matches only row 0 and returns
                // "Patch", not "patch10"; "pathData5" returns "path_1", and null matches no cell.
                if (_DataArray[i][j].Equals(_data))
                    return _AllKey[j];
            }
        }
        return string.Empty;
    }
        
    //效率低的get方法，当typeName不存在时输出错误并返回"-1"
    public override string get(int num, string typeName)
    {
        int col = getTypeNum(typeName);
        if (col == -1)
        {
            Debuger.Log(typeName + "   " + num + "  error");
            return "-1";
        }
        // Index 66 is the last valid row, where get(66, "Patch") is "patch67"; index 67 throws
        // IndexOutOfRangeException.
        return _DataArray[num][col];
    }

    //获取int类型，如果要改变值类型，应该在“get”基础上改动
    public override int getInt(int num, string typeName)
    {
        string _tstr = get(num, typeName);
        // int.Parse("patch1") throws FormatException, so any known column fails here.
        return int.Parse(_tstr);
    }

    //获取float类型
    public override float getFloat(int num, string typeName)
    {
        string _tstr = get(num, typeName);
        return float.Parse(_tstr);
    }
}
