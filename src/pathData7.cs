/*
 * Holds a fixed table of string rows, with columns named by a '|'-separated header, and serves it
 * through one lazily created shared instance. The constructor splits the header and every row on
 * '|' into jagged arrays, and every lookup reads those arrays. Callers name a column by its header
 * text and a row by its index. Values are returned as strings and parsed only when getInt or
 * getFloat is called.
 */
using UnityEngine;
using System;


public class pathData7 : csvDataParent
{
    #region Fields
    #region 単例
    /// <summary>
    /// Private, so only Instance can build the table.
    /// </summary>
    private pathData7() {
     
        // Gives 13 keys; field j of each row belongs to the column _AllKey[j].
        _AllKey = _csvAllKey.Split('|');
        int x = _csvDataArray.Length;
        _DataArray = new string[x][];
        for (int i=0; i < x; i++) {
            _DataArray[i] = _csvDataArray[i].Split('|');
        }
    }
    private static volatile pathData7 _instance = null;
    private static readonly object lockHelper = new object();
    public static pathData7 Instance()
    {
        // The outer check skips the lock once the instance exists; the inner check stops a thread
        // that waited on the lock from building a second copy.
        if (_instance == null)
        {
            lock (lockHelper)
            {
                if (_instance == null)
                {
                    _instance = new pathData7();
                }
            }
        }
        return _instance;
    }
    #endregion 単例

    #endregion
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
    private string[]   _AllKey;
    private string[][] _DataArray;
    private string[] _csvDataArray = new string[] {
        "50|-1|-1|-1|-1|40|100|3|9|40|100|4|4","70|41|100|1|1|21|100|1|1|-1|-1|-1|-1","80|40|100|3|9|-1|-1|-1|-1|-1|-1|-1|-1",
        "90|-1|-1|-1|-1|101|100|1|1|-1|-1|-1|-1","110|41|100|1|1|-1|-1|-1|-1|102|100|1|1","130|40|100|5|9|40|100|3|9|-1|-1|-1|-1",
        "130|-1|-1|-1|-1|-1|-1|-1|-1|41|100|3|8","145|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","170|40|100|5|5|41|100|1|1|-1|-1|-1|-1",
        "200|-1|-1|-1|-1|-1|-1|-1|-1|40|100|5|5","230|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","250|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "295|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","330|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","350|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
        "370|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","405|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","420|-1|-1|-1|-1|40|100|3|9|-1|-1|-1|-1",
        "450|22|100|1|1|-1|-1|-1|-1|40|100|5|5","470|40|100|6|6|-1|-1|-1|-1|-1|-1|-1|-1","480|-1|-1|-1|-1|-1|-1|-1|-1|41|100|1|1",
        "510|41|100|1|1|41|100|1|1|-1|-1|-1|-1","530|-1|-1|-1|-1|-1|-1|-1|-1|40|100|5|5","570|40|100|6|6|41|100|1|1|-1|-1|-1|-1",
        "590|-1|-1|-1|-1|-1|-1|-1|-1|41|100|1|1","610|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"
        
    };
    #region methods
    public override void print()
    {

   
          int x = _DataArray.Length;
          // Uses row 0's width for every row; each row here has 13 fields, matching the header.
          int y = _DataArray[0].Length;

        for (int i = 0; i < x; i++)
        {
            string str = i + "row: ";
            for (int j = 0; j < y; j++)
            {
                str += _DataArray[i][j] + " ";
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
        // Linear search that returns the first matching column index, or -1 when the name is
        // unknown.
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
    /// Scans row by row and returns the column name of the first cell equal to _data, or an empty
    /// string if none matches; for example, "100" first appears at row 0, field 6, giving
    /// "middle_frequency".
    /// </summary>
    public override string getKeyFromData(string _data)
    {
        int x = _DataArray.Length;
        int y = _DataArray[0].Length;

        for(int i = 0; i<x;i++)
        {
            for(int j = 0;j< y; j++)
            {
                if(_DataArray[i][j].Equals(_data))
                {
                    return _AllKey[j];
                }
            }
        }

        return string.Empty;
    }
    public override string get(int num, string typeName)
    {
        int typeNms = getTypeNum(typeName);

        // An unknown column is logged and read as "-1" instead of throwing, but an out-of-range
        // row index still throws IndexOutOfRangeException.
        if (typeNms == -1)
        {
            Debuger.Log(typeName + "   " + num + "  error");
            return "-1";
        }
        return _DataArray[num][typeNms];
    }

    public override int getInt(int num, string typeName)
    {
        string str = get(num, typeName);
        // For example, get(1, "left_type") returns "41", which parses to 41; a non-numeric cell
        // would throw FormatException.
        return int.Parse(str);
    }

    public override float getFloat(int num, string typeName)
    {
        string str = get(num, typeName);
        return float.Parse(str);
    }

    #endregion
}
