/*
 * Holds a single row of startup tuning values, such as the x range, speeds, counts, cooldown
 * bounds and offsets, keyed by eighteen column names. Instance() lazily builds one object that
 * splits the header and the row into arrays. Callers always pass row 0 to get, getInt or getFloat.
 * For example, getInt(0, "xMin") returns -30, and getFloat(0, "cdTime") returns 0.4.
 */
using System;

public class StartUpParam : csvDataParent
{
	const string _csvAllKey="xMin|xMax|walkSpeed|driveSpeed|passerCount|vehicleCount|cdTime|minCDTime1|maxCDTime1|minCDTime2|maxCDTime2|minCDTime3|maxCDTime3|vehicleForwardOffset|vehicleBackwardOffset|passerOffset|denyVehicleForward|denyVehicleBackward";
	string[] _AllKey;
	string[][] _DataArray;


	/// <summary>
	/// The only row, so num() returns 1 and any row index other than 0 throws. The last two cells
	/// are the text "FALSE", which get returns unparsed.
	/// </summary>
	string[] _csvDataArray = {
	"-30|23|3|7|1|2|0.4|0.4|0.4|0.7|0.7|0.4|0.4|1|-1|0|FALSE|FALSE"
	};


	StartUpParam()
	{
		_AllKey = _csvAllKey.Split('|');

		int len = _csvDataArray.Length;
		_DataArray = new string[len][];
		for(int i = 0;i < len;++i)
		{
			_DataArray[i] = _csvDataArray[i].Split('|');
		}
	}
	
	
	/// <summary>
	/// volatile lets the unlocked null test in Instance() see a fully built object.
	/// </summary>
	private static volatile StartUpParam _instance;
	private static readonly object lockHelper = new object();
	
	public static StartUpParam Instance()
	{
		
		// The lock is taken only while _instance is still null, and the inner test prevents a
		// second construction.
		if (_instance == null) 
		{
			lock (lockHelper) 
			{
				if (_instance == null)
				{
					_instance = new StartUpParam();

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
		// An unknown column name returns "-1" after logging, not an exception.
		int key = getTypeNum(typeName);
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
		// Throws FormatException on fractional cells such as cdTime "0.4" and on "FALSE", so those
		// must be read with getFloat or get.
		return int.Parse(str);

	}

	public override float getFloat(int num,string typeName)
	{
		string str = get(num,typeName);
		// The invariant culture keeps "0.4" parsing as 0.4 whatever the device's locale.
		return float.Parse(str, System.Globalization.CultureInfo.InvariantCulture);
	}
}
