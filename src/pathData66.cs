/*
 * Stores a second path table with the same thirteen columns as pathData63, parsed once in the
 * private constructor into _AllKey and the jagged _DataArray. The single instance comes from
 * Instance(), and reads go by row index and column name through get, which finds the column with
 * getTypeNum and is wrapped by getInt and getFloat. -1 fills all four fields of any left, middle
 * or right group that holds nothing.
 */
using UnityEngine;
using System;

public class pathData66:csvDataParent
{
  private const string _csvAllKey ="distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
  private string [] _AllKey;
  private string [][] _DataArray;
  /// <summary>
  /// Distances follow written order, not sorted order (340 comes before 310, 455 before 450, and a
  /// run starting at 134 closes the table); get expects the row position, not the distance.
  /// </summary>
  private string []  _csvDataArray=new string[]{"10|26|100|1|1|26|100|1|1|26|100|1|1","40|1030|100|1|1|-1|-1|-1|-1|1030|100|1|1","50|-1|-1|-1|-1|25|100|1|1|-1|-1|-1|-1","65|1014|100|1|1|1013|100|1|1|1014|100|1|1","90|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","105|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","130|1016|100|1|1|1016|100|1|1|1016|100|1|1","135|22|100|1|1|21|100|1|1|25|100|1|1","150|1014|100|1|1|1013|100|1|1|1013|100|1|1","190|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","210|1016|100|1|1|1016|100|1|1|1016|100|1|1","215|25|100|1|1|29|100|1|1|40|100|1|1","230|1015|100|1|1|1014|100|1|1|1014|100|1|1","238|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","250|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","290|25|100|1|1|27|100|1|1|27|100|1|1","305|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","315|1010|100|1|1|1010|100|1|1|1010|100|1|1","316|1029|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","329|1029|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","340|1014|100|1|1|1013|100|1|1|1014|100|1|1","310|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","390|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","400|1016|100|1|1|1016|100|1|1|1016|100|1|1","405|1030|100|1|1|28|100|1|1|22|100|1|1","420|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","430|1010|100|1|1|1010|100|1|1|1010|100|1|1","431|-1|-1|-1|-1|-1|-1|-1|-1|1029|100|1|1","444|-1|-1|-1|-1|-1|-1|-1|-1|1029|100|1|1","455|1014|100|1|1|1013|100|1|1|1014|100|1|1","450|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","510|1016|100|1|1|1016|100|1|1|1016|100|1|1","515|21|100|1|1|25|100|1|1|40|100|1|1","530|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","540|1010|100|1|1|1010|100|1|1|1010|100|1|1","541|-1|-1|-1|-1|1029|100|1|1|-1|-1|-1|-1","554|-1|-1|-1|-1|1032|100|1|1|-1|-1|-1|-1","567|1029|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","580|1029|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","591|1014|100|1|1|1013|100|1|1|1014|100|1|1","598|29|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"};  //这是一个string类型的数组，作用是按行存储表中的内容
  /// <summary>
  /// Splits the header and then every row on '|'; each row here has 13 fields, matching the header
  /// length.
  /// </summary>
  pathData66()
  {
    _AllKey = _csvAllKey.Split ('|');  //先把第一行的所有关键字存储下来
    int rows = _csvDataArray.Length;  //去行数
    _DataArray = new string[rows][];  

    for (int i = 0; i < rows; i++)  
    {  
      _DataArray[i] = _csvDataArray[i].Split('|');   //把每一行的数据存储在二维数组里面
    }   
  }

  /// <summary>
  /// The first null check skips the lock once the table exists; the second, under lockHelper, keeps
  /// concurrent first callers from each constructing one, and volatile lets the unlocked check see
  /// the finished object.
  /// </summary>
  private static volatile pathData66 _instance = null;  
  private static readonly object lockHelper = new object();  
  public static pathData66 Instance()   
  {  
    if (_instance == null)  
    {  
      lock (lockHelper)  
      {  
        if (_instance == null)  
          _instance = new pathData66();  
      }  
    }  
    return _instance;  
  }  

  /// <summary>
  /// Uses row 0's width for every row and logs one line per row, prefixed with its index.
  /// </summary>
  public override void print()  //打印表格的内容
  {
    int rows = _DataArray.Length;  
    int items = _DataArray[0].Length;
    
    for (int i = 0; i < rows; i++)  
    {  
      string _aRow = i + "row: ";  
      for (int j = 0; j < items; j++)  
      {  
        _aRow += _DataArray[i][j] + " ";  
      }

      Debuger.Log (_aRow);  
    }  
  }

  public  override  string[] getKeyArray()  //获取整个表格的关键字数组
  {
    return _AllKey;
  }

  public  override  string[][] getDataArray()  //获取整个表格的数据
  {
    return _DataArray;
  }

  public  override  int num()  //获取数据表格的行数
  {
    return _DataArray.Length;
  }

  public  override  int keynum()  //获取总共有多少列
  {
    return _AllKey.Length;
  }
 
  /// <summary>
  /// Returns the first header index equal to typeName, or -1, which get treats as an unknown
  /// column.
  /// </summary>
  private  int getTypeNum(string typeName)  //根据关键字名称获取该关键字的列数
  {
    for (int i = 0; i < keynum(); i++) 
    {
      if (_AllKey [i] == typeName) 
      {
        return i;
      }
    }
    return -1; 
  }

  /// <summary>
  /// Returns the column name of the first matching cell in row-major order; "1030" first appears in
  /// row 1 column 1 and gives "left_type", and a missing value gives an empty string.
  /// </summary>
  public override  string getKeyFromData(string _data)  //根据数据查找该数据对应的关键字名称
  {
    int rows = _DataArray.Length;  
    int items = _DataArray[0].Length;

    for (int i = 0; i < rows; i++)  
    {  
      for (int j = 0; j < items; j++)  
      {
        if (_DataArray [i][j].Equals (_data)) 
        {
          return _AllKey [j];
        }
      }
    }
    return string.Empty;
  }
  /// <summary>
  /// Reads _DataArray[num][column]; get(2, "middle_type") returns "25", while an unknown name is
  /// logged and returns "-1" and an out-of-range num throws.
  /// </summary>
  public override  string get(int num,string typeName)  //获取某一行某一关键字的值
  {
    int _num = getTypeNum (typeName);
    if (_num == -1) 
    {
      Debuger.Log (typeName + "   " + num.ToString() + "  error");
      return "-1";
    }
    return _DataArray [num] [_num];
    
  }

  /// <summary>
  /// getInt(1, "distance") parses "40" to 40; a bad column name comes back as -1 through get's
  /// "-1".
  /// </summary>
  public override  int getInt(int num,string typeName)  //把数据换成int类型
  {
    string _dataStr = get (num,typeName);
    return System.Int32.Parse (_dataStr);
  }

  /// <summary>
  /// Parses with the current culture; the integer strings here convert directly, such as "100" to
  /// 100f.
  /// </summary>
  public override float getFloat(int num,string typeName)  //把数据换成float类型
  {
    string _dataStr = get (num,typeName);
    return System.Single.Parse (_dataStr);
  }


}
