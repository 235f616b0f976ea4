/*
 * Exercises the table singletons: cell reads by row index and column name, reverse lookup from a
 * cell value, the fallback values and log text for an unknown column, float parsing under a
 * comma-decimal culture, and finding a table through dataManage by its class name.
 */
using System.Globalization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TableTests
{
    [Fact]
    public void TableLookupReadsCellsByRowAndColumnName()
    {
        csvDataParent table = Table_Car_Property.Instance();

        // num() gives 30 rows, so valid row indexes run 0 to 29.
        Assert.Equal(30, table.num());
        Assert.Equal(6, table.keynum());
        Assert.Equal("七手的夏利", table.get(0, "title"));
        Assert.Equal(120, table.getInt(19, "LvExp"));
        Assert.Equal(10.2f, table.getFloat(1, "ghostTime"));
        Assert.Equal("motto", table.getKeyFromData("相声演员玩漂移的车"));
        // A value found in no cell yields an empty string, not null.
        Assert.Equal(string.Empty, table.getKeyFromData("no such cell"));

        string log = Fresh.Log(() =>
        {
            // An unknown column returns "-1" from get and -1 from getInt, and writes an error line
            // into the text Fresh.Log returns.
            Assert.Equal("-1", table.get(0, "no_column"));
            Assert.Equal(-1, table.getInt(0, "no_column"));
            table.print();
        });
        Assert.Contains("no_column   0  error", log);
        // Row 29, the last one, comes out prefixed with its index.
        Assert.Contains("29row: 30 15.8 34 0 超魅力剧组用车 增加X震机会，你懂的 ", log);

        // Decimal cells read the same under a culture whose decimal separator is a comma.
        CultureInfo culture = CultureInfo.CurrentCulture;
        CultureInfo.CurrentCulture = new CultureInfo("de-DE");
        try
        {
            Assert.Equal(10.2f, table.getFloat(1, "ghostTime"));
            Assert.Equal(10.2f, Table_Tricycle_Property.Instance().getFloat(1, "ghostTime"));
            Assert.Equal(6.2f, Table_Bike_Property.Instance().getFloat(1, "ghostTime"));
            Assert.Equal(8.2f, Table_AutoBike_Property.Instance().getFloat(1, "ghostTime"));
            Assert.Equal(0.05f, Data_Experience.Instance().getFloat(1, "score_addition"));
            Assert.Equal(0.5f, Transport_AddSpeed.Instance().getFloat(0, "tricycle"));
            Assert.Equal(0.4f, gainConfig.Instance().getFloat(0, "gearedUpSpeed"));
            Assert.Equal(0.4f, StartUpParam.Instance().getFloat(0, "cdTime"));
            Assert.Equal(0.1f, Table_Character_Property.Instance().getFloat(1, "doubleGold"));
            Assert.Equal(4.5f, Shop_500026.Instance().getFloat(29, "discount"));
        }
        finally
        {
            // Restored in finally so later tests run under the original culture.
            CultureInfo.CurrentCulture = culture;
        }
    }

    [Fact]
    public void DataManageFindsATableByItsClassName()
    {
        // Assert.Same shows dataManage returns the same singleton, not a new table.
        Assert.Same(Data_Mission.Instance(), dataManage.Instance("Data_Mission"));
        Assert.Same(pathData43.Instance(), dataManage.Instance("pathData43"));
        Assert.Null(dataManage.Instance("pathData3"));
    }
}
