// Does SqlSugar's part for SupplierLandedPriceLog: describes the entity, asks the split-table
// service that its SplitTable attribute names, and prints what the service answers.
using System.Reflection;
using DataMigrations.Amap.Entities;
using SqlSugar;

if (args.Length != 1)
{
    Console.Error.WriteLine("usage: dotnet run --project examples/SplitTables -- <SupplierId>");
    return 1;
}

Type type = typeof(SupplierLandedPriceLog);
EntityInfo entityInfo = new EntityInfo
{
    EntityName = type.Name,
    DbTableName = type.GetCustomAttribute<SugarTableAttribute>()!.TableName,
    Columns = type.GetProperties().Select(it => new EntityColumnInfo { PropertyInfo = it }).ToList()
};
SqlSugarClient db = new SqlSugarClient();

SplitTableAttribute splitTable = type.GetCustomAttribute<SplitTableAttribute>()!;
ISplitTableService service = (ISplitTableService)Activator.CreateInstance(splitTable.CustomSplitTableService!)!;
SupplierLandedPriceLog log = new SupplierLandedPriceLog { SupplierId = args[0] };

object fieldValue = service.GetFieldValue(db, entityInfo, splitTable.SplitType, log);
Console.WriteLine($"split field value: {fieldValue}");
string tableName = service.GetTableName(db, entityInfo, splitTable.SplitType, fieldValue);
Console.WriteLine($"table name: {tableName}");
// The database's tables as SqlSugar would list them once the log is written to its split table.
Console.WriteLine("all tables: " + string.Join(", ",
    service.GetAllTables(db, entityInfo, [new DbTableInfo { Name = tableName }]).Select(it => it.TableName)));
return 0;
