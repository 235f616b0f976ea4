/*
 * Supplies one fixed path table through the csvDataParent interface, each row giving a distance
 * and then type, frequency, min and max count for a left, middle and right slot. The rows are
 * written as pipe-separated strings and split once by the private constructor into a jagged string
 * array. Instance() creates that one shared object lazily under double-checked locking. Callers
 * then read cells by row index and column name: get() finds the column with getTypeNum, and getInt
 * and getFloat parse the text it returns.
 */
using System;
public class pathData19 : csvDataParent
{

                      #region 单例和初始化                  
    /// <summary>
    /// Header in column order; name i labels field i of each row, so it must stay aligned with
    /// every string in _csvDataArray.
    /// </summary>
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
    private string[] _AllKey;
    private string[][] _DataArray;
    /// <summary>
    /// One string per row, distance first; get() indexes rows by their place in this list, so the
    /// order here is the order callers see.
    /// </summary>
    private string[] _csvDataArray = new string[] { "10|26|100|1|1|26|100|1|1|26|100|1|1", "50|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1", "70|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "80|32|100|1|1|25|100|1|1|1010|100|1|1", "90|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "120|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1", "130|1016|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "145|-1|-1|-1|-1|32|100|1|1|-1|-1|-1|-1", "150|-1|-1|-1|-1|1013|100|1|1|30|100|1|1", "160|41|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "170|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "180|-1|-1|-1|-1|-1|-1|-1|-1|41|100|1|1", "190|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "200|1017|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "227|22|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "230|40|100|4|4|-1|-1|-1|-1|1017|100|1|1", "250|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1", "270|25|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "290|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1", "293|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1", "310|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1", "330|1001|100|1|1|1015|100|2|2|-1|-1|-1|-1", "350|40|100|4|4|-1|-1|-1|-1|27|100|1|1", "370|1007|100|1|1|-1|-1|-1|-1|32|100|1|1", "390|-1|-1|-1|-1|1016|100|1|1|-1|-1|-1|-1", "410|1017|100|1|1|-1|-1|-1|-1|30|100|1|1", "430|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "450|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1", "465|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1", "470|-1|-1|-1|-1|1012|100|1|1|-1|-1|-1|-1", "470|-1|-1|-1|-1|1013|100|2|2|-1|-1|-1|-1", "480|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1", "490|-1|-1|-1|-1|1014|100|2|2|40|100|4|4", "510|32|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "510|1012|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "510|1013|100|1|1|-1|-1|-1|-1|1016|100|1|1", "516|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "519|1020|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "530|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "540|-1|-1|-1|-1|-1|-1|-1|-1|27|100|1|1", "570|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1", "580|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "590|32|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "600|-1|-1|-1|-1|32|100|1|1|32|100|1|1", "610|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "134|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1", "247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1" };


    //'单例模式'构造函数
    private pathData19()
    {
        // The split header gives the 13 column names used for every name lookup.
        _AllKey = _csvAllKey.Split(new Char[] { '|' }); //先初始化第二维
        int Height = _csvDataArray.Length;
        _DataArray = new string[Height][];
        for (int i = 0; i < Height; i++)
        {
            // Each row is split on its own; lookups assume every row has as many fields as the
            // header.
            _DataArray[i] = _csvDataArray[i].Split(new Char[] { '|' });
        }
    }


    //单例静态成员
    private static volatile pathData19 _instance = null;
    //静态实体化的lock辅助对象，为了线程安全
    private static readonly object lockHelper = new object();

    //单例静态成员访问接口 
    public static pathData19 Instance()
    {
        // After the first build this test avoids taking the lock at all.
        if (_instance == null)
        {
            lock (lockHelper)
            {
                // Checked again under the lock because two threads may both have seen null; only
                // the first to enter constructs, and volatile lets the other read the completed
                // object.
                if (_instance == null)
                {
                    _instance = new pathData19();//这里是第一次调用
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
        // Width is read from row 0 and applied to all rows.
        int width = _DataArray[0].Length;

        for (int y = 0; y < height; y++)
        {
            // Output looks like "0row: 10 26 100 1 1 26 ..." for the first row.
            string str = y + "row: ";
            for (int x = 0; x < width; x++)
                str += _DataArray[y][x] + " ";
            Debuger.Log(str);
        }
    }

    //获得 _AllKey
    public override string[] getKeyArray()
    {
        // Hands out the internal header array, so caller edits change what getTypeNum matches.
        return _AllKey;
    }

    //获得 _DataArray
    public override string[][] getDataArray()
    {
        // Hands out the live rows; writes through it alter later reads.
        return _DataArray;
    }

    //获得 num
    public override int num()
    {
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
            // Case-sensitive text compare; -1 after the loop means the name is absent.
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

        // Returns the header name of the first cell, in row-major order, whose text equals _data.
        // Example: "26" matches row 0 at index 1, giving "left_type"; no match gives string.Empty.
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
        // Unknown names are logged and answered with "-1", which getInt turns into -1 just like a
        // -1 cell.
        if (typenum == -1)
        {
            Debuger.Log(typeName + "   " + num + "  error");
            return "-1";
        }
        // An out-of-range num throws IndexOutOfRangeException here.
        return _DataArray[num][typenum];
    }

    //获取int值
    public override int getInt(int num, string typeName)
    {
        string str = get(num, typeName);
        // Throws FormatException if the cell text is not an integer.
        return int.Parse(str);
    }

    //获取float值
    public override float getFloat(int num, string typeName)
    {
        string str = get(num, typeName);
        // Parsed with the current culture; "465" gives 465f.
        return float.Parse(str);
    }
    #endregion
}
