/*
 * Holds a fixed table of 36 pipe-separated rows, each split into 13 text fields named by the
 * matching header, and serves them through the csvDataParent overrides. The single instance is
 * built lazily by Instance(), whose private constructor splits the header and every row once;
 * after that every accessor reads the same two arrays. Cells are looked up by row index plus
 * column name: get maps the name to a column through getTypeNum, and getInt and getFloat parse the
 * text that get returns.
 */
using System;

public class pathData59 : csvDataParent
{
    #region Const String
    /// <summary>
    /// The split order of this header fixes the column indexes: distance is 0, left_type 1,
    /// middle_type 5, right_type 9 and right_maxNum 12, 13 names in all.
    /// </summary>
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
    #endregion

    private string[] _AllKey;
    private string[][] _DataArray;

    /// <summary>
    /// Rows keep the listed order, including the two rows that both start with 130, so row indexes
    /// 5 and 6 are distinct entries.
    /// </summary>
    private string[] _csvDataArray = new string[] {
                        "50|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4",
"70|1010|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"80|-1|-1|-1|-1|-1|-1|-1|-1|1016|100|1|1",
"90|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1",
"110|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"130|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"130|1009|100|1|1|1016|100|1|1|-1|-1|-1|-1",
"145|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1",
"170|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3",
"185|1009|100|1|1|-1|-1|-1|-1|1009|100|1|1",
"200|-1|-1|-1|-1|1016|100|1|1|-1|-1|-1|-1",
"215|1010|100|1|1|-1|-1|-1|-1|1002|100|1|1",
"230|-1|-1|-1|-1|-1|-1|-1|-1|40|100|5|5",
"245|1009|100|1|1|-1|-1|-1|-1|1009|100|1|1",
"265|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1",
"270|-1|-1|-1|-1|1002|100|1|1|-1|-1|-1|-1",
"300|1010|100|1|1|40|100|5|5|1009|100|1|1",
"330|40|100|8|8|21|100|1|1|-1|-1|-1|-1",
"335|-1|-1|-1|-1|40|100|9|9|40|100|9|9",
"350|1009|100|1|1|1009|100|1|1|1009|100|1|1",
"380|1002|100|1|1|-1|-1|-1|-1|1010|100|1|1",
"390|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3",
"400|-1|-1|-1|-1|-1|-1|-1|-1|1016|100|1|1",
"410|-1|-1|-1|-1|-1|-1|-1|-1|40|100|5|5",
"440|-1|-1|-1|-1|40|100|3|3|1009|100|1|1",
"470|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"490|1002|100|1|1|1009|100|1|1|-1|-1|-1|-1",
"500|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1",
"510|-1|-1|-1|-1|-1|-1|-1|-1|1002|100|1|1",
"530|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"550|-1|-1|-1|-1|1016|100|1|1|1016|100|1|1",
"570|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"580|-1|-1|-1|-1|-1|-1|-1|-1|41|100|1|1",
"590|1016|100|1|1|-1|-1|-1|-1|1002|100|1|1",
"610|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"630|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"

    };
    private pathData59()
    {
        _AllKey = _csvAllKey.Split('|');

        Int32 _iRowCount = _csvDataArray.Length;

        _DataArray = new string[_iRowCount][];
        for (int iRow = 0; iRow < _iRowCount; iRow++)
        {
            // Each row's field count is its separator count plus one; every row listed here gives
            // 13, matching the header.
            _DataArray[iRow] = _csvDataArray[iRow].Split('|');

        }
    }

    #region Singleton
    private static volatile pathData59 _instance = null;
    private static readonly object lockHelper = new object();
    public static pathData59 Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                // The second null test inside the lock stops two threads that both passed the
                // first test from each building an instance; volatile makes the stored reference
                // visible to readers that skip the lock.
                if (_instance == null)
                    _instance = new pathData59();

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

                // The scan runs row by row, left to right, and returns on the first equal cell, so
                // "1016" yields "right_type" from row 2 even though row 6 holds it under
                // middle_type. Matching is exact string equality, so "1016.0" matches no cell and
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
            Debuger.Log(typeName + "   " + num + "  error");
            // An unknown name returns "-1" after logging, so getInt then yields -1, the same value
            // many cells contain.
            return "-1";
        }

        // num is used directly as a row index, so it must lie from 0 to num()-1, that is 0 to 35
        // here; for example get(0, "right_type") returns "40".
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
        return float.Parse(data);
    }
}
