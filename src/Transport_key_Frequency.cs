/*
 * Keeps one row of key-frequency values whose column names are distance thresholds written as
 * text, from "500" to "5000". Column 0 pairs the key "distance" with the row label
 * "key_Frequency". The private constructor splits both strings on '|' once, Instance() shares that
 * single object, and getInt, getFloat and get all resolve a column by exact name match before
 * reading row 0.
 */
using UnityEngine;

public class Transport_key_Frequency : csvDataParent
{
    //工具类在此添加数据
    //-----------------
    
    //！第一步要添加数据的key
    private const string _csvAllKey ="distance|500|1000|1500|2000|3000|5000";
    private string[] _AllKey;
    /// <summary>
    /// One row of seven cells, position-aligned with the seven keys in _AllKey.
    /// </summary>
    private string[][] _DataArray;
    
    //!第二步添加数据
    private string[] _csvDataArray = new string[]{
        "key_Frequency|100|100|100|100|100|100",
        };
    //！这一处修改类名
    private Transport_key_Frequency()
    {
        _AllKey = _csvAllKey.Split(new char[] { '|' });
        int dataCount = _csvDataArray.Length;
        _DataArray = new string[dataCount][];
        for (int i = 0; i < dataCount; i++)
            _DataArray[i] = _csvDataArray[i].Split(new char[] { '|' });
    }
    private static volatile Transport_key_Frequency _instance = null;
    private static readonly object lockHelper = new object();
    /// <summary>
    /// 实例化本配置
    /// </summary>
    public static Transport_key_Frequency Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                // This check repeats inside the lock, so a thread that was blocked here does not
                // build a second instance.
                if (_instance == null)
                    _instance = new Transport_key_Frequency();
            }
        }

        return _instance;
    }
    
    /// <summary>
    /// 输出整个配置文件
    /// </summary>
    public override void print()
    {
        int dataCount = _DataArray.Length;
        // Row 0 fixes the width used for every row. With this single row, print logs one line with
        // all seven cells.
        int typeCount = _DataArray[0].Length;
        
        for (int i = 0; i < dataCount; i++)
        {
            string s = i + "row: ";
            for (int j = 0; j < typeCount; j++)
            {
                s = s +  _DataArray[i][j] + " ";

            }
            Debuger.Log(s);
        }

    }
    /// <summary>
    /// 获取到key的列表
    /// </summary>
    public override string[] getKeyArray()
    {
        return _AllKey;
    }
    /// <summary>
    /// 获取到整个数据列表
    /// </summary>
    public override string[][] getDataArray()
    {
        return _DataArray;
    } 
    /// <summary>
    /// 有多少行数据
    /// </summary>
    public override int num()
    {
        return _DataArray.Length;
    }
    /// <summary>
    /// 有多少类型
    /// </summary>
    public override int keynum()
    {
        return _AllKey.Length;
    }

     /// <summary>
    /// 获取type的列表顺序
    /// </summary>
    private int getTypeNum(string  typeName)
    {
        for (int i = 0; i < keynum(); i++)
        {
            // Column names are compared as whole strings, so "1000" matches but "1000.0" does not,
            // giving -1.
            if (_AllKey[i] ==  typeName)
                return i;
        }
        return -1;
    }

    public override string getKeyFromData(string _data)
    {
        int dataCount = _DataArray.Length;
        int typeCount = _DataArray[0].Length;
        for (int i = 0; i < dataCount; i++)
        {
            for (int j = 0; j < typeCount; j++)
            {
                // Every numeric cell holds "100", so getKeyFromData("100") stops at the first
                // numeric column and returns "500".
                if (_DataArray[i][j].Equals(_data))
                    return _AllKey[j];

            }
        }
        return string.Empty;
    }
    /// <summary>
    /// 根据第几行和key名称来获取数据
    /// </summary>
    /// <returns>返回具体的数据</returns>
    public override string get(int num,string  typeName)
    {
        int typeNum = getTypeNum(typeName);
        if (typeNum == -1)
        {
            Debuger.Log(typeName+"   "+num+"  error");
            return "-1";
        }
        // get(0, "distance") returns "key_Frequency", the label cell, so getInt on that column
        // throws FormatException.
        return _DataArray[num][typeNum];
    }

    /// <summary>
    /// 根据第几行和key名称来获取数据，返回int
    /// </summary>
    /// <returns>返回具体的数据的整数</returns>
    public override int getInt(int num, string typeName)
    {
        string temp = get(num, typeName);

        // getInt(0, "3000") finds column 5 and parses "100" into 100.
        return int.Parse(temp);
    }

    /// <summary>
    /// 根据第几行和key名称来获取数据，返回float
    /// </summary>
    /// <returns>返回具体的数据的浮点</returns>
    public override float getFloat(int num, string typeName)
    {
        string temp = get(num, typeName);

        // This parse uses the current culture. Every stored value is a plain integer.
        return float.Parse(temp);
    }
}
