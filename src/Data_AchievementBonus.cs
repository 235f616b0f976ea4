/*
 * Keeps five rows of achievements, bonus and handle values, using the same split-once,
 * lookup-by-name scheme as the other tables. Columns are reached by name through get, and the int
 * and float getters parse its text.
 */
using UnityEngine;

public class Data_AchievementBonus : csvDataParent {

	private const string _csvAllKey = "achievements|bonus|handle";
	private string[] _AllKey;
	private string[][] _DataArray;
	/// <summary>
	/// achievements and bonus both rise from row to row, and handle is "false" in every row.
	/// </summary>
	private string[] _csvDataArray = 
	{
		"5|10|false",
		"10|20|false",
		"20|30|false",
		"40|100|false",
		"60|1000|false"
	};
	
	private Data_AchievementBonus()
	{
		_AllKey = _csvAllKey.Split('|');
		int rowLen = _csvDataArray.Length;
		_DataArray = new string[rowLen][];
		
		for (int i = 0; i < rowLen; i++) {
			_DataArray[i] = _csvDataArray[i].Split('|');
		}
	}
	
    // 确保线程安全  
	private static volatile Data_AchievementBonus _instance = null;
	private static readonly object lockHelper = new object();
	/// <summary>
	/// Created lazily with double-checked locking, so after the first call the lock is never taken.
	/// </summary>
	public static Data_AchievementBonus Instance()
	{
		if (_instance == null) {
			lock (lockHelper) {
				if (_instance == null) {
					_instance = new Data_AchievementBonus();
				}
			}
		}
		return _instance;
	}
	
	
	public override void print ()
	{
		int rowLen = _DataArray.Length;
		// Assumes at least one row, since the column count comes from row 0.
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
	/// Row order decides ties: "10" is bonus in row 0 and achievements in row 1, so this returns
	/// "bonus".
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
	/// An unknown column logs and returns "-1". Valid rows are 0 to 4.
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
	
	/// <summary>
	/// getInt(4, "bonus") returns 1000. The handle column holds "false", which int.Parse rejects
	/// with a FormatException.
	/// </summary>
	public override int getInt(int num, string typeName)
	{
		string s = get (num, typeName);
		return int.Parse(s);
	}

	public override float getFloat (int num, string typeName)
	{
		string s = get (num, typeName);
		return float.Parse(s);
	}
	
}
