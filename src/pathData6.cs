/*
 * Keeps a constant table of 48 rows with 13 pipe-separated fields each and exposes it through
 * csvDataParent's lookups. Instance() creates the one object on first use under a lock; its
 * constructor turns the header into the key array and each row into a field array, and nothing in
 * this class writes to them afterwards. get resolves a column name to an index with getTypeNum and
 * reads one cell, getInt and getFloat convert that cell, and getKeyFromData searches the whole
 * grid for a value and reports its column name.
 */
using System;

public class pathData6 : csvDataParent
{
    #region Const String
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
    #endregion

    private string[] _AllKey;
    private string[][] _DataArray;

    /// <summary>
    /// Distances are not kept ascending: the last five rows (134, 247, 342, 464, 559) follow the
    /// 600 row, and two rows each start with 250 and with 460; the class stores them exactly as
    /// listed.
    /// </summary>
    private string[] _csvDataArray = new string[] {
                "10|26|100|1|1|26|100|1|1|26|100|1|1",
"50|1007|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"60|40|100|5|5|1016|100|1|1|-1|-1|-1|-1",
"90|1001|100|1|1|-1|-1|-1|-1|1007|100|1|1",
"100|-1|-1|-1|-1|41|100|4|4|-1|-1|-1|-1",
"110|1001|100|1|1|1001|100|1|1|-1|-1|-1|-1",
"135|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"145|-1|-1|-1|-1|-1|-1|-1|-1|40|100|2|2",
"160|-1|-1|-1|-1|40|100|2|2|-1|-1|-1|-1",
"180|-1|-1|-1|-1|-1|-1|-1|-1|1017|100|1|1",
"200|-1|-1|-1|-1|40|100|5|5|-1|-1|-1|-1",
"210|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1",
"250|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",
"250|1001|100|1|1|-1|-1|-1|-1|1001|100|1|1",
"270|1007|100|1|1|101|100|1|1|1007|100|1|1",
"280|40|100|6|6|1007|100|1|1|40|100|6|6",
"300|-1|-1|-1|-1|40|100|5|5|-1|-1|-1|-1",
"310|1001|100|1|1|1001|100|1|1|1001|100|1|1",
"320|1001|100|1|1|1001|100|1|1|1001|100|1|1",
"330|-1|-1|-1|-1|1016|100|1|1|-1|-1|-1|-1",
"340|41|100|8|8|40|100|5|5|41|100|8|8",
"350|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1",
"360|-1|-1|-1|-1|-1|-1|-1|-1|1007|100|1|1",
"370|-1|-1|-1|-1|1007|100|1|1|-1|-1|-1|-1",
"380|1007|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"390|1017|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"400|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1",
"410|-1|-1|-1|-1|-1|-1|-1|-1|1017|100|1|1",
"420|1010|100|1|1|1001|100|1|1|1010|100|1|1",
"430|40|100|5|5|-1|-1|-1|-1|-1|-1|-1|-1",
"450|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",
"456|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"458|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"460|32|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"460|-1|-1|-1|-1|1007|100|1|1|40|100|3|3",
"470|40|100|3|3|1000|100|1|1|-1|-1|-1|-1",
"490|-1|-1|-1|-1|1016|100|1|1|-1|-1|-1|-1",
"510|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"530|-1|-1|-1|-1|-1|-1|-1|-1|1017|100|1|1",
"550|-1|-1|-1|-1|41|100|1|1|-1|-1|-1|-1",
"560|1007|100|1|1|1007|100|1|1|-1|-1|-1|-1",
"580|-1|-1|-1|-1|40|100|6|6|-1|-1|-1|-1",
"600|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1",    
"134|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1",
"247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"342|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1",
"464|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1",
"559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"

    };
    private pathData6()
    {
        _AllKey = _csvAllKey.Split('|');

        Int32 _iRowCount = _csvDataArray.Length;

        // The outer array is sized from the row count first, then each slot receives its own split
        // row, giving a jagged array of 48 rows.
        _DataArray = new string[_iRowCount][];
        for (int iRow = 0; iRow < _iRowCount; iRow++)
        {
            _DataArray[iRow] = _csvDataArray[iRow].Split('|');

        }
    }

    #region Singleton
    private static volatile pathData6 _instance = null;
    private static readonly object lockHelper = new object();
    /// <summary>
    /// Parsing happens on the first call only; once the field is set, later calls return the same
    /// object without taking the lock.
    /// </summary>
    public static pathData6 Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                if (_instance == null)
                    _instance = new pathData6();

            }
        }
        return _instance;
    }
    #endregion

    public override void print()
    {
        Int32 _iRowCount = _DataArray.Length;
        // Every row is printed using row 0's field count, 13 here, so the log line for row 0 reads
        // "0row: 10 26 100 1 1 26 100 1 1 26 100 1 1 " with a trailing space.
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
        // The internal array itself is returned, so a caller that writes into it changes what
        // every later lookup on the shared instance sees.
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
    /// Linear search over the key names with exact, case-sensitive comparison; "left_type" gives 1
    /// and "Left_type" gives -1.
    /// </summary>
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

        return _DataArray[num][typenum];
    }

    public override int getInt(int num, string typeName)
    {
        string data = get(num, typeName);
        // With get(0, "left_type") the cell is "26", parsed to 26; a cell that is not a whole
        // number makes int.Parse throw a FormatException.
        return int.Parse(data);
    }
    public override float getFloat(int num, string typeName)
    {
        string data = get(num, typeName);
        return float.Parse(data);
    }
}
