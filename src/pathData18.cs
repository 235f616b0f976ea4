/*
 * Holds a fixed table of path rows, each pairing a distance with left, middle and right slot
 * settings (type, frequency, min and max count), and serves it through the csvDataParent
 * interface. The table is stored as pipe-joined strings, which the private constructor splits once
 * into a jagged string array; Instance() builds that single shared object on first use. Readers
 * address a cell by row index and column name: get() maps the name to a column through getTypeNum,
 * and getInt and getFloat parse the returned text. Many slots carry -1 in all four of their
 * fields.
 */
using System;
public class pathData18 : csvDataParent
{

                      #region 单例和初始化                  
    /// <summary>
    /// Column names in table order; name i labels field i of every data row, so reordering this
    /// string without reordering every row would shift all lookups.
    /// </summary>
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
    private string[] _AllKey;
    private string[][] _DataArray;
    /// <summary>
    /// Each entry is one row: distance first, then four fields each for left, middle and right, in
    /// header order. Rows keep this listed order, and get() addresses them by position, not by
    /// distance.
    /// </summary>
    private string[] _csvDataArray = new string[] { "10|26|100|1|1|26|100|1|1|26|100|1|1", "50|-1|-1|-1|-1|1001|100|1|1|1010|100|1|1", "70|-1|-1|-1|-1|41|100|1|1|-1|-1|-1|-1", "90|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "110|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "130|33|100|1|1|32|100|1|1|40|100|4|4", "150|-1|-1|-1|-1|41|100|1|1|-1|-1|-1|-1", "160|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "170|-1|-1|-1|-1|33|100|1|1|32|100|1|1", "190|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "200|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1", "210|33|100|1|1|32|100|1|1|33|100|1|1", "230|32|100|1|1|-1|-1|-1|-1|33|100|1|1", "230|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "255|33|100|1|1|41|100|1|1|33|100|1|1", "260|-1|-1|-1|-1|32|100|1|1|-1|-1|-1|-1", "280|-1|-1|-1|-1|-1|-1|-1|-1|32|100|1|1", "285|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "300|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "305|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1", "315|-1|-1|-1|-1|32|100|1|1|33|100|1|1", "310|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "340|32|100|1|1|-1|-1|-1|-1|33|100|1|1", "355|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1", "370|32|100|1|1|-1|-1|-1|-1|33|100|1|1", "375|-1|-1|-1|-1|40|100|6|6|-1|-1|-1|-1", "390|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "400|-1|-1|-1|-1|1012|100|1|1|-1|-1|-1|-1", "400|-1|-1|-1|-1|1013|100|3|3|-1|-1|-1|-1", "410|33|100|1|1|-1|-1|-1|-1|1014|100|1|1", "415|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3", "420|-1|-1|-1|-1|-1|-1|-1|-1|1014|100|1|1", "430|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "440|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "450|33|100|1|1|-1|-1|-1|-1|40|100|4|4", "460|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "470|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "480|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "490|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "495|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1", "500|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "520|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1", "530|32|100|1|1|32|100|1|1|41|100|1|1", "550|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "570|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1", "575|-1|-1|-1|-1|40|100|5|5|-1|-1|-1|-1", "580|-1|-1|-1|-1|35|100|1|1|-1|-1|-1|-1", "590|-1|-1|-1|-1|32|100|1|1|32|100|1|1", "134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1" };


    //'单例模式'构造函数
    private pathData18()
    {
        // Splitting the header yields 13 names, one per column.
        _AllKey = _csvAllKey.Split(new Char[] { '|' }); //先初始化第二维
        int Height = _csvDataArray.Length;
        _DataArray = new string[Height][];
        for (int i = 0; i < Height; i++)
        {
            // Rows are split one by one, so get() relies on every row holding as many fields as
            // the header names.
            _DataArray[i] = _csvDataArray[i].Split(new Char[] { '|' });
        }
    }


    //单例静态成员
    private static volatile pathData18 _instance = null;
    //静态实体化的lock辅助对象，为了线程安全
    private static readonly object lockHelper = new object();

    //单例静态成员访问接口 
    public static pathData18 Instance()
    {
        // Once the instance exists, this test skips the lock, so later calls cost only a volatile
        // read.
        if (_instance == null)
        {
            lock (lockHelper)
            {
                // Two threads can both pass the outer test; re-checking under the lock lets only
                // the first one build the table, and volatile makes the finished reference visible
                // to the other.
                if (_instance == null)
                {
                    _instance = new pathData18();//这里是第一次调用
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
        // Column count comes from row 0 and is used for every row.
        int width = _DataArray[0].Length;

        for (int y = 0; y < height; y++)
        {
            // Each log line starts with the row index, e.g. "0row: 10 26 100 1 1 ..." for the
            // first row.
            string str = y + "row: ";
            for (int x = 0; x < width; x++)
                str += _DataArray[y][x] + " ";
            Debuger.Log(str);
        }
    }

    //获得 _AllKey
    public override string[] getKeyArray()
    {
        // Returns the internal array itself, so a caller that writes into it changes the names
        // getTypeNum searches.
        return _AllKey;
    }

    //获得 _DataArray
    public override string[][] getDataArray()
    {
        // Also the live table, not a copy; edits by callers show up in later get() calls.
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
            // String == compares text, case-sensitively; the first match wins, and falling through
            // gives -1.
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

        // Scans row by row, left to right, and returns the column name of the first cell equal to
        // _data. Example: "100" first matches row 0 at index 2, giving "left_frequency"; text
        // found nowhere gives string.Empty.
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
        // An unknown column name is logged with the row and answered with "-1", the same text many
        // cells hold, so getInt returns -1 in both cases.
        if (typenum == -1)
        {
            Debuger.Log(typeName + "   " + num + "  error");
            return "-1";
        }
        // num is used directly as a row index; anything outside 0 to num()-1 throws
        // IndexOutOfRangeException.
        return _DataArray[num][typenum];
    }

    //获取int值
    public override int getInt(int num, string typeName)
    {
        string str = get(num, typeName);
        // int.Parse throws FormatException on text that is not an integer.
        return int.Parse(str);
    }

    //获取float值
    public override float getFloat(int num, string typeName)
    {
        string str = get(num, typeName);
        // float.Parse reads with the current culture; integer text such as "130" gives 130f.
        return float.Parse(str);
    }
    #endregion
}
