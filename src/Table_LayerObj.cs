/*
 * Keeps a fixed table of eighteen rows with two integer columns, Terrain and Miss, built once as a
 * shared object by Instance(). The constructor splits the header and each row on '|', and callers
 * then read cells by zero-based row and column name through get, or parsed through getInt and
 * getFloat.
 */
using UnityEngine;

public class Table_LayerObj : csvDataParent
{
    private const string _csvAllKey = "Terrain|Miss";

    private string[] _AllKey;
    private string[][] _DataArray;
    /// <summary>
    /// Only the first four rows hold a Terrain value other than -1; every row has its own Miss
    /// value.
    /// </summary>
    private string[] _csvDataArray = new string[] { 
        "1012|32",
        "1013|33",
        "1014|1004",
        "1015|1005",
        "-1|1006",
        "-1|1017",
        "-1|38",
        "-1|1026",
        "-1|1029",
        "-1|30",
        "-1|1018",
        "-1|1030",
        "-1|26",
        "-1|1032",
        "-1|1033",
        "-1|101",
        "-1|102",
        "-1|103"
    };

    //构造函数在第一次调用Instance()时执行,为应用单例模式做铺垫
    private Table_LayerObj()
    {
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
    private static volatile Table_LayerObj _instance = null;
    private static readonly object lockHelper = new object();
    public static Table_LayerObj Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                if (_instance == null)
                {
                    _instance = new Table_LayerObj();
                }
            }
        }
        return _instance;
    }
        
    //print
    public override void print()
    {
        int rowLen = _DataArray.Length;
        // The column count is read from row 0, here two, and used for every row.
        int colLen = _DataArray[0].Length;
        for (int i = 0; i < rowLen; i++)
        {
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
        // The returned jagged array is the object's own storage, so editing a cell changes what
        // later get calls return.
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
        // String == compares ordinally, so "terrain" does not match "Terrain" and the search
        // returns -1.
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
                // Searching "-1" returns "Terrain", as row 4's first cell is the earliest match;
                // "32", found only in Miss, returns "Miss".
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
        // get(4, "Terrain") returns the stored "-1", the same text returned above for an unknown
        // column name.
        return _DataArray[num][col];
    }

    //获取int类型，如果要改变值类型，应该在“get”基础上改动
    public override int getInt(int num, string typeName)
    {
        string _tstr = get(num, typeName);
        // get(2, "Miss") is "1004", so this returns 1004.
        return int.Parse(_tstr);
    }

    //获取float类型
    public override float getFloat(int num, string typeName)
    {
        string _tstr = get(num, typeName);
        return float.Parse(_tstr);
    }
}
