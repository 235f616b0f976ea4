/*
 * Holds a fixed table of pipe-delimited rows and serves it through one lazily built shared
 * instance. Each row has a distance value followed by type, frequency and min/max count columns
 * for left, middle and right. The private constructor splits the header and every row once. After
 * that, get, getInt and getFloat find a column by its header name and pick the row by its
 * position.
 */
using System;

public class pathData78 : csvDataParent
{
	/// <summary>
	/// Header names in column order, which getTypeNum searches. The five trailing "-1" names are
	/// duplicates, so looking up "-1" always resolves to the first of them, column 13.
	/// </summary>
	private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum|-1|-1|-1|-1|-1";
	private string[] _AllKey;
	private string[][] _DataArray;
	
	
	
	/// <summary>
	/// Rows are addressed by position, not by distance. Distance does not ascend through the array
	/// (227 precedes 225, and 134 follows 600), so a row index cannot be worked out from a
	/// distance.
	/// </summary>
	private string[] _csvDataArray = new string[]{"10|26|100|1|1|26|100|1|1|26|100|1|1|-1|-1|-1|-1|-1","30|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","45|-1|-1|-1|-1|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1|-1","60|-1|-1|-1|-1|1014|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1","65|41|100|1|1|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1|-1","75|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","90|-1|-1|-1|-1|-1|-1|-1|-1|1017|100|1|1|-1|-1|-1|-1|-1","105|1001|100|1|1|27|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1","120|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1|-1","135|-1|-1|-1|-1|-1|-1|-1|-1|1013|100|1|1|-1|-1|-1|-1|-1","150|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","165|1000|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","180|-1|-1|-1|-1|-1|-1|-1|-1|1030|100|1|1|-1|-1|-1|-1|-1","195|-1|-1|-1|-1|1016|100|1|1|1001|100|1|1|-1|-1|-1|-1|-1","210|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","215|1012|100|1|1|41|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1","227|1029|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","225|-1|-1|-1|-1|1001|100|1|1|1030|100|1|1|-1|-1|-1|-1|-1","240|1013|100|1|1|-1|-1|-1|-1|1014|100|1|1|-1|-1|-1|-1|-1","245|21|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","255|-1|-1|-1|-1|35|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1","270|40|100|10|16|40|100|8|8|-1|-1|-1|-1|-1|-1|-1|-1|-1","275|-1|-1|-1|-1|-1|-1|-1|-1|41|100|1|1|-1|-1|-1|-1|-1","285|1007|100|1|1|1007|100|1|1|1001|100|1|1|-1|-1|-1|-1|-1","300|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","315|-1|-1|-1|-1|1010|100|1|1|27|100|1|1|-1|-1|-1|-1|-1","330|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","345|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","360|1016|100|1|1|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1|-1","375|-1|-1|-1|-1|1007|100|1|1|1001|100|1|1|-1|-1|-1|-1|-1","390|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","400|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1","415|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1|-1|-1|-1|-1|-1","420|-1|-1|-1|-1|35|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1","435|-1|-1|-1|-1|-1|-1|-1|-1|1014|100|1|1|-1|-1|-1|-1|-1","450|1013|100|1|1|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1","465|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","480|40|100|5|5|-1|-1|-1|-1|1017|100|1|1|-1|-1|-1|-1|-1","495|1016|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","510|-1|-1|-1|-1|1007|100|1|1|1001|100|1|1|-1|-1|-1|-1|-1","525|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","530|-1|-1|-1|-1|41|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1","540|25|100|1|1|1007|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1","555|-1|-1|-1|-1|-1|-1|-1|-1|1030|100|1|1|-1|-1|-1|-1|-1","570|1000|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","575|-1|-1|-1|-1|-1|-1|-1|-1|41|100|1|1|-1|-1|-1|-1|-1","585|-1|-1|-1|-1|1010|100|1|1|1001|100|1|1|-1|-1|-1|-1|-1","600|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","134|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1|-1|-1|-1|-1|-1","247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","342|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1|-1|-1|-1|-1|-1","464|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1|-1|-1|-1|-1|-1","559|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"};
	private pathData78 ()
	{
		_AllKey = _csvAllKey.Split ('|');
		int allLength1 = _csvDataArray.Length;
		_DataArray = new string[ allLength1][];
		for(int i = 0 ; i < allLength1 ; i++)
		{
			_DataArray[i] = _csvDataArray[i].Split ('|');
		}
	}
	private static volatile pathData78 _instance = null;
	private static readonly object lockHelper = new object ();
	
	public static pathData78 Instance()
	{
		if (_instance == null) {
			// Double-checked locking: the inner check stops two threads that both passed the outer
			// null check from each building an instance.
			lock (lockHelper) {
				if (_instance == null) {
					_instance = new pathData78 ();
				}
			}
		}
		return _instance;
	}
	#region implemented abstract members of csvData
	
	public override void print(){
		int allLength2 = _DataArray.Length;
		// The column count is taken from row 0, so every row must have at least that many cells or
		// the inner loop throws.
		int allKeyLength = _DataArray[0].Length;
		for(int i=0;i< allLength2;i++){
			string tempStr = i + "row: ";
			for(int j=0;j<allKeyLength;j++){
				tempStr = tempStr + _DataArray[i][j] + " ";
			}
			Debuger.Log (tempStr);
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
	/// Linear search for the first header that equals typeName exactly (case-sensitive); returns -1
	/// when none matches.
	/// </summary>
	private int getTypeNum( string typeName){
		for (int i = 0; i < keynum() ; i++) {
			if(_AllKey[i] ==  typeName){
				return i;
			}
		}
		return -1;
	}
	/// <summary>
	/// Scans row by row, left to right, and returns the header of the first cell equal to _data, or
	/// an empty string if none matches. Example: "100" first appears at row 0, column 2, giving
	/// "left_frequency"; "-1" first appears at row 0, column 13, giving "-1".
	/// </summary>
	public  override string getKeyFromData(string _data){
		int allLength = _DataArray.Length;
		int allKeyLength = _DataArray[0].Length;
		for (int i = 0; i < allLength; i++) {
			for(int j= 0 ;j < allKeyLength; j++){
				if(_DataArray[i][j].Equals(_data)){
					return _AllKey[j];
				}
			}
		}
		return string.Empty;
	}
	
	/// <summary>
	/// An unknown typeName is logged and yields "-1", the same text as an empty cell, so callers
	/// cannot tell the two apart. num is not range-checked, and outside 0..num()-1 the access
	/// throws. Example: get(2, "right_type") reads row 2, column 9, which is "1000".
	/// </summary>
	public override string get(int num, string typeName){
		int typeNum = getTypeNum(typeName);
		if (typeNum == -1) {
			Debuger.Log (typeName + "   " + num + "  error");
			return "-1";
		}
		return _DataArray [num][typeNum];
	}
	
	//根据行号，输入哪一列，返回字段，输出该字段对应的int值
	public override int getInt(int num, string typeName){
		string returnString = get (num, typeName);
		return int.Parse(returnString);
	}
	public override float getFloat(int num, string typeName){
		string returnString = get (num, typeName);
		return float.Parse(returnString);
	}
	#endregion
}
