// Stand-in for DevExpress.Xpo.Metadata: the class and member descriptions that map persistent classes to
// tables and columns, read by reflection over the mapping attributes.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DevExpress.Xpo.Exceptions;

namespace DevExpress.Xpo.Metadata
{
    public abstract class XPDictionary
    {
        /// <summary>
        /// Static, so a single cache serves every dictionary, and a class info keeps as its
        /// Dictionary whichever dictionary first asked for that type; in XPO each dictionary holds
        /// its own class infos.
        /// </summary>
        private static readonly ConcurrentDictionary<Type, XPClassInfo> classes = new ConcurrentDictionary<Type, XPClassInfo>();

        public XPClassInfo GetClassInfo(Type classType)
        {
            return classes.GetOrAdd(classType, t => new XPClassInfo(this, t));
        }

        public XPClassInfo GetClassInfo(object theObject)
        {
            return GetClassInfo(theObject.GetType());
        }

        public XPClassInfo QueryClassInfo(Type classType)
        {
            return XPClassInfo.IsPersistentType(classType) ? GetClassInfo(classType) : null;
        }
    }

    public class ReflectionDictionary : XPDictionary
    {
        internal static readonly ReflectionDictionary Default = new ReflectionDictionary();
    }

    public class XPClassInfo
    {
        private List<XPMemberInfo> members;
        private XPMemberInfo keyProperty;

        public XPDictionary Dictionary { get; }
        public Type ClassType { get; }
        public string TableName { get; }
        public string FullName => ClassType.FullName;

        internal XPClassInfo(XPDictionary dictionary, Type type)
        {
            Dictionary = dictionary;
            ClassType = type;
            TableName = type.GetCustomAttribute<PersistentAttribute>(true)?.MapTo ?? type.Name;
        }

        internal static bool IsPersistentType(Type t)
        {
            return t != null && typeof(XPBaseObject).IsAssignableFrom(t);
        }

        /// <summary>All described members: persistent columns (key and references included) and association lists.</summary>
        public IList<XPMemberInfo> Members
        {
            get
            {
                if (members == null) members = ReadMembers();
                return members;
            }
        }

        public IEnumerable<XPMemberInfo> PersistentProperties => Members.Where(m => m.IsPersistent);
        public IEnumerable<XPMemberInfo> AssociationListProperties => Members.Where(m => m.IsAssociationList);

        public XPMemberInfo KeyProperty
        {
            get
            {
                if (keyProperty == null)
                {
                    keyProperty = Members.FirstOrDefault(m => m.IsKey);
                    if (keyProperty == null) throw new KeyPropertyAbsentException(ClassType);
                }
                return keyProperty;
            }
        }

        public XPMemberInfo FindMember(string name)
        {
            return Members.FirstOrDefault(m => m.Name == name)
                ?? Members.FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public XPMemberInfo GetMember(string name)
        {
            return FindMember(name) ?? throw new ArgumentException($"{ClassType.Name} has no member '{name}'.");
        }

        public object CreateNewObject(Session session)
        {
            return Activator.CreateInstance(ClassType, session);
        }

        private static readonly Type[] baseTypes = { typeof(PersistentBase), typeof(XPBaseObject), typeof(XPLiteObject), typeof(XPCustomObject) };

        private List<XPMemberInfo> ReadMembers()
        {
            var result = new List<XPMemberInfo>();
            var seen = new HashSet<string>();
            for (Type t = ClassType; t != null && !baseTypes.Contains(t) && t != typeof(object); t = t.BaseType)
            {
                foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    if (p.GetIndexParameters().Length > 0 || !seen.Add(p.Name)) continue;
                    if (p.IsDefined(typeof(NonPersistentAttribute), true) || p.GetGetMethod() == null) continue;
                    bool isList = typeof(XPBaseCollection).IsAssignableFrom(p.PropertyType);
                    if (isList)
                    {
                        if (p.IsDefined(typeof(AssociationAttribute), true)) result.Add(new XPMemberInfo(this, p));
                        continue;
                    }
                    if (p.GetSetMethod(true) == null) continue;
                    if (!XPMemberInfo.IsSimpleType(p.PropertyType) && !IsPersistentType(p.PropertyType)) continue;
                    result.Add(new XPMemberInfo(this, p));
                }
            }
            return result;
        }
    }

    public class XPMemberInfo
    {
        private readonly PropertyInfo property;

        public XPClassInfo Owner { get; }
        public string Name => property.Name;
        public Type MemberType => property.PropertyType;
        public string MappingField { get; }
        public bool IsKey { get; }
        public bool IsAutoGenerate { get; }
        public int MappingFieldSize { get; }
        public bool IsAssociationList { get; }
        public bool IsPersistent => !IsAssociationList;
        public bool IsAggregated { get; }
        public string AssociationName { get; }
        public string DbTypeName { get; }
        public IndexedAttribute Indexed { get; }

        internal XPMemberInfo(XPClassInfo owner, PropertyInfo property)
        {
            this.property = property;
            Owner = owner;
            MappingField = property.GetCustomAttribute<PersistentAttribute>(true)?.MapTo ?? property.Name;
            var key = property.GetCustomAttribute<KeyAttribute>(true);
            IsKey = key != null;
            IsAutoGenerate = key?.AutoGenerate ?? false;
            MappingFieldSize = property.GetCustomAttribute<SizeAttribute>(true)?.Size ?? SizeAttribute.DefaultStringMappingFieldSize;
            IsAssociationList = typeof(XPBaseCollection).IsAssignableFrom(property.PropertyType);
            IsAggregated = property.IsDefined(typeof(AggregatedAttribute), true);
            AssociationName = property.GetCustomAttribute<AssociationAttribute>(true)?.Name;
            DbTypeName = property.GetCustomAttribute<DbTypeAttribute>(true)?.DbColumnTypeName;
            Indexed = property.GetCustomAttribute<IndexedAttribute>(true);
        }

        public PropertyInfo Property => property;

        /// <summary>The class a reference member points at; null for a plain column.</summary>
        public XPClassInfo ReferenceType => IsPersistent && XPClassInfo.IsPersistentType(MemberType) ? Owner.Dictionary.GetClassInfo(MemberType) : null;

        /// <summary>The element class of an association list.</summary>
        public XPClassInfo CollectionElementType
        {
            get
            {
                if (!IsAssociationList) return null;
                Type t = MemberType;
                while (t != null && !(t.IsGenericType && t.GetGenericTypeDefinition() == typeof(XPCollection<>))) t = t.BaseType;
                Type element = t?.GetGenericArguments()[0] ?? property.GetCustomAttribute<AssociationAttribute>(true)?.ElementType;
                return element == null ? null : Owner.Dictionary.GetClassInfo(element);
            }
        }

        /// <summary>For an association list: the reference member of the element class that points back at the owner.</summary>
        public XPMemberInfo GetAssociatedMember()
        {
            XPClassInfo element = CollectionElementType;
            if (element == null) return null;
            var candidates = element.PersistentProperties.Where(m => m.ReferenceType != null && m.MemberType.IsAssignableFrom(Owner.ClassType)).ToList();
            // When no reference carries the same association name, a lone candidate is taken
            // anyway; XPO pairs the two ends only by matching Association names and fails when
            // they differ.
            return candidates.FirstOrDefault(m => m.AssociationName == AssociationName) ?? (candidates.Count == 1 ? candidates[0] : null)
                ?? throw new InvalidOperationException($"No reference of {element.ClassType.Name} pairs with {Owner.ClassType.Name}.{Name}.");
        }

        /// <summary>For a many-to-many list: the list of the element class under the same association.</summary>
        public XPMemberInfo GetAssociatedListMember()
        {
            if (!IsAssociationList) return null;
            return CollectionElementType?.AssociationListProperties.FirstOrDefault(m => m != this && m.AssociationName == AssociationName
                && m.CollectionElementType.ClassType.IsAssignableFrom(Owner.ClassType));
        }

        /// <summary>A list whose link rows stand in an intermediate table named after the association.</summary>
        public bool IsManyToMany => GetAssociatedListMember() != null;

        /// <summary>The intermediate table of a many-to-many list: the association name with '_' for '-'.</summary>
        internal string IntermediateTable => AssociationName.Replace('-', '_');

        public object GetValue(object theObject) => property.GetValue(theObject, null);

        public void SetValue(object theObject, object value) => property.SetValue(theObject, value, null);

        internal static bool IsSimpleType(Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            return t.IsPrimitive || t.IsEnum || t == typeof(string) || t == typeof(decimal) || t == typeof(DateTime)
                || t == typeof(TimeSpan) || t == typeof(Guid) || t == typeof(byte[]);
        }

        public override string ToString() => Name;
    }
}
