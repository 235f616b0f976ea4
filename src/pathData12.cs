/*
 * Keeps a built-in table of path rows and answers lookups on it through the csvDataParent methods.
 * The first field of a row is a distance, followed by type, frequency, minNum and maxNum for each
 * of the left, middle and right groups. The private constructor runs once, through the
 * double-checked Instance, and turns the header and each row string into arrays of cells.
 * Afterwards, get finds a column by name through getTypeNum and returns the cell for a row index.
 * getInt and getFloat only parse that cell.
 */
using System;

public class pathData12 : csvDataParent{
	/// <summary>
	/// Defines the thirteen column names. Their positions are the indexes used to read every row.
	/// </summary>
	private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
	private string[] _AllKey;
	private string[][] _DataArray;
	/// <summary>
	/// Cells are plain strings split on '|', and each row has thirteen of them. Distances are kept
	/// as listed rather than sorted (145 before 140, 273 before 260, 330 before 325), and 120
	/// occurs three times.
	/// </summary>
	private string[] _csvDataArray = new string[]{ 
"10|26|100|1|1|26|100|1|1|26|100|1|1",
"50|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"70|1013|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1",
"80|-1|-1|-1|-1|41|100|1|1|1013|100|4|4",
"90|-1|-1|-1|-1|1007|100|1|1|-1|-1|-1|-1",
"110|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"120|-1|-1|-1|-1|1012|100|1|1|-1|-1|-1|-1",
"120|-1|-1|-1|-1|1013|100|3|3|-1|-1|-1|-1",
"120|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",
"130|1015|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1",
"145|-1|-1|-1|-1|22|100|1|1|-1|-1|-1|-1",
"140|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|2|2",
"143|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1",
"170|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"190|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|4|4",
"200|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4",
"210|1014|100|2|2|-1|-1|-1|-1|-1|-1|-1|-1",
"215|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1",
"220|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1",
"225|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1",
"246|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1",
"251|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1",
"256|-1|-1|-1|-1|30|100|1|1|-1|-1|-1|-1",
"273|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",
"260|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|3|3",
"270|1013|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"295|-1|-1|-1|-1|1014|100|1|1|-1|-1|-1|-1",
"308|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"310|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"330|1014|100|2|2|-1|-1|-1|-1|1013|100|1|1",
"325|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",
"335|-1|-1|-1|-1|1007|100|1|1|-1|-1|-1|-1",
"350|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"370|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1",
"390|40|100|4|4|1001|100|1|1|-1|-1|-1|-1",
"410|-1|-1|-1|-1|1010|100|1|1|-1|-1|-1|-1",
"430|-1|-1|-1|-1|1001|100|1|1|33|100|1|1",
"435|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4",
"450|-1|-1|-1|-1|1010|100|1|1|33|100|1|1",
"460|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"470|33|100|1|1|1001|100|1|1|-1|-1|-1|-1",
"475|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1",
"480|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"490|33|100|1|1|1010|100|1|1|-1|-1|-1|-1",
"500|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"510|-1|-1|-1|-1|1001|100|1|1|33|100|1|1",
"515|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4",
"530|-1|-1|-1|-1|1010|100|1|1|33|100|1|1",
"550|33|100|1|1|1001|100|1|1|-1|-1|-1|-1",
"555|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1",
"570|33|100|1|1|1010|100|1|1|-1|-1|-1|-1",
"580|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1",
"590|-1|-1|-1|-1|1000|100|1|1|33|100|1|1",
"610|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1",
"134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"
    };

	private pathData12(){
		_AllKey = _csvAllKey.Split('|');
		int len = _csvDataArray.Length;
		_DataArray = new string[len][];
		for (int i = 0; i < len; i++) {
			_DataArray[i] = _csvDataArray[i].Split('|');
		}
	}
	/// <summary>
	/// volatile makes sure a thread that reads a non-null value without locking gets the finished
	/// instance.
	/// </summary>
	private static volatile pathData12 _instance = null;
	private static readonly object lockHelper = new object();
	public static pathData12 Instance () {
		// The first check avoids taking the lock once the table exists. The second check, inside
		// the lock, keeps a racing thread from creating a second table.
		if (_instance == null) {
			lock (lockHelper) {
				if (_instance == null)
					_instance = new pathData12 ();
			}
		}
		return _instance;
	}

	public override void print(){
		int length = _DataArray.Length;
		int length1 = _DataArray [0].Length;
		for (int i = 0; i < length; i++) {
			// For example, this logs "2row: 70 1013 100 4 4 -1 -1 -1 -1 -1 -1 -1 -1 " for row 2.
			string temp = i + "row: ";
			for (int j = 0; j < length1; j++) {
				temp = temp + _DataArray [i] [j] + " ";
			}
			Debuger.Log (temp);
		}
	}
	/// <summary>
	/// Returns the header array itself rather than a copy.
	/// </summary>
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
	/// Walks the header and stops at the first exact match. For example, "middle_frequency" gives
	/// 6, and an unmatched name gives -1.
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
	/// Reports a column name only, taken from the first match met while scanning rows in order. For
	/// "40", no cell matches before row 8 ("120|-1|-1|-1|-1|40|..."), column 5, so the result is
	/// "middle_type". If nothing matches, the result is string.Empty.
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
	/// There is no bounds check on num, so a row index outside 0 to num() - 1 throws. A name that
	/// is not in the header is logged and returns the string "-1".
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
	/// For example, getInt(3, "right_type") reads row 3, column 9, giving 1013. Because an unknown
	/// name becomes "-1", this returns -1 instead of failing for that case.
	/// </summary>
	public override int getInt(int num, string typeName){
		string temp = get (num, typeName);
		return int.Parse (temp);
	}
	/// <summary>
	/// Uses float.Parse, which follows the current culture's number format. The cells here hold
	/// whole numbers only.
	/// </summary>
	public override float getFloat(int num, string typeName){
		string temp = get (num, typeName);
		return float.Parse (temp);
	}
}
