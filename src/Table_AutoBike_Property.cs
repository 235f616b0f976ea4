/*
 * Holds a 30-level property table with level, a fractional ghost time, a score bonus, level
 * experience and two text columns. The first call to Instance() builds the single object and
 * splits every row into cells. Callers pass a row index and a column name to get, getInt or
 * getFloat. Row i holds level i+1, so level L is read from row L-1.
 */
using System;

public class Table_AutoBike_Property : csvDataParent
{
	const string _csvAllKey="lv|ghostTime|scoreAddp|LvExp|title|motto";
	string[] _AllKey;
	string[][] _DataArray;


	/// <summary>
	/// ghostTime rises by 0.2 per level, from 8 at level 1 to 13.8 at level 30. scoreAddp rises by
	/// 1, from 3 to 32. LvExp is 30 through level 19, 50 from level 20, and 0 at level 30. title
	/// and motto change every five levels.
	/// </summary>
	string[] _csvDataArray = {
	"1|8|3|30|退役的蹦蹦|除了喇叭哪里都响",
"2|8.2|4|30|退役的蹦蹦|除了喇叭哪里都响",
"3|8.4|5|30|退役的蹦蹦|除了喇叭哪里都响",
"4|8.6|6|30|退役的蹦蹦|除了喇叭哪里都响",
"5|8.8|7|30|退役的蹦蹦|除了喇叭哪里都响",
"6|9|8|30|八十年代摩托|它比你年纪还大",
"7|9.2|9|30|八十年代摩托|它比你年纪还大",
"8|9.4|10|30|八十年代摩托|它比你年纪还大",
"9|9.6|11|30|八十年代摩托|它比你年纪还大",
"10|9.8|12|30|八十年代摩托|它比你年纪还大",
"11|10|13|30|电动助力车|关键时刻电量不给力",
"12|10.2|14|30|电动助力车|关键时刻电量不给力",
"13|10.4|15|30|电动助力车|关键时刻电量不给力",
"14|10.6|16|30|电动助力车|关键时刻电量不给力",
"15|10.8|17|30|电动助力车|关键时刻电量不给力",
"16|11|18|30|可爱小绵羊|起码妹子不会太嫌弃",
"17|11.2|19|30|可爱小绵羊|起码妹子不会太嫌弃",
"18|11.4|20|30|可爱小绵羊|起码妹子不会太嫌弃",
"19|11.6|21|30|可爱小绵羊|起码妹子不会太嫌弃",
"20|11.8|22|50|可爱小绵羊|起码妹子不会太嫌弃",
"21|12|23|50|炫酷大龟王|县城里最拉风的坐骑",
"22|12.2|24|50|炫酷大龟王|县城里最拉风的坐骑",
"23|12.4|25|50|炫酷大龟王|县城里最拉风的坐骑",
"24|12.6|26|50|炫酷大龟王|县城里最拉风的坐骑",
"25|12.8|27|50|炫酷大龟王|县城里最拉风的坐骑",
"26|13|28|50|正版V*spa|罗马假日feel满载",
"27|13.2|29|50|正版V*spa|罗马假日feel满载",
"28|13.4|30|50|正版V*spa|罗马假日feel满载",
"29|13.6|31|50|正版V*spa|罗马假日feel满载",
"30|13.8|32|0|正版V*spa|罗马假日feel满载"
	};


	Table_AutoBike_Property()
	{
		// The column order here fixes the indices that getTypeNum returns: lv 0, ghostTime 1,
		// scoreAddp 2, LvExp 3, title 4, motto 5.
		_AllKey = _csvAllKey.Split('|');

		int len = _csvDataArray.Length;
		_DataArray = new string[len][];
		for(int i = 0;i < len;++i)
		{
			_DataArray[i] = _csvDataArray[i].Split('|');
		}
	}
	
	
	private static volatile Table_AutoBike_Property _instance;
	private static readonly object lockHelper = new object();
	
	public static Table_AutoBike_Property Instance()
	{
		
		// Double-checked locking: the outer null test avoids the lock after creation, and the
		// inner one prevents building two tables.
		if (_instance == null) 
		{
			lock (lockHelper) 
			{
				if (_instance == null)
				{
					_instance = new Table_AutoBike_Property();

				}
				
			}
		}
		
		return _instance;
	}
	
	public override void print()
	{
		int row = _DataArray.Length;
		int line = _DataArray[0].Length;
		
		for(int i = 0;i < row;++i)
		{
			string str = i + "row: ";
			for(int j = 0;j < line;++j)
			{
				str += _DataArray[i][j] + " ";
			}
			Debuger.Log(str);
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
	
	public override int num()
	{
		
		return _DataArray.Length;
	}

	public override int keynum ()
	{
		return _AllKey.Length;
	}

	int getTypeNum(string typeName)
	{
		// Returns the first exactly matching index, or -1, which makes get log and return "-1".
		for(int i = 0;i < keynum();++i)
		{
			if(_AllKey[i] == typeName)
			{
				return i;
			}
		}
		return -1;
	}

	public override string getKeyFromData(string _data)
	{
		// The first equal cell, scanning row by row, decides the result. For example, "30" first
		// matches row 0 at column 3 and gives "LvExp", not "lv".
		int num = _DataArray.Length;
		int key = _DataArray[0].Length;
		for(int i = 0;i < num;++i)
		{
			for(int j = 0;j < key;++j)
			{
				if(_DataArray[i][j].Equals(_data))
				{
					return _AllKey[j];
				}
			}

		}
		return string.Empty;
	}
	
	public override string get(int num,string typeName)
	{
		int key = getTypeNum(typeName);
		if(key == -1)
		{
			Debuger.Log(typeName + "   " + num + "  error");
			return "-1";
		}
		// num is a row index in 0..29 and is not checked. For example, get(1, "ghostTime") returns
		// "8.2".
		return _DataArray[num][key];
	}

	public override int getInt(int num,string typeName)
	{
		string str = get(num,typeName);
		// ghostTime cells are fractional, so getInt on them throws FormatException. getInt(29,
		// "LvExp") returns 0.
		return int.Parse(str);

	}

	public override float getFloat(int num,string typeName)
	{
		string str = get(num,typeName);
		// The invariant culture makes "8.2" parse as 8.2 regardless of locale.
		return float.Parse(str, System.Globalization.CultureInfo.InvariantCulture);
	}
}
