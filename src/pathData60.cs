/*
 * Supplies a 33-row constant table whose rows are pipe-separated strings of 13 fields, parsed once
 * into a jagged array when Instance() first builds the singleton. Column names come from the
 * header string, so a column is addressed by name and resolved to its index by getTypeNum before
 * get reads the cell. The numeric getters call get and parse its text, while print, num, keynum
 * and the array getters read the arrays the constructor filled.
 */
using System;

public class pathData60 : csvDataParent
{
    #region Const String
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
    #endregion

    private string[] _AllKey;
    private string[][] _DataArray;

    /// <summary>
    /// Distances run upward from 50 to 590, with two rows sharing 130; row 0 holds "40" under
    /// middle_type.
    /// </summary>
    private string[] _csvDataArray = new string[] {
                "50|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1",
"70|1010|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"80|-1|-1|-1|-1|1016|100|1|1|-1|-1|-1|-1",
"90|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1",
"110|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"130|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"130|1009|100|1|1|-1|-1|-1|-1|1016|100|1|1",
"145|40|100|10|10|-1|-1|-1|-1|21|100|1|1",
"150|-1|-1|-1|-1|40|100|9|9|40|100|9|9",
"185|1009|100|1|1|1009|100|1|1|-1|-1|-1|-1",
"200|-1|-1|-1|-1|1016|100|1|1|-1|-1|-1|-1",
"210|-1|-1|-1|-1|40|100|5|5|-1|-1|-1|-1",
"240|-1|-1|-1|-1|1009|100|1|1|40|100|3|3",
"270|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"290|1002|100|1|1|-1|-1|-1|-1|1009|100|1|1",
"300|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4",
"310|-1|-1|-1|-1|1002|100|1|1|-1|-1|-1|-1",
"330|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"350|-1|-1|-1|-1|1016|100|1|1|1016|100|1|1",
"370|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"380|-1|-1|-1|-1|41|100|1|1|-1|-1|-1|-1",
"390|1016|100|1|1|1002|100|1|1|-1|-1|-1|-1",
"400|-1|-1|-1|-1|-1|-1|-1|-1|1016|100|1|1",
"415|1010|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"430|-1|-1|-1|-1|40|100|5|5|-1|-1|-1|-1",
"445|1009|100|1|1|1009|100|1|1|-1|-1|-1|-1",
"465|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1",
"470|-1|-1|-1|-1|-1|-1|-1|-1|1002|100|1|1",
"500|1010|100|1|1|1009|100|1|1|40|100|5|5",
"530|40|100|5|5|-1|-1|-1|-1|-1|-1|-1|-1",
"550|1009|100|1|1|1009|100|1|1|1009|100|1|1",
"580|1002|100|1|1|1010|100|1|1|-1|-1|-1|-1",
"590|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1"


    };
    private pathData60()
    {
        // The keys must be split before any lookup, since getTypeNum and getKeyFromData index
        // _AllKey; doing it in the constructor ensures this for every caller that reaches the
        // object through Instance().
        _AllKey = _csvAllKey.Split('|');

        Int32 _iRowCount = _csvDataArray.Length;

        _DataArray = new string[_iRowCount][];
        for (int iRow = 0; iRow < _iRowCount; iRow++)
        {
            _DataArray[iRow] = _csvDataArray[iRow].Split('|');

        }
    }

    #region Singleton
    /// <summary>
    /// The object is created only through Instance(), since the constructor is private.
    /// </summary>
    private static volatile pathData60 _instance = null;
    private static readonly object lockHelper = new object();
    public static pathData60 Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                if (_instance == null)
                    _instance = new pathData60();

            }
        }
        return _instance;
    }
    #endregion

    public override void print()
    {
        Int32 _iRowCount = _DataArray.Length;
        Int32 _iColCount = _DataArray[0].Length;
        for (var iRow = 0; iRow < _iRowCount; iRow++)
        {
            string str = iRow + "row: ";
            for (var jCol = 0; jCol < _iColCount; jCol++)
            {

                str = str + _DataArray[iRow][jCol] + " ";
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
    /// Counts the parsed rows, 33 here, so valid row indexes for get are 0 to 32.
    /// </summary>
    public override int num()
    {
        return _DataArray.Length;
    }

    public override int keynum()
    {
        return _AllKey.Length;
    }

    int getTypeNum(string typeName)
    {
        Int32 loop = keynum();
        for (int i = 0; i < loop; ++i)
        {
            if (_AllKey[i] == typeName)
                return i;
        }
        return -1;
    }

    public override string getKeyFromData(string _data)
    {
        Int32 _iRowCount = _DataArray.Length;
        // Row 0's length bounds the inner loop for every row, so a value past column 12 in a
        // longer row would not be reached.
        Int32 _iColCount = _DataArray[0].Length;
        for (var iRow = 0; iRow < _iRowCount; iRow++)
        {
            for (var jCol = 0; jCol < _iColCount; jCol++)
            {

                if (_DataArray[iRow][jCol].Equals(_data))
                {
                    return _AllKey[jCol];
                }

            }

        }

        return string.Empty;
    }



    public override string get(int num, string typeName)
    {
        int typenum = getTypeNum(typeName);
        if (typenum == -1)
        {
            Debuger.Log(typeName + "   " + num + "  error");
            return "-1";
        }

        // Example: get(7, "left_minNum") reads row 7, "145|40|100|10|10|...", at column 3 and
        // returns "10".
        return _DataArray[num][typenum];
    }

    public override int getInt(int num, string typeName)
    {
        string data = get(num, typeName);
        return int.Parse(data);
    }
    public override float getFloat(int num, string typeName)
    {
        string data = get(num, typeName);
        // float.Parse reads the cell with the current culture's number format; whole numbers
        // stored here, such as "590", parse to 590f.
        return float.Parse(data);
    }
}
