/*
 * Keeps a second fixed path table in the same 13-column layout and exposes it through
 * csvDataParent. One lazily made instance splits the header and all rows in its private
 * constructor, then serves reads from the split arrays. get turns a header name into a column
 * index through getTypeNum and returns that cell from a row picked by position, and getInt and
 * getFloat parse it. getKeyFromData works the other way, from a cell value to its column name.
 */
using System;

public class pathData72 : csvDataParent
{
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
    private string[] _AllKey;
	private string[][] _DataArray;
    /// <summary>
    /// Distances repeat, with three rows at 420 and two each at 330, 445 and 510, and several rows
    /// sit out of distance order, so the row index, not the distance, identifies a row. Each lane
    /// group is four fields, all -1 when unused.
    /// </summary>
    private string[] _csvDataArray = new string[] {
		"10|26|100|1|1|26|100|1|1|26|100|1|1",
		"30|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"40|1015|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"50|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3",
		"70|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",
		"100|41|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1",
		"125|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"130|22|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"160|-1|-1|-1|-1|41|100|8|8|-1|-1|-1|-1",
		"170|1001|100|1|1|103|100|1|1|1010|100|1|1",
		"200|41|100|8|8|-1|-1|-1|-1|-1|-1|-1|-1",
		"210|-1|-1|-1|-1|-1|-1|-1|-1|1017|100|1|1",
		"230|-1|-1|-1|-1|-1|-1|-1|-1|40|100|6|6",
		"250|1007|100|1|1|1016|100|1|1|-1|-1|-1|-1",
		"270|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",
		"280|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1",
		"290|-1|-1|-1|-1|35|100|1|1|-1|-1|-1|-1",
		"320|-1|-1|-1|-1|41|100|6|6|-1|-1|-1|-1",
		"330|-1|-1|-1|-1|1012|100|1|1|-1|-1|-1|-1",
		"330|-1|-1|-1|-1|1013|100|2|2|-1|-1|-1|-1",
		"333|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"340|1013|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1",
		"365|1020|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"410|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"420|-1|-1|-1|-1|1012|100|1|1|-1|-1|-1|-1",
		"420|-1|-1|-1|-1|1013|100|2|2|-1|-1|-1|-1",
		"420|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1",
		"439|-1|-1|-1|-1|1018|100|1|1|-1|-1|-1|-1",
		"445|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1",
		"445|-1|-1|-1|-1|1014|100|3|3|-1|-1|-1|-1",
		"465|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1",
		"493|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1",
		"505|-1|-1|-1|-1|1033|100|1|1|-1|-1|-1|-1",
		"517|-1|-1|-1|-1|-1|-1|-1|-1|1029|100|1|1",
		"530|-1|-1|-1|-1|-1|-1|-1|-1|1032|100|1|1",
		"543|-1|-1|-1|-1|1032|100|1|1|-1|-1|-1|-1",
		"556|1033|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"569|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1",
		"510|1012|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"510|1013|100|2|2|-1|-1|-1|-1|-1|-1|-1|-1",
		"503|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1",
		"525|1020|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"555|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"570|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"590|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"134|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1",
		"247|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"559|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1" };

    private pathData72()
    {
        // The header is split the same way as each row below it, so _DataArray[r][j] is the value
        // for column _AllKey[j].
        _AllKey = _csvAllKey.Split('|');

        int rowNum = _csvDataArray.Length;
        _DataArray = new string[rowNum][];
        for (int a = 0; a < rowNum; a++)
        {
            _DataArray[a] = _csvDataArray[a].Split('|');
        }
    }

    private static volatile pathData72 _instance = null;
    private static readonly object lockHelper = new object();
    /// <summary>
    /// The first test skips the lock once the table exists; the test inside the lock ensures that
    /// only one thread constructs it.
    /// </summary>
    public static pathData72 Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                if (_instance == null)
                    _instance = new pathData72();
            }
        }
        return _instance;
    }

    public override void print()
    {
        int _row = _DataArray.Length;
        // Every row is read as wide as row 0, which holds here because each row has 13 fields.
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

    public override int num()
    {
        return _DataArray.Length;
    }


    public override int keynum()
    {
        return _AllKey.Length;
    }

    /// <summary>
    /// Returns the first header index equal to typeName, for example 12 for "right_maxNum", or -1
    /// when the name is absent.
    /// </summary>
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
    /// Only the first matching cell decides the result: "1015" first appears in row 2 at index 1,
    /// so the answer is "left_type", whatever other columns the same text fills later. Returns an
    /// empty string when nothing matches.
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
    /// get(2, "left_type") returns "1015" from the row starting "40". A bad column name is sent to
    /// Debuger.Log with the row number and yields "-1"; a bad row number throws instead.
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
        // int.Parse of "-1" succeeds, so an unused group and an unknown column both read as -1.
        return int.Parse(res);
    }

    public override float getFloat(int num, string typeName)
    {
        string res = get(num, typeName);
        return float.Parse(res);
    }

}
