/*
 * Holds a fixed 13-column table, each row a distance followed by type, frequency, minNum and
 * maxNum for left, middle and right, exposed through the csvDataParent accessors. Construction
 * splits the header and each of the 59 row strings on '|', so a row's field positions match the
 * key positions in _AllKey. Instance() returns one shared object; get resolves a column name with
 * getTypeNum and indexes the row, and getInt and getFloat parse what get returns.
 */
using UnityEngine;

	public class pathData92 : csvDataParent
	{
		private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
		string[] _AllKey;
		string[][] _DataArray;

		/// <summary>
		/// Distances are not ascending and some repeat (170 precedes 165; 285 and 375 occur twice),
		/// so lookups go by row index.
		/// </summary>
		string[] _csvDataArray = new string[] {
"10|26|100|1|1|26|100|1|1|26|100|1|1",
"30|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1",
"45|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"55|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1",
"60|-1|-1|-1|-1|-1|-1|-1|-1|1010|100|1|1",
"75|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"90|-1|-1|-1|-1|1014|100|1|1|-1|-1|-1|-1",
"100|-1|-1|-1|-1|-1|-1|-1|-1|40|100|4|4",
"105|1007|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"120|-1|-1|-1|-1|-1|-1|-1|-1|1000|100|1|1",
"135|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"155|-1|-1|-1|-1|-1|-1|-1|-1|21|100|1|1",
"170|40|100|8|8|40|100|8|8|41|100|1|1",
"165|1010|100|1|1|1001|100|1|1|-1|-1|-1|-1",
"180|1030|100|1|1|-1|-1|-1|-1|1001|100|1|1",
"195|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"210|1016|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"225|-1|-1|-1|-1|1007|100|1|1|1007|100|1|1",
"240|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"255|-1|-1|-1|-1|-1|-1|-1|-1|25|100|1|1",
"270|-1|-1|-1|-1|1016|100|1|1|1014|100|2|2",
"285|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1",

"310|-1|-1|-1|-1|-1|-1|-1|-1|1029|100|1|1",
"323|-1|-1|-1|-1|-1|-1|-1|-1|1032|100|1|1",
"336|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1",
"349|-1|-1|-1|-1|1032|100|1|1|-1|-1|-1|-1",
"362|1029|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"375|1033|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"388|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1",

"285|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"300|-1|-1|-1|-1|25|100|1|1|-1|-1|-1|-1",
"315|-1|-1|-1|-1|1001|100|1|1|1017|100|1|1",
"330|32|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"345|35|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"360|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"375|-1|-1|-1|-1|-1|-1|-1|-1|25|100|1|1",
"390|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1",
"405|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"420|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"435|1007|100|1|1|1013|100|1|1|-1|-1|-1|-1",
"450|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"465|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"470|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1",

"480|35|100|1|1|-1|-1|-1|-1|33|100|1|1",
"495|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"510|1017|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"525|-1|-1|-1|-1|-1|-1|-1|-1|1030|100|1|1",
"540|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"555|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|1|1",

"552|41|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"562|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"570|-1|-1|-1|-1|33|100|1|1|-1|-1|-1|-1",
"585|1000|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"600|-1|-1|-1|-1|32|100|1|1|-1|-1|-1|-1",

"134|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1",
"247|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1",
"342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1",
"464|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1",
"559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"};

		pathData92 ()
		{
			_AllKey = _csvAllKey.Split ('|');
			int num = _csvDataArray.Length;
			_DataArray = new string[num][];
			for(int i = 0; i < num; i++){
				// Splitting on the same separator as the header keeps field j aligned with key j;
				// cells remain strings.
				_DataArray[i] = _csvDataArray[i].Split('|');
			}
		}
		
		private static volatile pathData92 _instance = null;
		private static readonly object lockHelper = new object ();
		public static pathData92 Instance ()
		{
			if (_instance == null) {
				lock (lockHelper) {
					// The check is repeated under the lock because another thread may have created
					// the instance while this one waited.
					if (_instance == null) {
						_instance = new pathData92 ();
					}
				}
			}
			return _instance;
		}
		
		public override void print ()
		{
			int　x = _DataArray.Length;
			int y = _DataArray[0].Length;
			for(int i = 0; i < x; i++){
				// Rows are labeled by their zero-based index, which differs from the distance in
				// field 0.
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
			// Returns the position of the first key equal to typeName, or -1 when none matches.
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
			// The inner bound comes from row 0 and is reused for every row.
			int y = _DataArray[0].Length;
			
			for(int i = 0; i < x; i++){
				for(int j = 0; j < y; j++){
					// Search order is row-major, so "100" resolves to "left_frequency" from row 0,
					// field 2, though it appears in other columns later.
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
				// The missing name and row are logged before the "-1" fallback is returned.
				Debuger.Log(typeName + "   " + num + "  error");
				return "-1";
			}
			// Example: get(12, "right_type") reads row 12, field 9, and returns "41". An index
			// outside 0..58 throws IndexOutOfRangeException.
			return _DataArray [num] [key];
		}
		
		public override int getInt (int num, string typeName)
		{
			string st = get(num, typeName);
			// An unknown column reaches int.Parse as "-1" and returns -1 rather than throwing.
			return int.Parse(st);
		}
		
		public override float getFloat (int num, string typeName)
		{
			string st = get(num, typeName);
			// float.Parse("10") yields 10f; a malformed cell throws FormatException.
			return float.Parse(st);
		}
	}
