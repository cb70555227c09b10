// Stand-in for DevExpress.Xpo.Session: loads persistent objects from MariaDB into an identity map, saves,
// deletes and reloads them, runs raw SQL with parameters, keeps a transaction and creates missing tables.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.DB.Exceptions;
using DevExpress.Xpo.DB.Helpers;
using DevExpress.Xpo.Logger;
using DevExpress.Xpo.Metadata;
using MySql.Data.MySqlClient;

namespace DevExpress.Xpo
{
    public class Session : Component
    {
        private IDataLayer dataLayer;
        private string connectionString;
        private ConnectionProviderSql ownProvider;
        private MySqlConnection transactionConnection;
        private MySqlTransaction transaction;
        /// <summary>
        /// Holds strong references, so a loaded object stays mapped until it is deleted or
        /// DropIdentityMap runs; XPO's default identity map keeps weak references and lets objects
        /// that are no longer used be collected.
        /// </summary>
        private readonly Dictionary<Type, Dictionary<object, XPBaseObject>> identityMap = new Dictionary<Type, Dictionary<object, XPBaseObject>>();
        private int objectsLoading;

        public Session() : this((IDataLayer)null) { }

        public Session(IDataLayer layer)
        {
            dataLayer = layer ?? (string.IsNullOrEmpty(XpoDefault.ConnectionString) ? XpoDefault.DataLayer : null);
        }

        public IDataLayer DataLayer => dataLayer;

        public XPDictionary Dictionary => dataLayer?.Dictionary ?? XpoDefault.Dictionary;

        public string ConnectionString
        {
            get { return connectionString ?? Provider.ConnectionString; }
            set { connectionString = value; dataLayer = null; ownProvider = null; }
        }

        public AutoCreateOption AutoCreateOption => Provider.AutoCreateOption;

        private ConnectionProviderSql Provider
        {
            get
            {
                if (dataLayer != null) return (ConnectionProviderSql)dataLayer.ConnectionProvider;
                if (ownProvider == null)
                {
                    string cs = connectionString ?? XpoDefault.ConnectionString
                        ?? throw new InvalidOperationException("The session has no data layer and no connection string.");
                    ownProvider = (ConnectionProviderSql)XpoDefault.GetConnectionProvider(cs, AutoCreateOption.SchemaAlreadyExists);
                }
                return ownProvider;
            }
        }

        public bool IsObjectsLoading => objectsLoading > 0;

        public XPClassInfo GetClassInfo(Type classType) => Dictionary.GetClassInfo(classType);
        public XPClassInfo GetClassInfo(object theObject) => Dictionary.GetClassInfo(theObject.GetType());
        public XPClassInfo GetClassInfo<T>() => Dictionary.GetClassInfo(typeof(T));

        public bool IsConnected { get; private set; }

        /// <summary>Checks that the database answers; each command later takes a pooled connection of its own.</summary>
        public void Connect()
        {
            if (IsConnected) return;
            using (Provider.OpenConnection()) { }
            IsConnected = true;
        }

        public virtual void Disconnect()
        {
            if (transaction != null) RollbackDbTransaction();
            IsConnected = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Disconnect();
            base.Dispose(disposing);
        }

        // ---- raw SQL ----

        private T Run<T>(string sql, string[] names, object[] values, Func<MySqlCommand, T> action)
        {
            LogManager.Log("SQL", sql);
            MySqlConnection connection = transactionConnection ?? Provider.OpenConnection();
            try
            {
                using (var cmd = new MySqlCommand(sql, connection, transaction))
                {
                    cmd.CommandTimeout = 300;
                    if (values != null)
                        for (int i = 0; i < values.Length; i++)
                        {
                            string name = names != null && i < names.Length ? names[i] : "p" + i;
                            cmd.Parameters.AddWithValue(name.StartsWith("@") || name.StartsWith("?") ? name : "@" + name, ToDbValue(values[i]));
                        }
                    return action(cmd);
                }
            }
            finally
            {
                if (connection != transactionConnection) connection.Dispose();
            }
        }

        private T Run<T>(string sql, List<object> parameters, Func<MySqlCommand, T> action)
        {
            return Run(sql, parameters.Select((v, i) => "@p" + i).ToArray(), parameters.ToArray(), action);
        }

        public object ExecuteScalar(string sql) => ExecuteScalar(sql, null, null);

        public object ExecuteScalar(string sql, string[] parameterNames, object[] parameterValues)
        {
            object r = Run(sql, parameterNames, parameterValues, cmd => cmd.ExecuteScalar());
            return r is DBNull ? null : r;
        }

        public object ExecuteScalar(string sql, object[] parameterValues) => ExecuteScalar(sql, null, parameterValues);

        public int ExecuteNonQuery(string sql) => ExecuteNonQuery(sql, null, null);

        public int ExecuteNonQuery(string sql, string[] parameterNames, object[] parameterValues)
        {
            return Run(sql, parameterNames, parameterValues, cmd => cmd.ExecuteNonQuery());
        }

        public int ExecuteNonQuery(string sql, object[] parameterValues) => ExecuteNonQuery(sql, null, parameterValues);

        public SelectedData ExecuteQuery(string sql) => ExecuteQuery(sql, null, null);

        public SelectedData ExecuteQuery(string sql, object[] parameterValues) => ExecuteQuery(sql, null, parameterValues);

        public SelectedData ExecuteQuery(string sql, string[] parameterNames, object[] parameterValues)
        {
            return Run(sql, parameterNames, parameterValues, cmd =>
            {
                var rows = new List<SelectStatementResultRow>();
                using (MySqlDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        var v = new object[r.FieldCount];
                        r.GetValues(v);
                        for (int i = 0; i < v.Length; i++) if (v[i] is DBNull) v[i] = null;
                        rows.Add(new SelectStatementResultRow(v));
                    }
                return new SelectedData(new SelectStatementResult(rows.ToArray()));
            });
        }

        // ---- transactions ----

        public virtual bool InTransaction => transaction != null;

        internal bool InDbTransaction => transaction != null;

        public virtual void BeginTransaction()
        {
            BeginDbTransaction();
        }

        public virtual void CommitTransaction()
        {
            CommitDbTransaction();
        }

        public virtual void RollbackTransaction()
        {
            RollbackDbTransaction();
        }

        internal void BeginDbTransaction()
        {
            if (transaction != null) throw new InvalidOperationException("The session is already in a transaction.");
            transactionConnection = Provider.OpenConnection();
            transaction = transactionConnection.BeginTransaction();
        }

        internal void CommitDbTransaction()
        {
            if (transaction == null) throw new InvalidOperationException("The session is not in a transaction.");
            try { transaction.Commit(); }
            finally { EndTransaction(); }
        }

        internal void RollbackDbTransaction()
        {
            if (transaction == null) return;
            try { transaction.Rollback(); }
            finally { EndTransaction(); }
        }

        private void EndTransaction()
        {
            transaction.Dispose();
            transactionConnection.Dispose();
            transaction = null;
            transactionConnection = null;
        }

        // ---- schema ----

        /// <summary>Creates the tables of the given classes, and adds the columns they miss.</summary>
        public void UpdateSchema(params Type[] types)
        {
            foreach (Type t in types) CreateObjectTypeSchema(GetClassInfo(t));
        }

        public void CreateObjectTypeSchema(XPClassInfo classInfo)
        {
            string table = Quote(classInfo.TableName);
            var defs = new List<string>();
            foreach (XPMemberInfo m in classInfo.PersistentProperties)
                defs.Add(Quote(m.MappingField) + " " + DbColumnTypes.ColumnDefinition(m));
            defs.Add("PRIMARY KEY (" + Quote(classInfo.KeyProperty.MappingField) + ")");
            foreach (XPMemberInfo m in classInfo.PersistentProperties.Where(m => (m.Indexed != null || m.ReferenceType != null) && !m.IsKey))
            {
                string column = Quote(m.MappingField) + (DbColumnTypes.IsLongText(m) ? "(255)" : "");
                defs.Add((m.Indexed?.Unique == true ? "UNIQUE " : "") + "INDEX " + Quote(m.Indexed?.Name ?? "i" + m.MappingField) + " (" + column + ")");
            }
            ExecuteNonQuery("CREATE TABLE IF NOT EXISTS " + table + " (" + string.Join(", ", defs) + ") DEFAULT CHARSET=utf8mb4");
            var existing = new HashSet<string>(ExecuteQuery("SHOW COLUMNS FROM " + table).ResultSet[0].Rows.Select(r => r.Values[0].ToString()), StringComparer.OrdinalIgnoreCase);
            foreach (XPMemberInfo m in classInfo.PersistentProperties.Where(m => !existing.Contains(m.MappingField)))
                ExecuteNonQuery("ALTER TABLE " + table + " ADD COLUMN " + Quote(m.MappingField) + " " + DbColumnTypes.ColumnDefinition(m).Replace(" AUTO_INCREMENT", ""));
            foreach (XPMemberInfo list in classInfo.AssociationListProperties.Where(m => m.IsManyToMany))
            {
                XPMemberInfo other = list.GetAssociatedListMember();
                ExecuteNonQuery("CREATE TABLE IF NOT EXISTS " + Quote(list.IntermediateTable) + " (`OID` INT NOT NULL AUTO_INCREMENT, "
                    + Quote(list.Name) + " " + DbColumnTypes.SqlType(list.CollectionElementType.KeyProperty) + " NULL, "
                    + Quote(other.Name) + " " + DbColumnTypes.SqlType(classInfo.KeyProperty) + " NULL, PRIMARY KEY (`OID`), INDEX "
                    + Quote("i" + list.Name) + " (" + Quote(list.Name) + "), INDEX " + Quote("i" + other.Name) + " (" + Quote(other.Name) + ")) DEFAULT CHARSET=utf8mb4");
            }
            Provider.updatedSchema[classInfo.ClassType] = true;
        }

        /// <summary>Keys of the objects linked to owner through a many-to-many list.</summary>
        internal List<object> ReadLinks(XPMemberInfo list, XPBaseObject owner)
        {
            XPMemberInfo other = list.GetAssociatedListMember();
            return ExecuteQuery("SELECT " + Quote(list.Name) + " FROM " + Quote(list.IntermediateTable) + " WHERE " + Quote(other.Name) + " = @p0 AND "
                + Quote(list.Name) + " IS NOT NULL", null, new object[] { owner })
                .ResultSet[0].Rows.Select(r => NormalizeKey(list.CollectionElementType, r.Values[0])).ToList();
        }

        internal void WriteLink(XPMemberInfo list, XPBaseObject owner, XPBaseObject element, bool add)
        {
            XPMemberInfo other = list.GetAssociatedListMember();
            if (add && element.isNew) SaveCore(element, new HashSet<XPBaseObject> { owner });
            if (add)
                ExecuteNonQuery("INSERT INTO " + Quote(list.IntermediateTable) + " (" + Quote(list.Name) + ", " + Quote(other.Name) + ") VALUES (@p0, @p1)", null, new object[] { element, owner });
            else
                ExecuteNonQuery("DELETE FROM " + Quote(list.IntermediateTable) + " WHERE " + Quote(list.Name) + " = @p0 AND " + Quote(other.Name) + " = @p1", null, new object[] { element, owner });
        }

        private void EnsureSchema(XPClassInfo ci)
        {
            if (Provider.AutoCreateOption != AutoCreateOption.DatabaseAndSchema && Provider.AutoCreateOption != AutoCreateOption.SchemaOnly) return;
            if (Provider.updatedSchema.ContainsKey(ci.ClassType)) return;
            CreateObjectTypeSchema(ci);
            foreach (XPMemberInfo m in ci.PersistentProperties.Where(m => m.ReferenceType != null)) EnsureSchema(m.ReferenceType);
            foreach (XPMemberInfo m in ci.AssociationListProperties) EnsureSchema(m.CollectionElementType);
        }

        internal static string Quote(string name) => "`" + name.Replace("`", "``") + "`";

        // ---- identity map ----

        private Dictionary<object, XPBaseObject> MapOf(XPClassInfo ci)
        {
            if (!identityMap.TryGetValue(ci.ClassType, out var map))
                identityMap[ci.ClassType] = map = new Dictionary<object, XPBaseObject>();
            return map;
        }

        public void DropIdentityMap()
        {
            identityMap.Clear();
        }

        internal virtual void RegisterNew(XPBaseObject obj) { }

        internal virtual void RegisterChanged(XPBaseObject obj) { }

        public bool IsNewObject(object theObject) => (theObject as XPBaseObject)?.isNew ?? false;

        internal static object NormalizeKey(XPClassInfo ci, object key)
        {
            if (key is XPBaseObject o) key = o.ClassInfo.KeyProperty.GetValue(o);
            return ValueConverter.FromDb(key, ci.KeyProperty.MemberType);
        }

        // ---- loading ----

        public T GetObjectByKey<T>(object id) => (T)GetObjectByKey(typeof(T), id, false);

        public T GetObjectByKey<T>(object id, bool alwaysGetFromDb) => (T)GetObjectByKey(typeof(T), id, alwaysGetFromDb);

        public object GetObjectByKey(Type classType, object id) => GetObjectByKey(classType, id, false);

        public object GetObjectByKey(Type classType, object id, bool alwaysGetFromDb)
        {
            XPClassInfo ci = GetClassInfo(classType);
            if (id == null) return null;
            object key = NormalizeKey(ci, id);
            if (!alwaysGetFromDb && MapOf(ci).TryGetValue(key, out XPBaseObject o)) return o;
            return LoadObjects(ci, new BinaryOperator(new OperandProperty(ci.KeyProperty.Name), new OperandValue(key), BinaryOperatorType.Equal), null, 1, true).FirstOrDefault();
        }

        public T FindObject<T>(CriteriaOperator criteria) => (T)FindObject(typeof(T), criteria);

        public object FindObject(Type classType, CriteriaOperator criteria)
        {
            return LoadObjects(GetClassInfo(classType), criteria, null, 1, false).FirstOrDefault();
        }

        public ICollection GetObjects(XPClassInfo classInfo, CriteriaOperator criteria, SortingCollection sorting, int topSelectedRecords, bool selectDeleted, bool force)
        {
            // selectDeleted and force pass through without any use of selectDeleted; in XPO it
            // brings back objects marked deleted but not yet purged, and rows are never kept that
            // way here.
            return LoadObjects(classInfo, criteria, sorting, topSelectedRecords, force);
        }

        /// <summary>The objects of T for LINQ (evaluated in memory over all rows).</summary>
        public IQueryable<T> Query<T>()
        {
            // XPO's Session.Query returns an XPQuery that turns the LINQ expression into SQL; this
            // one reads every row of the table first and leaves all filtering to LINQ to Objects.
            return LoadObjects(GetClassInfo(typeof(T)), null, null, 0, false).Cast<T>().AsQueryable();
        }

        public int ExecuteCount<T>(CriteriaOperator criteria) => ExecuteCount(typeof(T), criteria);

        public int ExecuteCount(Type classType, CriteriaOperator criteria)
        {
            XPClassInfo ci = GetClassInfo(classType);
            EnsureSchema(ci);
            var parameters = new List<object>();
            string where = SqlCriteria.TryWhere(ci, criteria, parameters);
            if (where == null) return LoadObjects(ci, criteria, null, 0, false).Count;
            return Convert.ToInt32(Run("SELECT COUNT(*) FROM " + Quote(ci.TableName) + where, parameters, cmd => cmd.ExecuteScalar()));
        }

        /// <summary>
        /// Reads the objects of a class that meet the criteria, in SQL where the criteria translate and in
        /// memory over the whole table where they don't. Objects already in the identity map are kept,
        /// their values refreshed unless the program changed them; force refreshes those too.
        /// </summary>
        internal List<XPBaseObject> LoadObjects(XPClassInfo ci, CriteriaOperator criteria, SortingCollection sorting, int top, bool force)
        {
            EnsureSchema(ci);
            var parameters = new List<object>();
            string where = SqlCriteria.TryWhere(ci, criteria, parameters);
            string order = where == null ? null : SqlCriteria.TryOrderBy(ci, sorting);
            var sql = new StringBuilder("SELECT ");
            sql.Append(string.Join(", ", ci.PersistentProperties.Select(m => Quote(m.MappingField))));
            sql.Append(" FROM ").Append(Quote(ci.TableName));
            if (where != null)
            {
                sql.Append(where);
                if (order != null) sql.Append(order);
                if (order != null && top > 0) sql.Append(" LIMIT ").Append(top);
            }
            List<XPBaseObject> result = ReadObjects(ci, sql.ToString(), parameters, force);
            if (where == null && !ReferenceEquals(criteria, null))
            {
                var evaluator = new ExpressionEvaluator(criteria);
                result = result.Where(evaluator.Fit).ToList();
            }
            if (order == null && sorting != null && sorting.Count > 0) result = SortInMemory(result, sorting);
            if (top > 0 && result.Count > top) result = result.Take(top).ToList();
            return result;
        }

        internal static List<XPBaseObject> SortInMemory(IEnumerable<XPBaseObject> items, SortingCollection sorting)
        {
            IOrderedEnumerable<XPBaseObject> ordered = null;
            foreach (SortProperty s in sorting)
            {
                var ev = new ExpressionEvaluator(s.Property);
                Func<XPBaseObject, object> key = o => ev.Evaluate(o);
                bool desc = s.Direction == SortingDirection.Descending;
                if (ordered == null) ordered = desc ? items.OrderByDescending(key, ExpressionEvaluator.Comparer) : items.OrderBy(key, ExpressionEvaluator.Comparer);
                else ordered = desc ? ordered.ThenByDescending(key, ExpressionEvaluator.Comparer) : ordered.ThenBy(key, ExpressionEvaluator.Comparer);
            }
            return ordered?.ToList() ?? items.ToList();
        }

        private List<XPBaseObject> ReadObjects(XPClassInfo ci, string sql, List<object> parameters, bool force)
        {
            var members = ci.PersistentProperties.ToList();
            var rows = new List<object[]>();
            try
            {
                Run(sql, parameters, cmd =>
                {
                    using (MySqlDataReader r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            var v = new object[members.Count];
                            for (int i = 0; i < v.Length; i++)
                            {
                                object value;
                                try { value = r.GetValue(i); }
                                catch (MySql.Data.Types.MySqlConversionException) { value = DBNull.Value; }
                                v[i] = value;
                            }
                            rows.Add(v);
                        }
                    return 0;
                });
            }
            catch (MySqlException e)
            {
                throw new SqlExecutionErrorException(sql, e);
            }
            return Materialize(ci, members, rows, force);
        }

        private List<XPBaseObject> Materialize(XPClassInfo ci, List<XPMemberInfo> members, List<object[]> rows, bool force)
        {
            var result = new List<XPBaseObject>();
            var map = MapOf(ci);
            int keyIndex = members.IndexOf(ci.KeyProperty);
            var fresh = new List<XPBaseObject>();
            var pendingRefs = new List<(XPBaseObject obj, XPMemberInfo member, object key)>();
            objectsLoading++;
            try
            {
                foreach (object[] row in rows)
                {
                    object key = ValueConverter.FromDb(row[keyIndex], ci.KeyProperty.MemberType);
                    bool known = map.TryGetValue(key, out XPBaseObject obj);
                    if (!known)
                    {
                        obj = (XPBaseObject)ci.CreateNewObject(this);
                        map[key] = obj;
                        fresh.Add(obj);
                    }
                    result.Add(obj);
                    if (known && !force && (obj.isModified || obj.IsDeleted)) continue;
                    obj.loading++;
                    try
                    {
                        for (int i = 0; i < members.Count; i++)
                        {
                            XPMemberInfo m = members[i];
                            if (m.ReferenceType != null)
                            {
                                if (row[i] is DBNull) m.SetValue(obj, null);
                                else pendingRefs.Add((obj, m, NormalizeKey(m.ReferenceType, row[i])));
                            }
                            else m.SetValue(obj, ValueConverter.FromDb(row[i], m.MemberType));
                        }
                    }
                    finally { obj.loading--; }
                    obj.isNew = false;
                    obj.isModified = false;
                }
            }
            finally { objectsLoading--; }
            ResolveReferences(pendingRefs);
            foreach (XPBaseObject o in fresh)
            {
                o.loading = 0;
                o.OnLoaded();
            }
            return result;
        }

        /// <summary>Sets the references read as keys, loading the missing targets with one query per class.</summary>
        private void ResolveReferences(List<(XPBaseObject obj, XPMemberInfo member, object key)> pending)
        {
            foreach (var group in pending.GroupBy(p => p.member.ReferenceType))
            {
                var map = MapOf(group.Key);
                var missing = group.Select(p => p.key).Distinct().Where(k => !map.ContainsKey(k)).ToList();
                for (int i = 0; i < missing.Count; i += 500)
                {
                    var chunk = missing.Skip(i).Take(500).Select(k => (CriteriaOperator)new OperandValue(k));
                    LoadObjects(group.Key, new InOperator(new OperandProperty(group.Key.KeyProperty.Name), chunk), null, 0, false);
                }
                foreach (var p in group)
                {
                    map.TryGetValue(p.key, out XPBaseObject target);
                    p.obj.loading++;
                    try { p.member.SetValue(p.obj, target); }
                    finally { p.obj.loading--; }
                }
            }
        }

        // ---- saving, deleting, reloading ----

        public virtual void Save(object theObject)
        {
            SaveCore((XPBaseObject)theObject, new HashSet<XPBaseObject>());
        }

        public virtual void Save(ICollection objects)
        {
            foreach (object o in objects) Save(o);
        }

        internal void SaveCore(XPBaseObject obj, HashSet<XPBaseObject> visited)
        {
            if (obj.IsDeleted || !visited.Add(obj)) return;
            XPClassInfo ci = obj.ClassInfo;
            EnsureSchema(ci);
            obj.OnSaving();
            foreach (XPMemberInfo m in ci.PersistentProperties.Where(m => m.ReferenceType != null))
                if (m.GetValue(obj) is XPBaseObject r && r.isNew && r.Session == this) SaveCore(r, visited);
            XPMemberInfo keyMember = ci.KeyProperty;
            var columns = ci.PersistentProperties.Where(m => !(m.IsKey && (obj.isNew ? m.IsAutoGenerate && m.MemberType != typeof(Guid) : true))).ToList();
            if (obj.isNew && keyMember.IsAutoGenerate && keyMember.MemberType == typeof(Guid) && (Guid)keyMember.GetValue(obj) == Guid.Empty)
                SetLoaded(obj, keyMember, Guid.NewGuid());
            var parameters = columns.Select(m => m.GetValue(obj)).ToList();
            string sql;
            if (obj.isNew)
            {
                sql = "INSERT INTO " + Quote(ci.TableName) + " (" + string.Join(", ", columns.Select(m => Quote(m.MappingField))) + ") VALUES ("
                    + string.Join(", ", columns.Select((m, i) => "@p" + i)) + ")";
            }
            else
            {
                sql = "UPDATE " + Quote(ci.TableName) + " SET " + string.Join(", ", columns.Select((m, i) => Quote(m.MappingField) + " = @p" + i))
                    + " WHERE " + Quote(keyMember.MappingField) + " = @p" + columns.Count;
                parameters.Add(keyMember.GetValue(obj));
            }
            long lastId;
            try
            {
                lastId = Run(sql, parameters, cmd => { cmd.ExecuteNonQuery(); return cmd.LastInsertedId; });
            }
            catch (MySqlException e)
            {
                throw new SqlExecutionErrorException(sql, e);
            }
            if (obj.isNew && keyMember.IsAutoGenerate && keyMember.MemberType != typeof(Guid))
                SetLoaded(obj, keyMember, ValueConverter.FromDb(lastId, keyMember.MemberType));
            obj.isNew = false;
            obj.isModified = false;
            MapOf(ci)[NormalizeKey(ci, keyMember.GetValue(obj))] = obj;
            obj.OnSaved();
            foreach (XPBaseCollection c in obj.collections.Values.Where(c => c.IsLoaded).ToList())
            {
                foreach (XPBaseObject child in c.Objects.ToList())
                    if (child.isNew || child.isModified) SaveCore(child, visited);
                if (c.ManyToManyMember != null) c.SaveLinks();
            }
        }

        internal static void SetLoaded(XPBaseObject obj, XPMemberInfo m, object value)
        {
            obj.loading++;
            try { m.SetValue(obj, value); }
            finally { obj.loading--; }
        }

        public virtual void Delete(object theObject)
        {
            DeleteCore((XPBaseObject)theObject);
        }

        public virtual void Delete(ICollection objects)
        {
            foreach (object o in objects.Cast<object>().ToList()) Delete(o);
        }

        internal void DeleteCore(XPBaseObject obj)
        {
            if (obj.deleted) return;
            XPClassInfo ci = obj.ClassInfo;
            obj.OnDeleting();
            foreach (XPMemberInfo list in ci.AssociationListProperties)
            {
                if (list.IsManyToMany)
                {
                    if (!obj.isNew)
                        ExecuteNonQuery("DELETE FROM " + Quote(list.IntermediateTable) + " WHERE " + Quote(list.GetAssociatedListMember().Name) + " = @p0", null, new object[] { obj });
                    continue;
                }
                XPBaseCollection c = (XPBaseCollection)list.GetValue(obj);
                foreach (XPBaseObject child in c.Objects.ToList())
                {
                    if (list.IsAggregated) DeleteCore(child);
                    else if (!child.IsDeleted) SetLoaded(child, c.AssociationMember, null);
                }
                if (!obj.isNew && !list.IsAggregated)
                {
                    XPMemberInfo back = c.AssociationMember;
                    ExecuteNonQuery("UPDATE " + Quote(back.Owner.TableName) + " SET " + Quote(back.MappingField) + " = NULL WHERE " + Quote(back.MappingField) + " = @p0",
                        null, new[] { ci.KeyProperty.GetValue(obj) });
                }
            }
            foreach (XPMemberInfo m in ci.PersistentProperties.Where(m => m.ReferenceType != null))
                (m.GetValue(obj) as XPBaseObject)?.FindLoadedCollection(m)?.RemoveLoaded(obj);
            if (!obj.isNew)
            {
                object key = ci.KeyProperty.GetValue(obj);
                // Removes the row at once for every class, XPObject and XPCustomObject included;
                // XPO instead marks those rows deleted through their GCRecord column and removes
                // them later on purge.
                ExecuteNonQuery("DELETE FROM " + Quote(ci.TableName) + " WHERE " + Quote(ci.KeyProperty.MappingField) + " = @p0", null, new[] { key });
                MapOf(ci).Remove(NormalizeKey(ci, key));
            }
            obj.deleted = true;
            obj.OnDeleted();
        }

        /// <summary>Reads the object's row again, dropping its unsaved changes.</summary>
        public void Reload(object theObject)
        {
            var obj = (XPBaseObject)theObject;
            if (obj.isNew) return;
            XPClassInfo ci = obj.ClassInfo;
            LoadObjects(ci, new BinaryOperator(new OperandProperty(ci.KeyProperty.Name), new OperandValue(ci.KeyProperty.GetValue(obj)), BinaryOperatorType.Equal), null, 1, true);
            foreach (XPBaseCollection c in obj.collections.Values) c.Reload();
        }

        internal static object ToDbValue(object value)
        {
            switch (value)
            {
                case null: return DBNull.Value;
                case XPBaseObject o: return o.isNew ? throw new InvalidOperationException($"{o.GetType().Name} is not saved yet.") : ToDbValue(o.ClassInfo.KeyProperty.GetValue(o));
                case Enum e: return Convert.ToInt64(e);
                case DateTime d when d == DateTime.MinValue: return DBNull.Value;
                default: return value;
            }
        }
    }
}
