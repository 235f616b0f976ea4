/*
 * Keeps a fixed table of thirty per-level rows under the columns lv, ghostTime, scoreAddp, LvExp,
 * title and motto, and serves its cells as strings or parsed numbers. The shared object comes from
 * Instance(), which builds it once under a lock and whose constructor splits the header and each
 * row on '|'. get turns a column name into an index through getTypeNum and reads the cell at a
 * zero-based row; getInt and getFloat parse that string.
 */
using UnityEngine;

public class Table_Tricycle_Property : csvDataParent
{
    private const string _csvAllKey = "lv|ghostTime|scoreAddp|LvExp|title|motto";

    private string[] _AllKey;
    private string[][] _DataArray;
    /// <summary>
    /// Row i holds level i+1; ghostTime steps by 0.2 from 10 to 15.8, scoreAddp by 1 from 5 to 34,
    /// and LvExp is 50 through level 19, 80 from level 20 and 0 at level 30; title and motto change
    /// every five rows.
    /// </summary>
    private string[] _csvDataArray = new string[] { 
        "1|10|5|50|勉强能跑的三轮|随时有可能掉个轮子",
        "2|10.2|6|50|勉强能跑的三轮|随时有可能掉个轮子",
        "3|10.4|7|50|勉强能跑的三轮|随时有可能掉个轮子",
        "4|10.6|8|50|勉强能跑的三轮|随时有可能掉个轮子",
        "5|10.8|9|50|勉强能跑的三轮|随时有可能掉个轮子",
        "6|11|10|50|街边常见的三轮|食杂店拉货必备",
        "7|11.2|11|50|街边常见的三轮|食杂店拉货必备",
        "8|11.4|12|50|街边常见的三轮|食杂店拉货必备",
        "9|11.6|13|50|街边常见的三轮|食杂店拉货必备",
        "10|11.8|14|50|街边常见的三轮|食杂店拉货必备",
        "11|12|15|50|夜巴黎后巷三轮|车上有诡异的污渍",
        "12|12.2|16|50|夜巴黎后巷三轮|车上有诡异的污渍",
        "13|12.4|17|50|夜巴黎后巷三轮|车上有诡异的污渍",
        "14|12.6|18|50|夜巴黎后巷三轮|车上有诡异的污渍",
        "15|12.8|19|50|夜巴黎后巷三轮|车上有诡异的污渍",
        "16|13|20|50|拉风全新三轮|音箱循环播放小苹果",
        "17|13.2|21|50|拉风全新三轮|音箱循环播放小苹果",
        "18|13.4|22|50|拉风全新三轮|音箱循环播放小苹果",
        "19|13.6|23|50|拉风全新三轮|音箱循环播放小苹果",
        "20|13.8|24|80|拉风全新三轮|音箱循环播放小苹果",
        "21|14|25|80|改装强化三轮|拆掉了排气管消音器",
        "22|14.2|26|80|改装强化三轮|拆掉了排气管消音器",
        "23|14.4|27|80|改装强化三轮|拆掉了排气管消音器",
        "24|14.6|28|80|改装强化三轮|拆掉了排气管消音器",
        "25|14.8|29|80|改装强化三轮|拆掉了排气管消音器",
        "26|15|30|80|泰国囧三轮|全亚洲人民都喜欢",
        "27|15.2|31|80|泰国囧三轮|全亚洲人民都喜欢",
        "28|15.4|32|80|泰国囧三轮|全亚洲人民都喜欢",
        "29|15.6|33|80|泰国囧三轮|全亚洲人民都喜欢",
        "30|15.8|34|0|泰国囧三轮|全亚洲人民都喜欢"
    };

    //构造函数在第一次调用Instance()时执行,为应用单例模式做铺垫
    private Table_Tricycle_Property()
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
    private static volatile Table_Tricycle_Property _instance = null;
    private static readonly object lockHelper = new object();
    public static Table_Tricycle_Property Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                if (_instance == null)
                {
                    // Only the thread that finds _instance still null inside the lock creates the
                    // object; later callers skip the lock at the first check.
                    _instance = new Table_Tricycle_Property();
                }
            }
        }
        return _instance;
    }
        
    //print
    public override void print()
    {
        int rowLen = _DataArray.Length;
        // print takes the column count from row 0, six here, for every row.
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
                // The first match in row order decides: "5" is scoreAddp in row 0 before lv in row
                // 4, so "scoreAddp" comes back.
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
        // get(29, "LvExp") reads the last row and returns "0".
        return _DataArray[num][col];
    }

    //获取int类型，如果要改变值类型，应该在“get”基础上改动
    public override int getInt(int num, string typeName)
    {
        string _tstr = get(num, typeName);
        // getInt(9, "scoreAddp") reads "14" from level 10's row and returns 14.
        return int.Parse(_tstr);
    }

    //获取float类型
    public override float getFloat(int num, string typeName)
    {
        string _tstr = get(num, typeName);
        // float.Parse with the invariant culture turns "11.8" into 11.8f on any locale.
        return float.Parse(_tstr, System.Globalization.CultureInfo.InvariantCulture);
    }
}
