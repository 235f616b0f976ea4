/*
 * Serves a fixed table of path rows through the csvDataParent interface. Each row holds a
 * distance, then a type, frequency, minNum and maxNum for each of the left, middle and right
 * groups. The private constructor splits the header and every embedded row on '|' once. Instance
 * builds that one object lazily under a lock, so every caller reads the same jagged string array.
 * Reads go through get, which turns a column name into an index with getTypeNum and then indexes
 * the row; getInt and getFloat parse the string that get returns.
 */
using System;

public class pathData104 : csvDataParent{
	/// <summary>
	/// The order of these thirteen names sets the index of each field in a row, and a name passed
	/// to get must match one of them exactly.
	/// </summary>
	private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
	private string[] _AllKey;
	private string[][] _DataArray;
	/// <summary>
	/// Each row must split into thirteen cells that line up with the header, because print and
	/// getKeyFromData use the width of row 0 for every row. Rows keep the order listed here, which
	/// is not sorted by distance (125 comes before 120), and a distance can repeat (345).
	/// </summary>
	private string[] _csvDataArray = new string[]{ 
"10|26|100|1|1|26|100|1|1|26|100|1|1",
"30|-1|-1|-1|-1|-1|-1|-1|-1|1030|100|1|1",
"35|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1",
"45|1016|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"60|-1|-1|-1|-1|-1|-1|-1|-1|25|100|1|1",
"75|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|2|2",
"90|-1|-1|-1|-1|-1|-1|-1|-1|1020|100|1|1",
"125|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1",
"120|-1|-1|-1|-1|-1|-1|-1|-1|1017|100|1|1",
"135|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"150|-1|-1|-1|-1|30|100|1|1|1000|100|1|1",
"165|1013|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"175|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1",
"170|-1|-1|-1|-1|-1|-1|-1|-1|41|100|1|1",
"180|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1",
"195|1001|100|1|1|1001|100|1|1|-1|-1|-1|-1",
"210|-1|-1|-1|-1|-1|-1|-1|-1|1016|100|1|1",
"225|41|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"240|-1|-1|-1|-1|-1|-1|-1|-1|1030|100|1|1",
"255|-1|-1|-1|-1|-1|-1|-1|-1|1010|100|1|1",
"270|-1|-1|-1|-1|1016|100|1|1|-1|-1|-1|-1",
"285|32|100|1|1|-1|-1|-1|-1|1000|100|1|1",
"295|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1",
"300|-1|-1|-1|-1|1007|100|1|1|-1|-1|-1|-1",
"315|1016|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"320|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"330|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"340|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4",
"345|-1|-1|-1|-1|-1|-1|-1|-1|32|100|1|1",
"345|-1|-1|-1|-1|-1|-1|-1|-1|1007|100|1|1",
"360|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"375|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"390|1001|100|1|1|-1|-1|-1|-1|1017|100|1|1",
"405|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"420|-1|-1|-1|-1|28|100|1|1|-1|-1|-1|-1",
"435|35|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"445|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|1|1",
"455|-1|-1|-1|-1|-1|-1|-1|-1|1014|100|1|1",
"460|-1|-1|-1|-1|-1|-1|-1|-1|22|100|1|1",
"487|-1|-1|-1|-1|-1|-1|-1|-1|1029|100|1|1",
"500|-1|-1|-1|-1|-1|-1|-1|-1|1032|100|1|1",
"513|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1",
"518|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1",
"526|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1",
"539|-1|-1|-1|-1|1033|100|1|1|-1|-1|-1|-1",
"554|-1|-1|-1|-1|-1|-1|-1|-1|1029|100|1|1",
"567|-1|-1|-1|-1|-1|-1|-1|-1|1029|100|1|1",
"465|1007|100|1|1|1001|100|1|1|-1|-1|-1|-1",
"480|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"495|1007|100|1|1|-1|-1|-1|-1|1010|100|1|1",
"513|-1|-1|-1|-1|25|100|1|1|-1|-1|-1|-1",
"525|35|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"540|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"555|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"570|-1|-1|-1|-1|-1|-1|-1|-1|1014|100|1|1",
"579|-1|-1|-1|-1|40|100|4|4|29|100|1|1",
"585|1010|100|1|1|33|100|1|1|-1|-1|-1|-1",
"600|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"559|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1"
    };

	private pathData104(){
		_AllKey = _csvAllKey.Split('|');
		int len = _csvDataArray.Length;
		_DataArray = new string[len][];
		for (int i = 0; i < len; i++) {
			_DataArray[i] = _csvDataArray[i].Split('|');
		}
	}
	/// <summary>
	/// Declared volatile so that a thread which skips the lock sees a fully built object once this
	/// reference is set.
	/// </summary>
	private static volatile pathData104 _instance = null;
	private static readonly object lockHelper = new object();
	public static pathData104 Instance () {
		if (_instance == null) {
			lock (lockHelper) {
				// The second null check inside the lock stops two threads that both saw null from
				// each building a table.
				if (_instance == null)
					_instance = new pathData104 ();
			}
		}
		return _instance;
	}

	public override void print(){
		int length = _DataArray.Length;
		int length1 = _DataArray [0].Length;
		for (int i = 0; i < length; i++) {
			// Labels each line with its row index; row 0 logs "0row: 10 26 100 1 1 26 100 1 1 26
			// 100 1 1 ".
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
	/// Returns the stored arrays themselves, so a caller that writes into them changes what get
	/// returns later.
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
	/// Linear, case-sensitive search: "middle_type" gives 5, and a name that is not in the header
	/// gives -1.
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
	/// Scans row by row, left to right, and returns the column name of the first equal cell, not
	/// its row. For "40", the first hit is row 2 ("35|40|..."), column 1, so the result is
	/// "left_type". With no match, including a null _data, the result is string.Empty.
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
	/// num is not checked against num(), so an index past the last row throws
	/// IndexOutOfRangeException. An unknown name is logged and answered with "-1", which a caller
	/// cannot tell apart from a stored -1 cell.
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
	/// Every cell here is an integer string, so this parses any valid row and column. For example,
	/// get(2, "left_minNum") gives "4", which becomes 4.
	/// </summary>
	public override int getInt(int num, string typeName){
		string temp = get (num, typeName);
		return int.Parse (temp);
	}
	public override float getFloat(int num, string typeName){
		string temp = get (num, typeName);
		return float.Parse (temp);
	}
}
