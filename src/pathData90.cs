/*
 * Holds a fixed table of rows, each a distance column followed by type, frequency, minNum and
 * maxNum fields for left, middle and right, and serves it through the csvDataParent accessors. The
 * constructor splits the header and every row string on '|' once, so field j of a row lines up
 * with key j of _AllKey. Callers take the shared object from Instance() and read cells by row
 * index and column name through get, getInt or getFloat, all of which resolve the name with
 * getTypeNum.
 */
using UnityEngine;

	public class pathData90 : csvDataParent
	{
		private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
		string[] _AllKey;
		string[][] _DataArray;

		/// <summary>
		/// Distance values are neither ascending nor unique (285 and 375 each appear twice), so
		/// rows are addressed by index, not found by distance; num() reports 54 rows here.
		/// </summary>
		string[] _csvDataArray = new string[] {
"10|26|100|1|1|26|100|1|1|26|100|1|1",
"30|-1|-1|-1|-1|-1|-1|-1|-1|27|100|1|1",
"45|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1",
"60|1010|100|1|1|-1|-1|-1|-1|40|100|4|4",
"75|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"90|-1|-1|-1|-1|-1|-1|-1|-1|1014|100|1|1",
"105|40|100|4|4|1007|100|1|1|-1|-1|-1|-1",
"120|1000|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"135|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"155|-1|-1|-1|-1|21|100|1|1|-1|-1|-1|-1",
"165|-1|-1|-1|-1|1010|100|1|1|1001|100|1|1",
"170|41|100|1|1|40|100|8|8|40|100|8|8",
"180|1001|100|1|1|-1|-1|-1|-1|1030|100|1|1",
"195|-1|-1|-1|-1|1016|100|1|1|-1|-1|-1|-1",
"210|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"225|1007|100|1|1|-1|-1|-1|-1|1007|100|1|1",
"240|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1",
"255|28|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"270|1014|100|2|2|-1|-1|-1|-1|1016|100|1|1",
"285|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"310|1029|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"323|1033|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"336|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1",
"349|-1|-1|-1|-1|1033|100|1|1|-1|-1|-1|-1",
"362|-1|-1|-1|-1|-1|-1|-1|-1|1029|100|1|1",
"375|-1|-1|-1|-1|-1|-1|-1|-1|1032|100|1|1",
"388|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1",
"285|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"300|-1|-1|-1|-1|-1|-1|-1|-1|25|100|1|1",
"315|1017|100|1|1|-1|-1|-1|-1|1001|100|1|1",
"330|-1|-1|-1|-1|32|100|1|1|-1|-1|-1|-1",
"345|-1|-1|-1|-1|35|100|1|1|-1|-1|-1|-1",
"360|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"375|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"390|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1",
"405|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"420|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"435|-1|-1|-1|-1|1007|100|1|1|1013|100|1|1",
"450|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"465|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1",
"480|33|100|1|1|35|100|1|1|-1|-1|-1|-1",
"495|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"510|-1|-1|-1|-1|-1|-1|-1|-1|1017|100|1|1",
"525|1030|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"545|-1|-1|-1|-1|41|100|1|1|-1|-1|-1|-1",
"555|1013|100|1|1|1001|100|1|1|-1|-1|-1|-1",
"570|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1",
"585|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1",
"600|-1|-1|-1|-1|-1|-1|-1|-1|32|100|1|1",

"134|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1",
"247|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"464|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1",
"559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"};

		pathData90 ()
		{
			_AllKey = _csvAllKey.Split ('|');
			int num = _csvDataArray.Length;
			_DataArray = new string[num][];
			for(int i = 0; i < num; i++){
				// Cells stay as text after the split and are parsed only when getInt or getFloat
				// reads them.
				_DataArray[i] = _csvDataArray[i].Split('|');
			}
		}
		
		private static volatile pathData90 _instance = null;
		private static readonly object lockHelper = new object ();
		public static pathData90 Instance ()
		{
			if (_instance == null) {
				lock (lockHelper) {
					// The second null check inside the lock stops two threads that both passed the
					// outer check from each building an instance.
					if (_instance == null) {
						_instance = new pathData90 ();
					}
				}
			}
			return _instance;
		}
		
		public override void print ()
		{
			int　x = _DataArray.Length;
			// The width of row 0 is used for every row, so all rows are expected to be at least
			// that wide.
			int y = _DataArray[0].Length;
			for(int i = 0; i < x; i++){
				string temp  = i + "row: ";
				for(int j = 0; j < y; j++){
					temp += _DataArray[i][j] + " ";
				}
				Debuger.Log(temp);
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
		
		public override int num ()
		{
			return _DataArray.Length;
		}
		
		public override int keynum ()
		{
			return _AllKey.Length;
		}
		
		private int getTypeNum (string typeName)
		{
			for(int i =0; i < keynum(); i++) {
				// Linear scan; if a key name were repeated, the first matching index would win.
				if(_AllKey[i] == typeName){
					return i;
				}
			}
			
			return -1;
		}
		
		public override string getKeyFromData(string _data)
		{
			int x = _DataArray.Length;
			int y = _DataArray[0].Length;
			
			for(int i = 0; i < x; i++){
				for(int j = 0; j < y; j++){
					// Scans row by row, left to right, returning the key of the first equal cell:
					// "1001" is first met at row 2, field 5, giving "middle_type"; "-1" gives
					// "left_type" from row 1.
					if(_DataArray[i][j].Equals(_data)){
						return _AllKey[j];
					}
				}
			}
			return string.Empty;
		}
		
		public override string get (int num, string typeName)
		{
			int key = getTypeNum(typeName);
			if(key == -1){
				Debuger.Log(typeName + "   " + num + "  error");
				// An unknown name yields "-1", the same text as an empty cell, so getInt returns
				// -1 for both.
				return "-1";
			}
			// num is not range-checked; an index outside 0..53 throws IndexOutOfRangeException.
			// Example: get(2, "middle_type") returns "1001".
			return _DataArray [num] [key];
		}
		
		public override int getInt (int num, string typeName)
		{
			string st = get(num, typeName);
			// int.Parse throws FormatException on non-numeric text; cells here hold integer
			// literals such as "100" or "-1".
			return int.Parse(st);
		}
		
		public override float getFloat (int num, string typeName)
		{
			string st = get(num, typeName);
			return float.Parse(st);
		}
	}
