/*
 * Holds the lottery prize table as pipe-separated rows that are split once into a jagged array,
 * behind a lazily created singleton. The constructor splits the header into column names and each
 * row into cells, so a column's position in the header is its cell index in every row. Callers
 * read a cell by row index and column name through get, getInt or getFloat. An unknown column name
 * is logged and yields the string "-1".
 */
using UnityEngine;

/// <summary>
/// Lottery prizes in draw order. The probs of the rows before Ticket add up to 100 and cover the
/// plain roll 1..100; the Ticket row covers 101..200, the roll after a movie ticket is drawn.
/// </summary>
public class Data_Lottery : csvDataParent
{
	private const string _csvAllKey = "index|name|param|prob|content|description";
	private string[] _AllKey;
	private string[][] _DataArray;
	/// <summary>
	/// Eight rows whose position matches their index column; each splits into six cells, one per
	/// header name.
	/// </summary>
	private string[] _csvDataArray = 
	{
		"0|Gold|500|25|金币x500|获得500金币",
		"1|Gold|2000|10|金币x2000|获得2000金币",
		"2|Diamond|10|10|坏猴币x10|获得10坏猴币",
		"3|Car|1|15|汽车x1|获得1个汽车道具",
		"4|Dash|1|15|冲刺x1|获得1个冲刺道具",
		"5|Magnet|1|15|磁铁x1|获得1个磁铁道具",
		"6|Motor|1|10|摩托车x1|获得1个摩托车道具",
		"7|Ticket|1|100|电影票x1|获得1张电影票"
	};
	
	private Data_Lottery()
	{
		_AllKey = _csvAllKey.Split('|');
		int rowLen = _csvDataArray.Length;
		_DataArray = new string[rowLen][];
		
		for (int i = 0; i < rowLen; i++) {
			_DataArray[i] = _csvDataArray[i].Split('|');
		}
	}
	
	private static volatile Data_Lottery _instance = null;
	private static readonly object lockHelper = new object();
	/// <summary>
	/// Double-checked locking: the volatile field lets callers skip the lock once the table exists,
	/// and the second null check inside the lock keeps two threads from both building it.
	/// </summary>
	public static Data_Lottery Instance()
	{
		if (_instance == null) {
			lock (lockHelper) {
				if (_instance == null) {
					_instance = new Data_Lottery();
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
	/// Scans row by row, then column by column, and returns the column name of the first matching
	/// cell, so "Gold" gives "name" and "500" gives "param".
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
		return _DataArray[num][typeNum];
	}
	
	public override int getInt(int num, string typeName)
	{
		string s = get (num, typeName);
		// An unknown column yields "-1", which parses to -1 here rather than throwing.
		return int.Parse(s);
	}

	public override float getFloat (int num, string typeName)
	{
		string s = get (num, typeName);
		return float.Parse(s);
	}
	
}
