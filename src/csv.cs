/*
 * Four fixed tables of rows, each kept as a lazily built singleton that splits pipe-separated text
 * into a jagged string array with 13 columns: a distance, then type, frequency, minNum and maxNum
 * for each of left, middle and right. Each class parses its rows once, in its private constructor,
 * the first time Instance() runs. Every later call gets that same instance and array. Callers read
 * a cell by row index and column name through get, which finds the column position with a linear
 * search of the key list; getInt and getFloat then parse that text. getKeyFromData works the other
 * way, from a cell value to the column name of its first match. The four classes differ only in
 * their row strings.
 */
using System;
using UnityEngine;

public class pathData43 : csvDataParent
{
	/// <summary>
	/// Column positions follow this order: distance is 0, left_* are 1 to 4, middle_* are 5 to 8
	/// and right_* are 9 to 12.
	/// </summary>
	const string _csvAllKey  = @"distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
	string[] _AllKey;
	string[][] _DataArray;
	/// <summary>
	/// A row's position in this array is the index that get, getInt and getFloat take. The rows are
	/// not in distance order (148 follows 150, and 134 to 559 sit at the end), and some distances
	/// repeat, such as 150 and 170. Nothing here sorts the rows or searches them by distance.
	/// </summary>
	string[] _csvDataArray = new string[]{
"10|26|100|1|1|26|100|1|1|26|100|1|1","60|32|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","70|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4","100|41|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1","110|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","130|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","150|-1|-1|-1|-1|-1|-1|-1|-1|1012|100|1|1","150|-1|-1|-1|-1|40|100|4|4|1013|100|3|3","148|-1|-1|-1|-1|-1|-1|-1|-1|21|100|1|1","140|25|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","153|1014|100|3|3|-1|-1|-1|-1|40|100|4|4","156|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1","170|-1|-1|-1|-1|32|100|1|1|-1|-1|-1|-1","170|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1","180|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","190|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1","210|-1|-1|-1|-1|41|100|4|4|-1|-1|-1|-1","210|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1","230|-1|-1|-1|-1|32|100|1|1|1007|100|1|1","250|1013|100|1|1|-1|-1|-1|-1|1013|100|1|1","270|1013|100|1|1|1013|100|1|1|-1|-1|-1|-1","295|1013|100|1|1|-1|-1|-1|-1|1013|100|1|1","310|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","330|-1|-1|-1|-1|29|100|1|1|1001|100|1|1","350|40|100|4|4|-1|-1|-1|-1|1016|100|1|1","370|32|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","380|-1|-1|-1|-1|-1|-1|-1|-1|41|100|4|4","390|-1|-1|-1|-1|1014|100|3|3|1012|100|1|1","390|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|4|4","393|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1","400|-1|-1|-1|-1|21|100|1|1|-1|-1|-1|-1","410|41|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1","430|32|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","430|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","440|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1","450|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","470|-1|-1|-1|-1|1017|100|1|1|-1|-1|-1|-1","490|32|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","490|41|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","510|-1|-1|-1|-1|-1|-1|-1|-1|40|100|5|5","520|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","530|-1|-1|-1|-1|1007|100|1|1|-1|-1|-1|-1","540|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1","550|-1|-1|-1|-1|1016|100|1|1|-1|-1|-1|-1","560|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","580|-1|-1|-1|-1|-1|-1|-1|-1|40|100|6|6","590|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1","134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"
	};

	/// <summary>
	/// The field initializers, including _csvDataArray, have already run when this body starts, so
	/// the rows are ready to split.
	/// </summary>
	private pathData43()
	{
		_AllKey       = _csvAllKey.Split('|');
		int i         = _csvDataArray.Length;
		_DataArray = new string[i][];
		// Each row gets its own array, sized by its own count of '|' separators plus one; nothing
		// pads or checks a row against the 13 keys.
		for (var j = 0; j < i; ++j) {
			_DataArray[j] = _csvDataArray[j].Split('|');
		}
	}

	/// <summary>
	/// volatile makes sure a thread that sees a non-null value outside the lock also sees the fully
	/// built arrays.
	/// </summary>
	private static volatile pathData43 _instance = null;  
	private static readonly object lockHelper = new object();

	/// <summary>
	/// Double-checked locking: the outer test skips the lock once the table exists. The inner test
	/// stops a second thread that waited on the lock from building another copy.
	/// </summary>
	public static pathData43 Instance()
	{
		if (_instance == null) {
			lock (lockHelper) { 
				if (_instance == null)
					_instance = new pathData43();
			}
		}
		return _instance;
	}

	
	/// <summary>
	/// Logs one line per row, e.g. "0row: 10 26 100 1 1 26 100 1 1 26 100 1 1 " for row 0.
	/// </summary>
	public override void print()
	{
		int i = _DataArray.Length;
		// The width comes from row 0 and is used for every row, so this loop and getKeyFromData
		// assume all rows have at least row 0's field count.
		int j = _DataArray[0].Length;
		for (int x=0; x<i; ++x) {
			string s = x+"row: ";
			for (int y=0;y<j; ++y) {
				s+=_DataArray[x][y]+" ";
			}
			Debuger.Log(s);
		}
	}
	/// <summary>
	/// Hands out the internal array itself, so a caller that writes into it changes what getTypeNum
	/// matches afterwards.
	/// </summary>
	public override string[] getKeyArray()
	{
		return _AllKey;
	}
	/// <summary>
	/// Also the live array: edits by callers show up in later get calls and in every other user of
	/// Instance().
	/// </summary>
	public override string[][] getDataArray()
	{
		return _DataArray;
	}
	public override int num()
	{
		return _DataArray.Length;
	}		
	/// <summary>
	/// 13 for the shown key string.
	/// </summary>
	public override int keynum()
	{
		return _AllKey.Length;
	}
	
	/// <summary>
	/// Ordinal, case-sensitive match. For example "middle_type" gives 5, and "Middle_type" gives
	/// -1.
	/// </summary>
	int getTypeNum(string typeName)
	{
		for (int i=0; i<keynum(); ++i) {
			if (_AllKey[i] == typeName) {
				return i;
			}
		}
		return -1;
	}
	/// <summary>
	/// Scans row by row, then column by column, and returns the name of the first column whose text
	/// equals _data; string.Empty if none. In this table "10" gives "distance", "100" gives
	/// "left_frequency" and "-1" gives "middle_type" (row 1, column 5).
	/// </summary>
	public override string getKeyFromData(string _data)
	{
		int i = _DataArray.Length;
		int j = _DataArray[0].Length;
		for (int x=0; x<i; ++x) {
			for (int y=0;y<j; ++y) {
				if (_DataArray[x][y].Equals(_data)) {
					return _AllKey[y];
				}
			}
		}
		return string.Empty;
	}
	/// <summary>
	/// An unknown name is logged and yields the text "-1" before num is used, so a bad row index is
	/// only caught for a valid name. A num outside 0..num()-1 throws IndexOutOfRangeException.
	/// </summary>
	public override string get(int num, string typeName)
	{
		int i = getTypeNum(typeName);
		if (i==-1) {
			Debuger.Log(typeName+"   "+num+"  error");
			return "-1";
		}
		return _DataArray[num][i];
	}
	/// <summary>
	/// Example: getInt(0, "left_type") reads "26" from row 0, column 1 and returns 26; for an
	/// unknown name it parses the "-1" from get and returns -1.
	/// </summary>
	public override int getInt(int num, string typeName)
	{
		string s = get(num, typeName);
		// Throws FormatException on text that is not an integer.
		return Int32.Parse(s);
	}
	/// <summary>
	/// float.Parse reads the text with the current culture's number format.
	/// </summary>
	public override float getFloat(int num, string typeName)
	{
		string s = get(num, typeName);
		return float.Parse(s);
	}
	
}



/// <summary>
/// Same layout and methods as pathData43, built from its own row strings; a change to the parsing
/// logic has to be made in each class.
/// </summary>
public class pathData44 : csvDataParent
{
	const string _csvAllKey  = @"distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
	string[] _AllKey;
	string[][] _DataArray;
	/// <summary>
	/// Row 0 matches pathData43's row 0; later rows hold other values and are likewise not in
	/// distance order.
	/// </summary>
	string[] _csvDataArray = new string[]{
"10|26|100|1|1|26|100|1|1|26|100|1|1","60|-1|-1|-1|-1|32|100|1|1|-1|-1|-1|-1","70|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1","100|-1|-1|-1|-1|41|100|4|4|-1|-1|-1|-1","110|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1","130|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","150|1012|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","150|1013|100|3|3|-1|-1|-1|-1|40|100|4|4","148|21|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","153|40|100|4|4|1014|100|3|3|-1|-1|-1|-1","156|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1","170|-1|-1|-1|-1|-1|-1|-1|-1|32|100|1|1","170|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1","180|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","190|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1","210|-1|-1|-1|-1|-1|-1|-1|-1|41|100|4|4","210|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1","230|1007|100|1|1|-1|-1|-1|-1|32|100|1|1","250|1013|100|1|1|1013|100|1|1|-1|-1|-1|-1","270|1013|100|1|1|-1|-1|-1|-1|1013|100|1|1","290|-1|-1|-1|-1|1013|100|1|1|1013|100|1|1","310|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","330|1001|100|1|1|-1|-1|-1|-1|29|100|1|1","350|1016|100|1|1|40|100|4|4|-1|-1|-1|-1","370|-1|-1|-1|-1|32|100|1|1|-1|-1|-1|-1","380|41|100|4|4|-1|-1|-1|-1|1012|100|1|1","390|1012|100|1|1|-1|-1|-1|-1|1014|100|3|3","390|1013|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1","393|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4","400|-1|-1|-1|-1|-1|-1|-1|-1|21|100|1|1","410|-1|-1|-1|-1|41|100|4|4|-1|-1|-1|-1","430|-1|-1|-1|-1|32|100|1|1|-1|-1|-1|-1","430|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","440|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1","450|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","470|-1|-1|-1|-1|-1|-1|-1|-1|1017|100|1|1","490|-1|-1|-1|-1|32|100|1|1|-1|-1|-1|-1","490|-1|-1|-1|-1|41|100|1|1|-1|-1|-1|-1","510|40|100|5|5|-1|-1|-1|-1|-1|-1|-1|-1","520|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","530|-1|-1|-1|-1|-1|-1|-1|-1|1007|100|1|1","540|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1","550|-1|-1|-1|-1|-1|-1|-1|-1|1016|100|1|1","560|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","575|-1|-1|-1|-1|35|100|1|1|-1|-1|-1|-1","580|40|100|6|6|-1|-1|-1|-1|-1|-1|-1|-1","590|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"
	};

	/// <summary>
	/// Runs once per process through Instance(); splitting keys and rows here means no later call
	/// parses the raw strings again.
	/// </summary>
	private pathData44()
	{
		_AllKey       = _csvAllKey.Split('|');
		int i         = _csvDataArray.Length;
		_DataArray = new string[i][];
		for (var j = 0; j < i; ++j) {
			_DataArray[j] = _csvDataArray[j].Split('|');
		}
	}

	private static volatile pathData44 _instance = null;  
	private static readonly object lockHelper = new object();

	/// <summary>
	/// Each class keeps its own _instance and lockHelper, so building this table does not wait on
	/// the others.
	/// </summary>
	public static pathData44 Instance()
	{
		if (_instance == null) {
			lock (lockHelper) { 
				if (_instance == null)
					_instance = new pathData44();
			}
		}
		return _instance;
	}

	
	/// <summary>
	/// Builds each line by repeated string concatenation and sends it to Debuger.Log, one call per
	/// row.
	/// </summary>
	public override void print()
	{
		int i = _DataArray.Length;
		int j = _DataArray[0].Length;
		for (int x=0; x<i; ++x) {
			string s = x+"row: ";
			for (int y=0;y<j; ++y) {
				s+=_DataArray[x][y]+" ";
			}
			Debuger.Log(s);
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
		for (int i=0; i<keynum(); ++i) {
			if (_AllKey[i] == typeName) {
				return i;
			}
		}
		return -1;
	}
	/// <summary>
	/// Example in this table: "41" first appears in row 3, column 5, giving "middle_type", and "1"
	/// gives "left_minNum" from row 0. Because a value may sit in several columns, only the first
	/// match in row order is reported.
	/// </summary>
	public override string getKeyFromData(string _data)
	{
		int i = _DataArray.Length;
		int j = _DataArray[0].Length;
		for (int x=0; x<i; ++x) {
			for (int y=0;y<j; ++y) {
				if (_DataArray[x][y].Equals(_data)) {
					return _AllKey[y];
				}
			}
		}
		return string.Empty;
	}
	/// <summary>
	/// Example: get(1, "middle_type") finds column 5 and returns "32" from the row
	/// "60|-1|-1|-1|-1|32|...".
	/// </summary>
	public override string get(int num, string typeName)
	{
		int i = getTypeNum(typeName);
		if (i==-1) {
			Debuger.Log(typeName+"   "+num+"  error");
			return "-1";
		}
		return _DataArray[num][i];
	}
	/// <summary>
	/// Returns the parsed cell, or -1 when the name is unknown because get then supplies "-1".
	/// </summary>
	public override int getInt(int num, string typeName)
	{
		string s = get(num, typeName);
		return Int32.Parse(s);
	}
	public override float getFloat(int num, string typeName)
	{
		string s = get(num, typeName);
		return float.Parse(s);
	}
	
}



/// <summary>
/// Same structure as the other tables, with its own rows.
/// </summary>
public class pathData45 : csvDataParent
{
	const string _csvAllKey  = @"distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
	string[] _AllKey;
	string[][] _DataArray;
	/// <summary>
	/// The minNum and maxNum fields of a group are not always equal here. Row 5 (distance 128) has
	/// middle_minNum 4 and middle_maxNum 5. Distances also step back inside the list, e.g. 305 is
	/// followed by 270.
	/// </summary>
	string[] _csvDataArray = new string[]{
"10|26|100|1|1|26|100|1|1|26|100|1|1","37|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4","70|1010|100|1|1|1010|100|1|1|-1|-1|-1|-1","90|1007|100|1|1|-1|-1|-1|-1|1010|100|1|1","110|1007|100|1|1|1010|100|1|1|1010|100|1|1","128|-1|-1|-1|-1|40|100|4|5|-1|-1|-1|-1","130|1000|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","150|-1|-1|-1|-1|-1|-1|-1|-1|1010|100|1|1","160|1013|100|7|7|-1|-1|-1|-1|40|100|3|3","190|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","210|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","230|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","245|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1","255|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1","260|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","275|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1","290|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","305|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","270|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|6|6","275|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1","310|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","330|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","345|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","355|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1","360|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","375|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","390|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","375|-1|-1|-1|-1|-1|-1|-1|-1|1017|100|1|1","380|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","396|-1|-1|-1|-1|-1|-1|-1|-1|40|100|3|3","400|1013|100|16|16|-1|-1|-1|-1|-1|-1|-1|-1","410|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","460|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","475|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1","490|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","505|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1","520|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1","535|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","550|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","565|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1","580|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","595|1017|100|1|1|-1|-1|-1|-1|33|100|1|1","610|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1","577|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4","580|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","590|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"
	};

	private pathData45()
	{
		_AllKey       = _csvAllKey.Split('|');
		int i         = _csvDataArray.Length;
		_DataArray = new string[i][];
		for (var j = 0; j < i; ++j) {
			_DataArray[j] = _csvDataArray[j].Split('|');
		}
	}

	private static volatile pathData45 _instance = null;  
	private static readonly object lockHelper = new object();

	/// <summary>
	/// Same double-checked lazy creation; the private constructor means this is the only way to
	/// obtain the table.
	/// </summary>
	public static pathData45 Instance()
	{
		if (_instance == null) {
			lock (lockHelper) { 
				if (_instance == null)
					_instance = new pathData45();
			}
		}
		return _instance;
	}

	
	public override void print()
	{
		int i = _DataArray.Length;
		int j = _DataArray[0].Length;
		for (int x=0; x<i; ++x) {
			string s = x+"row: ";
			for (int y=0;y<j; ++y) {
				s+=_DataArray[x][y]+" ";
			}
			Debuger.Log(s);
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
	/// Loops over keynum() rather than a cached length, so it tracks whatever _AllKey currently
	/// holds.
	/// </summary>
	int getTypeNum(string typeName)
	{
		for (int i=0; i<keynum(); ++i) {
			if (_AllKey[i] == typeName) {
				return i;
			}
		}
		return -1;
	}
	public override string getKeyFromData(string _data)
	{
		int i = _DataArray.Length;
		int j = _DataArray[0].Length;
		for (int x=0; x<i; ++x) {
			for (int y=0;y<j; ++y) {
				if (_DataArray[x][y].Equals(_data)) {
					return _AllKey[y];
				}
			}
		}
		return string.Empty;
	}
	/// <summary>
	/// Example: get(5, "middle_maxNum") finds column 8 and returns "5", and get(5, "middle_minNum")
	/// returns "4".
	/// </summary>
	public override string get(int num, string typeName)
	{
		int i = getTypeNum(typeName);
		if (i==-1) {
			Debuger.Log(typeName+"   "+num+"  error");
			return "-1";
		}
		return _DataArray[num][i];
	}
	/// <summary>
	/// getInt(5, "middle_maxNum") parses "5" to 5.
	/// </summary>
	public override int getInt(int num, string typeName)
	{
		string s = get(num, typeName);
		return Int32.Parse(s);
	}
	/// <summary>
	/// Works on the same text as getInt; integer cells such as "100" come back as 100f.
	/// </summary>
	public override float getFloat(int num, string typeName)
	{
		string s = get(num, typeName);
		return float.Parse(s);
	}
	
}



/// <summary>
/// Fourth table, same code as the others with its own rows.
/// </summary>
public class pathData46 : csvDataParent
{
	const string _csvAllKey  = @"distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
	string[] _AllKey;
	string[][] _DataArray;
	/// <summary>
	/// Like pathData45, a row can set more than one of left, middle and right. Row 3 (distance 90)
	/// sets all three.
	/// </summary>
	string[] _csvDataArray = new string[]{
"10|26|100|1|1|26|100|1|1|26|100|1|1","37|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1","70|-1|-1|-1|-1|-1|-1|-1|-1|1010|100|1|1","90|1010|100|1|1|1001|100|1|1|1007|100|1|1","110|-1|-1|-1|-1|35|100|1|1|-1|-1|-1|-1","128|-1|-1|-1|-1|40|100|4|5|-1|-1|-1|-1","130|-1|-1|-1|-1|-1|-1|-1|-1|1000|100|1|1","150|1010|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","160|40|100|3|3|-1|-1|-1|-1|1013|100|7|7","190|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","210|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","230|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","245|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","255|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1","260|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","275|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","290|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","305|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","260|1013|100|7|7|-1|-1|-1|-1|-1|-1|-1|-1","275|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1","310|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","330|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1","345|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","355|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4","360|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","375|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1","390|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1","380|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1","375|1017|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","396|40|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1","400|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|16|16","410|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","460|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","475|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","490|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","505|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","520|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","535|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","550|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","565|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","580|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1","595|-1|-1|-1|-1|33|100|1|1|1017|100|1|1","610|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","577|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1","580|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","590|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"
	};

	private pathData46()
	{
		_AllKey       = _csvAllKey.Split('|');
		int i         = _csvDataArray.Length;
		_DataArray = new string[i][];
		for (var j = 0; j < i; ++j) {
			_DataArray[j] = _csvDataArray[j].Split('|');
		}
	}

	private static volatile pathData46 _instance = null;  
	private static readonly object lockHelper = new object();

	/// <summary>
	/// Returns the one shared instance; its arrays are read by callers without any lock after
	/// creation.
	/// </summary>
	public static pathData46 Instance()
	{
		if (_instance == null) {
			lock (lockHelper) { 
				if (_instance == null)
					_instance = new pathData46();
			}
		}
		return _instance;
	}

	
	public override void print()
	{
		int i = _DataArray.Length;
		int j = _DataArray[0].Length;
		for (int x=0; x<i; ++x) {
			string s = x+"row: ";
			for (int y=0;y<j; ++y) {
				s+=_DataArray[x][y]+" ";
			}
			Debuger.Log(s);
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
	/// Returns the key's position, or -1, which get treats as an unknown column.
	/// </summary>
	int getTypeNum(string typeName)
	{
		for (int i=0; i<keynum(); ++i) {
			if (_AllKey[i] == typeName) {
				return i;
			}
		}
		return -1;
	}
	/// <summary>
	/// Example: "1010" first appears in row 2, column 9 (the row "70|-1|...|1010|100|1|1"), so the
	/// result is "right_type"; a value found nowhere gives string.Empty.
	/// </summary>
	public override string getKeyFromData(string _data)
	{
		int i = _DataArray.Length;
		int j = _DataArray[0].Length;
		for (int x=0; x<i; ++x) {
			for (int y=0;y<j; ++y) {
				if (_DataArray[x][y].Equals(_data)) {
					return _AllKey[y];
				}
			}
		}
		return string.Empty;
	}
	/// <summary>
	/// Example: get(3, "right_type") reads column 9 of the row starting "90" and returns "1007".
	/// </summary>
	public override string get(int num, string typeName)
	{
		int i = getTypeNum(typeName);
		if (i==-1) {
			Debuger.Log(typeName+"   "+num+"  error");
			return "-1";
		}
		return _DataArray[num][i];
	}
	/// <summary>
	/// Parses get's text, so both an unknown name and a stored -1 come back as -1.
	/// </summary>
	public override int getInt(int num, string typeName)
	{
		string s = get(num, typeName);
		return Int32.Parse(s);
	}
	/// <summary>
	/// The same lookup as getInt, parsed with float.Parse; non-numeric text throws FormatException.
	/// </summary>
	public override float getFloat(int num, string typeName)
	{
		string s = get(num, typeName);
		return float.Parse(s);
	}
	
}
