/*
 * Exposes one hard-coded thirteen-column table of pipe-separated rows through a lazily created
 * shared instance. `Instance` builds the object once, and its constructor turns the key list and
 * each row string into arrays. `get` looks up a column index by name with `getTypeNum` and returns
 * that cell of the chosen row, and `getInt` and `getFloat` wrap `get` with parsing.
 * `getKeyFromData` does the reverse search, from a value to the name of the column holding it.
 */
using System;


public class pathData34 : csvDataParent {

    /// <summary>
    /// The thirteen names give, by position, the meaning of each field in a row.
    /// </summary>
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";

    private string[] _AllKey;

    private string[][] _DataArray;

    /// <summary>
    /// Every string splits into 13 fields. Row order is not distance order (465 comes before 460,
    /// and 569 before 510), and distances such as 330, 420, 445 and 510 repeat, so rows are
    /// addressed by position only.
    /// </summary>
    private string[] _csvDataArray = { "10|26|100|1|1|26|100|1|1|26|100|1|1", "30|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "40|-1|-1|-1|-1|1015|100|1|1|-1|-1|-1|-1", "50|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1", "70|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3", "100|-1|-1|-1|-1|41|100|3|3|-1|-1|-1|-1", "125|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "130|-1|-1|-1|-1|22|100|1|1|-1|-1|-1|-1", "160|-1|-1|-1|-1|-1|-1|-1|-1|41|100|8|8", "170|1010|100|1|1|1001|100|1|1|-1|-1|-1|-1", "200|-1|-1|-1|-1|-1|-1|-1|-1|41|100|8|8", "210|1017|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "230|-1|-1|-1|-1|-1|-1|-1|-1|40|100|6|6", "250|-1|-1|-1|-1|1007|100|1|1|1016|100|1|1", "270|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3", "280|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "290|1001|100|1|1|1007|100|1|1|1007|100|1|1", "320|-1|-1|-1|-1|-1|-1|-1|-1|41|100|6|6", "330|-1|-1|-1|-1|-1|-1|-1|-1|1012|100|1|1", "330|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|2|2", "333|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "340|-1|-1|-1|-1|1013|100|3|3|-1|-1|-1|-1", "365|-1|-1|-1|-1|1020|100|1|1|-1|-1|-1|-1", "410|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "420|-1|-1|-1|-1|-1|-1|-1|-1|1012|100|1|1", "420|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|2|2", "420|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4", "439|-1|-1|-1|-1|-1|-1|-1|-1|1018|100|1|1", "445|-1|-1|-1|-1|1010|100|1|1|-1|-1|-1|-1", "445|-1|-1|-1|-1|-1|-1|-1|-1|1014|100|3|3", "465|-1|-1|-1|-1|-1|-1|-1|-1|25|100|1|1", "460|1010|100|1|1|-1|-1|-1|-1|29|100|1|1", "493|-1|-1|-1|-1|-1|-1|-1|-1|1029|100|1|1", "505|1010|100|1|1|-1|-1|-1|-1|1032|100|1|1", "517|-1|-1|-1|-1|1032|100|1|1|-1|-1|-1|-1", "530|1033|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "543|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1", "556|-1|-1|-1|-1|1033|100|1|1|-1|-1|-1|-1", "569|-1|-1|-1|-1|-1|-1|-1|-1|1032|100|1|1", "510|-1|-1|-1|-1|1012|100|1|1|-1|-1|-1|-1", "510|-1|-1|-1|-1|1013|100|2|2|-1|-1|-1|-1", "503|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1", "525|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "555|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "570|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "590|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "134|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1", "247|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1", "342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1", "559|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1" };

    /// <summary>
    /// Called only from `Instance`, so parsing happens once per process.
    /// </summary>
    private pathData34()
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
    /// Volatile lets the unlocked check in `Instance` safely read an object another thread has just
    /// built.
    /// </summary>
    private static volatile pathData34 _instance = null;
    private static readonly object lockHelper = new Object();
    /// <summary>
    /// The lock is taken only while the instance is still null; the repeated test inside it
    /// guarantees a single construction under concurrent first calls.
    /// </summary>
    public static pathData34 Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                if (_instance == null)
                {
                    _instance = new pathData34();
                }
            }
        }
        return _instance;
    }




    public override void print()
    {
        int l = _DataArray.Length;
        // Assumes all rows are as wide as row 0, which is 13 here.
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
    /// Returns the position of an exact name match, or -1 if there is none.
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
    /// Row-major search that reports the column of the first equal cell. For example, "40" first
    /// matches row 2, column 0, giving "distance", even though 40 also appears later in type
    /// columns. No match gives an empty string.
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
    /// An unknown name is logged and returns "-1", indistinguishable from a stored "-1" cell. An
    /// out-of-range row throws. For example, get(2, "middle_type") returns "1015".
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
    /// Parses the cell text, so "-1" becomes -1.
    /// </summary>
    public override int getInt(int num, string typeName)
    {
        string s = get(num, typeName);
        return int.Parse(s);
    }
    /// <summary>
    /// Parsing uses the current culture; the stored values are whole numbers.
    /// </summary>
    public override float getFloat(int num, string typeName)
    {
        string s = get(num, typeName);
        return float.Parse(s);
    }
}
