/*
 * Wraps a fixed table of 66 rows, each a pipe-separated string of 13 fields, in a lazily created
 * singleton. The constructor, reached only from Instance(), splits the header into column names
 * and every row into fields. The csvDataParent overrides then answer counts, raw arrays, single
 * cells by row index and column name, and a reverse search from a cell value to its column name.
 * Lookups by name go through getTypeNum, and getInt and getFloat go through get.
 */
using System;

public class pathData61 : csvDataParent
{
    #region Const String
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
    #endregion

    private string[] _AllKey;
    private string[][] _DataArray;

    /// <summary>
    /// Rows stay in the listed order, which is not sorted by distance: for example 95 follows 150,
    /// and 145, 315, 325 and 480 each occur twice; a row is selected by its index, not by its
    /// distance.
    /// </summary>
    private string[] _csvDataArray = new string[] {
                "10|26|100|1|1|26|100|1|1|26|100|1|1",
"40|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"50|1001|100|1|1|-1|-1|-1|-1|1016|100|1|1",
"60|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4",
"70|-1|-1|-1|-1|-1|-1|-1|-1|1000|100|1|1",
"80|1030|100|1|1|-1|-1|-1|-1|1030|100|1|1",
"100|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"110|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"120|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"130|1030|100|1|1|-1|-1|-1|-1|1030|100|1|1",
"145|-1|-1|-1|-1|33|100|1|1|33|100|1|1",
"150|-1|-1|-1|-1|33|100|1|1|33|100|1|1",
"95|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1",
"170|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"195|33|100|1|1|33|100|1|1|-1|-1|-1|-1",
"200|33|100|1|1|33|100|1|1|-1|-1|-1|-1",
"145|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3",
"190|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"193|1030|100|1|1|-1|-1|-1|-1|1030|100|1|1",
"255|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"260|33|100|1|1|-1|-1|-1|-1|33|100|1|1",
"210|-1|-1|-1|-1|40|100|2|2|-1|-1|-1|-1",
"245|-1|-1|-1|-1|1007|100|1|1|1007|100|1|1",
"250|1030|100|1|1|-1|-1|-1|-1|1030|100|1|1",
"315|-1|-1|-1|-1|33|100|1|1|33|100|1|1",
"320|-1|-1|-1|-1|33|100|1|1|33|100|1|1",
"265|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1",
"300|40|100|3|3|-1|-1|-1|-1|40|100|3|3",
"310|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"315|1030|100|1|1|-1|-1|-1|-1|1030|100|1|1",
"325|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1",
"375|33|100|1|1|-1|-1|-1|-1|33|100|1|1",
"380|33|100|1|1|-1|-1|-1|-1|33|100|1|1",
"325|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",
"360|1000|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"370|1030|100|1|1|-1|-1|-1|-1|1030|100|1|1",
"435|33|100|1|1|33|100|1|1|-1|-1|-1|-1",
"440|33|100|1|1|33|100|1|1|-1|-1|-1|-1",
"385|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3",
"400|-1|-1|-1|-1|-1|-1|-1|-1|1000|100|1|1",
"410|1030|100|1|1|-1|-1|-1|-1|1030|100|1|1",
"475|-1|-1|-1|-1|33|100|1|1|33|100|1|1",
"480|-1|-1|-1|-1|33|100|1|1|33|100|1|1",
"425|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1",
"454|-1|-1|-1|-1|-1|-1|-1|-1|41|100|1|1",
"470|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1",
"480|1016|100|1|1|1010|100|1|1|1016|100|1|1",
"485|1030|100|1|1|-1|-1|-1|-1|1030|100|1|1",
"513|-1|-1|-1|-1|-1|-1|-1|-1|1000|100|1|1",
"568|-1|-1|-1|-1|33|100|1|1|33|100|1|1",
"573|-1|-1|-1|-1|33|100|1|1|33|100|1|1",
"508|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1",
"560|1030|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"565|1001|100|1|1|1001|100|1|1|1001|100|1|1",
"570|1001|100|1|1|1001|100|1|1|1001|100|1|1",
"575|1001|100|1|1|1001|100|1|1|1001|100|1|1",
"580|1001|100|1|1|1001|100|1|1|-1|-1|-1|-1",
"587|-1|-1|-1|-1|-1|-1|-1|-1|1030|100|1|1",
"590|1001|100|1|1|40|100|1|1|-1|-1|-1|-1",
"595|40|100|1|1|-1|-1|-1|-1|1001|100|1|1",
"600|1030|100|1|1|1001|100|1|1|1001|100|1|1",
"134|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1",
"247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"464|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1",
"559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"

    };
    private pathData61()
    {
        _AllKey = _csvAllKey.Split('|');

        Int32 _iRowCount = _csvDataArray.Length;

        _DataArray = new string[_iRowCount][];
        for (int iRow = 0; iRow < _iRowCount; iRow++)
        {
            // Each row becomes its own array, and the header count and the field count per row
            // both come out as 13, which lets a column index from getTypeNum address any row.
            _DataArray[iRow] = _csvDataArray[iRow].Split('|');

        }
    }

    #region Singleton
    private static volatile pathData61 _instance = null;
    private static readonly object lockHelper = new object();
    /// <summary>
    /// With double-checked locking the lock is taken only while the instance is still null, so
    /// steady-state calls cost one volatile read.
    /// </summary>
    public static pathData61 Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                if (_instance == null)
                    _instance = new pathData61();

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

    public override int num()
    {
        // Returns 66 for this table, the exclusive upper bound for the row index passed to get.
        return _DataArray.Length;
    }

    public override int keynum()
    {
        return _AllKey.Length;
    }

    int getTypeNum(string typeName)
    {
        // keynum() is 13, so the loop checks every header name before giving up with -1.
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

                // Because row 0 is scanned first, getKeyFromData("100") returns "left_frequency"
                // from row 0's third field and "10" returns "distance"; a value held by no cell
                // yields an empty string.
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
            // The log line joins the bad name and the row number, for example "foo   3  error",
            // before the "-1" fallback is returned.
            Debuger.Log(typeName + "   " + num + "  error");
            return "-1";
        }

        return _DataArray[num][typenum];
    }

    public override int getInt(int num, string typeName)
    {
        string data = get(num, typeName);
        // Example: getInt(2, "right_type") reads "1016" from row 2 and returns 1016.
        return int.Parse(data);
    }
    public override float getFloat(int num, string typeName)
    {
        string data = get(num, typeName);
        return float.Parse(data);
    }
}
