/*
 * Keeps a fixed table of thirty per-level rows (lv, ghostTime, scoreAddp, LvExp, title, motto) and
 * hands out its cells as strings or parsed numbers. The first call to Instance() builds the one
 * shared object, whose constructor splits the header and every row on '|'. Reads name a zero-based
 * row and a column: get finds the column through getTypeNum, and getInt and getFloat parse
 * whatever get returns.
 */
using UnityEngine;

public class Table_Car_Property : csvDataParent
{
    private const string _csvAllKey = "lv|ghostTime|scoreAddp|LvExp|title|motto";

    private string[] _AllKey;
    private string[][] _DataArray;
    /// <summary>
    /// Row i holds level i+1; ghostTime rises 0.2 and scoreAddp 1 per row, LvExp is 80 up to level
    /// 19, 120 from level 20 and 0 in the last row, and title and motto change every five rows.
    /// </summary>
    private string[] _csvDataArray = new string[] { 
        "1|10|5|80|七手的夏利|相声演员玩漂移的车",
        "2|10.2|6|80|七手的夏利|相声演员玩漂移的车",
        "3|10.4|7|80|七手的夏利|相声演员玩漂移的车",
        "4|10.6|8|80|七手的夏利|相声演员玩漂移的车",
        "5|10.8|9|80|七手的夏利|相声演员玩漂移的车",
        "6|11|10|80|国产入门车|保险杠一脚就碎",
        "7|11.2|11|80|国产入门车|保险杠一脚就碎",
        "8|11.4|12|80|国产入门车|保险杠一脚就碎",
        "9|11.6|13|80|国产入门车|保险杠一脚就碎",
        "10|11.8|14|80|国产入门车|保险杠一脚就碎",
        "11|12|15|80|家用小车|价钱便宜量又足",
        "12|12.2|16|80|家用小车|价钱便宜量又足",
        "13|12.4|17|80|家用小车|价钱便宜量又足",
        "14|12.6|18|80|家用小车|价钱便宜量又足",
        "15|12.8|19|80|家用小车|价钱便宜量又足",
        "16|13|20|80|头文字P|送臭豆腐的传奇",
        "17|13.2|21|80|头文字P|送臭豆腐的传奇",
        "18|13.4|22|80|头文字P|送臭豆腐的传奇",
        "19|13.6|23|80|头文字P|送臭豆腐的传奇",
        "20|13.8|24|120|头文字P|送臭豆腐的传奇",
        "21|14|25|120|迷你箍桶匠|英伦范儿神车",
        "22|14.2|26|120|迷你箍桶匠|英伦范儿神车",
        "23|14.4|27|120|迷你箍桶匠|英伦范儿神车",
        "24|14.6|28|120|迷你箍桶匠|英伦范儿神车",
        "25|14.8|29|120|迷你箍桶匠|英伦范儿神车",
        "26|15|30|120|超魅力剧组用车|增加X震机会，你懂的",
        "27|15.2|31|120|超魅力剧组用车|增加X震机会，你懂的",
        "28|15.4|32|120|超魅力剧组用车|增加X震机会，你懂的",
        "29|15.6|33|120|超魅力剧组用车|增加X震机会，你懂的",
        "30|15.8|34|0|超魅力剧组用车|增加X震机会，你懂的"
    };

    //构造函数在第一次调用Instance()时执行,为应用单例模式做铺垫
    private Table_Car_Property()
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
    private static volatile Table_Car_Property _instance = null;
    private static readonly object lockHelper = new object();
    public static Table_Car_Property Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                // Checking again under the lock keeps two threads that both saw null from each
                // building an instance.
                if (_instance == null)
                {
                    _instance = new Table_Car_Property();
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
                // Rows are scanned first and columns left to right, so "10" matches ghostTime in
                // row 0 before lv in row 9, and the result is "ghostTime".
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
        // num is the row index, not the lv value: get(2, "ghostTime") returns "10.4", the cell for
        // level 3.
        return _DataArray[num][col];
    }

    //获取int类型，如果要改变值类型，应该在“get”基础上改动
    public override int getInt(int num, string typeName)
    {
        string _tstr = get(num, typeName);
        // An unknown column parses get's "-1" into -1, while the text in title or motto makes
        // int.Parse throw FormatException.
        return int.Parse(_tstr);
    }

    //获取float类型
    public override float getFloat(int num, string typeName)
    {
        string _tstr = get(num, typeName);
        // The invariant culture reads "10.2" with '.' as the decimal point regardless of the
        // device locale.
        return float.Parse(_tstr, System.Globalization.CultureInfo.InvariantCulture);
    }
}
