/*
 * Keeps a fixed 34-row table with columns lv_1, lv_2 and lv_3 of integer strings, where "-1" fills
 * the rows a column has no entry for. Instance() builds the single shared object on first call,
 * and its constructor splits the header and each row on '|'. get maps a column name to its index
 * and reads the cell at a zero-based row; getInt and getFloat parse that text.
 */
using UnityEngine;

public class Table_map_0 : csvDataParent
{
    private const string _csvAllKey = "lv_1|lv_2|lv_3";

    private string[] _AllKey;
    private string[][] _DataArray;
    /// <summary>
    /// lv_1 has entries only in rows 0 to 8 and lv_2 in rows 0 to 31, while lv_3 has one in all 34
    /// rows.
    /// </summary>
    private string[] _csvDataArray = new string[] { 
        "26|2|10",
        "24|3|11",
        "25|4|6",
        "27|5|44",
        "51|6|19",
        "52|8|46",
        "53|9|45",
        "28|30|61",
        "29|32|42",
        "-1|34|43",
        "-1|36|30",
        "-1|38|32",
        "-1|40|34",
        "-1|31|78",
        "-1|33|79",
        "-1|35|80",
        "-1|37|81",
        "-1|39|82",
        "-1|41|83",
        "-1|70|84",
        "-1|71|85",
        "-1|72|86",
        "-1|74|87",
        "-1|75|88",
        "-1|54|89",
        "-1|55|90",
        "-1|58|91",
        "-1|1|92",
        "-1|77|93",
        "-1|68|94",
        "-1|69|95",
        "-1|76|102",
        "-1|-1|103",
        "-1|-1|104"
    };

    //构造函数在第一次调用Instance()时执行,为应用单例模式做铺垫
    private Table_map_0()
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
    private static volatile Table_map_0 _instance = null;
    private static readonly object lockHelper = new object();
    public static Table_map_0 Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                if (_instance == null)
                {
                    _instance = new Table_map_0();
                }
            }
        }
        return _instance;
    }
        
    //print
    public override void print()
    {
        int rowLen = _DataArray.Length;
        // The column count comes from row 0, three here, and is applied to each row.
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
        // The caller gets the live array, not a copy, so writes to it alter this shared table.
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
                // Row order decides the answer: "-1" returns "lv_1" from row 9, and "30" returns
                // "lv_2" from row 7 although it is also in lv_3 at row 10.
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
        // get(32, "lv_2") returns the stored "-1", which reads the same as the result for an
        // unknown column.
        return _DataArray[num][col];
    }

    //获取int类型，如果要改变值类型，应该在“get”基础上改动
    public override int getInt(int num, string typeName)
    {
        string _tstr = get(num, typeName);
        // getInt(0, "lv_3") parses "10" and returns 10.
        return int.Parse(_tstr);
    }

    //获取float类型
    public override float getFloat(int num, string typeName)
    {
        string _tstr = get(num, typeName);
        return float.Parse(_tstr);
    }
}
