// 任务: one row of Data_Mission
public class Mission
{
    public int index;
    public string type;
    public string desc;
    public int param;

    /// <summary>
    /// Copies the four cells of the given row once, so the object keeps them independently of later
    /// lookups.
    /// </summary>
    public Mission(csvDataParent table, int row)
    {
        index = table.getInt(row, "index");
        type = table.get(row, "type");
        desc = table.get(row, "desc");
        param = table.getInt(row, "param");
    }
}
