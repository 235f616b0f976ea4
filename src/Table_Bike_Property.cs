/*
 * Holds a 30-level property table under the same six columns as the other level tables. The rows
 * are split once, when Instance() first creates the single object. Lookups go through get, which
 * turns a column name into an index and returns the raw cell, and through getInt and getFloat,
 * which parse it. Row i is level i+1.
 */
using System;

public class Table_Bike_Property : csvDataParent
{
	const string _csvAllKey="lv|ghostTime|scoreAddp|LvExp|title|motto";
	string[] _AllKey;
	string[][] _DataArray;


	/// <summary>
	/// ghostTime climbs by 0.2 per level, from 6 to 11.8. scoreAddp equals the level. LvExp is 20
	/// through level 19, 30 from level 20, and 0 at level 30. title and motto change every five
	/// levels.
	/// </summary>
	string[] _csvDataArray = {
	"1|6|1|20|残破的自行车|骑两下就要散架了",
"2|6.2|2|20|残破的自行车|骑两下就要散架了",
"3|6.4|3|20|残破的自行车|骑两下就要散架了",
"4|6.6|4|20|残破的自行车|骑两下就要散架了",
"5|6.8|5|20|残破的自行车|骑两下就要散架了",
"6|7|6|20|路边买的自行车|质量和来源都十分可疑",
"7|7.2|7|20|路边买的自行车|质量和来源都十分可疑",
"8|7.4|8|20|路边买的自行车|质量和来源都十分可疑",
"9|7.6|9|20|路边买的自行车|质量和来源都十分可疑",
"10|7.8|10|20|路边买的自行车|质量和来源都十分可疑",
"11|8|11|20|二手自行车|貌似是邮局淘汰的",
"12|8.2|12|20|二手自行车|貌似是邮局淘汰的",
"13|8.4|13|20|二手自行车|貌似是邮局淘汰的",
"14|8.6|14|20|二手自行车|貌似是邮局淘汰的",
"15|8.8|15|20|二手自行车|貌似是邮局淘汰的",
"16|9|16|20|X安特自行车|据说和正品质量没区别",
"17|9.2|17|20|X安特自行车|据说和正品质量没区别",
"18|9.4|18|20|X安特自行车|据说和正品质量没区别",
"19|9.6|19|20|X安特自行车|据说和正品质量没区别",
"20|9.8|20|30|X安特自行车|据说和正品质量没区别",
"21|10|21|30|高大上山地车|前车主骑过两次川藏线",
"22|10.2|22|30|高大上山地车|前车主骑过两次川藏线",
"23|10.4|23|30|高大上山地车|前车主骑过两次川藏线",
"24|10.6|24|30|高大上山地车|前车主骑过两次川藏线",
"25|10.8|25|30|高大上山地车|前车主骑过两次川藏线",
"26|11|26|30|超级公路赛车|厦门环岛车赛专用车",
"27|11.2|27|30|超级公路赛车|厦门环岛车赛专用车",
"28|11.4|28|30|超级公路赛车|厦门环岛车赛专用车",
"29|11.6|29|30|超级公路赛车|厦门环岛车赛专用车",
"30|11.8|30|0|超级公路赛车|厦门环岛车赛专用车"
	};


	Table_Bike_Property()
	{
		// The index order lv, ghostTime, scoreAddp, LvExp, title, motto is what name lookups
		// resolve against.
		_AllKey = _csvAllKey.Split('|');

		int len = _csvDataArray.Length;
		_DataArray = new string[len][];
		for(int i = 0;i < len;++i)
		{
			_DataArray[i] = _csvDataArray[i].Split('|');
		}
	}
	
	
	private static volatile Table_Bike_Property _instance;
	private static readonly object lockHelper = new object();
	
	public static Table_Bike_Property Instance()
	{
		
		// After the first build, this test lets callers return without taking the lock. The inner
		// test under the lock keeps creation to one object.
		if (_instance == null) 
		{
			lock (lockHelper) 
			{
				if (_instance == null)
				{
					_instance = new Table_Bike_Property();

				}
				
			}
		}
		
		return _instance;
	}
	
	public override void print()
	{
		int row = _DataArray.Length;
		// All rows are printed using row 0's width of six cells.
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
		// Exact, case-sensitive comparison, so "lvexp" does not find "LvExp" and yields -1.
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
		// Returns the column name of the earliest equal cell. For example, "20" first appears in
		// row 0 at column 3 and gives "LvExp", and text found nowhere gives an empty string.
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
		// For example, level 20 is row 19, and get(19, "ghostTime") returns "9.8".
		return _DataArray[num][key];
	}

	public override int getInt(int num,string typeName)
	{
		string str = get(num,typeName);
		// Whole-number columns lv, scoreAddp and LvExp parse here. ghostTime needs getFloat.
		return int.Parse(str);

	}

	public override float getFloat(int num,string typeName)
	{
		string str = get(num,typeName);
		// Parsing with the invariant culture reads "9.8" with '.' as the decimal point on any
		// locale.
		return float.Parse(str, System.Globalization.CultureInfo.InvariantCulture);
	}
}
