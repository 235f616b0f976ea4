/*
 * Holds a fixed 13-column table of 56 rows, each a distance followed by type, frequency, minNum
 * and maxNum for left, middle and right, served through the csvDataParent accessors. The
 * constructor splits the header and every row on '|', so field j of any row belongs to key j.
 * Instance() supplies a single shared object; get finds the column with getTypeNum and indexes the
 * chosen row, and getInt and getFloat parse that text.
 */
using UnityEngine;

	public class pathData93 : csvDataParent
	{
		private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
		string[] _AllKey;
		string[][] _DataArray;

		/// <summary>
		/// Distances repeat in adjacent rows (225 at rows 15 and 16, 555 at rows 46 and 47) and are
		/// not sorted overall, so rows are addressed by index. Row 28 has right_minNum 2 and
		/// right_maxNum 3, so getInt(28, "right_maxNum") returns 3.
		/// </summary>
		string[] _csvDataArray = new string[] {
"10|26|100|1|1|26|100|1|1|26|100|1|1",
"30|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4",
"45|-1|-1|-1|-1|-1|-1|-1|-1|1007|100|1|1",
"60|1001|100|1|1|1001|100|1|1|-1|-1|-1|-1",
"75|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"90|1007|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"95|-1|-1|-1|-1|41|100|1|1|-1|-1|-1|-1",
"105|-1|-1|-1|-1|1001|100|1|1|1007|100|1|1",
"120|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"135|1010|100|1|1|1001|100|1|1|-1|-1|-1|-1",
"150|-1|-1|-1|-1|-1|-1|-1|-1|1000|100|1|1",
"165|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1",
"180|1007|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"195|-1|-1|-1|-1|-1|-1|-1|-1|1017|100|1|1",
"210|40|100|6|6|40|100|6|6|40|100|6|6",
"225|1012|100|1|1|1016|100|1|1|-1|-1|-1|-1",
"225|1013|100|2|2|-1|-1|-1|-1|-1|-1|-1|-1",
"240|1020|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"255|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"270|-1|-1|-1|-1|35|100|1|1|32|100|1|1",
"285|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"300|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"315|-1|-1|-1|-1|1001|100|1|1|1030|100|1|1",
"330|28|100|1|1|-1|-1|-1|-1|1001|100|1|1",
"345|1001|100|1|1|1010|100|1|1|-1|-1|-1|-1",
"360|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1",
"375|-1|-1|-1|-1|28|100|1|1|-1|-1|-1|-1",

"395|-1|-1|-1|-1|-1|-1|-1|-1|1014|100|1|1",
"405|-1|-1|-1|-1|1007|100|1|1|1013|100|2|3",
"415|-1|-1|-1|-1|40|100|5|5|22|100|1|1",
"420|1000|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"423|-1|-1|-1|-1|-1|-1|-1|-1|1020|100|1|1",
"442|1029|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"455|1033|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"468|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1",
"495|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"508|-1|-1|-1|-1|1032|100|1|1|-1|-1|-1|-1",
"521|1029|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"534|1029|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"547|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",

"465|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"480|-1|-1|-1|-1|1013|100|1|1|-1|-1|-1|-1",
"487|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1",
"510|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"525|32|100|1|1|40|100|5|5|33|100|1|1",
"540|1014|100|2|2|1016|100|1|1|-1|-1|-1|-1",
"555|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"555|-1|-1|-1|-1|-1|-1|-1|-1|33|100|1|1",
"570|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"585|1017|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",

"600|-1|-1|-1|-1|-1|-1|-1|-1|1030|100|1|1",


"134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"342|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1",
"464|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1",
"559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"};

		pathData93 ()
		{
			_AllKey = _csvAllKey.Split ('|');
			int num = _csvDataArray.Length;
			_DataArray = new string[num][];
			for(int i = 0; i < num; i++){
				// The split produces one string per field; parsing is deferred to getInt and
				// getFloat.
				_DataArray[i] = _csvDataArray[i].Split('|');
			}
		}
		
		private static volatile pathData93 _instance = null;
		private static readonly object lockHelper = new object ();
		public static pathData93 Instance ()
		{
			if (_instance == null) {
				lock (lockHelper) {
					// The inner recheck under the lock keeps a second thread from replacing an
					// instance that was just created.
					if (_instance == null) {
						_instance = new pathData93 ();
					}
				}
			}
			return _instance;
		}
		
		public override void print ()
		{
			int　x = _DataArray.Length;
			// The field count of row 0 bounds the inner loop for all rows.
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
				// Matches exact, case-sensitive key text; "Distance" would not match "distance".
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
					// Returns the column of the first equal cell in row-major order; "1001" is
					// first found at row 3, field 1, so the result is "left_type".
					if(_DataArray[i][j].Equals(_data)){
						return _AllKey[j];
					}
				}
			}
			// No match in any row gives string.Empty rather than null.
			return string.Empty;
		}
		
		public override string get (int num, string typeName)
		{
			int key = getTypeNum(typeName);
			if(key == -1){
				Debuger.Log(typeName + "   " + num + "  error");
				// Unknown names fall back to "-1", the same text the table uses for an empty cell.
				return "-1";
			}
			// An index outside 0..55 throws IndexOutOfRangeException.
			return _DataArray [num] [key];
		}
		
		public override int getInt (int num, string typeName)
		{
			string st = get(num, typeName);
			// int.Parse("-1") gives -1 for both an empty cell and an unknown column.
			return int.Parse(st);
		}
		
		public override float getFloat (int num, string typeName)
		{
			string st = get(num, typeName);
			// float.Parse converts integer text such as "6" to 6f.
			return float.Parse(st);
		}
	}
