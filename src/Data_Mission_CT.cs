/*
 * Uses the same mission columns and lookup code as Data_Mission, with nine rows. Their index,
 * level and condition values match rows of that table but name other types. The table is built
 * once on the first Instance call and only read after that.
 */
using UnityEngine;

public class Data_Mission_CT : csvDataParent
{
	private const string _csvAllKey = "index|level|condition|type|desc|param|storage";
	private string[] _AllKey;
	private string[][] _DataArray;
	/// <summary>
	/// index is not the row position: row 0 has index 5 and row 8 has index 75. storage is written
	/// in lower case here, so get returns "true" or "false", while Data_Mission returns "TRUE" or
	/// "FALSE".
	/// </summary>
	private string[] _csvDataArray = 
	{
		"5|2|7|SceneField|跑过野外场景2次|2|true",
		"11|4|23|StartRace|起跑10次|10|true",
		"23|8|23|StartRace|起跑20次|20|true",
		"33|12|23|StartRace|起跑30次|30|true",
		"34|12|30|GainOralLiquid|累计获得10瓶口服液|10|false",
		"35|12|7|SceneField|跑过野外场景15次|15|true",
		"47|16|23|StartRace|起跑40次|40|true",
		"58|20|30|GainOralLiquid|累计获得20瓶口服液|20|false",
		"75|26|30|GainOralLiquid|累计获得40瓶口服液|40|false"
	};
	
	private Data_Mission_CT()
	{
		_AllKey = _csvAllKey.Split('|');
		int rowLen = _csvDataArray.Length;
		_DataArray = new string[rowLen][];
		
		for (int i = 0; i < rowLen; i++) {
			_DataArray[i] = _csvDataArray[i].Split('|');
		}
	}
	
    // 确保线程安全  
	private static volatile Data_Mission_CT _instance = null;
	private static readonly object lockHelper = new object();
	/// <summary>
	/// Double-checked locking means the constructor runs at most once.
	/// </summary>
	public static Data_Mission_CT Instance()
	{
		if (_instance == null) {
			lock (lockHelper) {
				if (_instance == null) {
					_instance = new Data_Mission_CT();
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
		for (int i = 0; i < keynum (); i ++) {
			if(_AllKey[i] == typeName) return i;
		}
		return -1;
	}

	/// <summary>
	/// "23" first matches condition in row 1 (StartRace), since row 0 has no field equal to it.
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
	/// get(4, "param") returns "10" from the first GainOralLiquid row. Valid rows are 0 to 8.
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
		// storage holds "true" or "false" here, which int.Parse rejects.
		return int.Parse(s);
	}

	public override float getFloat (int num, string typeName)
	{
		string s = get (num, typeName);
		// Parses with the current culture's number format.
		return float.Parse(s);
	}
	
}
