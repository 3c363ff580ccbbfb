using System.Reflection;
using SqlSugar;

namespace DataMigrations.Amap.SplitTables;

public class SupplierLandedPriceLogSplitTable : ISplitTableService
{
    public List<SplitTableInfo> GetAllTables(ISqlSugarClient db, EntityInfo EntityInfo, List<DbTableInfo> tableInfos)
    {
        List<SplitTableInfo> result = new List<SplitTableInfo>();
        SplitTableInfo item;

        foreach (var tableInfo in tableInfos)
        {
            // Any database table whose name contains the text is listed, sorted by table name.
            if (tableInfo.Name.Contains("SupplierLandedPriceLog"))
            {
                item = new SplitTableInfo
                {
                    TableName = tableInfo.Name
                };
                result.Add(item);
            }
        }

        List<SplitTableInfo> newList = result.OrderBy(it => it.TableName).ToList();
        return newList;
    }

    public object GetFieldValue(ISqlSugarClient db, EntityInfo entityInfo, SplitType splitType, object entityValue)
    {
        // Needs a column marked with SplitField; without one, d is null and the next line throws.
        var d = entityInfo.Columns.FirstOrDefault(it => it.PropertyInfo.GetCustomAttribute<SplitFieldAttribute>() != null);
        return d.PropertyInfo.GetValue(entityValue, null);
    }

    public string GetTableName(ISqlSugarClient db, EntityInfo EntityInfo)
    {
        return EntityInfo.DbTableName;
    }

    public string GetTableName(ISqlSugarClient db, EntityInfo EntityInfo, SplitType type)
    {
        return EntityInfo.DbTableName;
    }

    public string GetTableName(ISqlSugarClient db, EntityInfo entityInfo, SplitType splitType,
        object fieldValue)
    {
        // Converts the split field value to an integer with the SqlSugar helper.
        int incre = SqlSugar.Extensions.UtilExtensions.ObjToInt(fieldValue);
        // The table name carries today's local date, so the value 3 gives
        // SupplierLandedPriceLog_3_240105 on that day, and the same value writes to a new table
        // each day.
        return $"{entityInfo.DbTableName}_{incre.ToString()}_{DateTime.Now.ToString("yyMMdd")}";
    }
}
