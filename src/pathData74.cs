/*
 * Serves another constant path table of 13 columns through csvDataParent; Instance() builds it
 * once, on first use. The private constructor splits the header string and every row string on
 * '|', and all public reads go to those split arrays. Column names are resolved to indexes by
 * getTypeNum before get reads a cell by row position, and getInt and getFloat parse that cell.
 */
using System;

public class pathData74 : csvDataParent
{
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
    private string[] _AllKey;
	private string[][] _DataArray;
    /// <summary>
    /// The first row carries -1 in all twelve lane fields. Distances 430 and 500 each appear twice,
    /// and rows are not kept in distance order.
    /// </summary>
    private string[] _csvDataArray = new string[] {
		"10|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"70|-1|-1|-1|-1|-1|-1|-1|-1|1007|100|1|1",
		"80|41|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"90|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"100|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1",
		"110|1016|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"130|22|100|1|1|1013|100|1|1|-1|-1|-1|-1",
		"140|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4",
		"150|102|100|1|1|-1|-1|-1|-1|1016|100|1|1",
		"170|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"190|1010|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"200|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3",
		"220|-1|-1|-1|-1|-1|-1|-1|-1|25|100|1|1",
		"230|-1|-1|-1|-1|33|100|1|1|1017|100|1|1",
		"250|40|100|5|5|1016|100|1|1|-1|-1|-1|-1",
		"255|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1",
		"270|1016|100|1|1|-1|-1|-1|-1|1010|100|1|1",
		"290|25|100|1|1|40|100|5|5|-1|-1|-1|-1",
		"310|-1|-1|-1|-1|1007|100|1|1|-1|-1|-1|-1",
		"330|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"335|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"350|32|100|1|1|-1|-1|-1|-1|40|100|5|5",
		"370|-1|-1|-1|-1|1015|100|1|1|1016|100|1|1",
		"390|-1|-1|-1|-1|-1|-1|-1|-1|25|100|1|1",
		"410|-1|-1|-1|-1|-1|-1|-1|-1|1014|100|1|1",
		"415|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1",
		"430|40|100|5|5|-1|-1|-1|-1|-1|-1|-1|-1",
		"430|1016|100|1|1|-1|-1|-1|-1|1001|100|1|1",
		"450|1000|100|1|1|33|100|1|1|-1|-1|-1|-1",
		"460|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"470|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"500|-1|-1|-1|-1|1012|100|1|1|-1|-1|-1|-1",
		"498|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1",
		"500|-1|-1|-1|-1|1015|100|2|2|-1|-1|-1|-1",
		"519|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"520|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"530|1014|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
		"560|-1|-1|-1|-1|-1|-1|-1|-1|41|100|1|1",
		"570|1000|100|1|1|-1|-1|-1|-1|30|100|1|1",
		"590|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"610|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"342|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1",
		"464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
		"559|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1" };

    /// <summary>
    /// Runs once through Instance(); both arrays are filled here, and no method of the class
    /// changes them afterwards.
    /// </summary>
    private pathData74()
    {
        _AllKey = _csvAllKey.Split('|');

        int rowNum = _csvDataArray.Length;
        _DataArray = new string[rowNum][];
        for (int a = 0; a < rowNum; a++)
        {
            _DataArray[a] = _csvDataArray[a].Split('|');
        }
    }

    /// <summary>
    /// volatile, so a thread that skips the lock still sees a fully constructed table.
    /// </summary>
    private static volatile pathData74 _instance = null;
    private static readonly object lockHelper = new object();
    public static pathData74 Instance()
    {
        if (_instance == null)
        {
            lock (lockHelper)
            {
                // Rechecked inside the lock, so a racing second caller reuses the first caller's
                // table.
                if (_instance == null)
                    _instance = new pathData74();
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

    /// <summary>
    /// Hands out the internal array itself, so any change a caller makes to it is seen by every
    /// later get on this singleton.
    /// </summary>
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
    /// Case-sensitive linear search; a miss returns -1, which get treats as an unknown column.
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
    /// Row 0 holds -1 in every lane field, so getKeyFromData("-1") stops at index 1 and returns
    /// "left_type"; "100" first matches row 1 at index 10, giving "right_frequency". An empty
    /// string means no cell matched.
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
    /// get(1, "right_type") returns "1007". An unknown name goes to Debuger.Log and returns "-1"; a
    /// num outside the table throws.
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
        // getInt(0, "left_type") gives -1, the same result as for an unknown column.
        return int.Parse(res);
    }

    public override float getFloat(int num, string typeName)
    {
        string res = get(num, typeName);
        return float.Parse(res);
    }

}
