/*
 * Keeps five rows under distance, lv_1, lv_2 and lv_3, as one shared object that Instance() builds
 * on first call by splitting the header and rows on '|'. get resolves a column name to an index
 * and reads the cell at a zero-based row; getInt and getFloat parse that text.
 */
using UnityEngine;

public class Table_scene_lvselect : csvDataParent
{
    private const string _csvAllKey = "distance|lv_1|lv_2|lv_3";

    private string[] _AllKey;
    private string[][] _DataArray;
    /// <summary>
    /// distance grows down the rows from 600 to 8400, and in every row lv_1, lv_2 and lv_3 add up
    /// to 100, for example 30 + 50 + 20 in row 1.
    /// </summary>
    private string[] _csvDataArray = new string[] { 
        "600|100|0|0",
        "3000|30|50|20",
        "4800|0|50|50",
        "6600|0|20|80",
        "8400|0|10|90"
    };

    //构造函数在第一次调用Instance()时执行,为应用单例模式做铺垫
    private Table_scene_lvselect()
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
    private static volatile Table_scene_lvselect _instance = null;
    private static readonly object lockHelper = new object();
    public static Table_scene_lvselect Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                if (_instance == null)
                {
                    // The object is created once, under the lock, when both null checks pass.
                    _instance = new Table_scene_lvselect();
                }
            }
        }
        return _instance;
    }
        
    //print
    public override void print()
    {
        int rowLen = _DataArray.Length;
        // Four cells per row are logged, the length of row 0.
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
                // "0" returns "lv_2" from row 0's third cell, and "50" returns "lv_2" from row 1
                // before it is seen in lv_3 at row 2.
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
        // get(0, "Distance") takes the unknown-column branch because the stored name is lowercase,
        // while get(4, "distance") returns "8400".
        return _DataArray[num][col];
    }

    //获取int类型，如果要改变值类型，应该在“get”基础上改动
    public override int getInt(int num, string typeName)
    {
        string _tstr = get(num, typeName);
        // getInt(1, "distance") parses "3000" and returns 3000.
        return int.Parse(_tstr);
    }

    //获取float类型
    public override float getFloat(int num, string typeName)
    {
        string _tstr = get(num, typeName);
        return float.Parse(_tstr);
    }
}
