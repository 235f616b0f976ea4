/*
 * Holds a fixed table of pipe-delimited rows keyed by distance, with type, frequency and min/max
 * count columns for left, middle and right. The table is exposed through a lazily created
 * singleton whose constructor splits the header and all rows up front. Lookups match a header name
 * to a column index and then read the cell from the row at the given position.
 */
using System;

public class pathData79 : csvDataParent
{
	/// <summary>
	/// Thirteen names with no trailing placeholders, so each row splits into thirteen cells and
	/// getTypeNum("-1") finds no column.
	/// </summary>
	private const string _csvAllKey = "distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
	private string[] _AllKey;
	private string[][] _DataArray;
	
	
	
	private string[] _csvDataArray = new string[]{"10|26|100|1|1|26|100|1|1|26|100|1|1","30|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","45|1000|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","60|-1|-1|-1|-1|-1|-1|-1|-1|1014|100|1|1","65|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","75|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1","90|1017|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","105|-1|-1|-1|-1|1001|100|1|1|27|100|1|1","120|1001|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","135|1013|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","150|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","165|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1","180|1030|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","195|1001|100|1|1|-1|-1|-1|-1|1016|100|1|1","210|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","215|-1|-1|-1|-1|1012|100|1|1|41|100|1|1","227|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1","225|1030|100|1|1|-1|-1|-1|-1|1001|100|1|1","240|1014|100|1|1|1013|100|1|1|-1|-1|-1|-1","245|-1|-1|-1|-1|21|100|1|1|-1|-1|-1|-1","255|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","270|-1|-1|-1|-1|40|100|10|16|40|100|8|8","275|41|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","285|1001|100|1|1|1007|100|1|1|1007|100|1|1","300|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","315|28|100|1|1|-1|-1|-1|-1|1010|100|1|1","330|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","345|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","360|29|100|1|1|1016|100|1|1|-1|-1|-1|-1","375|1001|100|1|1|-1|-1|-1|-1|1007|100|1|1","390|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","400|-1|-1|-1|-1|-1|-1|-1|-1|1001|100|1|1","415|-1|-1|-1|-1|40|100|4|4|-1|-1|-1|-1","420|-1|-1|-1|-1|-1|-1|-1|-1|35|100|1|1","435|1014|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","450|-1|-1|-1|-1|1013|100|1|1|1001|100|1|1","465|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","480|1017|100|1|1|-1|-1|-1|-1|40|100|5|5","495|-1|-1|-1|-1|-1|-1|-1|-1|1016|100|1|1","510|1001|100|1|1|-1|-1|-1|-1|1007|100|1|1","525|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","530|-1|-1|-1|-1|-1|-1|-1|-1|41|100|1|1","540|-1|-1|-1|-1|25|100|1|1|1007|100|1|1","555|1030|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","570|-1|-1|-1|-1|1000|100|1|1|-1|-1|-1|-1","575|41|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","585|1001|100|1|1|-1|-1|-1|-1|1010|100|1|1","600|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","134|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1","247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","342|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1","464|-1|-1|-1|-1|-1|-1|-1|-1|38|100|1|1","559|38|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1"};
	private pathData79 ()
	{
		_AllKey = _csvAllKey.Split ('|');
		int allLength1 = _csvDataArray.Length;
		_DataArray = new string[ allLength1][];
		for(int i = 0 ; i < allLength1 ; i++)
		{
			_DataArray[i] = _csvDataArray[i].Split ('|');
		}
	}
	/// <summary>
	/// Declared volatile so that a thread reading a non-null reference outside the lock also sees
	/// the arrays the constructor filled.
	/// </summary>
	private static volatile pathData79 _instance = null;
	private static readonly object lockHelper = new object ();
	
	public static pathData79 Instance()
	{
		if (_instance == null) {
			// The lock is taken only while the instance is still null. The second check inside the
			// lock prevents a duplicate construction by a thread that waited.
			lock (lockHelper) {
				if (_instance == null) {
					_instance = new pathData79 ();
				}
			}
		}
		return _instance;
	}
	#region implemented abstract members of csvData
	
	public override void print(){
		int allLength1 = _DataArray.Length;
		// Assumes every row has as many cells as row 0; a shorter row would throw here.
		int allKeyLength1 = _DataArray[0].Length;
		for(int i=0;i< allLength1;i++){
			string tempStr1 = i + "row: ";
			for(int j=0;j<allKeyLength1;j++){
				tempStr1 = tempStr1 + _DataArray[i][j] + " ";
			}
			Debuger.Log (tempStr1);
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
	
	private int getTypeNum( string typeName){
		for (int i = 0; i < keynum() ; i++) {
			if(_AllKey[i] ==  typeName){
				return i;
			}
		}
		return -1;
	}
	/// <summary>
	/// Returns the header of the first matching cell in row-major order. Example: "-1" first occurs
	/// at row 1, column 1, so the result is "left_type". No match gives an empty string.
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
	/// The same row can differ by column. For example, get(2, "left_type") gives "1000" while
	/// get(2, "right_type") gives "-1". An unknown name is logged and also gives "-1".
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
		// int.Parse throws FormatException on non-integer text. Every cell in this table is an
		// integer, including the "-1" placeholders, so they parse as -1.
		string returnString = get (num, typeName);
		return int.Parse(returnString);
	}
	public override float getFloat(int num, string typeName){
		string returnString = get (num, typeName);
		return float.Parse(returnString);
	}
	#endregion
}
