// Stand-in for the mapping attributes of DevExpress XPO: they say how a persistent class maps to a MariaDB
// table (table and column names, key, size, indexes, associations).
using System;

namespace DevExpress.Xpo
{
    /// <summary>Maps a class to a table or a member to a column; without a name the member is persisted as it is.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class PersistentAttribute : Attribute
    {
        public string MapTo { get; }
        public PersistentAttribute() { }
        public PersistentAttribute(string mapTo) { MapTo = mapTo; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class NonPersistentAttribute : Attribute { }

    /// <summary>The key member; AutoGenerate lets the database (or a new Guid) give the value on the first save.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class KeyAttribute : Attribute
    {
        public bool AutoGenerate { get; set; }
        public KeyAttribute() { }
        public KeyAttribute(bool autoGenerate) { AutoGenerate = autoGenerate; }
    }

    /// <summary>Column size of a string; Unlimited (-1) makes a long text or blob column.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class SizeAttribute : Attribute
    {
        public const int Unlimited = -1;
        public const int DefaultStringMappingFieldSize = 100;
        public int Size { get; }
        public SizeAttribute(int size) { Size = size; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class IndexedAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Unique { get; set; }
        public IndexedAttribute() { }
    }

    /// <summary>Pairs a reference member with the collection member on the other side.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AssociationAttribute : Attribute
    {
        public string Name { get; }
        public Type ElementType { get; }
        public AssociationAttribute() { }
        public AssociationAttribute(string name) { Name = name; }
        public AssociationAttribute(string name, Type elementType) { Name = name; ElementType = elementType; }
    }

    /// <summary>Objects in an aggregated collection (or an aggregated reference) are deleted with their owner.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class AggregatedAttribute : Attribute { }

    /// <summary>Column type written as it is into CREATE TABLE.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class DbTypeAttribute : Attribute
    {
        public string DbColumnTypeName { get; }
        public DbTypeAttribute(string dbColumnTypeName) { DbColumnTypeName = dbColumnTypeName; }
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class NoForeignKeyAttribute : Attribute { }

    /// <summary>A read-only member computed from the criteria expression by EvaluateAlias.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PersistentAliasAttribute : Attribute
    {
        public string AliasExpression { get; }
        public PersistentAliasAttribute(string aliasExpression) { AliasExpression = aliasExpression; }
    }

    /// <summary>Whether designers and grids show the member.</summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class)]
    public sealed class MemberDesignTimeVisibilityAttribute : Attribute
    {
        public bool IsVisible { get; }
        public MemberDesignTimeVisibilityAttribute() : this(true) { }
        public MemberDesignTimeVisibilityAttribute(bool isVisible) { IsVisible = isVisible; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class OptimisticLockingAttribute : Attribute
    {
        public bool Enabled { get; }
        public OptimisticLockingAttribute(bool enabled) { Enabled = enabled; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DeferredDeletionAttribute : Attribute
    {
        public bool Enabled { get; }
        public DeferredDeletionAttribute(bool enabled) { Enabled = enabled; }
    }
}
