/*
 * Provides one more fixed 13-column path table to csvDataParent callers, created lazily as a
 * single shared instance. Construction splits the header and each row once, and after that every
 * method only reads the split arrays. get finds a column index from its header name through
 * getTypeNum and returns that cell from the row at the given position; getInt and getFloat parse
 * the same text.
 */
using System;

public class pathData75 : csvDataParent
{
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
    private string[] _AllKey;
	private string[][] _DataArray;
    /// <summary>
    /// Row order is kept as written: 310 appears twice, and the last five rows step back below 600.
    /// Some rows use all three lanes at once, such as those at 270 and the second at 310.
    /// </summary>
    private string[] _csvDataArray = new string[] {
		"10|26|100|1|1|26|100|1|1|26|100|1|1",
		"20|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"30|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",
		"40|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"50|40|100|5|5|-1|-1|-1|-1|1001|100|1|1",
		"60|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"80|1001|100|1|1|41|100|1|1|-1|-1|-1|-1",
		"90|-1|-1|-1|-1|1007|100|1|1|-1|-1|-1|-1",
		"110|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1",
		"130|-1|-1|-1|-1|-1|-1|-1|-1|1016|100|1|1",
		"150|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",
		"170|-1|-1|-1|-1|1001|100|1|1|103|100|1|1",
		"190|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",
		"210|-1|-1|-1|-1|-1|-1|-1|-1|35|100|1|1",
		"240|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1",
		"250|1000|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"270|21|100|1|1|1001|100|1|1|40|100|6|6",
		"275|-1|-1|-1|-1|40|100|5|5|-1|-1|-1|-1",
		"300|41|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"310|1012|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"310|1013|100|4|4|1014|100|3|3|40|100|10|10",
		"313|40|100|4|4|40|100|10|10|1014|100|3|3",
		"320|41|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"330|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"333|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1",
		"350|40|100|6|6|-1|-1|-1|-1|40|100|10|10",
		"370|-1|-1|-1|-1|40|100|7|7|-1|-1|-1|-1",
		"386|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1",
		"410|35|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"430|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"450|1007|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"470|-1|-1|-1|-1|-1|-1|-1|-1|1017|100|1|1",
		"490|1007|100|1|1|1001|100|1|1|-1|-1|-1|-1",
		"500|-1|-1|-1|-1|-1|-1|-1|-1|1007|100|1|1",
		"510|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1",
		"530|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"550|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"570|-1|-1|-1|-1|32|100|1|1|40|100|6|6",
		"590|32|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"600|-1|-1|-1|-1|-1|-1|-1|-1|32|100|1|1",
		"134|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1",
		"247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1" };

    private pathData75()
    {
        // Header and rows share the '|' separator, so the split positions match column for column.
        _AllKey = _csvAllKey.Split('|');

        int rowNum = _csvDataArray.Length;
        _DataArray = new string[rowNum][];
        for (int a = 0; a < rowNum; a++)
        {
            _DataArray[a] = _csvDataArray[a].Split('|');
        }
    }

    private static volatile pathData75 _instance = null;
    private static readonly object lockHelper = new object();
    /// <summary>
    /// The outer null test avoids locking after creation; the inner test, under lockHelper, limits
    /// construction to one thread.
    /// </summary>
    public static pathData75 Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                if (_instance == null)
                    _instance = new pathData75();
            }
        }
        return _instance;
    }

    /// <summary>
    /// Builds one line per row, prefixed with the row index and with fields joined by spaces, for
    /// example "4row: 50 40 100 5 5 ...", and hands it to Debuger.Log.
    /// </summary>
    public override void print()
    {
        int _row = _DataArray.Length;
        int _cine = _DataArray[0].Length;
        for (int i = 0; i < _row; i++)
        {
            string str = i + "row: ";
            for (int a = 0; a < _cine; a++)
            {
                str = str + _DataArray[i][a] + " ";
            }
            Debuger.Log(str);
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

    /// <summary>
    /// Row count, which bounds the num that get accepts.
    /// </summary>
    public override int num()
    {
        return _DataArray.Length;
    }


    public override int keynum()
    {
        return _AllKey.Length;
    }

    private int getTypeNum(string typeName)
    {
        for (int i = 0; i < keynum(); i++)
        {
            if (_AllKey[i] == typeName)
            {
                return i;
            }
        }

        return -1;
    }

    /// <summary>
    /// The first equal cell wins: "5" is first found in row 4 at index 3, so the result is
    /// "left_minNum". A value absent from every cell returns an empty string.
    /// </summary>
    public override string getKeyFromData(string _data)
    {
        int rownum = _DataArray.Length;
        int ldnum = _DataArray[0].Length;

        for (int i = 0; i < rownum; i++)
        {
            for (int j = 0; j < ldnum; j++)
            {
                if (_DataArray[i][j].Equals(_data))
                {
                    return _AllKey[j];
                }
            }
        }

        return string.Empty;
    }

    /// <summary>
    /// get(4, "left_minNum") reads the row starting "50" and returns "5". A name missing from the
    /// header is sent to Debuger.Log and answered with "-1"; a num below 0 or past the last row
    /// throws.
    /// </summary>
    public override string get(int num, string typeName)
    {
        int index = getTypeNum(typeName);

        if (index == -1)
        {
            Debuger.Log(typeName + "   " + num + "  error");
            return "-1";
        }
        return _DataArray[num][index];
    }

    public override int getInt(int num, string typeName)
    {
        string res = get(num, typeName);
        return int.Parse(res);
    }

    public override float getFloat(int num, string typeName)
    {
        string res = get(num, typeName);
        // getFloat(4, "left_frequency") parses "100" to 100, and an unknown column yields -1.
        return float.Parse(res);
    }

}
