/*
 * Maps each level from 1 to 30 to a score_addition fraction. The table is split once into string
 * arrays on the first Instance call. Lookups go through get by row position and column name, and
 * getFloat reads the fractional column.
 */
using UnityEngine;

public class Data_Experience : csvDataParent
{
	private const string _csvAllKey = "level|score_addition";
	private string[] _AllKey;
	private string[][] _DataArray;
	/// <summary>
	/// Row i holds level i+1 with score_addition equal to (level − 1) × 0.05, so level 10 is row 9
	/// and reads 0.45.
	/// </summary>
	private string[] _csvDataArray = 
	{
		"1|0.00",
		"2|0.05",
		"3|0.10",
		"4|0.15",
		"5|0.20",
		"6|0.25",
		"7|0.30",
		"8|0.35",
		"9|0.40",
		"10|0.45",
		"11|0.50",
		"12|0.55",
		"13|0.60",
		"14|0.65",
		"15|0.70",
		"16|0.75",
		"17|0.80",
		"18|0.85",
		"19|0.90",
		"20|0.95",
		"21|1.00",
		"22|1.05",
		"23|1.10",
		"24|1.15",
		"25|1.20",
		"26|1.25",
		"27|1.30",
		"28|1.35",
		"29|1.40",
		"30|1.45"
	};
	
	private Data_Experience()
	{
		_AllKey = _csvAllKey.Split('|');
		int rowLen = _csvDataArray.Length;
		_DataArray = new string[rowLen][];
		
		for (int i = 0; i < rowLen; i++) {
			_DataArray[i] = _csvDataArray[i].Split('|');
		}
	}
	
    // 确保线程安全  
	private static volatile Data_Experience _instance = null;
	private static readonly object lockHelper = new object();
	/// <summary>
	/// Double-checked locking builds the table on first use only.
	/// </summary>
	public static Data_Experience Instance()
	{
		if (_instance == null) {
			lock (lockHelper) {
				if (_instance == null) {
					_instance = new Data_Experience();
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
	/// "1" matches level in row 0, and "0.00" matches score_addition in the same row.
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
	
	public override string get (int num, string typeName)
	{
		int typeNum = getTypeNum(typeName);
		if(typeNum == -1) {
			Debuger.Log(typeName + "   " + num + "  error");
			return "-1";
		}
		// num is the row position, so pass level − 1: get(0, "score_addition") returns "0.00".
		return _DataArray[num][typeNum];
	}
	
	public override int getInt(int num, string typeName)
	{
		string s = get (num, typeName);
		// Fine for level. score_addition text such as "0.05" makes int.Parse throw a
		// FormatException.
		return int.Parse(s);
	}

	public override float getFloat (int num, string typeName)
	{
		string s = get (num, typeName);
		// InvariantCulture makes "0.05" parse with a dot as decimal separator whatever the current
		// culture is, giving 0.05f.
		return float.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
	}
	
}
