/*
 * Holds a one-row table of per-vehicle timing values under the keys tricycle, car, bike and
 * autobike. Column 0 carries the row label "deltatime" under the key "type". The table is built
 * once by the private constructor, is reached only through Instance(), and every lookup goes
 * through get, which maps a column name to its position with getTypeNum.
 */
using UnityEngine;

public class Transport_AddSpeed : csvDataParent
{
    //工具类在此添加数据
    //-----------------
    
    //！第一步要添加数据的key
    private const string _csvAllKey ="type|tricycle|car|bike|autobike";
    private string[] _AllKey;
    /// <summary>
    /// Only row 0 exists, so any other row index passed to get throws IndexOutOfRangeException.
    /// </summary>
    private string[][] _DataArray;
    
    //!第二步添加数据
    private string[] _csvDataArray = new string[]{
        "deltatime|0.5|0.5|0.4|0.5",
        };
    //！这一处修改类名
    private Transport_AddSpeed()
    {
        _AllKey = _csvAllKey.Split(new char[] { '|' });
        int dataCount = _csvDataArray.Length;
        _DataArray = new string[dataCount][];
        for (int i = 0; i < dataCount; i++)
            _DataArray[i] = _csvDataArray[i].Split(new char[] { '|' });
    }
    private static volatile Transport_AddSpeed _instance = null;
    private static readonly object lockHelper = new object();
    /// <summary>
    /// 实例化本配置
    /// </summary>
    public static Transport_AddSpeed Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                // This re-check under the lock keeps two racing first callers from each running
                // the constructor. The outer check skips the lock once _instance is set.
                if (_instance == null)
                    _instance = new Transport_AddSpeed();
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
            // The match is case-sensitive, so "Bike" finds nothing and the method returns -1.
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
                // Cells are compared as text, and the first match in column order wins: "0.5"
                // returns "tricycle", although car and autobike hold the same value.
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
            // The returned "-1" makes getFloat give -1 for a misspelled key rather than fail.
            return "-1";
        }
        return _DataArray[num][typeNum];
    }

    /// <summary>
    /// 根据第几行和key名称来获取数据，返回int
    /// </summary>
    /// <returns>返回具体的数据的整数</returns>
    public override int getInt(int num, string typeName)
    {
        string temp = get(num, typeName);

        // getInt(0, "bike") throws FormatException, because "0.4" is not an integer.
        return int.Parse(temp);
    }

    /// <summary>
    /// 根据第几行和key名称来获取数据，返回float
    /// </summary>
    /// <returns>返回具体的数据的浮点</returns>
    public override float getFloat(int num, string typeName)
    {
        string temp = get(num, typeName);

        // The invariant culture makes "0.4" parse as 0.4 whatever the current culture's decimal
        // separator is.
        return float.Parse(temp, System.Globalization.CultureInfo.InvariantCulture);
    }
}
