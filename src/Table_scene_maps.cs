/*
 * Holds a fixed table of scene map rows as strings and answers lookups by row index and column
 * name. The constructor splits the key string and each row string on '|' once. Instance() builds
 * that object lazily and hands the same one to every caller. get, getInt and getFloat first find
 * the column position through getTypeNum, then index the row.
 */
using UnityEngine;

public class Table_scene_maps : csvDataParent
{
    //工具类在此添加数据
    //-----------------
    
    //！第一步要添加数据的key
    private const string _csvAllKey ="mapId|t_map_data"; //地图数据
    private string[] _AllKey;
    /// <summary>
    /// One inner array per row, in listed order, indexed by the same column positions as _AllKey.
    /// </summary>
    private string[][] _DataArray;
    
    //!第二步添加数据
    private string[] _csvDataArray = new string[]{
        "0|Table_map_0",
        "1|Table_map_1",
        "2|Table_map_2",
        "3|Table_map_3",
        "4|Table_map_4",
        };
    //！这一处修改类名
    private Table_scene_maps()
    {
        _AllKey = _csvAllKey.Split(new char[] { '|' });
        int dataCount = _csvDataArray.Length;
        _DataArray = new string[dataCount][];
        for (int i = 0; i < dataCount; i++)
            _DataArray[i] = _csvDataArray[i].Split(new char[] { '|' });
    }
    private static volatile Table_scene_maps _instance = null;
    private static readonly object lockHelper = new object();
    /// <summary>
    /// 实例化本配置
    /// </summary>
    public static Table_scene_maps Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                // The second null check inside the lock stops a thread that waited on the lock
                // from building another instance. volatile on _instance lets the unlocked outer
                // check see the finished object.
                if (_instance == null)
                    _instance = new Table_scene_maps();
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
        // The column count comes from row 0 alone, so an empty table throws here, and every row is
        // assumed to be as long as the first.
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
                // Rows are scanned first, then columns, and the first equal cell wins:
                // "Table_map_1" gives "t_map_data", and "4" gives "mapId".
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
            // An unknown column name yields the text "-1" instead of throwing. A row index outside
            // 0 to 4 still throws IndexOutOfRangeException on the next line.
            return "-1";
        }
        return _DataArray[num][typeNum];
    }

    /// <summary>
    /// 根据第几行和key名称来获取数据，返回int
    /// </summary>
    /// <returns>返回具体的数据的整数</returns>
    public override int getInt(int num, string typeName)
    {
        string temp = get(num, typeName);

        // getInt(2, "mapId") gives 2. The t_map_data column holds text, so getInt on it throws
        // FormatException.
        return int.Parse(temp);
    }

    /// <summary>
    /// 根据第几行和key名称来获取数据，返回float
    /// </summary>
    /// <returns>返回具体的数据的浮点</returns>
    public override float getFloat(int num, string typeName)
    {
        string temp = get(num, typeName);

        return float.Parse(temp);
    }
}
