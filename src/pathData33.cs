/*
 * Gives read access to a constant table of pipe-separated rows that share the same thirteen
 * columns as the sibling path tables. Parsing happens once in the private constructor, which only
 * `Instance` calls, so every caller reads one shared jagged array. `get` finds a column's position
 * by name through `getTypeNum`, and `getInt` and `getFloat` parse the returned text.
 * `getKeyFromData` searches the cells for a value and reports the name of its column.
 */
using System;


public class pathData33 : csvDataParent {

    /// <summary>
    /// Column order here fixes the field order of every row below; `getTypeNum` returns a position
    /// in this list.
    /// </summary>
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";

    private string[] _AllKey;

    private string[][] _DataArray;

    /// <summary>
    /// Each entry splits into 13 fields. Rows keep their listed order rather than distance order
    /// (128 comes after 130, and 400 appears twice), so the row index used by `get` is a position
    /// in this array.
    /// </summary>
    private string[] _csvDataArray = { "10|26|100|1|1|26|100|1|1|26|100|1|1", "30|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "50|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "70|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1", "90|-1|-1|-1|-1|35|100|1|1|-1|-1|-1|-1", "100|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "110|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3", "130|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "128|-1|-1|-1|-1|-1|-1|-1|-1|1030|100|1|1", "150|25|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "170|1013|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1", "175|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1", "190|-1|-1|-1|-1|-1|-1|-1|-1|1010|100|1|1", "210|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "240|41|100|1|1|30|100|1|1|-1|-1|-1|-1", "250|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "270|1016|100|1|1|33|100|1|1|-1|-1|-1|-1", "290|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1", "310|25|100|1|1|1001|100|1|1|1001|100|1|1", "310|-1|-1|-1|-1|-1|-1|-1|-1|32|100|1|1", "340|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "350|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "370|-1|-1|-1|-1|1016|100|1|1|-1|-1|-1|-1", "373|30|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "378|30|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "383|30|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "388|1029|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "400|1033|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "412|-1|-1|-1|-1|1032|100|1|1|-1|-1|-1|-1", "424|1033|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "436|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1", "400|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4", "406|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1", "401|30|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "406|30|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "411|30|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "430|1000|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "450|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1", "470|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "490|28|100|1|1|1001|100|1|1|-1|-1|-1|-1", "495|-1|-1|-1|-1|-1|-1|-1|-1|30|100|1|1", "530|35|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "540|-1|-1|-1|-1|-1|-1|-1|-1|41|100|1|1", "550|-1|-1|-1|-1|-1|-1|-1|-1|1007|100|1|1", "560|1017|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "580|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "585|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "590|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "595|-1|-1|-1|-1|-1|-1|-1|-1|1017|100|1|1", "610|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "247|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "342|-1|-1|-1|-1|-1|-1|-1|-1|1026|100|1|1", "464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1" };

    /// <summary>
    /// Splits each row once so that later reads only index arrays.
    /// </summary>
    private pathData33()
    {
        _AllKey = _csvAllKey.Split('|');
        int len = _csvDataArray.Length;
        _DataArray = new string[len][];
        for (int i = 0; i < len; i++)
        {
            _DataArray[i] = _csvDataArray[i].Split('|');
        }
    }


    /// <summary>
    /// Volatile ensures that the unlocked null test sees the finished object, not one whose fields
    /// are still being set.
    /// </summary>
    private static volatile pathData33 _instance = null;
    private static readonly object lockHelper = new Object();
    /// <summary>
    /// Creates the table on first use. The second null test inside the lock keeps threads that
    /// raced past the first test from building extra copies.
    /// </summary>
    public static pathData33 Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                if (_instance == null)
                {
                    _instance = new pathData33();
                }
            }
        }
        return _instance;
    }




    public override void print()
    {
        int l = _DataArray.Length;
        // Row 0's width is used for all rows; this holds because every row here has 13 fields.
        int m = _DataArray[0].Length;
        for (int h = 0; h < l; h++)
        {
            string s = h + "row: ";
            for (int i = 0; i < m; i++)
            {
                s = s + _DataArray[h][i] + " ";
            }
            Debuger.Log(s);
        }
    }

    public override string[] getKeyArray() { return _AllKey; }
    public override string[][] getDataArray() { return _DataArray; }
    public override int num() { return _DataArray.Length; }
    public override int keynum() { return _AllKey.Length; }

    /// <summary>
    /// Linear scan over the 13 names with an exact, case-sensitive compare; -1 means the name is
    /// not a column.
    /// </summary>
    int getTypeNum(string typeName)
    {
        for (int i = 0; i < keynum(); i++)
        {
            if (_AllKey[i] == typeName)
                return i;
        }
        return -1;
    }
    /// <summary>
    /// Returns the column of the first cell equal to `_data`, searching rows in order. For example,
    /// "1001" is absent from rows 0 and 1, then found in row 2 at column 1, so the result is
    /// "left_type". If nothing matches, the result is an empty string.
    /// </summary>
    public override string getKeyFromData(string _data)
    {
        int l = _DataArray.Length;
        int m = _DataArray[0].Length;
        for (int h = 0; h < l; h++)
        {

            for (int i = 0; i < m; i++)
            {
                if (_DataArray[h][i].Equals(_data))
                {
                    return _AllKey[i];
                }
            }
        }
        return string.Empty;
    }
    /// <summary>
    /// A bad column name gives "-1" and a log line instead of an exception, while a bad row number
    /// still throws. For example, get(2, "left_type") returns "1001".
    /// </summary>
    public override string get(int num, string typeName)
    {
        int t = getTypeNum(typeName);
        if (t == -1)
        {
            Debuger.Log(typeName + "   " + num + "  error");
            return "-1";
        }
        return _DataArray[num][t];
    }
    /// <summary>
    /// Throws if the cell text is not an integer; every stored cell here is one.
    /// </summary>
    public override int getInt(int num, string typeName)
    {
        string s = get(num, typeName);
        return int.Parse(s);
    }
    /// <summary>
    /// float.Parse follows the current culture, but these cells hold only integers, so no decimal
    /// separator is involved.
    /// </summary>
    public override float getFloat(int num, string typeName)
    {
        string s = get(num, typeName);
        return float.Parse(s);
    }
}
