/*
 * Keeps a path layout table in which each row gives a distance and then three lane groups (left,
 * middle, right). Each group has four fields: type, frequency, minNum and maxNum. The private
 * constructor splits the key string and every row on '|' once, and Instance() returns that one
 * shared object. Reads name a column through getTypeNum and pick a row by its position in the
 * list, not by its distance value.
 */
using UnityEngine;

public class pathData1 : csvDataParent
{
    //工具类在此添加数据
    //-----------------
    
    //！第一步要添加数据的key
    private const string _csvAllKey ="distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
    private string[] _AllKey;
    /// <summary>
    /// Rows stay in listed order: 49 rows of 13 fields each. Distance is not ascending, since 470
    /// follows 475 and 134 to 559 come at the end. It also repeats, with 410, 475 and 485 each
    /// appearing twice, so distance cannot serve as a unique row key. Many lane fields hold -1.
    /// </summary>
    private string[][] _DataArray;
    
    //!第二步添加数据
    private string[] _csvDataArray = new string[]{
        "10|26|100|1|1|26|100|1|1|26|100|1|1",
        "30|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
        "50|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",
        "70|-1|-1|-1|-1|-1|-1|-1|-1|1000|100|1|1",
        "90|-1|-1|-1|-1|1010|100|1|1|-1|-1|-1|-1",
        "105|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3",
        "130|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1",
        "150|-1|-1|-1|-1|22|100|1|1|-1|-1|-1|-1",
        "180|-1|-1|-1|-1|-1|-1|-1|-1|41|100|8|8",
        "190|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1",
        "210|1016|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
        "230|-1|-1|-1|-1|40|100|6|6|-1|-1|-1|-1",
        "250|29|100|1|1|1007|100|1|1|-1|-1|-1|-1",
        "270|-1|-1|-1|-1|-1|-1|-1|-1|1010|100|1|1",
        "300|41|100|6|6|-1|-1|-1|-1|-1|-1|-1|-1",
        "310|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
        "330|-1|-1|-1|-1|1007|100|1|1|-1|-1|-1|-1",
        "360|1017|100|1|1|-1|-1|-1|-1|41|100|8|8",
        "370|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1",
        "390|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "410|1017|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
        "410|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1",
        "430|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "450|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "475|-1|-1|-1|-1|-1|-1|-1|-1|1012|100|1|1",
        "475|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|2|2",
        "470|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3",
        "482|-1|-1|-1|-1|-1|-1|-1|-1|1020|100|1|1",
        "485|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
        "485|1013|100|2|2|-1|-1|-1|-1|-1|-1|-1|-1",
        "488|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1",
        "503|1018|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
        "515|1013|100|1|1|1007|100|1|1|-1|-1|-1|-1",
        "523|1020|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
        "525|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|2|2",
        "528|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3",
        "543|-1|-1|-1|-1|-1|-1|-1|-1|1018|100|1|1",
        "555|-1|-1|-1|-1|1007|100|1|1|1013|100|1|1",
        "563|-1|-1|-1|-1|-1|-1|-1|-1|1020|100|1|1",
        "565|1013|100|2|2|-1|-1|-1|-1|-1|-1|-1|-1",
        "568|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1",
        "580|1018|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
        "590|1014|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
        "600|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "134|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1",
        "247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        };
    //！这一处修改类名
    private pathData1()
    {
        _AllKey = _csvAllKey.Split(new char[] { '|' });
        int dataCount = _csvDataArray.Length;
        _DataArray = new string[dataCount][];
        for (int i = 0; i < dataCount; i++)
            _DataArray[i] = _csvDataArray[i].Split(new char[] { '|' });
    }
    private static volatile pathData1 _instance = null;
    private static readonly object lockHelper = new object();
    /// <summary>
    /// 实例化本配置
    /// </summary>
    public static pathData1 Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                // Only the thread that still sees null after taking the lock constructs the table.
                // Others return the stored instance.
                if (_instance == null)
                    _instance = new pathData1();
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
        // All rows have 13 fields, so row 0's width is valid for each of them.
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
            // Names match exactly and case-sensitively, so "Left_type" is not found and -1 comes
            // back.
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
                // Row 0 has no "-1", so getKeyFromData("-1") first hits row 1 at column 5 and
                // returns "middle_type".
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
            // This "-1" looks the same as the many stored "-1" cells, so getInt(1, "middle_type")
            // and getInt(1, "midle_type") both give -1. Only the second one reaches the log call.
            return "-1";
        }
        // Valid row indexes are 0 to 48. get(48, "distance") returns "559", and 49 throws
        // IndexOutOfRangeException.
        return _DataArray[num][typeNum];
    }

    /// <summary>
    /// 根据第几行和key名称来获取数据，返回int
    /// </summary>
    /// <returns>返回具体的数据的整数</returns>
    public override int getInt(int num, string typeName)
    {
        string temp = get(num, typeName);

        // getInt(0, "left_type") parses "26" into 26, and getInt(2, "middle_minNum") gives 3.
        return int.Parse(temp);
    }

    /// <summary>
    /// 根据第几行和key名称来获取数据，返回float
    /// </summary>
    /// <returns>返回具体的数据的浮点</returns>
    public override float getFloat(int num, string typeName)
    {
        string temp = get(num, typeName);

        // Parsing uses the current culture. Every field in this table is an integer.
        return float.Parse(temp);
    }
}
