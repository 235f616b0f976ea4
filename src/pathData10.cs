/*
 * Keeps a path layout table with the same thirteen columns as the other path tables: a distance,
 * then type, frequency, minNum and maxNum for each of the left, middle and right lanes.
 * Construction splits the strings once, and Instance() hands every caller that single object.
 * Lookups take a row position plus a column name, and get returns the raw text that getInt and
 * getFloat parse.
 */
using UnityEngine;

public class pathData10 : csvDataParent
{
    //工具类在此添加数据
    //-----------------
    
    //！第一步要添加数据的key
    private const string _csvAllKey ="distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
    private string[] _AllKey;
    /// <summary>
    /// Rows keep their listed order, 55 rows of 13 fields. Distances are not sorted (95 follows
    /// 110, and 134 to 559 close the list) and repeat (130, 250 and 305 each appear twice). A
    /// lookup by position, such as get(5, "distance"), returns "95".
    /// </summary>
    private string[][] _DataArray;
    
    //!第二步添加数据
    private string[] _csvDataArray = new string[]{
        "10|26|100|1|1|26|100|1|1|26|100|1|1",
        "50|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "70|-1|-1|-1|-1|32|100|1|1|-1|-1|-1|-1",
        "90|-1|-1|-1|-1|-1|-1|-1|-1|32|100|1|1",
        "110|1012|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
        "95|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1",
        "123|1030|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
        "130|1013|100|2|2|-1|-1|-1|-1|-1|-1|-1|-1",
        "130|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1",
        "140|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1",
        "150|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1",
        "160|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1",
        "190|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "200|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1",
        "205|-1|-1|-1|-1|41|100|1|1|-1|-1|-1|-1",
        "215|-1|-1|-1|-1|33|100|1|1|33|100|1|1",
        "230|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "235|-1|-1|-1|-1|-1|-1|-1|-1|40|100|5|5",
        "250|33|100|1|1|-1|-1|-1|-1|1012|100|1|1",
        "250|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|1|1",
        "260|-1|-1|-1|-1|32|100|1|1|1013|100|1|1",
        "270|-1|-1|-1|-1|-1|-1|-1|-1|1014|100|2|2",
        "280|-1|-1|-1|-1|-1|-1|-1|-1|40|100|2|2",
        "297|-1|-1|-1|-1|-1|-1|-1|-1|1014|100|1|1",
        "305|-1|-1|-1|-1|-1|-1|-1|-1|40|100|2|2",
        "305|-1|-1|-1|-1|1014|100|2|2|-1|-1|-1|-1",
        "315|-1|-1|-1|-1|40|100|2|2|-1|-1|-1|-1",
        "325|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1",
        "330|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
        "335|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "370|-1|-1|-1|-1|1012|100|1|1|-1|-1|-1|-1",
        "375|-1|-1|-1|-1|-1|-1|-1|-1|1030|100|1|1",
        "390|40|100|4|4|1013|100|2|2|-1|-1|-1|-1",
        "410|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "430|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1",
        "440|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1",
        "450|32|100|1|1|1007|100|1|1|-1|-1|-1|-1",
        "470|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1",
        "490|33|100|1|1|1007|100|1|1|-1|-1|-1|-1",
        "498|-1|-1|-1|-1|1013|100|2|2|-1|-1|-1|-1",
        "500|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "510|40|100|4|4|-1|-1|-1|-1|33|100|1|1",
        "530|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1",
        "542|1013|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
        "550|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1",
        "565|-1|-1|-1|-1|1014|100|2|2|41|100|1|1",
        "570|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "580|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
        "590|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1",
        "600|1015|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
        "134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "247|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
        "342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        };
    //！这一处修改类名
    private pathData10()
    {
        _AllKey = _csvAllKey.Split(new char[] { '|' });
        int dataCount = _csvDataArray.Length;
        _DataArray = new string[dataCount][];
        for (int i = 0; i < dataCount; i++)
            _DataArray[i] = _csvDataArray[i].Split(new char[] { '|' });
    }
    private static volatile pathData10 _instance = null;
    private static readonly object lockHelper = new object();
    /// <summary>
    /// 实例化本配置
    /// </summary>
    public static pathData10 Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                // Double-checked under lockHelper so that the constructor, and its splitting of
                // every row, runs once even with racing first calls.
                if (_instance == null)
                    _instance = new pathData10();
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
        // Row 0 sets the field count used for every row. All rows here have 13 fields.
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
        // The same jagged array the lookups read is handed out, not a copy, so edits through it
        // show up in get.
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
            // The first key equal to typeName wins. Keys here are distinct, so each name has one
            // position.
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
                // "-1" first appears in row 1, column 1, so getKeyFromData("-1") returns
                // "left_type". A value present nowhere returns string.Empty.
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
            // A misspelled column gives "-1", the same text the table stores in empty lane fields,
            // so getInt cannot tell the two apart.
            return "-1";
        }
        // Row 54 is the last valid index: get(54, "distance") returns "559".
        return _DataArray[num][typeNum];
    }

    /// <summary>
    /// 根据第几行和key名称来获取数据，返回int
    /// </summary>
    /// <returns>返回具体的数据的整数</returns>
    public override int getInt(int num, string typeName)
    {
        string temp = get(num, typeName);

        // getInt(0, "left_type") gives 26, and getInt(5, "left_minNum") gives 4.
        return int.Parse(temp);
    }

    /// <summary>
    /// 根据第几行和key名称来获取数据，返回float
    /// </summary>
    /// <returns>返回具体的数据的浮点</returns>
    public override float getFloat(int num, string typeName)
    {
        string temp = get(num, typeName);

        // The current culture is used here. All stored fields are integers.
        return float.Parse(temp);
    }
}
