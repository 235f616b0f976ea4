/*
 * Keeps one built-in path table, each row a distance plus type, frequency, min and max count for
 * left, middle and right slots, and exposes it through the csvDataParent interface. The private
 * constructor turns the pipe-joined row strings into a jagged string array once, and Instance()
 * lazily creates the single shared object with double-checked locking. Reads go by row index and
 * column name: get() resolves the name to a column through getTypeNum, and getInt and getFloat
 * parse the cell text. The rows are kept in listed order, which is not sorted by distance.
 */
using System;
public class pathData2 : csvDataParent
{

                      #region 单例和初始化                  
    /// <summary>
    /// Column names in order; field i of each row belongs to name i, so header and rows must change
    /// together.
    /// </summary>
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
    private string[] _AllKey;
    private string[][] _DataArray;
    /// <summary>
    /// One entry per row, distance first, then left, middle and right groups of four fields. Row
    /// numbers used by get() are positions in this list, e.g. row 1 is the one with distance 30.
    /// </summary>
    private string[] _csvDataArray = new string[] { "10|26|100|1|1|26|100|1|1|26|100|1|1", "30|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "50|-1|-1|-1|-1|-1|-1|-1|-1|1007|100|1|1", "60|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1", "70|1016|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "90|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1", "100|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3", "110|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1", "120|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "130|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "150|21|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "160|41|100|8|8|40|100|8|8|40|100|8|8", "170|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "190|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1", "210|-1|-1|-1|-1|1010|100|1|1|-1|-1|-1|-1", "220|-1|-1|-1|-1|-1|-1|-1|-1|41|100|1|1", "230|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1", "250|35|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "270|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1", "290|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1", "310|1012|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "310|1013|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1", "310|-1|-1|-1|-1|1013|100|2|2|-1|-1|-1|-1", "335|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "327|-1|-1|-1|-1|1018|100|1|1|-1|-1|-1|-1", "330|-1|-1|-1|-1|1014|100|2|2|-1|-1|-1|-1", "368|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1", "381|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1", "394|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1", "407|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1", "340|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4", "350|-1|-1|-1|-1|-1|-1|-1|-1|1016|100|1|1", "370|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "380|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1", "390|1007|100|1|1|1016|100|1|1|-1|-1|-1|-1", "410|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1", "420|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4", "430|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "450|-1|-1|-1|-1|-1|-1|-1|-1|1030|100|1|1", "470|41|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "470|33|100|1|1|-1|-1|-1|-1|1017|100|1|1", "490|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "510|-1|-1|-1|-1|41|100|1|1|1016|100|1|1", "520|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1", "530|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1", "534|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "540|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1", "550|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1", "560|-1|-1|-1|-1|-1|-1|-1|-1|1030|100|1|1", "580|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1", "590|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1", "600|1030|100|1|1|33|100|1|1|-1|-1|-1|-1", "134|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1", "247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "464|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1", "559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1" };


    //'单例模式'构造函数
    private pathData2()
    {
        // Splitting gives 13 names, which keynum() later reports.
        _AllKey = _csvAllKey.Split(new Char[] { '|' }); //先初始化第二维
        int Height = _csvDataArray.Length;
        _DataArray = new string[Height][];
        for (int i = 0; i < Height; i++)
        {
            // Rows are split independently; get() assumes each one has a field for every header
            // name.
            _DataArray[i] = _csvDataArray[i].Split(new Char[] { '|' });
        }
    }


    //单例静态成员
    private static volatile pathData2 _instance = null;
    //静态实体化的lock辅助对象，为了线程安全
    private static readonly object lockHelper = new object();

    //单例静态成员访问接口 
    public static pathData2 Instance()
    {
        // Skips locking on every call after the instance exists.
        if (_instance == null)
        {
            lock (lockHelper)
            {
                // Needed because two threads can pass the outer check together; only the first
                // under the lock constructs, and volatile publishes the finished instance to the
                // other.
                if (_instance == null)
                {
                    _instance = new pathData2();//这里是第一次调用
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
        // Every row is printed with row 0's field count.
        int width = _DataArray[0].Length;

        for (int y = 0; y < height; y++)
        {
            // The first row prints as "0row: 10 26 100 1 1 ...".
            string str = y + "row: ";
            for (int x = 0; x < width; x++)
                str += _DataArray[y][x] + " ";
            Debuger.Log(str);
        }
    }

    //获得 _AllKey
    public override string[] getKeyArray()
    {
        // The internal array is returned, not a copy, so callers can change what lookups match.
        return _AllKey;
    }

    //获得 _DataArray
    public override string[][] getDataArray()
    {
        // Returns the live table; changes made through it affect get().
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
            // Exact, case-sensitive match; the first hit wins, and a miss gives -1.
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

        // Row-major search for the first cell equal to _data, answering with that cell's column
        // name. Example: "100" hits row 0 at index 2, so "left_frequency"; "30" only matches as
        // row 1's distance, giving "distance". Nothing found gives string.Empty.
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
        // A bad column name logs name and row, then returns "-1", text that also fills many real
        // cells.
        if (typenum == -1)
        {
            Debuger.Log(typeName + "   " + num + "  error");
            return "-1";
        }
        // num indexes rows directly; outside 0 to num()-1 it throws IndexOutOfRangeException.
        return _DataArray[num][typenum];
    }

    //获取int值
    public override int getInt(int num, string typeName)
    {
        string str = get(num, typeName);
        // Non-integer text would throw FormatException; "-1" parses to -1.
        return int.Parse(str);
    }

    //获取float值
    public override float getFloat(int num, string typeName)
    {
        string str = get(num, typeName);
        // Uses the current culture; "327" gives 327f.
        return float.Parse(str);
    }
    #endregion
}
