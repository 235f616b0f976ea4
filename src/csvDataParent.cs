using UnityEngine;

/// <summary>
/// Base of every config table: a header of column names and rows of text cells, read by row
/// position and column name.
/// </summary>
public abstract class csvDataParent
{
    public abstract void print();
    public abstract string[] getKeyArray();
    public abstract string[][] getDataArray();
    public abstract int num();
    public abstract int keynum();
    public abstract string getKeyFromData(string _data);
    public abstract string get(int num, string typeName);
    public abstract int getInt(int num, string typeName);
    public abstract float getFloat(int num, string typeName);
}
