/*
 * Holds a fixed achievement table as pipe-separated rows and answers lookups by row position and
 * column name. The private constructor runs once through Instance and splits the header and each
 * row into jagged string arrays. After that, every accessor reads those arrays without changing
 * them. get resolves a column name to its position with getTypeNum and indexes the row, and getInt
 * and getFloat parse the text it returns. The 60 rows come in runs of three that share group, type
 * and name while param rises.
 */
using UnityEngine;

public class Data_Achievement : csvDataParent
{
	/// <summary>
	/// Column names in field order. A field's position in a row matches its name's position after
	/// the split, so adding a column here means adding a field to every row.
	/// </summary>
	private const string _csvAllKey = "index|group|type|name|desc|param";
	private string[] _AllKey;
	private string[][] _DataArray;
	/// <summary>
	/// Row position equals the index column here, from 0 to 59, so get(2, "param") returns
	/// "100000".
	/// </summary>
	private string[] _csvDataArray = 
	{
		"0|0|ParkourDistance|环岛马拉松|累计跑1000米|1000",
		"1|0|ParkourDistance|环岛马拉松|累计跑20000米|20000",
		"2|0|ParkourDistance|环岛马拉松|累计跑100000米|100000",
		"3|1|GoldIncome|黄金大劫案|累计获得1000金币|1000",
		"4|1|GoldIncome|黄金大劫案|累计获得10000金币|10000",
		"5|1|GoldIncome|黄金大劫案|累计获得50000金币|50000",
		"6|2|DiamondIncome|钻石大劫案|累计获得20坏猴币|20",
		"7|2|DiamondIncome|钻石大劫案|累计获得200坏猴币|200",
		"8|2|DiamondIncome|钻石大劫案|累计获得2000坏猴币|2000",
		"9|3|MissionLevel|混大成人|任务级别达到10级|10",
		"10|3|MissionLevel|混大成人|任务级别达到20级|20",
		"11|3|MissionLevel|混大成人|任务级别达到30级|30",
		"12|4|UnlockRoles|心花军团|解锁1个角色|1",
		"13|4|UnlockRoles|心花军团|解锁2个角色|2",
		"14|4|UnlockRoles|心花军团|解锁3个角色|3",
		"15|5|SignInDaily|星期四星期三|连续签到7天|7",
		"16|5|SignInDaily|星期四星期三|连续签到15天|15",
		"17|5|SignInDaily|星期四星期三|连续签到30天|30",
		"18|6|RoundCount|专业跑路|进行10局游戏|10",
		"19|6|RoundCount|专业跑路|进行200局游戏|200",
		"20|6|RoundCount|专业跑路|进行1000局游戏|1000",
		"21|7|BikeLevel|疯狂的赛车|升级自行车至5级|5",
		"22|7|BikeLevel|疯狂的赛车|升级自行车至15级|15",
		"23|7|BikeLevel|疯狂的赛车|升级自行车至30级|30",
		"24|8|MotorLevel|疯狂的摩托|升级摩托车至5级|5",
		"25|8|MotorLevel|疯狂的摩托|升级摩托车至15级|15",
		"26|8|MotorLevel|疯狂的摩托|升级摩托车至30级|30",
		"27|9|TricycleLevel|疯狂的三轮|升级三轮车至5级|5",
		"28|9|TricycleLevel|疯狂的三轮|升级三轮车至15级|15",
		"29|9|TricycleLevel|疯狂的三轮|升级三轮车至30级|30",
		"30|10|CarLevel|疯狂的四轮|升级汽车至5级|5",
		"31|10|CarLevel|疯狂的四轮|升级汽车至15级|15",
		"32|10|CarLevel|疯狂的四轮|升级汽车至30级|30",
		"33|11|UseVehicleCount|超男人|使用载具10次|10",
		"34|11|UseVehicleCount|超男人|使用载具100次|100",
		"35|11|UseVehicleCount|超男人|使用载具500次|500",
		"36|12|KillBlackMen|无人区|解决100个黑衣人|100",
		"37|12|KillBlackMen|无人区|解决500个黑衣人|500",
		"38|12|KillBlackMen|无人区|解决2500个黑衣人|2500",
		"39|13|TreadTires|浮沉的兄弟|踩上10个轮胎|10",
		"40|13|TreadTires|浮沉的兄弟|踩上100个轮胎|100",
		"41|13|TreadTires|浮沉的兄弟|踩上500个轮胎|500",
		"42|14|UseBananas|坏猴子|使用香蕉10次|10",
		"43|14|UseBananas|坏猴子|使用香蕉100次|100",
		"44|14|UseBananas|坏猴子|使用香蕉500次|500",
		"45|15|UseDogs|果汁儿|使用小狗10次|10",
		"46|15|UseDogs|果汁儿|使用小狗100次|100",
		"47|15|UseDogs|果汁儿|使用小狗500次|500",
		"48|16|CollideCoffin|升官发财|撞杀马特箱子5次|5",
		"49|16|CollideCoffin|升官发财|撞杀马特箱子10次|10",
		"50|16|CollideCoffin|升官发财|撞杀马特箱子100次|100",
		"51|17|GoIntoSewers|道哥喂喂喂|进入下水道5次|5",
		"52|17|GoIntoSewers|道哥喂喂喂|进入下水道10次|10",
		"53|17|GoIntoSewers|道哥喂喂喂|进入下水道100次|100",
		"54|18|DriveCar|速度与基情|飞车5次|5",
		"55|18|DriveCar|速度与基情|飞车10次|10",
		"56|18|DriveCar|速度与基情|飞车100次|100",
		"57|19|LotteryCount|夜巴黎VIP|打靶10次|10",
		"58|19|LotteryCount|夜巴黎VIP|打靶30次|30",
		"59|19|LotteryCount|夜巴黎VIP|打靶100次|100"
	};
	
	private Data_Achievement()
	{
		// Header and rows are split once here, and nothing later re-reads the source strings.
		_AllKey = _csvAllKey.Split('|');
		int rowLen = _csvDataArray.Length;
		_DataArray = new string[rowLen][];
		
		for (int i = 0; i < rowLen; i++) {
			_DataArray[i] = _csvDataArray[i].Split('|');
		}
	}
	
    // 确保线程安全  
	private static volatile Data_Achievement _instance = null;
	private static readonly object lockHelper = new object();
	/// <summary>
	/// The outer null check skips the lock once the table exists. The inner check stops a thread
	/// that waited on the lock from building a second instance.
	/// </summary>
	public static Data_Achievement Instance()
	{
		if (_instance == null) {
			lock (lockHelper) {
				if (_instance == null) {
					_instance = new Data_Achievement();
				}
			}
		}
		return _instance;
	}
	
	
	public override void print ()
	{
		int rowLen = _DataArray.Length;
		// The column count is taken from row 0 and applied to every row, so this needs at least
		// one row and no row shorter than the first.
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
	
	/// <summary>
	/// Exact, case-sensitive match of a column name, returning its position or -1 when it is
	/// absent.
	/// </summary>
	private int getTypeNum(string typeName)
	{
		for (int i = 0; i < keynum (); i ++) {
			if(_AllKey[i] == typeName) return i;
		}
		return -1;
	}

	/// <summary>
	/// Scans rows in order and columns left to right, and returns the column name of the first cell
	/// whose whole text equals _data. For example, "1000" gives "param" from row 0, because the
	/// desc field there only contains 1000 inside longer text. No match gives an empty string.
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
	/// An unknown column is logged and answered with "-1", so getInt yields -1 instead of throwing.
	/// A row number outside 0 to num()-1 throws IndexOutOfRangeException.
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
		// Throws FormatException for text columns such as type, name or desc.
		return int.Parse(s);
	}

	public override float getFloat (int num, string typeName)
	{
		string s = get (num, typeName);
		// Parses with the current culture's number format.
		return float.Parse(s);
	}
	
}
