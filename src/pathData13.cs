/*
 * Provides read access to a constant table of path rows through the csvDataParent overrides. Each
 * row is a distance and then type, frequency, minNum and maxNum for each of the left, middle and
 * right groups. Instance creates the single object on first use with double-checked locking. Its
 * private constructor splits the header names and every row string on '|', so all later calls
 * share one array. To read a value, get resolves a column name to an index with getTypeNum and
 * returns the string cell. getInt and getFloat convert that string.
 */
using System;

public class pathData13 : csvDataParent{
	/// <summary>
	/// The index of each name in this list is the index of the matching cell in every row.
	/// </summary>
	private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
	private string[] _AllKey;
	private string[][] _DataArray;
	/// <summary>
	/// Rows are read in the order written. 350 comes before 348, 170 occurs three times, and 555
	/// occurs twice with identical rows. Each row must keep thirteen cells, because the width of
	/// row 0 is used for all rows.
	/// </summary>
	private string[] _csvDataArray = new string[]{ 
"10|26|100|1|1|26|100|1|1|26|100|1|1",
"50|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1",
"70|40|100|3|3|1013|100|3|3|-1|-1|-1|-1",
"80|1016|100|1|1|-1|-1|-1|-1|41|100|1|1",
"90|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1",
"110|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|2|2",
"120|1013|100|1|1|40|100|3|3|-1|-1|-1|-1",
"125|-1|-1|-1|-1|1007|100|1|1|-1|-1|-1|-1",
"145|-1|-1|-1|-1|1015|100|2|2|-1|-1|-1|-1",
"150|40|100|5|5|-1|-1|-1|-1|1013|100|2|2",
"170|1012|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"170|1013|100|2|2|-1|-1|-1|-1|-1|-1|-1|-1",
"170|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"190|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"210|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"230|-1|-1|-1|-1|30|100|1|1|1013|100|3|3",
"235|-1|-1|-1|-1|30|100|1|1|40|100|4|4",
"240|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"250|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1",
"255|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1",
"270|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1",
"275|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1",
"280|25|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"300|1015|100|3|3|30|100|1|1|-1|-1|-1|-1",
"305|40|100|4|4|30|100|1|1|-1|-1|-1|-1",
"310|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1",
"325|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1",
"332|1014|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1",
"340|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1",
"345|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1",
"350|-1|-1|-1|-1|30|100|1|1|1001|100|1|1",
"348|-1|-1|-1|-1|1014|100|2|2|-1|-1|-1|-1",
"360|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1",
"360|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"370|-1|-1|-1|-1|1013|100|2|2|-1|-1|-1|-1",
"375|-1|-1|-1|-1|40|100|2|2|-1|-1|-1|-1",
"390|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"410|-1|-1|-1|-1|1013|100|3|3|25|100|1|1",
"415|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",
"435|30|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"440|30|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"455|30|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"460|30|100|1|1|1013|100|3|3|-1|-1|-1|-1",
"465|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",
"485|-1|-1|-1|-1|-1|-1|-1|-1|30|100|1|1",
"490|-1|-1|-1|-1|-1|-1|-1|-1|30|100|1|1",
"505|1015|100|1|1|-1|-1|-1|-1|30|100|1|1",
"510|-1|-1|-1|-1|-1|-1|-1|-1|30|100|1|1",
"520|-1|-1|-1|-1|-1|-1|-1|-1|40|100|5|5",
"530|-1|-1|-1|-1|-1|-1|-1|-1|1012|100|1|1",
"530|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|1|1",
"538|-1|-1|-1|-1|-1|-1|-1|-1|1020|100|1|1",
"555|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"555|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"570|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"575|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1",
"580|40|100|5|5|33|100|1|1|1015|100|1|1",
"590|1012|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"590|1013|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"598|1020|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"610|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1",
"134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"
    };

	private pathData13(){
		_AllKey = _csvAllKey.Split('|');
		int len = _csvDataArray.Length;
		_DataArray = new string[len][];
		for (int i = 0; i < len; i++) {
			_DataArray[i] = _csvDataArray[i].Split('|');
		}
	}
	/// <summary>
	/// volatile keeps the lock-free read in Instance from seeing a reference to an object whose
	/// fields are not yet set.
	/// </summary>
	private static volatile pathData13 _instance = null;
	private static readonly object lockHelper = new object();
	public static pathData13 Instance () {
		if (_instance == null) {
			lock (lockHelper) {
				// Repeating the null test after acquiring the lock means a thread that waited on
				// the lock reuses the table built before it.
				if (_instance == null)
					_instance = new pathData13 ();
			}
		}
		return _instance;
	}

	public override void print(){
		int length = _DataArray.Length;
		int length1 = _DataArray [0].Length;
		for (int i = 0; i < length; i++) {
			// Each log line starts with the row index, followed by the cells separated by spaces.
			string temp = i + "row: ";
			for (int j = 0; j < length1; j++) {
				temp = temp + _DataArray [i] [j] + " ";
			}
			Debuger.Log (temp);
		}
	}
	public override string[] getKeyArray(){
		return _AllKey;
	}
	/// <summary>
	/// Returns the stored array, not a copy, so changes made through it affect later get results.
	/// </summary>
	public override string[][] getDataArray(){
		return _DataArray;
	}
	public override int num(){
		return _DataArray.Length;
	}
	public override int keynum(){
		return _AllKey.Length;
	}

	/// <summary>
	/// Returns the header index of typeName using case-sensitive equality. For example,
	/// "right_maxNum" gives 12, and a missing name gives -1.
	/// </summary>
	private int getTypeNum(string typeName){
		for (int i = 0; i < keynum (); i++) {
			if (_AllKey [i] == typeName) {
				return i;
			}
		}
		return -1;
	}

	/// <summary>
	/// Searches every cell, row by row, and returns the header name of the column where _data first
	/// appears. "40" is found first in row 2 ("70|40|..."), column 1, so the result is "left_type".
	/// Without a match, string.Empty is returned.
	/// </summary>
	public override string getKeyFromData(string _data){
		int length = _DataArray.Length;
		int length1 = _DataArray [0].Length;
		for (int i = 0; i < length; i++) {
			for (int j = 0; j < length1; j++) {
				if (_DataArray [i] [j].Equals (_data)) {
					return _AllKey[j];
				}
			}
		}
		return string.Empty;
	}
	
	/// <summary>
	/// An unknown typeName logs the name and row, then returns "-1". An out-of-range num throws
	/// IndexOutOfRangeException.
	/// </summary>
	public override string get(int num, string typeName){
		int typeNum = getTypeNum (typeName);
		if (typeNum == -1) {
			Debuger.Log(typeName+"   "+num+"  error");
			return "-1";
		} else {
			return _DataArray [num] [typeNum];
		}
	}

	/// <summary>
	/// For example, getInt(9, "left_minNum") reads row 9 ("150|40|100|5|5|..."), column 3, giving
	/// 5. Text that is not an integer makes int.Parse throw FormatException.
	/// </summary>
	public override int getInt(int num, string typeName){
		string temp = get (num, typeName);
		return int.Parse (temp);
	}
	/// <summary>
	/// Parses with float.Parse, which depends on the current culture. For example, "100" becomes
	/// 100f.
	/// </summary>
	public override float getFloat(int num, string typeName){
		string temp = get (num, typeName);
		return float.Parse (temp);
	}
}
