/*
 * Holds one fixed table of path rows written as '|'-separated strings and serves it through the
 * csvDataParent overrides. Instance() builds the single object lazily, and its constructor splits
 * the header and every row once; later calls only read those arrays. A lookup names a column by
 * its header text: get maps the name to an index through getTypeNum and reads that cell from a row
 * chosen by position, while getInt and getFloat parse the resulting string.
 */
using System;

public class pathData71 : csvDataParent
{
    /// <summary>
    /// Thirteen names: distance at index 0, then left, middle and right groups of type, frequency,
    /// minNum and maxNum, starting at indexes 1, 5 and 9.
    /// </summary>
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
    private string[] _AllKey;
	private string[][] _DataArray;
    /// <summary>
    /// Rows keep their written order, and the distance column is neither sorted nor unique (two
    /// rows read 310), so callers reach a row by its array position. A group not in use holds -1 in
    /// all four of its fields.
    /// </summary>
    private string[] _csvDataArray = new string[] {
		"10|26|100|1|1|26|100|1|1|26|100|1|1",
		"30|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"50|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"70|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",
		"90|-1|-1|-1|-1|35|100|1|1|-1|-1|-1|-1",
		"100|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"110|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3",
		"130|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"128|-1|-1|-1|-1|-1|-1|-1|-1|1030|100|1|1",
		"150|25|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"170|1013|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1",
		"175|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1",
		"190|-1|-1|-1|-1|-1|-1|-1|-1|1010|100|1|1",
		"210|102|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"240|41|100|1|1|30|100|1|1|-1|-1|-1|-1",
		"250|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"270|1016|100|1|1|33|100|1|1|-1|-1|-1|-1",
		"290|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1",
		"310|25|100|1|1|1001|100|1|1|1001|100|1|1",
		"310|-1|-1|-1|-1|-1|-1|-1|-1|32|100|1|1",
		"340|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"350|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"370|-1|-1|-1|-1|1016|100|1|1|-1|-1|-1|-1",
		"373|30|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"378|30|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"383|30|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"388|1029|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"400|1033|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"412|-1|-1|-1|-1|1032|100|1|1|-1|-1|-1|-1",
		"424|1033|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"436|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1",
		"400|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4",
		"406|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1",
		"401|30|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"406|30|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"411|30|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"430|1000|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"450|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",
		"470|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"490|28|100|1|1|1001|100|1|1|-1|-1|-1|-1",
		"495|-1|-1|-1|-1|-1|-1|-1|-1|30|100|1|1",
		"530|35|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"540|-1|-1|-1|-1|-1|-1|-1|-1|41|100|1|1",
		"550|-1|-1|-1|-1|-1|-1|-1|-1|1007|100|1|1",
		"560|1017|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"580|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"585|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"590|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"595|-1|-1|-1|-1|-1|-1|-1|-1|1017|100|1|1",
		"610|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"247|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"342|-1|-1|-1|-1|-1|-1|-1|-1|1026|100|1|1",
		"464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1" };

    /// <summary>
    /// Private, so Instance() is the only way to get a table. Each row is split on the same
    /// separator as the header, so field j lines up with _AllKey[j].
    /// </summary>
    private pathData71()
    {
        _AllKey = _csvAllKey.Split('|');

        int rowNum = _csvDataArray.Length;
        _DataArray = new string[rowNum][];
        for (int a = 0; a < rowNum; a++)
        {
            _DataArray[a] = _csvDataArray[a].Split('|');
        }
    }

    private static volatile pathData71 _instance = null;
    private static readonly object lockHelper = new object();
    public static pathData71 Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                // Checked again under the lock so that two threads which both saw null do not each
                // build a table.
                if (_instance == null)
                    _instance = new pathData71();
            }
        }
        return _instance;
    }

    public override void print()
    {
        int _row = _DataArray.Length;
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
    /// Exact, case-sensitive scan of the header: "left_type" gives 1, and an unknown name gives -1.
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
    /// Returns the column name of the first cell equal to _data, scanning rows in order and each
    /// row left to right; "100" first matches row 0 at index 2, giving "left_frequency". No match
    /// gives an empty string.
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
    /// get(2, "left_type") reads the row starting "50" and returns "1001". An unknown column is
    /// passed to Debuger.Log and answered with "-1", the same text an unused group holds; a num
    /// past the last row throws IndexOutOfRangeException.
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
        // An unknown column therefore parses to -1 here instead of throwing.
        return int.Parse(res);
    }

    public override float getFloat(int num, string typeName)
    {
        string res = get(num, typeName);
        return float.Parse(res);
    }

}
