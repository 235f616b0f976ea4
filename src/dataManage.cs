using System;
using System.Reflection;

/// <summary>
/// Finds a config table by its class name and returns its single instance, or null when no table
/// of that name exists.
/// </summary>
public class dataManage
{
    public static csvDataParent Instance(string tableName)
    {
        Type type = typeof(dataManage).Assembly.GetType(tableName);
        if (type == null || !type.IsSubclassOf(typeof(csvDataParent)))
            return null;
        MethodInfo instance = type.GetMethod("Instance", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
        return instance == null ? null : (csvDataParent)instance.Invoke(null, null);
    }
}
