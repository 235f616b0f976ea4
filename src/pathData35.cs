/*
 * Wraps a fixed thirteen-column table, written as pipe-separated strings, in a shared object
 * created on first request. The private constructor splits the column names and each row once, and
 * `Instance` guards that construction with a lock. Readers pick a row by index and a column by
 * name through `get`, which relies on `getTypeNum`, and `getInt` and `getFloat` parse the
 * resulting text. `getKeyFromData` maps a cell value back to the column where it first occurs.
 */
using System;

public class pathData35 : csvDataParent {

    /// <summary>
    /// Field i of every row below belongs to the name at position i here.
    /// </summary>
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";

    private string[] _AllKey;

    private string[][] _DataArray;

    /// <summary>
    /// Each row has 13 fields. Distances are not ascending (569 precedes 510, and 503 follows 510),
    /// and values such as 330, 420, 445 and 510 repeat, so callers index rows by array position.
    /// </summary>
    private string[] _csvDataArray = { "10|26|100|1|1|26|100|1|1|26|100|1|1", "30|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "40|1015|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "50|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3", "70|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1", "100|41|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1", "125|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "130|22|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "160|-1|-1|-1|-1|41|100|8|8|-1|-1|-1|-1", "170|1001|100|1|1|-1|-1|-1|-1|1010|100|1|1", "200|41|100|8|8|-1|-1|-1|-1|-1|-1|-1|-1", "210|-1|-1|-1|-1|-1|-1|-1|-1|1017|100|1|1", "230|-1|-1|-1|-1|-1|-1|-1|-1|40|100|6|6", "250|1007|100|1|1|1016|100|1|1|-1|-1|-1|-1", "270|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1", "280|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1", "290|-1|-1|-1|-1|35|100|1|1|-1|-1|-1|-1", "320|-1|-1|-1|-1|41|100|6|6|-1|-1|-1|-1", "330|-1|-1|-1|-1|1012|100|1|1|-1|-1|-1|-1", "330|-1|-1|-1|-1|1013|100|2|2|-1|-1|-1|-1", "333|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "340|1013|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1", "365|1020|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "410|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "420|-1|-1|-1|-1|1012|100|1|1|-1|-1|-1|-1", "420|-1|-1|-1|-1|1013|100|2|2|-1|-1|-1|-1", "420|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1", "439|-1|-1|-1|-1|1018|100|1|1|-1|-1|-1|-1", "445|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1", "445|-1|-1|-1|-1|1014|100|3|3|-1|-1|-1|-1", "465|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1", "493|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1", "505|-1|-1|-1|-1|1033|100|1|1|-1|-1|-1|-1", "517|-1|-1|-1|-1|-1|-1|-1|-1|1029|100|1|1", "530|-1|-1|-1|-1|-1|-1|-1|-1|1032|100|1|1", "543|-1|-1|-1|-1|1032|100|1|1|-1|-1|-1|-1", "556|1033|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "569|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1", "510|1012|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "510|1013|100|2|2|-1|-1|-1|-1|-1|-1|-1|-1", "503|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1", "525|1020|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "555|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "570|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "590|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "134|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1", "247|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "559|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1" };

    /// <summary>
    /// Split work is done here once; later calls only read the arrays.
    /// </summary>
    private pathData35()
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
    /// Declared volatile so that readers outside the lock do not see a reference before
    /// construction finishes.
    /// </summary>
    private static volatile pathData35 _instance = null;
    private static readonly object lockHelper = new Object();
    /// <summary>
    /// Both null checks are needed: the first skips the lock once the instance exists, and the
    /// second prevents a duplicate table when two threads arrive together.
    /// </summary>
    public static pathData35 Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                if (_instance == null)
                {
                    _instance = new pathData35();
                }
            }
        }
        return _instance;
    }




    public override void print()
    {
        int l = _DataArray.Length;
        // The width of row 0 serves for every row, and all rows have 13 fields.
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
    /// Compares names exactly; returns -1 when the name is not among the 13 keys.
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
    /// Searches row 0 first, then row 1, and so on, returning the name of the first column whose
    /// cell equals `_data`. For example, "40" is found in row 2, column 0, so the result is
    /// "distance". An unmatched value returns an empty string.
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
    /// For a missing column name, the method logs the name and row and returns "-1" rather than
    /// throwing; an invalid row still throws. For example, get(2, "left_type") returns "1015".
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
    /// Fails on non-integer text; all cells here, including "-1", parse.
    /// </summary>
    public override int getInt(int num, string typeName)
    {
        string s = get(num, typeName);
        return int.Parse(s);
    }
    /// <summary>
    /// Uses culture-sensitive float parsing on integer-only cells.
    /// </summary>
    public override float getFloat(int num, string typeName)
    {
        string s = get(num, typeName);
        return float.Parse(s);
    }
}
