/*
 * Holds a 24-row constant table, each row a pipe-separated string of 13 fields, parsed once into a
 * jagged string array when Instance() first creates the single object. Callers read it by row
 * index and header name through get, getInt and getFloat, which share getTypeNum's name-to-index
 * lookup, or take the raw key and data arrays directly.
 */
using System;

public class pathData62 : csvDataParent
{
    #region Const String
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
    #endregion

    private string[] _AllKey;
    private string[][] _DataArray;

    /// <summary>
    /// Eleven rows hold only a distance followed by twelve "-1" fields; they are stored and
    /// returned like any other row.
    /// </summary>
    private string[] _csvDataArray = new string[] {
                        "50|40|100|8|8|-1|-1|-1|-1|40|100|3|3",
"70|-1|-1|-1|-1|41|100|1|1|21|100|1|1",
"80|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"90|-1|-1|-1|-1|-1|-1|-1|-1|101|100|1|1",
"110|103|100|1|1|41|100|1|1|-1|-1|-1|-1",
"130|-1|-1|-1|-1|40|100|5|5|40|100|6|6",
"130|41|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"145|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"170|-1|-1|-1|-1|40|100|5|5|41|100|1|1",
"200|40|100|5|5|-1|-1|-1|-1|-1|-1|-1|-1",
"230|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"250|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"295|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"330|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"350|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"370|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"405|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"420|-1|-1|-1|-1|-1|-1|-1|-1|40|100|5|5",
"450|-1|-1|-1|-1|40|100|5|5|-1|-1|-1|-1",
"480|40|100|10|10|-1|-1|-1|-1|-1|-1|-1|-1",
"510|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"540|-1|-1|-1|-1|40|100|5|5|-1|-1|-1|-1",
"570|-1|-1|-1|-1|-1|-1|-1|-1|40|100|5|5",
"600|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"


    };
    private pathData62()
    {
        // Splitting the header here keeps _AllKey in step with the data columns: index 3 is
        // left_minNum for the header and for every row.
        _AllKey = _csvAllKey.Split('|');

        Int32 _iRowCount = _csvDataArray.Length;

        _DataArray = new string[_iRowCount][];
        for (int iRow = 0; iRow < _iRowCount; iRow++)
        {
            _DataArray[iRow] = _csvDataArray[iRow].Split('|');

        }
    }

    #region Singleton
    private static volatile pathData62 _instance = null;
    private static readonly object lockHelper = new object();
    /// <summary>
    /// Repeated calls return the same object, so all callers share one parsed table.
    /// </summary>
    public static pathData62 Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                if (_instance == null)
                    _instance = new pathData62();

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
        // Returns 24, the number of parsed rows.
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

    /// <summary>
    /// Example: getInt(0, "left_minNum") finds column 3, get returns "8" from row 0 and int.Parse
    /// yields 8; getInt(0, "bad") logs and yields -1.
    /// </summary>
    public override int getInt(int num, string typeName)
    {
        string data = get(num, typeName);
        return int.Parse(data);
    }
    public override float getFloat(int num, string typeName)
    {
        string data = get(num, typeName);
        return float.Parse(data);
    }
}
