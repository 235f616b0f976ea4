/*
 * Holds a fixed shop table of 42 pipe-separated rows under the same seventeen-column header. The
 * rows are split once, when Instance() first builds the single object, and are then read through
 * the csvDataParent overrides. get maps a column name to its index and returns the raw cell for a
 * row index. getInt and getFloat parse that cell, and getFloat parses with the invariant culture.
 * Here the iosIap column holds store product identifiers, some rows carry fractional discounts,
 * and row 5 is id 1, so get(5, "diamondPrice") returns "400".
 */
using System;

public class Shop_500026 : csvDataParent
{
	/// <summary>
	/// "instruction" appears at index 3 and again at index 16. Name lookups stop at the first
	/// match, so the text in the last column is reachable only by position through getDataArray.
	/// </summary>
	const string _csvAllKey="id|optionId|name|instruction|addDiamond|addGold|goldPrice|diamondPrice|rmbPrice|discount|cmIap|ctIap|cuIap|cmmIap|googleIap|iosIap|instruction";
	string[] _AllKey;
	string[][] _DataArray;


	/// <summary>
	/// Row order is not id order: id 156 is row 29, and its discount cell is "4.5". Cells marked -1
	/// hold no value.
	/// </summary>
	string[] _csvDataArray = {
	"100|104|shop_Magnet|shop_Magnet_instruction|-1|-1|0|100|0|0|-1|-1|-1|-1|-1|-1|磁铁",
"101|104|shop_speedFast|shop_speedFast_instruction|-1|-1|0|300|0|0|-1|-1|-1|-1|-1|-1|冲刺",
"102|104|shop_autoBike|shop_autoBike_instruction|-1|-1|3000|0|0|0|-1|-1|-1|-1|-1|-1|摩托车",
"103|104|shop_car|shop_car_instruction|-1|-1|0|500|0|0|-1|-1|-1|-1|-1|-1|汽车",
"104|-1|shop_propGiftbag|shop_propGiftbag_ins|-1|-1|0|0|6|0|-1|-1|-1|-1|-1|com.dalvivex.xinhualufang.daoju.iap.tier1|道具礼包",
"1|151|shop_relive|shop_relive_instruction|-1|-1|0|400|0|0|-1|-1|-1|-1|-1|-1|原地复活",
"2|158|shop_range|shop_range_lottery|-1|-1|1000|-1|-1|-1|-1|-1|-1|-1|-1|-1|幸运靶场",
"3|158|shop_complete_mission|shop_complete_mission|-1|-1|1000|-1|-1|-1|-1|-1|-1|-1|-1|-1|直接完成任务",
"51|153|shop_xuzhengz_b2|shop_xuzhengz_b2_ins|-1|-1|0|3600|0|0|-1|-1|-1|-1|-1|-1|徐峥形象2（待正式命名）",
"52|154|shop_xuzhengz_b3|shop_xuzhengz_b3_ins|-1|-1|0|4800|0|0|-1|-1|-1|-1|-1|-1|徐峥形象3（待正式命名）",
"53|154|shop_xuzhengz_b4|shop_xuzhengz_b4_ins|-1|-1|0|6000|0|0|-1|-1|-1|-1|-1|-1|徐峥形象4（待正式命名）",
"54|154|-1|-1|-1|-1|0|4800|0|0|-1|-1|-1|-1|-1|-1|解锁女角色",
"55|153|shop_huangbo_b2|shop_huangbo_b2_ins|-1|-1|0|3600|0|0|-1|-1|-1|-1|-1|-1|黄渤形象2（待正式命名）",
"56|154|shop_huangbo_b3|shop_huangbo_b3_ins|-1|-1|0|4800|0|0|-1|-1|-1|-1|-1|-1|黄渤形象3（待正式命名）",
"57|154|shop_huangbo_b4|shop_huangbo_b4_ins|-1|-1|0|6000|0|0|-1|-1|-1|-1|-1|-1|黄渤形象4（待正式命名）",
"58|151|-1|-1|-1|-1|0|400|0|0|-1|-1|-1|-1|-1|-1|周冬雨形象1",
"59|154|-1|-1|-1|-1|0|6000|0|0|-1|-1|-1|-1|-1|-1|周冬雨形象2",
"80|-1|shop_levelup|shop_levelup_ins|-1|-1|0|0|6|0|-1|-1|-1|-1|-1|com.dalvivex.xinhualufang.shengji.iap.tier1|升一级",
"81|-1|shop_levelupmax|-1|-1|-1|0|0|18|0|-1|-1|-1|-1|-1|com.dalvivex.xinhualufang.manji.iap.tier3|一键满级",
"82|158|-1|-1|-1|-1|10000|0|0|-1|-1|-1|-1|-1|-1|-1|lv1   ->2",
"83|158|-1|-1|-1|-1|30000|0|0|-1|-1|-1|-1|-1|-1|-1|lv2   ->3",
"84|158|-1|-1|-1|-1|50000|0|0|-1|-1|-1|-1|-1|-1|-1|lv3   ->4",
"85|158|-1|-1|-1|-1|100000|0|0|-1|-1|-1|-1|-1|-1|-1|lv4   ->5",
"158|-1|shop_gold_bag|shop_gold_bag_ins_ios|0|12000|0|0|6|0|-1|-1|-1|-1|-1|com.dalvivex.xinhualufang.coin.iap.tier1|金币包",
"151|-1|shop_diamond_bag_2|shop_diamond_bag_2_ins_ios|1320|0|0|0|6|9|-1|-1|-1|-1|-1|com.dalvivex.xinhualufang.iap.tier1|入门坏猴币包",
"152|-1|shop_diamond_bag_3|shop_diamond_bag_3_ins_ios|3000|0|0|0|12|8|-1|-1|-1|-1|-1|com.dalvivex.xinhualufang.iap.tier2|初级坏猴币包",
"153|-1|shop_diamond_bag_4|shop_diamond_bag_4_ins_ios|5100|0|0|0|18|7|-1|-1|-1|-1|-1|com.dalvivex.xinhualufang.iap.tier3|中级坏猴币包",
"154|-1|shop_diamond_bag_5|shop_diamond_bag_5_ins_ios|8000|0|0|0|25|6|-1|-1|-1|-1|-1|com.dalvivex.xinhualufang.iap.tier4|高级坏猴币包",
"155|-1|shop_diamond_bag_6|shop_diamond_bag_6_ins|12000|0|0|0|30|5|-1|-1|-1|-1|-1|com.dalvivex.xinhualufang.iap.tier5|特级坏猴币包",
"156|-1|shop_diamond_bag_7|shop_diamond_bag_7_ins|56600|0|0|0|128|4.5|-1|-1|-1|-1|-1|com.dalvivex.xinhualufang.iap.tier20|超级坏猴币包",
"157|-1|shop_diamond_bag_8|shop_diamond_bag_8_ins|163600|0|0|0|328|4|-1|-1|-1|-1|-1|com.dalvivex.xinhualufang.iap.tier50|至尊无敌包",
"99|-1|shop_diamond_bag_5|shop_diamond_bag_5_ins|6700|5000|0|0|20|6|9|5030264|9|30000842054209|-1|com.dalvivex.xinhualufang.iap.tier3|中级坏猴币包",
"4|158|-1|-1|-1|-1|200|0|0|-1|-1|-1|-1|-1|-1|-1|1-20级1个骰子",
"5|158|-1|-1|-1|-1|500|0|0|-1|-1|-1|-1|-1|-1|-1|1-20级3个骰子",
"6|158|-1|-1|-1|-1|800|0|0|-1|-1|-1|-1|-1|-1|-1|1-20级6个骰子",
"7|151|-1|-1|-1|-1|0|20|0|-1|-1|-1|-1|-1|-1|-1|21-30级1个骰子",
"8|151|-1|-1|-1|-1|0|50|0|-1|-1|-1|-1|-1|-1|-1|21-30级3个骰子",
"9|151|-1|-1|-1|-1|0|80|0|-1|-1|-1|-1|-1|-1|-1|21-30级6个骰子",
"10|152|-1|-1|-1|-1|0|1800|0|-1|-1|-1|-1|-1|-1|-1|自行车一键满级",
"11|153|-1|-1|-1|-1|0|3000|0|-1|-1|-1|-1|-1|-1|-1|摩托车一键满级",
"12|154|-1|-1|-1|-1|0|4500|0|-1|-1|-1|-1|-1|-1|-1|三轮车一键满级",
"13|154|-1|-1|-1|-1|0|6000|0|-1|-1|-1|-1|-1|-1|-1|汽车一键满级"
	};


	Shop_500026()
	{
		// The header is split into the same string array that getKeyArray later returns.
		_AllKey = _csvAllKey.Split('|');

		int len = _csvDataArray.Length;
		_DataArray = new string[len][];
		for(int i = 0;i < len;++i)
		{
			// Each row becomes its own array. Later code reads every row with row 0's width, so
			// every row must have at least as many cells as row 0.
			_DataArray[i] = _csvDataArray[i].Split('|');
		}
	}
	
	
	/// <summary>
	/// The lock object is separate from the instance, so creation can be guarded before any
	/// instance exists.
	/// </summary>
	private static volatile Shop_500026 _instance;
	private static readonly object lockHelper = new object();
	
	public static Shop_500026 Instance()
	{
		
		// Double-checked creation: after the first build, calls return without locking, and the
		// second null test under the lock stops two threads from each constructing a table.
		if (_instance == null) 
		{
			lock (lockHelper) 
			{
				if (_instance == null)
				{
					_instance = new Shop_500026();

				}
				
			}
		}
		
		return _instance;
	}
	
	public override void print()
	{
		int row = _DataArray.Length;
		// The width of row 0, 17 cells, is used as the column count for every row.
		int line = _DataArray[0].Length;
		
		for(int i = 0;i < row;++i)
		{
			string str = i + "row: ";
			for(int j = 0;j < line;++j)
			{
				// Cells are joined with one space each, so every logged line ends in a space.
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
		// keynum() is re-evaluated on each pass. The result is the first exact, case-sensitive
		// match, or -1 if none.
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
		// Returns the header name of the first cell equal to _data, scanning rows in order and
		// columns left to right. For example, "shop_car" first appears in row 3 at column 2 and
		// gives "name"; a value found nowhere gives an empty string.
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
		// A missing column name is logged with the row number and yields the string "-1", which
		// getInt then reads as -1. A bad row index is not checked here and throws.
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
		// Only whole-number cells parse. getInt(29, "discount") throws FormatException on "4.5",
		// while getFloat(29, "discount") returns 4.5.
		return int.Parse(str);

	}

	/// <summary>
	/// Reads '.' as the decimal point whatever the current culture.
	/// </summary>
	public override float getFloat(int num,string typeName)
	{
		string str = get(num,typeName);
		// With the invariant culture, "4.5" always parses as four and a half.
		return float.Parse(str, System.Globalization.CultureInfo.InvariantCulture);
	}
}
