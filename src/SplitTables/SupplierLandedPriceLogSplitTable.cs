/*
 * SqlSugar split-table strategy that spreads SupplierLandedPriceLog rows over one table per
 * supplier per day. GetFieldValue reads the entity's split field, the four-argument GetTableName
 * turns that value into the target table name, and GetAllTables finds the existing split tables.
 */
using System.Reflection;
using SqlSugar;
using SqlSugar.Extensions;

namespace DataMigrations.Amap.SplitTables;

public class SupplierLandedPriceLogSplitTable : ISplitTableService
{
    public List<SplitTableInfo> GetAllTables(ISqlSugarClient db, EntityInfo EntityInfo, List<DbTableInfo> tableInfos)
    {
        List<SplitTableInfo> result = new List<SplitTableInfo>();

        foreach (var tableInfo in tableInfos)
        {
            // Any database table whose name contains the text is listed, sorted by table name.
            if (tableInfo.Name.Contains("SupplierLandedPriceLog"))
            {
                result.Add(new SplitTableInfo
                {
                    TableName = tableInfo.Name
                });
            }
        }

        return result.OrderBy(it => it.TableName).ToList();
    }

    public object GetFieldValue(ISqlSugarClient db, EntityInfo entityInfo, SplitType splitType, object entityValue)
    {
        // Needs a column marked with SplitField; without one, splitFieldColumn is null and the next
        // line throws.
        var splitFieldColumn = entityInfo.Columns.FirstOrDefault(it => it.PropertyInfo.GetCustomAttribute<SplitFieldAttribute>() != null);
        return splitFieldColumn.PropertyInfo.GetValue(entityValue, null);
    }

    /// <summary>
    /// Without a field value the plain entity table name is returned, with no suffix.
    /// </summary>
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
        // The split field value is read as a supplier id. For a table named SupplierLandedPriceLog
        // and a value of 12, the result is SupplierLandedPriceLog_12_ followed by the six-digit
        // yyMMdd local date.
        int supplierId = fieldValue.ObjToInt();
        // DateTime.Now is read on each call, so the same supplier's rows go to a new table each
        // local day.
        return $"{entityInfo.DbTableName}_{supplierId}_{DateTime.Now:yyMMdd}";
    }
}
