/*
 * Holds a fixed shop table as pipe-separated text rows. The first call to Instance() builds the
 * one object, whose constructor splits the header and every row into string arrays that the
 * csvDataParent overrides then read. Callers address a cell by row index and column name: get
 * finds the column with getTypeNum and indexes the row, and getInt and getFloat parse the
 * resulting string. Rows keep the order they are listed in, not id order, so row 0 is id 100 and
 * row 5 is id 1. getKeyArray and getDataArray hand out the stored arrays themselves, so changes
 * made through them are seen by every caller.
 */
using System;

public class Shop_000054 : csvDataParent
{
	/// <summary>
	/// Seventeen column names. "instruction" sits at both index 3 and index 16, and getTypeNum
	/// returns the first match, so a lookup by that name always reads index 3.
	/// </summary>
	const string _csvAllKey="id|optionId|name|instruction|addDiamond|addGold|goldPrice|diamondPrice|rmbPrice|discount|cmIap|ctIap|cuIap|cmmIap|googleIap|iosIap|instruction";
	string[] _AllKey;
	string[][] _DataArray;


	/// <summary>
	/// Each string is one row whose cells line up with _csvAllKey by position, 41 rows in all, so
	/// num() returns 41. A cell holding -1 comes back from get as the string "-1", which getInt
	/// turns into -1.
	/// </summary>
	string[] _csvDataArray = {
	"100|104|shop_Magnet|shop_Magnet_instruction|-1|-1|0|100|0|0|-1|-1|-1|-1|-1|-1|磁铁",
"101|104|shop_speedFast|shop_speedFast_instruction|-1|-1|0|300|0|0|-1|-1|-1|-1|-1|-1|冲刺",
"102|104|shop_autoBike|shop_autoBike_instruction|-1|-1|3000|0|0|0|-1|-1|-1|-1|-1|-1|摩托车",
"103|104|shop_car|shop_car_instruction|-1|-1|0|500|0|0|-1|-1|-1|-1|-1|-1|汽车",
"104|-1|shop_propGiftbag|shop_propGiftbag_ins|-1|-1|0|0|5|0|1|5030256|1|30000842054201|-1|-1|道具礼包",
"1|0|shop_relive|shop_relive_instruction|-1|-1|0|0|2|0|2|5030257|2|30000842054202|-1|-1|原地复活",
"2|158|shop_range|shop_range_lottery|-1|-1|1000|-1|-1|-1|-1|-1|-1|-1|-1|-1|幸运靶场",
"3|158|shop_complete_mission|shop_complete_mission|-1|-1|1000|-1|-1|-1|-1|-1|-1|-1|-1|-1|直接完成任务",
"51|153|shop_xuzhengz_b2|shop_xuzhengz_b2_ins|-1|-1|0|3600|0|0|-1|-1|-1|-1|-1|-1|徐峥形象2（待正式命名）",
"52|154|shop_xuzhengz_b3|shop_xuzhengz_b3_ins|-1|-1|0|4800|0|0|-1|-1|-1|-1|-1|-1|徐峥形象3（待正式命名）",
"53|154|shop_xuzhengz_b4|shop_xuzhengz_b4_ins|-1|-1|0|6000|0|0|-1|-1|-1|-1|-1|-1|徐峥形象4（待正式命名）",
"54|154|-1|-1|-1|-1|0|4800|0|0|-1|-1|-1|-1|-1|-1|解锁女角色",
"55|153|shop_huangbo_b2|shop_huangbo_b2_ins|-1|-1|0|3600|0|0|-1|-1|-1|-1|-1|-1|黄渤形象2（待正式命名）",
"56|154|shop_huangbo_b3|shop_huangbo_b3_ins|-1|-1|0|4800|0|0|-1|-1|-1|-1|-1|-1|黄渤形象3（待正式命名）",
"57|154|shop_huangbo_b4|shop_huangbo_b4_ins|-1|-1|0|6000|0|0|-1|-1|-1|-1|-1|-1|黄渤形象4（待正式命名）",
"58|150|-1|-1|-1|-1|0|400|0|0|-1|-1|-1|-1|-1|-1|周冬雨形象1",
"59|154|-1|-1|-1|-1|0|6000|0|0|-1|-1|-1|-1|-1|-1|周冬雨形象2",
"80|-1|shop_levelup|shop_levelup_ins|-1|-1|0|0|5|0|3|5030258|3|30000842054203|-1|-1|升一级",
"81|-1|shop_levelupmax|-1|-1|-1|0|0|15|0|4|5030259|4|30000842054204|-1|-1|一键满级",
"82|158|-1|-1|-1|-1|10000|0|0|-1|-1|-1|-1|-1|-1|-1|lv1   ->2",
"83|158|-1|-1|-1|-1|30000|0|0|-1|-1|-1|-1|-1|-1|-1|lv2   ->3",
"84|158|-1|-1|-1|-1|50000|0|0|-1|-1|-1|-1|-1|-1|-1|lv3   ->4",
"85|158|-1|-1|-1|-1|100000|0|0|-1|-1|-1|-1|-1|-1|-1|lv4   ->5",
"158|-1|shop_gold_bag|shop_gold_bag_ins|0|10000|0|0|5|0|11|5030266|11|30000842054211|-1|-1|金币包",
"150|-1|shop_diamond_bag_1|shop_diamond_bag_1_ins|400|0|0|0|2|0|5|5030260|5|30000842054205|-1|-1|迷你坏猴币包",
"151|-1|shop_diamond_bag_2|shop_diamond_bag_2_ins|1100|0|0|0|5|9|6|5030261|6|30000842054206|-1|-1|入门坏猴币包",
"152|-1|shop_diamond_bag_3|shop_diamond_bag_3_ins|2500|0|0|0|10|8|7|5030262|7|30000842054207|-1|-1|初级坏猴币包",
"153|-1|shop_diamond_bag_4|shop_diamond_bag_4_ins|4200|0|0|0|15|7|8|5030263|8|30000842054208|-1|-1|中级坏猴币包",
"154|-1|shop_diamond_bag_5|shop_diamond_bag_5_ins|6700|0|0|0|20|6|9|5030264|9|30000842054209|-1|-1|高级坏猴币包",
"155|-1|shop_diamond_bag_6|shop_diamond_bag_6_ins|12000|0|0|0|30|5|10|5030265|10|30000842054210|-1|-1|特级坏猴币包",
"99|-1|shop_diamond_bag_5|shop_diamond_bag_5_ins|6700|5000|0|0|20|6|9|5030264|9|30000842054209|-1|-1|超值大礼包",
"4|158|-1|-1|-1|-1|200|0|0|-1|-1|-1|-1|-1|-1|-1|1-20级1个骰子",
"5|158|-1|-1|-1|-1|500|0|0|-1|-1|-1|-1|-1|-1|-1|1-20级3个骰子",
"6|158|-1|-1|-1|-1|800|0|0|-1|-1|-1|-1|-1|-1|-1|1-20级6个骰子",
"7|150|-1|-1|-1|-1|0|20|0|-1|-1|-1|-1|-1|-1|-1|21-30级1个骰子",
"8|150|-1|-1|-1|-1|0|50|0|-1|-1|-1|-1|-1|-1|-1|21-30级3个骰子",
"9|150|-1|-1|-1|-1|0|80|0|-1|-1|-1|-1|-1|-1|-1|21-30级6个骰子",
"10|152|-1|-1|-1|-1|0|1800|0|-1|-1|-1|-1|-1|-1|-1|自行车一键满级",
"11|153|-1|-1|-1|-1|0|3000|0|-1|-1|-1|-1|-1|-1|-1|摩托车一键满级",
"12|154|-1|-1|-1|-1|0|4500|0|-1|-1|-1|-1|-1|-1|-1|三轮车一键满级",
"13|154|-1|-1|-1|-1|0|6000|0|-1|-1|-1|-1|-1|-1|-1|汽车一键满级"
	};


	Shop_000054()
	{
		_AllKey = _csvAllKey.Split('|');

		int len = _csvDataArray.Length;
		_DataArray = new string[len][];
		// Rows are split independently. print and getKeyFromData take the width of row 0 for every
		// row, so each row needs at least as many cells as row 0.
		for(int i = 0;i < len;++i)
		{
			_DataArray[i] = _csvDataArray[i].Split('|');
		}
	}
	
	
	/// <summary>
	/// volatile makes a thread that sees a non-null _instance outside the lock also see its arrays
	/// fully built.
	/// </summary>
	private static volatile Shop_000054 _instance;
	private static readonly object lockHelper = new object();
	
	public static Shop_000054 Instance()
	{
		
		// The outer test skips the lock once the object exists. The inner test stops a thread that
		// waited on the lock from building a second copy.
		if (_instance == null) 
		{
			lock (lockHelper) 
			{
				if (_instance == null)
				{
					_instance = new Shop_000054();

				}
				
			}
		}
		
		return _instance;
	}
	
	public override void print()
	{
		int row = _DataArray.Length;
		// The width is taken from row 0 and applied to every row.
		int line = _DataArray[0].Length;
		
		for(int i = 0;i < row;++i)
		{
			// Row 0 is logged as "0row: 100 104 shop_Magnet ..." with a trailing space after the
			// last cell.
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
		// Scans the header and returns the first index whose name is equal under case-sensitive
		// string ==, or -1 when no name matches.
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
		int num = _DataArray.Length;
		int key = _DataArray[0].Length;
		// Scans row by row, then column by column, and returns the header name of the first equal
		// cell. For example, "-1" first matches row 0 at column 4 and gives "addDiamond"; a value
		// found nowhere gives an empty string.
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
		// An unknown column name is logged and answered with "-1" instead of an exception, so
		// getInt returns -1 for it. A num outside 0..40 still throws.
		if(key == -1)
		{
			Debuger.Log(typeName + "   " + num + "  error");
			return "-1";
		}
		return _DataArray[num][key];
	}

	public override int getInt(int num,string typeName)
	{
		string str = get(num,typeName);
		// int.Parse throws FormatException on text cells such as name. For example, getInt(0,
		// "diamondPrice") returns 100.
		return int.Parse(str);

	}

	public override float getFloat(int num,string typeName)
	{
		string str = get(num,typeName);
		// Parses with the number format of the current thread's culture.
		return float.Parse(str);
	}
}
