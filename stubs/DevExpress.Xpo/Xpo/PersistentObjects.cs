// Stand-in for the persistent base classes of DevExpress XPO (XPBaseObject, XPLiteObject, XPObject):
// objects of a session that notify property changes and save, delete and reload themselves in MariaDB.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public delegate void ObjectChangeEventHandler(object sender, ObjectChangeEventArgs e);

    public class ObjectChangeEventArgs : EventArgs
    {
        public string PropertyName { get; }
        public object OldValue { get; }
        public object NewValue { get; }
        public ObjectChangeEventArgs(string propertyName, object oldValue, object newValue)
        {
            PropertyName = propertyName; OldValue = oldValue; NewValue = newValue;
        }
    }

    public abstract class PersistentBase : INotifyPropertyChanged
    {
        /// <summary>Base of the generated Fields classes: criteria operands for the members, nested under a path.</summary>
        public class FieldsClass
        {
            private readonly string prefix;
            public FieldsClass() : this(null) { }
            public FieldsClass(string propertyName) { prefix = string.IsNullOrEmpty(propertyName) ? "" : propertyName + "."; }
            protected string GetNestedName(string propertyName) => prefix + propertyName;
        }

        public abstract event PropertyChangedEventHandler PropertyChanged;
    }

    [NonPersistent]
    public abstract class XPBaseObject : PersistentBase
    {
        private readonly Dictionary<string, object> propertyStore = new Dictionary<string, object>();
        internal readonly Dictionary<string, XPBaseCollection> collections = new Dictionary<string, XPBaseCollection>();
        internal bool isNew;
        internal bool isModified;
        internal int loading;

        protected XPBaseObject() : this(XpoDefault.Session) { }

        protected XPBaseObject(Session session)
        {
            Session = session ?? throw new ArgumentNullException(nameof(session));
            if (session.IsObjectsLoading)
            {
                loading = 1;
                return;
            }
            isNew = true;
            session.RegisterNew(this);
            AfterConstruction();
        }

        [Browsable(false)]
        public Session Session { get; }

        [Browsable(false)]
        public XPClassInfo ClassInfo => Session.GetClassInfo(GetType());

        [Browsable(false)]
        public bool IsLoading => loading > 0;

        internal bool deleted;
        internal bool deletePending;

        [Browsable(false)]
        public bool IsDeleted => deleted || deletePending;

        [Browsable(false)]
        public object This => this;

        public override event PropertyChangedEventHandler PropertyChanged;
        public event ObjectChangeEventHandler Changed;

        /// <summary>Called once for an object made by the program (not for one read from the database).</summary>
        public virtual void AfterConstruction() { }

        protected internal virtual void OnSaving() { }
        protected internal virtual void OnSaved() { }
        protected internal virtual void OnDeleting() { }
        protected internal virtual void OnDeleted() { }
        protected internal virtual void OnLoaded() { }

        protected internal virtual void OnChanged(string propertyName, object oldValue, object newValue)
        {
            if (IsLoading) return;
            isModified = true;
            Session.RegisterChanged(this);
            XPMemberInfo member = ClassInfo.FindMember(propertyName);
            if (member != null && member.ReferenceType != null)
            {
                (oldValue as XPBaseObject)?.FindLoadedCollection(member)?.RemoveLoaded(this);
                (newValue as XPBaseObject)?.FindLoadedCollection(member)?.AddLoaded(this);
            }
            Changed?.Invoke(this, new ObjectChangeEventArgs(propertyName, oldValue, newValue));
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnChanged(string propertyName)
        {
            OnChanged(propertyName, null, null);
        }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue)) return false;
            T oldValue = propertyValueHolder;
            propertyValueHolder = newValue;
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        protected bool SetPropertyValue(string propertyName, object newValue)
        {
            propertyStore.TryGetValue(propertyName, out object oldValue);
            if (Equals(oldValue, newValue)) return false;
            propertyStore[propertyName] = newValue;
            OnChanged(propertyName, oldValue, newValue);
            return true;
        }

        protected object GetPropertyValue(string propertyName)
        {
            propertyStore.TryGetValue(propertyName, out object value);
            return value;
        }

        protected T GetPropertyValue<T>(string propertyName)
        {
            object value = GetPropertyValue(propertyName);
            return value == null ? default(T) : (T)value;
        }

        /// <summary>The one-to-many collection of the association member propertyName, made on first use.</summary>
        protected XPCollection<T> GetCollection<T>(string propertyName) where T : class
        {
            if (!collections.TryGetValue(propertyName, out XPBaseCollection c))
            {
                XPMemberInfo member = ClassInfo.GetMember(propertyName);
                c = new XPCollection<T>(Session, this, member);
                collections[propertyName] = c;
            }
            return (XPCollection<T>)c;
        }

        protected XPCollection GetCollection(string propertyName)
        {
            if (!collections.TryGetValue(propertyName, out XPBaseCollection c))
            {
                XPMemberInfo member = ClassInfo.GetMember(propertyName);
                c = new XPCollection(Session, this, member);
                collections[propertyName] = c;
            }
            return (XPCollection)c;
        }

        /// <summary>The loaded collection of this object that lists objects through the given reference member.</summary>
        internal XPBaseCollection FindLoadedCollection(XPMemberInfo reference)
        {
            foreach (XPBaseCollection c in collections.Values)
                if (c.IsLoaded && c.AssociationMember == reference) return c;
            return null;
        }

        public object GetMemberValue(string propertyName)
        {
            return ExpressionEvaluator.GetPathValue(this, propertyName);
        }

        public void SetMemberValue(string propertyName, object newValue)
        {
            ClassInfo.GetMember(propertyName).SetValue(this, newValue);
        }

        /// <summary>Evaluates the PersistentAlias expression of a member on this object.</summary>
        protected object EvaluateAlias(string propertyName)
        {
            var alias = (PersistentAliasAttribute)Attribute.GetCustomAttribute(GetType().GetProperty(propertyName), typeof(PersistentAliasAttribute));
            return new ExpressionEvaluator(CriteriaOperator.Parse(alias.AliasExpression)).Evaluate(this);
        }

        public virtual void Save()
        {
            Session.Save(this);
        }

        public virtual void Delete()
        {
            Session.Delete(this);
        }

        public virtual void Reload()
        {
            Session.Reload(this);
        }
    }

    /// <summary>A persistent object with only the columns its class declares.</summary>
    [NonPersistent]
    public abstract class XPLiteObject : XPBaseObject
    {
        protected XPLiteObject() { }
        protected XPLiteObject(Session session) : base(session) { }
    }

    /// <summary>
    /// Adds nothing to XPBaseObject here; XPO's XPCustomObject also carries the OptimisticLockField
    /// and GCRecord columns, so in this stub saves check no lock version and deletes do not merely
    /// mark the row.
    /// </summary>
    [NonPersistent]
    public abstract class XPCustomObject : XPBaseObject
    {
        protected XPCustomObject() { }
        protected XPCustomObject(Session session) : base(session) { }
    }

    /// <summary>A persistent object keyed by the auto-incremented integer column OID.</summary>
    [NonPersistent]
    public abstract class XPObject : XPCustomObject
    {
        private int oid;

        protected XPObject() { }
        protected XPObject(Session session) : base(session) { }

        [Key(true), Persistent("OID")]
        public int Oid
        {
            get { return oid; }
            set { SetPropertyValue("Oid", ref oid, value); }
        }

        public new class FieldsClass : PersistentBase.FieldsClass
        {
            public FieldsClass() { }
            public FieldsClass(string propertyName) : base(propertyName) { }
            public OperandProperty Oid => new OperandProperty(GetNestedName("Oid"));
        }
    }
}
