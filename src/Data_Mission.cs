/*
 * Holds the mission table: 87 rows, three per level from 1 to 29, each with a condition code, a
 * type name, a description, a target param and a storage flag. The private constructor is reached
 * once through Instance and splits the header and rows into jagged arrays that the accessors only
 * read. get finds a column by name, returns the raw field text, and answers "-1" for an unknown
 * column. getInt and getFloat parse that text. The rows for one level sit at positions 3 × (level
 * − 1) to 3 × (level − 1) + 2.
 */
using UnityEngine;

public class Data_Mission : csvDataParent
{
	/// <summary>
	/// Seven columns, so every row must carry seven fields in this order.
	/// </summary>
	private const string _csvAllKey = "index|level|condition|type|desc|param|storage";
	private string[] _AllKey;
	private string[][] _DataArray;
	/// <summary>
	/// index equals row position. One type can carry different condition codes: ParkourDistance
	/// rows with condition 2 have storage FALSE, and those with condition 3 have TRUE.
	/// </summary>
	private string[] _csvDataArray = 
	{
		"0|1|4|GoldCollect|收集500个金币|500|TRUE",
		"1|1|1|ScoreGained|一局中得到1000分|1000|FALSE",
		"2|1|5|DoubleGoldGained|获得2次双倍金币|2|TRUE",
		"3|2|2|ParkourDistance|一局中跑1000米|1000|FALSE",
		"4|2|6|RideCount|骑上2次交通工具|2|TRUE",
		"5|2|7|GoIntoSewers|进入隧道2次|2|TRUE",
		"6|3|8|DriveCar|飞车3次|3|TRUE",
		"7|3|12|RollCount|一局中滑铲20次|20|FALSE",
		"8|3|22|GoldCost|累计消费2000金币|2000|TRUE",
		"9|4|28|UseDogs|召唤小狗果汁儿5次|5|TRUE",
		"10|4|14|TreadCars|踩过小汽车5次|5|TRUE",
		"11|4|23|LotteryCount|打靶10次|10|TRUE",
		"12|5|4|GoldCollect|收集2500个金币|2500|TRUE",
		"13|5|11|JumpCount|一局中跳跃30次|30|FALSE",
		"14|5|21|DiamondIncome|累计获得100坏猴币|100|TRUE",
		"15|6|24|MagnetGold|用磁铁吸收1200个金币|1200|TRUE",
		"16|6|9|VehicleLevel|给交通工具升级6次|6|TRUE",
		"17|6|29|ParkourByVehicle|坐交通工具2500米|2500|FALSE",
		"18|7|15|WomenPush|被大妈推10次|10|TRUE",
		"19|7|3|ParkourDistance|累计跑10000米|10000|TRUE",
		"20|7|25|DashCount|护盾冲刺5次|5|TRUE",
		"21|8|26|BulletsSurvived|累计躲避10次黑衣人的攻击|10|TRUE",
		"22|8|6|RideCount|骑上10次交通工具|10|TRUE",
		"23|8|23|LotteryCount|打靶20次|20|TRUE",
		"24|9|13|MoveCount|一局中左右移动100次|100|FALSE",
		"25|9|10|AttacksSurvived|摆脱追击10次|10|TRUE",
		"26|9|22|GoldCost|累计消费3000金币|3000|TRUE",
		"27|10|1|ScoreGained|一局中得到20000分|20000|FALSE",
		"28|10|16|TreadTires|踩轮胎12次|12|TRUE",
		"29|10|27|KillFromBullet|子弹时间下累计击倒25个敌人|25|TRUE",
		"30|11|2|ParkourDistance|一局中跑5000米|5000|FALSE",
		"31|11|12|RollCount|一局中滑铲40次|40|FALSE",
		"32|11|4|GoldCollect|收集5000个金币|5000|TRUE",
		"33|12|23|LotteryCount|打靶40次|40|TRUE",
		"34|12|30|SewerGold|在隧道中获得100个金币|100|FALSE",
		"35|12|7|GoIntoSewers|进入隧道15次|15|TRUE",
		"36|13|17|TapCount|水龙头冲击15次|15|TRUE",
		"37|13|24|MagnetGold|用磁铁吸收2000个金币|2000|TRUE",
		"38|13|6|RideCount|骑上15次交通工具|15|TRUE",
		"39|14|21|DiamondIncome|累计获得200坏猴币|200|TRUE",
		"40|14|31|RecordCount|打破您的纪录！|1|FALSE",
		"41|14|3|ParkourDistance|累计跑20000米|20000|TRUE",
		"42|15|5|DoubleGoldGained|获得20次双倍金币|20|TRUE",
		"43|15|8|DriveCar|飞车15次|15|TRUE",
		"44|15|28|UseDogs|召唤小狗果汁儿12次|12|TRUE",
		"45|16|18|AirBlowerCount|鼓风机借力18次|18|TRUE",
		"46|16|1|ScoreGained|一局中得到30000分|30000|FALSE",
		"47|16|23|LotteryCount|打靶80次|80|TRUE",
		"48|17|6|RideCount|骑上20次交通工具|20|TRUE",
		"49|17|22|GoldCost|累计消费4000金币|4000|TRUE",
		"50|17|25|DashCount|护盾冲刺20次|20|TRUE",
		"51|18|11|JumpCount|一局中跳跃100次|100|FALSE",
		"52|18|9|VehicleLevel|给交通工具升级20次|20|TRUE",
		"53|18|29|ParkourByVehicle|坐交通工具5000米|5000|FALSE",
		"54|19|19|CrossCoffin|钻过杀马特箱子20次|20|TRUE",
		"55|19|26|BulletsSurvived|累计躲避50次黑衣人的攻击|50|TRUE",
		"56|19|21|DiamondIncome|累计获得300坏猴币|300|TRUE",
		"57|20|10|AttacksSurvived|摆脱追击25次|25|TRUE",
		"58|20|30|SewerGold|在隧道中获得200个金币|200|FALSE",
		"59|20|5|DoubleGoldGained|获得50次双倍金币|50|TRUE",
		"60|21|27|KillFromBullet|子弹时间中累计击倒50个敌人|50|TRUE",
		"61|21|6|RideCount|骑上25次交通工具|25|TRUE",
		"62|21|24|MagnetGold|用磁铁吸收3000个金币|3000|TRUE",
		"63|22|20|KillByCar|开车撞倒100个敌人|100|TRUE",
		"64|22|22|GoldCost|累计消费8000金币|8000|TRUE",
		"65|22|28|UseDogs|召唤小狗果汁儿20次|20|TRUE",
		"66|23|29|ParkourByVehicle|坐交通工具7500米|7500|FALSE",
		"67|23|13|MoveCount|一局中左右移动200次|200|FALSE",
		"68|23|31|RecordCount|打破您的纪录！|1|FALSE",
		"69|24|26|BulletsSurvived|累计躲避100次黑衣人的攻击|100|TRUE",
		"70|24|25|DashCount|护盾冲刺50次|50|TRUE",
		"71|24|21|DiamondIncome|累计获得400坏猴币|400|TRUE",
		"72|25|4|GoldCollect|收集10000金币|10000|TRUE",
		"73|25|1|ScoreGained|一局中得到100000分|100000|FALSE",
		"74|25|6|RideCount|骑上30次交通工具|30|TRUE",
		"75|26|30|SewerGold|在隧道中获得400个金币|400|FALSE",
		"76|26|2|ParkourDistance|一局中跑20000米|20000|FALSE",
		"77|26|21|DiamondIncome|累计获得500坏猴币|500|TRUE",
		"78|27|9|VehicleLevel|给交通工具升级40次|40|TRUE",
		"79|27|29|ParkourByVehicle|坐交通工具10000米|10000|FALSE",
		"80|27|27|KillFromBullet|子弹时间中累计击倒100个敌人|100|TRUE",
		"81|28|12|RollCount|一局中滑铲200次|200|FALSE",
		"82|28|10|AttacksSurvived|摆脱追击50次|50|TRUE",
		"83|28|31|RecordCount|打破您的纪录！|1|FALSE",
		"84|29|6|RideCount|骑上40次交通工具|40|TRUE",
		"85|29|28|UseDogs|召唤小狗果汁儿30次|30|TRUE",
		"86|29|1|ScoreGained|一局中得到250000分|250000|FALSE"
	};
	
	private Data_Mission()
	{
		// All splitting happens here, once per instance, before any accessor can run.
		_AllKey = _csvAllKey.Split('|');
		int rowLen = _csvDataArray.Length;
		_DataArray = new string[rowLen][];
		
		for (int i = 0; i < rowLen; i++) {
			_DataArray[i] = _csvDataArray[i].Split('|');
		}
	}
	
    // 确保线程安全  
	private static volatile Data_Mission _instance = null;
	private static readonly object lockHelper = new object();
	/// <summary>
	/// The outer check avoids locking after creation, and the inner check stops a second build by a
	/// thread that waited on the lock.
	/// </summary>
	public static Data_Mission Instance()
	{
		if (_instance == null) {
			lock (lockHelper) {
				if (_instance == null) {
					_instance = new Data_Mission();
				}
			}
		}
		return _instance;
	}
	
	
	public override void print ()
	{
		int rowLen = _DataArray.Length;
		// Uses row 0's field count for every row, which holds while each row has seven fields.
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
	/// Linear, case-sensitive search of the seven column names, returning -1 when there is no
	/// match.
	/// </summary>
	private int getTypeNum(string typeName)
	{
		for (int i = 0; i < keynum (); i ++) {
			if(_AllKey[i] == typeName) return i;
		}
		return -1;
	}

	/// <summary>
	/// "TRUE" first matches storage in row 0, "4" first matches condition in row 0, and "500" first
	/// matches param in row 0.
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
	/// get(27, "param") returns "20000", the target of the first level-10 row. storage comes back
	/// as the text "TRUE" or "FALSE", not as a bool.
	/// </summary>
	public override string get (int num, string typeName)
	{
		int typeNum = getTypeNum(typeName);
		if(typeNum == -1) {
			Debuger.Log(typeName + "   " + num + "  error");
			return "-1";
		}
		// Rows outside 0 to 86 throw IndexOutOfRangeException.
		return _DataArray[num][typeNum];
	}
	
	public override int getInt(int num, string typeName)
	{
		string s = get (num, typeName);
		// Works for index, level, condition and param. type, desc and storage throw
		// FormatException.
		return int.Parse(s);
	}

	public override float getFloat (int num, string typeName)
	{
		string s = get (num, typeName);
		// Parses with the current culture's number format.
		return float.Parse(s);
	}
	
}
