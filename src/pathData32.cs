/*
 * Holds a fixed table of pipe-separated rows and serves cells from it by row index and column
 * name. The constructor splits the key string and every row string once, and `Instance` is the
 * only way to get an object, so all callers share one parsed table. `get` turns a column name into
 * an index with `getTypeNum` and returns the raw string, and `getInt` and `getFloat` parse that
 * string. `getKeyFromData` goes the other way, from a cell value back to its column name.
 */
using System;

public class pathData32 : csvDataParent {

    /// <summary>
    /// Thirteen column names; position i names field i of every data row.
    /// </summary>
    private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";

	private string[] _AllKey;

	private string[][] _DataArray;

	/// <summary>
	/// Each string is one row with 13 fields. Rows are not sorted by distance and some distances
	/// repeat (310 appears twice), so the number passed to `get` is an array position, not a
	/// distance.
	/// </summary>
	private string[] _csvDataArray = {"10|26|100|1|1|26|100|1|1|26|100|1|1","30|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","50|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1","70|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1","90|-1|-1|-1|-1|40|100|3|3|35|100|1|1","100|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1","110|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1","130|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","150|-1|-1|-1|-1|25|100|1|1|-1|-1|-1|-1","170|-1|-1|-1|-1|1013|100|3|3|-1|-1|-1|-1","175|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1","190|1010|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","210|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","240|-1|-1|-1|-1|41|100|1|1|30|100|1|1","250|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","270|-1|-1|-1|-1|1016|100|1|1|33|100|1|1","290|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","310|1001|100|1|1|25|100|1|1|1001|100|1|1","310|32|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","340|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","362|-1|-1|-1|-1|-1|-1|-1|-1|27|100|1|1","370|1016|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","373|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1","378|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1","383|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1","388|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1","400|-1|-1|-1|-1|1033|100|1|1|-1|-1|-1|-1","412|-1|-1|-1|-1|-1|-1|-1|-1|1032|100|1|1","424|-1|-1|-1|-1|1032|100|1|1|-1|-1|-1|-1","436|1029|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","400|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1","406|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1","401|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1","406|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1","411|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1","430|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1","450|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3","470|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","490|-1|-1|-1|-1|25|100|1|1|1001|100|1|1","495|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","530|-1|-1|-1|-1|35|100|1|1|-1|-1|-1|-1","540|41|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","550|1007|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","560|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","580|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1","585|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3","590|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","595|1017|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","610|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","134|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1","247|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","464|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1","559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"};

	/// <summary>
	/// Private, so it runs only from `Instance`; the split arrays are built once here and never
	/// rebuilt.
	/// </summary>
	private pathData32()
	{
		_AllKey = _csvAllKey.Split ('|');
		int len = _csvDataArray.Length;
		_DataArray = new string[len][];
		for (int i = 0; i < len; i++) {
			_DataArray[i] = _csvDataArray[i].Split ('|');
		}
	}


	/// <summary>
	/// Marked volatile so a thread that skips the lock never reads a reference to a partly
	/// constructed object.
	/// </summary>
	private static volatile pathData32 _instance = null;
	private static readonly object lockHelper = new Object ();
	/// <summary>
	/// Double-checked locking: the outer test avoids locking after creation, and the inner test
	/// stops two racing first callers from each building a table.
	/// </summary>
	public static pathData32 Instance() {
		if (_instance == null) {
			lock (lockHelper) {
				if (_instance == null) {
					_instance = new pathData32 ();
				}
			}
		}
		return _instance;
	}




	public override void print()
	{
		int l = _DataArray.Length;
		// Takes the column count from row 0 and uses it for every row, which holds because each
		// row string has 13 fields.
		int m = _DataArray [0].Length;
		for (int h = 0; h < l; h++) {
			string s = h + "row: ";
			for(int i = 0;i<m;i++){
				s = s + _DataArray [h] [i] + " ";
			}
			Debuger.Log(s);
		}
	}
	
	public override string[] getKeyArray() {return _AllKey;}
	public override string[][] getDataArray() { return _DataArray;}
	public override int num() {return _DataArray.Length;}
	public override int keynum() {return _AllKey.Length;}

	int getTypeNum(string typeName)
	{
		for (int i = 0; i < keynum (); i++) {
			if(_AllKey[i] == typeName)
				return i;
		}
		return -1;
	}
	/// <summary>
	/// Scans row by row, then column by column, and returns the column name of the first exact
	/// match. For example, "1001" first appears in row 2 at column 5, so the result is
	/// "middle_type"; with no match it returns an empty string.
	/// </summary>
	public override string getKeyFromData(string _data)
	{
		int l = _DataArray.Length;
		int m = _DataArray [0].Length;
		for (int h = 0; h < l; h++) {
			
			for(int i = 0;i<m;i++){
				if(_DataArray[h][i].Equals(_data))
				{
					return _AllKey[i];
				}
			}
		}
		return string.Empty;
    }
    /// <summary>
    /// An unknown column name is logged and yields "-1", the same text many cells store, so the
    /// caller cannot tell the two apart. A row number outside 0..num()-1 throws. For example,
    /// get(2, "middle_type") returns "1001".
    /// </summary>
    public override string get(int num, string typeName)
 	{
		int t = getTypeNum (typeName);
		if (t == -1) {
			Debuger.Log(typeName + "   " + num + "  error");
			return "-1";
		}
		return _DataArray [num] [t];
	}
	/// <summary>
	/// A stored "-1" or the unknown-column "-1" both parse to -1.
	/// </summary>
	public override int getInt(int num, string typeName)
	{
        string s = get(num, typeName);
		return int.Parse (s);
	}
	public override float getFloat(int num, string typeName)
	{
		string s = get (num, typeName);
		return float.Parse (s);
	}
}
