using System.Reflection;
using SqlSugar;

namespace DataMigrations.Amap.SplitTables;

public class AccessLogSplitTable : ISplitTableService
{
    /// <summary>
    /// Lists every database table in tableInfos whose name contains "AccessLog", sorted by table
    /// name.
    /// </summary>
    public List<SplitTableInfo> GetAllTables(ISqlSugarClient db, EntityInfo EntityInfo, List<DbTableInfo> tableInfos)
    {
        List<SplitTableInfo> result = new List<SplitTableInfo>();

        foreach (var tableInfo in tableInfos)
        {
            if (tableInfo.Name.Contains("AccessLog"))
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
        // Uses the first column marked with SplitField; an entity with no such column finds none
        // and this throws.
        var splitFieldColumn = entityInfo.Columns.FirstOrDefault(it => it.PropertyInfo.GetCustomAttribute<SplitFieldAttribute>() != null);
        return splitFieldColumn.PropertyInfo.GetValue(entityValue, null);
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
        // Appends the split value to the base name, so a value of 7 on table AccessLog gives
        // AccessLog_7.
        return entityInfo.DbTableName + "_" + fieldValue.ToString();
    }
}
