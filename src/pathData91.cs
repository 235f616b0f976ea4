/*
 * Holds a fixed table whose header has the distance column, four fields each for left, middle and
 * right, and two trailing columns both named "-1", giving 15 fields per row. The constructor
 * splits the header and each of the 59 row strings on '|' once, so field j of a row belongs to key
 * j. Instance() hands out one shared object, and get, getInt and getFloat read a cell by row index
 * and column name after getTypeNum maps the name to a position.
 */
using UnityEngine;

	public class pathData91 : csvDataParent
	{
		/// <summary>
		/// Both trailing keys are the literal "-1"; getTypeNum("-1") stops at index 13, so the
		/// field at index 14 is reachable only through getDataArray.
		/// </summary>
		private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum|-1|-1";
		string[] _AllKey;
		string[][] _DataArray;

		/// <summary>
		/// Row order is not sorted by distance: row 12 is 170 and row 13 is 165, and 285 and 375
		/// occur twice, so callers must use row indices.
		/// </summary>
		string[] _csvDataArray = new string[] {
"10|26|100|1|1|26|100|1|1|26|100|1|1|-1|-1",
"30|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"45|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1|-1|-1",
"55|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"60|-1|-1|-1|-1|1010|100|1|1|-1|-1|-1|-1|-1|-1",
"75|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"90|1014|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"100|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1|-1|-1",
"105|-1|-1|-1|-1|-1|-1|-1|-1|1007|100|1|1|-1|-1",
"120|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1|-1|-1",
"135|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"155|-1|-1|-1|-1|21|100|1|1|-1|-1|-1|-1|-1|-1",
"170|40|100|8|8|41|100|1|1|40|100|8|8|-1|-1",
"165|1001|100|1|1|-1|-1|-1|-1|1010|100|1|1|-1|-1",
"180|1030|100|1|1|1001|100|1|1|-1|-1|-1|-1|-1|-1",
"195|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"210|-1|-1|-1|-1|-1|-1|-1|-1|1016|100|1|1|-1|-1",
"225|1007|100|1|1|1007|100|1|1|-1|-1|-1|-1|-1|-1",
"240|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"255|-1|-1|-1|-1|25|100|1|1|-1|-1|-1|-1|-1|-1",
"270|1016|100|1|1|1014|100|2|2|-1|-1|-1|-1|-1|-1",
"285|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1|-1|-1",

"310|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1|-1|-1",
"323|-1|-1|-1|-1|1033|100|1|1|-1|-1|-1|-1|-1|-1",
"336|-1|-1|-1|-1|-1|-1|-1|-1|1029|100|1|1|-1|-1",
"349|-1|-1|-1|-1|-1|-1|-1|-1|1032|100|1|1|-1|-1",
"362|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1|-1|-1",
"375|-1|-1|-1|-1|1032|100|1|1|-1|-1|-1|-1|-1|-1",
"388|1029|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",

"285|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"300|25|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"315|1001|100|1|1|1017|100|1|1|-1|-1|-1|-1|-1|-1",
"330|-1|-1|-1|-1|-1|-1|-1|-1|32|100|1|1|-1|-1",
"345|-1|-1|-1|-1|-1|-1|-1|-1|35|100|1|1|-1|-1",
"360|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"375|-1|-1|-1|-1|28|100|1|1|-1|-1|-1|-1|-1|-1",
"390|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"405|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"420|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"435|1013|100|1|1|-1|-1|-1|-1|1007|100|1|1|-1|-1",
"450|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"465|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"470|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1|-1|-1",

"480|-1|-1|-1|-1|33|100|1|1|35|100|1|1|-1|-1",
"495|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"510|1017|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"525|-1|-1|-1|-1|1030|100|1|1|-1|-1|-1|-1|-1|-1",
"540|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"555|-1|-1|-1|-1|1013|100|1|1|-1|-1|-1|-1|-1|-1",

"552|-1|-1|-1|-1|-1|-1|-1|-1|41|100|1|1|-1|-1",
"562|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1|-1|-1",
"570|33|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"585|-1|-1|-1|-1|-1|-1|-1|-1|1000|100|1|1|-1|-1",
"600|32|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",

"134|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1|-1|-1",
"247|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"464|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1|-1|-1",
"559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"};

		pathData91 ()
		{
			_AllKey = _csvAllKey.Split ('|');
			int num = _csvDataArray.Length;
			_DataArray = new string[num][];
			for(int i = 0; i < num; i++){
				// Each split keeps the text cells; no numeric conversion happens until getInt or
				// getFloat.
				_DataArray[i] = _csvDataArray[i].Split('|');
			}
		}
		
		private static volatile pathData91 _instance = null;
		private static readonly object lockHelper = new object ();
		public static pathData91 Instance ()
		{
			if (_instance == null) {
				// The lock plus the inner recheck ensures only one thread constructs the instance;
				// volatile makes the finished reference visible to threads reading it outside the
				// lock.
				lock (lockHelper) {
					if (_instance == null) {
						_instance = new pathData91 ();
					}
				}
			}
			return _instance;
		}
		
		public override void print ()
		{
			int　x = _DataArray.Length;
			// Row 0's field count sets the inner loop bound for every row.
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
			// keynum() is 15 here, so the loop tests at most 15 names before giving up with -1.
			for(int i =0; i < keynum(); i++) {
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
					// Returns the key of the first cell matching _data in row-major order; for
					// "-1", row 0 matches first at index 13, so the result is the header key "-1"
					// itself.
					if(_DataArray[i][j].Equals(_data)){
						return _AllKey[j];
					}
				}
			}
			// string.Empty signals that no cell in any row matched.
			return string.Empty;
		}
		
		public override string get (int num, string typeName)
		{
			int key = getTypeNum(typeName);
			if(key == -1){
				Debuger.Log(typeName + "   " + num + "  error");
				// The fallback "-1" is indistinguishable from an empty cell or from the trailing
				// "-1" columns, so getInt(0, "-1") and an unknown name both give -1.
				return "-1";
			}
			// An index outside 0..58 throws IndexOutOfRangeException; get(0, "distance") returns
			// "10".
			return _DataArray [num] [key];
		}
		
		public override int getInt (int num, string typeName)
		{
			string st = get(num, typeName);
			return int.Parse(st);
		}
		
		public override float getFloat (int num, string typeName)
		{
			string st = get(num, typeName);
			// float.Parse turns integer text such as "100" into 100f.
			return float.Parse(st);
		}
	}
