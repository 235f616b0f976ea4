/*
 * Holds the character property table as pipe-separated rows split once into a jagged array, behind
 * a lazily created, double-checked singleton. The header's column order sets the cell index in
 * every row, so a column name is turned into an index by a linear search of the header and then
 * read from the requested row. get returns the raw cell text, logging and returning "-1" for an
 * unknown column. getInt and getFloat parse that text, and getFloat uses the invariant culture so
 * "0.05" parses the same under any device locale.
 */
using UnityEngine;

/// <summary>
/// The selectable characters: one row per character and behaviour. shopId is the character's row
/// of the shop table (-1: not for sale); doubleGold and propTimeGain are fractions, -1 where the
/// screen shows "？"; unlock is 1 for a character owned from the start; trial is the free trial
/// runs a new player has.
/// </summary>
public class Table_Character_Property : csvDataParent
{
    private const string _csvAllKey = "characterId|behaviourId|name|motto|sex|shopId|doubleGold|propTimeGain|unlock|trial";

    private string[] _AllKey;
    private string[][] _DataArray;
    private string[] _csvDataArray = new string[] { 
        "Xuzheng|1|徐峥|一路向前，囧途无阻|male|-1|0.05|0.1|1|0",
        "Xuzheng|2|徐峥|骑上车，谁也追不上|male|51|0.1|0.15|0|2",
        "Xuzheng|3|徐峥|三轮在手，天下我有|male|52|0.15|0.2|0|0",
        "Xuzheng|4|徐峥|开什么都是老司机|male|53|0.2|0.25|0|0",
        "Huangbo|1|黄渤|跑得快才是硬道理|male|-1|0.05|0.1|1|0",
        "Huangbo|2|黄渤|冲刺起来像一阵风|male|55|0.1|0.15|0|1",
        "Huangbo|3|黄渤|汽车三轮都拿手|male|56|0.15|0.2|0|0",
        "Huangbo|4|黄渤|道具越用越长久|male|57|0.2|0.25|0|0",
        "Girl|1|女神|美丽与速度并存|female|54|0.15|0.2|0|0",
        "Shenminv|1|神秘女|没人知道她从哪里来|female|-1|-1|-1|0|0",
        "Zhoudongyu|1|周冬雨|今天的我也很努力|female|58|0.1|0.15|0|0",
        "Zhoudongyu|2|周冬雨|所有道具都听我的|female|59|0.25|0.3|0|0"
    };

    /// <summary>
    /// Runs once, from Instance; every row here splits into ten cells, matching the ten header
    /// names.
    /// </summary>
    private Table_Character_Property()
    {
        _AllKey = _csvAllKey.Split('|');
        int rowLen = _csvDataArray.Length;

        _DataArray = new string[rowLen][];
        for (int i = 0; i < rowLen; i++)
        {
            _DataArray[i] = _csvDataArray[i].Split('|');
        }
    }

    /// <summary>
    /// volatile makes every thread see the fully built table once the reference is set.
    /// </summary>
    private static volatile Table_Character_Property _instance = null;
    private static readonly object lockHelper = new object();
    public static Table_Character_Property Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                if (_instance == null)
                {
                    _instance = new Table_Character_Property();
                }
            }
        }
        return _instance;
    }
        
    //print
    public override void print()
    {
        int rowLen = _DataArray.Length;
        // The column count is taken from row 0, so every row is expected to have the same width.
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

    //查找数据对应的key
    public override string getKeyFromData(string _data)
    {
        int rowLen = _DataArray.Length;
        int colLen = _DataArray[0].Length;
        for (int i = 0; i < rowLen; i++)
        {
            for (int j = 0; j < colLen; j++)
            {
                if (_DataArray[i][j].Equals(_data))
                    return _AllKey[j];
            }
        }
        return string.Empty;
    }
        
    //当typeName不存在时输出错误并返回"-1"
    public override string get(int num, string typeName)
    {
        int col = getTypeNum(typeName);
        if (col == -1)
        {
            Debuger.Log(typeName + "   " + num + "  error");
            return "-1";
        }
        // num is not range-checked, so a row outside 0..11 throws IndexOutOfRangeException.
        return _DataArray[num][col];
    }

    //获取int类型
    public override int getInt(int num, string typeName)
    {
        string _tstr = get(num, typeName);
        // A shopId of -1 parses to -1, which is the same value an unknown column yields.
        return int.Parse(_tstr);
    }

    //获取float类型
    public override float getFloat(int num, string typeName)
    {
        string _tstr = get(num, typeName);
        // For example, doubleGold of row 1 gives 0.1f, and Shenminv's -1 gives -1f.
        return float.Parse(_tstr, System.Globalization.CultureInfo.InvariantCulture);
    }
}
