/*
 * Provides a fixed path table through the csvDataParent interface; each row holds a distance
 * followed by type, frequency, min and max count for a left, middle and right slot. The private
 * constructor splits the pipe-joined strings once into a jagged string array, and Instance()
 * creates the only object on first request, guarded by double-checked locking. Callers read a cell
 * with a row index and a column name: get() converts the name to a column via getTypeNum, and
 * getInt and getFloat parse the text. Several distances appear on more than one row, and each such
 * row is still read separately by its index.
 */
using System;
public class pathData20 : csvDataParent
{

                      #region 单例和初始化                  
    /// <summary>
    /// Header in field order; name i labels field i of every row, so header and data must be edited
    /// together.
    /// </summary>
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
    private string[] _AllKey;
    private string[][] _DataArray;
    /// <summary>
    /// Each string is one row, distance first; its position in this list is the row number passed
    /// to get(), e.g. row 2 has distance 110.
    /// </summary>
    private string[] _csvDataArray = new string[] { "10|26|100|1|1|26|100|1|1|26|100|1|1", "90|28|100|1|1|25|100|1|1|27|100|1|1", "110|1013|100|1|1|1013|100|1|1|1013|100|1|1", "130|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "140|-1|-1|-1|-1|25|100|1|1|-1|-1|-1|-1", "150|28|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "160|-1|-1|-1|-1|1014|100|1|1|27|100|1|1", "170|1014|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "180|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|3|3", "188|-1|-1|-1|-1|-1|-1|-1|-1|40|100|5|5", "190|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "205|1001|100|1|1|25|100|1|1|-1|-1|-1|-1", "210|1015|100|2|2|1001|100|1|1|-1|-1|-1|-1", "215|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1", "220|-1|-1|-1|-1|1001|100|1|1|1012|100|1|1", "220|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|1|1", "228|29|100|1|1|1001|100|1|1|-1|-1|-1|-1", "230|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1", "240|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "250|-1|-1|-1|-1|-1|-1|-1|-1|25|100|1|1", "260|-1|-1|-1|-1|-1|-1|-1|-1|1014|100|3|3", "265|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4", "270|28|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "288|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "310|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3", "320|-1|-1|-1|-1|27|100|1|1|1007|100|1|1", "325|-1|-1|-1|-1|33|100|1|1|25|100|1|1", "330|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "337|-1|-1|-1|-1|-1|-1|-1|-1|1015|100|3|3", "345|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4", "370|28|100|1|1|-1|-1|-1|-1|1014|100|2|2", "375|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "380|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1", "387|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1", "390|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "425|33|100|1|1|-1|-1|-1|-1|27|100|1|1", "430|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1", "430|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "450|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "475|-1|-1|-1|-1|27|100|1|1|-1|-1|-1|-1", "479|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1", "480|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "483|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1", "485|1013|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1", "490|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "500|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "528|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1", "530|-1|-1|-1|-1|33|100|1|1|33|100|1|1", "540|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1", "550|-1|-1|-1|-1|1000|100|1|1|33|100|1|1", "555|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1", "560|-1|-1|-1|-1|30|100|1|1|30|100|1|1", "570|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1", "580|-1|-1|-1|-1|25|100|1|1|-1|-1|-1|-1", "570|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1", "590|1014|100|1|1|1014|100|1|1|1014|100|1|1", "134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1" };


    //'单例模式'构造函数
    private pathData20()
    {
        // Gives the 13 column names that name lookups search.
        _AllKey = _csvAllKey.Split(new Char[] { '|' }); //先初始化第二维
        int Height = _csvDataArray.Length;
        _DataArray = new string[Height][];
        for (int i = 0; i < Height; i++)
        {
            // Each row gets its own array; lookups rely on every row matching the header's field
            // count.
            _DataArray[i] = _csvDataArray[i].Split(new Char[] { '|' });
        }
    }


    //单例静态成员
    private static volatile pathData20 _instance = null;
    //静态实体化的lock辅助对象，为了线程安全
    private static readonly object lockHelper = new object();

    //单例静态成员访问接口 
    public static pathData20 Instance()
    {
        // After creation this check returns at once, without locking.
        if (_instance == null)
        {
            lock (lockHelper)
            {
                // Repeated under the lock since two threads may both have seen null; only the
                // first constructs, and volatile lets the second see the completed instance.
                if (_instance == null)
                {
                    _instance = new pathData20();//这里是第一次调用
                }
            }
        }
        return _instance;
    }
    #endregion


    #region 读取csv中的内容

    //输出二维数组
    public override void print()
    {
        int height = _DataArray.Length;
        // Row 0's field count sets the width for all rows.
        int width = _DataArray[0].Length;

        for (int y = 0; y < height; y++)
        {
            // Row 0 prints as "0row: 10 26 100 1 1 26 100 1 1 26 100 1 1 ".
            string str = y + "row: ";
            for (int x = 0; x < width; x++)
                str += _DataArray[y][x] + " ";
            Debuger.Log(str);
        }
    }

    //获得 _AllKey
    public override string[] getKeyArray()
    {
        // Exposes the internal header array, so caller changes affect name lookups.
        return _AllKey;
    }

    //获得 _DataArray
    public override string[][] getDataArray()
    {
        // Exposes the live table, so caller changes affect later reads.
        return _DataArray;
    }

    //获得 num
    public override int num()
    {
        // Row count, the exclusive upper bound for get()'s num.
        return _DataArray.Length;
    }

    //获得 Keynum
    public override int keynum()
    {
        return _AllKey.Length;
    }

    //获取某种属性在数组所在的序号
    private int getTypeNum(string typeName)
    {
        for (int i = 0; i < keynum(); i++)
        {
            // Text compare, case-sensitive; first match returned, -1 if none.
            if (_AllKey[i] == typeName)
                return i;
        }
        return -1;
    }


    //获得数据对应的key值
    public override string getKeyFromData(string _data)
    {
        int height = _DataArray.Length;
        int width = _DataArray[0].Length;

        // Returns the column name of the first cell, row by row, equal to _data. Example: "1013"
        // is first found in row 2 at index 1, giving "left_type"; "10" stops at row 0 index 0,
        // giving "distance". Unmatched text gives string.Empty.
        for (int y = 0; y < height; y++)
            for (int x = 0; x < width; x++)
            {
                if (_DataArray[y][x].Equals(_data))
                    return _AllKey[x];
            }
        return string.Empty;
    }

    //获取数据
    public override string get(int num, string typeName)
    {
        int typenum = getTypeNum(typeName);
        // Unknown name: the call is logged and "-1" returned, so getInt cannot tell it from a -1
        // cell.
        if (typenum == -1)
        {
            Debuger.Log(typeName + "   " + num + "  error");
            return "-1";
        }
        // Row index is not range-checked here; an invalid one throws IndexOutOfRangeException.
        return _DataArray[num][typenum];
    }

    //获取int值
    public override int getInt(int num, string typeName)
    {
        string str = get(num, typeName);
        // FormatException if the text is not an integer; "1013" gives 1013.
        return int.Parse(str);
    }

    //获取float值
    public override float getFloat(int num, string typeName)
    {
        string str = get(num, typeName);
        // Parsed with the current culture; "188" gives 188f.
        return float.Parse(str);
    }
    #endregion
}
