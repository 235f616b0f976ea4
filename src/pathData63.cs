/*
 * Holds one fixed table of path rows as pipe-separated strings and turns it, once, into a header
 * array and a jagged array of cells that every lookup reads. Each row has a distance followed by
 * four fields for each of the left, middle and right groups, with -1 filling a group that holds
 * nothing. Callers reach the single instance through Instance(), then read cells by row index and
 * column name through get, getInt and getFloat, which resolve the name with getTypeNum. Nothing in
 * the class changes the arrays after construction.
 */
using UnityEngine;
using System;

public class pathData63:csvDataParent
{
  /// <summary>
  /// Header names in column order; once split on '|', index i of _AllKey names field i of each row,
  /// so middle_type is column 5.
  /// </summary>
  private const string _csvAllKey ="distance|left_type|left_frequency|left_minNum|left_maxNum|middle_type|middle_frequency|middle_minNum|middle_maxNum|right_type|right_frequency|right_minNum|right_maxNum";
  private string [] _AllKey;
  private string [][] _DataArray;
  /// <summary>
  /// Rows stay in the order written, which is not sorted by distance (313 comes before 304, and a
  /// run starting at 134 closes the table), and some distances appear twice, so callers index by
  /// row position, not by distance.
  /// </summary>
  private string []  _csvDataArray=new string[]{"10|26|100|1|1|26|100|1|1|26|100|1|1","30|1013|100|2|2|-1|-1|-1|-1|1013|100|2|2","28|-1|-1|-1|-1|40|100|3|3|-1|-1|-1|-1","38|-1|-1|-1|-1|1007|100|1|1|-1|-1|-1|-1","70|-1|-1|-1|-1|1013|100|3|3|-1|-1|-1|-1","76|41|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","86|1001|100|1|1|-1|-1|-1|-1|1016|100|1|1","90|-1|-1|-1|-1|-1|-1|-1|-1|22|100|1|1","100|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","115|1013|100|3|3|-1|-1|-1|-1|-1|-1|-1|-1","120|-1|-1|-1|-1|41|100|1|1|1013|100|2|2","130|-1|-1|-1|-1|1001|100|1|1|-1|-1|-1|-1","140|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","150|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","160|41|100|1|1|1013|100|2|2|-1|-1|-1|-1","170|1007|100|1|1|-1|-1|-1|-1|40|100|3|3","180|-1|-1|-1|-1|-1|-1|-1|-1|1016|100|1|1","195|1013|100|2|2|-1|-1|-1|-1|-1|-1|-1|-1","210|-1|-1|-1|-1|1013|100|2|2|40|100|4|4","220|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","230|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","240|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","255|-1|-1|-1|-1|1013|100|3|3|-1|-1|-1|-1","262|-1|-1|-1|-1|-1|-1|-1|-1|1010|100|1|1","280|1012|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","280|1013|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","313|-1|-1|-1|-1|-1|-1|-1|-1|25|100|1|1","304|1029|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","317|1029|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","330|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","320|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","330|1013|100|1|1|1014|100|1|1|1014|100|1|1","335|-1|-1|-1|-1|-1|-1|-1|-1|29|100|1|1","340|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","350|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","370|1013|100|5|5|-1|-1|-1|-1|1013|100|5|5","370|40|100|7|7|40|100|4|4|40|100|7|7","380|-1|-1|-1|-1|1012|100|1|1|-1|-1|-1|-1","380|-1|-1|-1|-1|1013|100|1|1|-1|-1|-1|-1","390|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","405|-1|-1|-1|-1|25|100|1|1|-1|-1|-1|-1","410|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","411|1014|100|1|1|1014|100|1|1|1014|100|1|1","413|1010|100|1|1|-1|-1|-1|-1|1010|100|1|1","430|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","450|1013|100|5|5|-1|-1|-1|-1|1013|100|2|2","450|40|100|7|7|40|100|7|7|40|100|4|4","460|-1|-1|-1|-1|1012|100|1|1|-1|-1|-1|-1","460|-1|-1|-1|-1|1013|100|3|3|-1|-1|-1|-1","470|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","485|-1|-1|-1|-1|-1|-1|-1|-1|25|100|1|1","490|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","491|1014|100|1|1|1014|100|1|1|1014|100|1|1","493|1010|100|1|1|1010|100|1|1|-1|-1|-1|-1","530|1013|100|2|2|-1|-1|-1|-1|1013|100|5|5","530|40|100|4|4|40|100|7|7|40|100|7|7","540|-1|-1|-1|-1|1012|100|1|1|-1|-1|-1|-1","540|-1|-1|-1|-1|1013|100|3|3|-1|-1|-1|-1","550|-1|-1|-1|-1|29|100|1|1|-1|-1|-1|-1","565|25|100|1|1|-1|-1|-1|-1|-1|-1|-1|-1","570|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","571|1014|100|1|1|1014|100|1|1|1014|100|1|1","573|-1|-1|-1|-1|1010|100|1|1|1010|100|1|1","134|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","247|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","342|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","464|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1","559|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1|-1"};  //这是一个string类型的数组，作用是按行存储表中的内容
  /// <summary>
  /// Private by default, so instances come only from Instance(); each row yields as many cells as
  /// it has '|'-separated fields, 13 for every row here.
  /// </summary>
  pathData63()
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
  /// volatile makes the unlocked null check in Instance() see a fully built table; the second check
  /// inside the lock stops two threads that both saw null from each building one.
  /// </summary>
  private static volatile pathData63 _instance = null;  
  private static readonly object lockHelper = new object();  
  public static pathData63 Instance()   
  {  
    if (_instance == null)  
    {  
      lock (lockHelper)  
      {  
        if (_instance == null)  
          _instance = new pathData63();  
      }  
    }  
    return _instance;  
  }  

  /// <summary>
  /// Column count is taken from row 0 and used for every row, which fits because all rows have 13
  /// fields; each logged line is the row index followed by the cells separated by spaces.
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
  /// Linear, exact, case-sensitive comparison against the header; returns the first matching index
  /// or -1, so "right_type" gives 9.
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
  /// Scans rows in order and each row's columns left to right, returning the header name of the
  /// first cell equal to _data; "-1" is first met in row 1 column 5 and gives "middle_type", and a
  /// value found nowhere gives an empty string.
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
  /// An unknown column name is logged and yields the string "-1", the same text as an unused cell;
  /// num is not range-checked, so a row outside the table throws. get(0, "distance") returns "10".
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
  /// Since get returns "-1" for an unknown name, a bad column name parses to -1 instead of
  /// throwing; a non-numeric cell would make Int32.Parse throw.
  /// </summary>
  public override  int getInt(int num,string typeName)  //把数据换成int类型
  {
    string _dataStr = get (num,typeName);
    return System.Int32.Parse (_dataStr);
  }

  /// <summary>
  /// Single.Parse reads with the current culture; every cell here is an integer string, so "100"
  /// becomes 100f.
  /// </summary>
  public override float getFloat(int num,string typeName)  //把数据换成float类型
  {
    string _dataStr = get (num,typeName);
    return System.Single.Parse (_dataStr);
  }


}
