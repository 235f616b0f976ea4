/*
 * Holds one fixed table of path rows as strings and serves it through the csvDataParent overrides.
 * Each row is a distance plus four fields (type, frequency, minNum, maxNum) for each of the left,
 * middle and right groups. On the first call, Instance runs the private constructor, which splits
 * the header and each row on '|'. Every later call returns that same object, so all lookups share
 * one array. A named lookup resolves the column index with getTypeNum, reads the row with get, and
 * optionally parses the cell with getInt or getFloat.
 */
using System;

public class pathData11 : csvDataParent{
	/// <summary>
	/// The position of a name here is the column index that getTypeNum returns for it.
	/// </summary>
	private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
	private string[] _AllKey;
	private string[][] _DataArray;
	/// <summary>
	/// Rows stay in this order. Distance is not ascending (150 is followed by 148), and several
	/// distances appear twice: 150, 170, 210, 390, 430 and 490.
	/// </summary>
	private string[] _csvDataArray = new string[]{ 
"10|26|100|1|1|26|100|1|1|26|100|1|1",
"60|-1|-1|-1|-1|-1|-1|-1|-1|32|100|1|1",
"70|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1",
"80|-1|-1|-1|-1|35|100|1|1|-1|-1|-1|-1",
"100|-1|-1|-1|-1|-1|-1|-1|-1|41|100|4|4",
"110|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1",
"130|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"150|-1|-1|-1|-1|1012|100|1|1|-1|-1|-1|-1",
"150|40|100|4|4|1013|100|3|3|-1|-1|-1|-1",
"148|-1|-1|-1|-1|21|100|1|1|-1|-1|-1|-1",
"153|-1|-1|-1|-1|40|100|4|4|1014|100|3|3",
"156|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4",
"170|32|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"170|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4",
"180|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"190|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4",
"210|41|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1",
"210|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4",
"230|32|100|1|1|1007|100|1|1|-1|-1|-1|-1",
"250|-1|-1|-1|-1|1013|100|1|1|1013|100|1|1",
"270|1013|100|1|1|-1|-1|-1|-1|1013|100|1|1",
"290|1013|100|1|1|1013|100|1|1|-1|-1|-1|-1",
"310|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"330|29|100|1|1|1001|100|1|1|-1|-1|-1|-1",
"350|-1|-1|-1|-1|1016|100|1|1|40|100|4|4",
"370|-1|-1|-1|-1|-1|-1|-1|-1|32|100|1|1",
"380|-1|-1|-1|-1|41|100|4|4|-1|-1|-1|-1",
"390|1014|100|3|3|1012|100|1|1|-1|-1|-1|-1",
"390|-1|-1|-1|-1|1013|100|4|4|-1|-1|-1|-1",
"393|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1",
"400|21|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"410|-1|-1|-1|-1|-1|-1|-1|-1|41|100|4|4",
"430|-1|-1|-1|-1|-1|-1|-1|-1|32|100|1|1",
"430|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"440|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"450|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"470|1017|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"490|-1|-1|-1|-1|-1|-1|-1|-1|32|100|1|1",
"490|-1|-1|-1|-1|-1|-1|-1|-1|41|100|1|1",
"510|-1|-1|-1|-1|40|100|5|5|-1|-1|-1|-1",
"520|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"530|1007|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"540|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"550|1016|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"560|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1",
"580|-1|-1|-1|-1|40|100|6|6|-1|-1|-1|-1",
"590|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1",
"134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"
    };

	private pathData11(){
		_AllKey = _csvAllKey.Split('|');
		int len = _csvDataArray.Length;
		_DataArray = new string[len][];
		for (int i = 0; i < len; i++) {
			_DataArray[i] = _csvDataArray[i].Split('|');
		}
	}
	/// <summary>
	/// volatile lets the unlocked null test in Instance see a completely constructed table.
	/// </summary>
	private static volatile pathData11 _instance = null;
	private static readonly object lockHelper = new object();
	public static pathData11 Instance () {
		if (_instance == null) {
			lock (lockHelper) {
				// The check is repeated under the lock so that only the first thread to get there
				// calls the constructor.
				if (_instance == null)
					_instance = new pathData11 ();
			}
		}
		return _instance;
	}

	public override void print(){
		int length = _DataArray.Length;
		int length1 = _DataArray [0].Length;
		for (int i = 0; i < length; i++) {
			// Produces lines such as "1row: 60 -1 -1 -1 -1 -1 -1 -1 -1 32 100 1 1 ".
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
	/// Exact, ordinal match against the header, returning the first index found or -1. For example,
	/// "right_type" gives 9.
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
	/// Returns the column of the first cell, in row-major order, whose text equals _data. For "40",
	/// that cell is in row 2 ("70|-1|-1|-1|-1|40|..."), column 5, so the result is "middle_type".
	/// No match returns string.Empty.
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
	/// A bad name is logged and returns "-1" rather than throwing. A bad row index is not caught
	/// and throws.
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
	/// For example, getInt(4, "right_minNum") reads row 4 ("100|...|41|100|4|4"), column 11, giving
	/// 4. int.Parse throws FormatException if the text is not a whole number.
	/// </summary>
	public override int getInt(int num, string typeName){
		string temp = get (num, typeName);
		return int.Parse (temp);
	}
	/// <summary>
	/// Parses the same integer strings as floats, for example "100" becomes 100f.
	/// </summary>
	public override float getFloat(int num, string typeName){
		string temp = get (num, typeName);
		return float.Parse (temp);
	}
}
