/*
 * Uses the same table shape and lookup code as Data_Achievement, with six rows. Their index and
 * group values repeat some of that table's (51 to 53 in group 17, 57 to 59 in group 19) under
 * different type names. The table is built once on the first Instance call and only read
 * afterwards.
 */
using UnityEngine;

public class Data_Achievement_CT : csvDataParent
{
	private const string _csvAllKey = "index|group|type|name|desc|param";
	private string[] _AllKey;
	private string[][] _DataArray;
	/// <summary>
	/// The num argument of get is the row position, not the index column: get(0, "index") returns
	/// "51" and get(5, "param") returns "100".
	/// </summary>
	private string[] _csvDataArray = 
	{
		"51|17|CollideGasCylinder|火爆浪子|撞上煤气罐5次|5",
		"52|17|CollideGasCylinder|火爆浪子|撞上煤气罐10次|10",
		"53|17|CollideGasCylinder|火爆浪子|撞上煤气罐100次|100",
		"57|19|SignInDays|夜巴黎VIP|累计签到10次|10",
		"58|19|SignInDays|夜巴黎VIP|累计签到30次|30",
	    "59|19|SignInDays|夜巴黎VIP|累计签到100次|100"
	};
	
	private Data_Achievement_CT()
	{
		_AllKey = _csvAllKey.Split('|');
		int rowLen = _csvDataArray.Length;
		_DataArray = new string[rowLen][];
		
		for (int i = 0; i < rowLen; i++) {
			_DataArray[i] = _csvDataArray[i].Split('|');
		}
	}
	
    // 确保线程安全  
	private static volatile Data_Achievement_CT _instance = null;
	private static readonly object lockHelper = new object();
	/// <summary>
	/// Double-checked locking: only the first caller, or callers racing it, enter the lock.
	/// </summary>
	public static Data_Achievement_CT Instance()
	{
		if (_instance == null) {
			lock (lockHelper) {
				if (_instance == null) {
					_instance = new Data_Achievement_CT();
				}
			}
		}
		return _instance;
	}
	
	
	public override void print ()
	{
		int rowLen = _DataArray.Length;
		int colLen = _DataArray[0].Length;
		for (int i = 0; i < rowLen; i ++) {
			string tmp = i + "row: ";
			for(int ii = 0; ii < colLen; ii ++) {
				tmp += _DataArray[i][ii] + " ";
			}
			Debuger.Log(tmp);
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
	
	private int getTypeNum(string typeName)
	{
		// Case-sensitive, so "Param" returns -1.
		for (int i = 0; i < keynum (); i ++) {
			if(_AllKey[i] == typeName) return i;
		}
		return -1;
	}

	/// <summary>
	/// "17" first matches group in row 0, and "5" first matches param in row 0.
	/// </summary>
	public override string getKeyFromData(string _data)
	{
		int rowLen = _DataArray.Length;
		int colLen = _DataArray[0].Length;
		for (int i = 0; i < rowLen; i ++) {
			for(int j = 0; j < colLen; j ++) {
				if(_DataArray[i][j].Equals(_data))	return(_AllKey[j]);
			}
		}
		return string.Empty;
	}
	
	/// <summary>
	/// Valid row numbers are 0 to 5. An unknown column logs and returns "-1".
	/// </summary>
	public override string get (int num, string typeName)
	{
		int typeNum = getTypeNum(typeName);
		if(typeNum == -1) {
			Debuger.Log(typeName + "   " + num + "  error");
			return "-1";
		}
		return _DataArray[num][typeNum];
	}
	
	public override int getInt(int num, string typeName)
	{
		string s = get (num, typeName);
		// type, name and desc are not numeric and make int.Parse throw.
		return int.Parse(s);
	}

	public override float getFloat (int num, string typeName)
	{
		string s = get (num, typeName);
		return float.Parse(s);
	}
	
}
