// Stand-in for the SqlSugar ORM (SqlSugarCore), which the package registry here does not serve.
// It holds only the attributes, types and members that this project's entities and split-table
// services use; nothing here talks to a database.
using System.Reflection;

namespace SqlSugar
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SugarColumnAttribute : Attribute
    {
        public bool IsPrimaryKey { get; set; }
        public bool IsIdentity { get; set; }
        public string? ColumnDataType { get; set; }
        public object? SqlParameterDbType { get; set; }
        public bool IsIgnore { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SugarTableAttribute(string tableName) : Attribute
    {
        public string TableName { get; } = tableName;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class SugarIndexAttribute : Attribute
    {
        public SugarIndexAttribute(string indexName, string fieldName, OrderByType sortType)
        {
        }

        public SugarIndexAttribute(string indexName, string fieldName1, OrderByType sortType1, string fieldName2,
            OrderByType sortType2)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SplitTableAttribute(SplitType splitType, Type? customSplitTableService = null) : Attribute
    {
        public SplitType SplitType { get; } = splitType;
        public Type? CustomSplitTableService { get; } = customSplitTableService;
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SplitFieldAttribute : Attribute
    {
    }

    public enum SplitType
    {
        Month_6,
        _Custom01
    }

    public enum OrderByType
    {
        Asc
    }

    public class EnumToStringConvert
    {
    }

    public interface ISplitTableService
    {
        List<SplitTableInfo> GetAllTables(ISqlSugarClient db, EntityInfo EntityInfo, List<DbTableInfo> tableInfos);
        object GetFieldValue(ISqlSugarClient db, EntityInfo entityInfo, SplitType splitType, object entityValue);
        string GetTableName(ISqlSugarClient db, EntityInfo EntityInfo);
        string GetTableName(ISqlSugarClient db, EntityInfo EntityInfo, SplitType type);
        string GetTableName(ISqlSugarClient db, EntityInfo entityInfo, SplitType splitType, object fieldValue);
    }

    public interface ISqlSugarClient
    {
    }

    /// <summary>The client that SqlSugar hands to a split-table service; the services use none of its members.</summary>
    public class SqlSugarClient : ISqlSugarClient
    {
    }

    public class EntityInfo
    {
        public string EntityName { get; set; } = "";
        public string DbTableName { get; set; } = "";
        public List<EntityColumnInfo> Columns { get; set; } = new();
    }

    public class EntityColumnInfo
    {
        public PropertyInfo PropertyInfo { get; set; } = null!;
    }

    public class SplitTableInfo
    {
        public string TableName { get; set; } = "";
    }

    /// <summary>A table that the database holds, as SqlSugar lists it for GetAllTables.</summary>
    public class DbTableInfo
    {
        public string Name { get; set; } = "";
    }
}

namespace SqlSugar.Extensions
{
    public static class UtilExtensions
    {
        /// <summary>The value as an int; null, DBNull or text that is not a whole number give 0.</summary>
        public static int ObjToInt(this object? value)
        {
            return int.TryParse(value?.ToString(), out int result) ? result : 0;
        }
    }
}
