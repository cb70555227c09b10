// Stand-in for DevExpress.Xpo.XPCollection / XPCollection<T>: a bindable list (IBindingList, ITypedList) of
// persistent objects read by criteria and sorting, or the one-to-many side of an association.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public abstract class XPBaseCollection : IBindingList, ITypedList
    {
        private readonly List<XPBaseObject> objects = new List<XPBaseObject>();
        private readonly XPBaseObject owner;
        private readonly List<XPBaseObject> linksAdded = new List<XPBaseObject>();
        private readonly List<XPBaseObject> linksRemoved = new List<XPBaseObject>();
        private CriteriaOperator criteria;
        private CriteriaOperator filter;
        private SortingCollection sorting;
        private bool loaded;
        private bool sortedByList;
        private bool loadingEnabled = true;

        protected XPBaseCollection(Session session, Type objectType, CriteriaOperator criteria, SortProperty[] sortProperties)
        {
            Session = session ?? XpoDefault.Session;
            ObjectClassInfo = Session.GetClassInfo(objectType);
            this.criteria = criteria;
            if (sortProperties != null && sortProperties.Length > 0) sorting = new SortingCollection(sortProperties);
        }

        /// <summary>The collection of owner's association member listMember.</summary>
        protected XPBaseCollection(Session session, XPBaseObject owner, XPMemberInfo listMember)
            : this(session, listMember.CollectionElementType.ClassType, null, null)
        {
            this.owner = owner;
            if (listMember.IsManyToMany) ManyToManyMember = listMember;
            else AssociationMember = listMember.GetAssociatedMember();
        }

        /// <summary>A collection over objects given by the program instead of a query.</summary>
        protected XPBaseCollection(Session session, Type objectType, IEnumerable originalCollection)
            : this(session, objectType, null, null)
        {
            objects.AddRange(originalCollection.Cast<XPBaseObject>());
            foreach (XPBaseObject o in objects) o.Changed += ObjectChanged;
            loaded = true;
            loadingEnabled = false;
        }

        public Session Session { get; }
        public XPClassInfo ObjectClassInfo { get; }
        internal XPMemberInfo AssociationMember { get; }
        internal XPMemberInfo ManyToManyMember { get; }
        public bool IsLoaded => loaded;
        public int TopReturnedObjects { get; set; }

        /// <summary>When set, taking an object out of the collection also deletes it.</summary>
        public bool DeleteObjectOnRemove { get; set; }

        public bool LoadingEnabled
        {
            get { return loadingEnabled; }
            set { loadingEnabled = value; }
        }

        public CriteriaOperator Criteria
        {
            get { return criteria; }
            set { criteria = value; Invalidate(); }
        }

        /// <summary>A further condition on the listed objects.</summary>
        public CriteriaOperator Filter
        {
            get { return filter; }
            // Here the filter joins the criteria in the database query, and changing it reads the
            // rows again. In DevExpress, XPCollection.Filter filters the loaded objects on the
            // client side.
            set { filter = value; Invalidate(); }
        }

        public SortingCollection Sorting
        {
            get { return sorting ?? (sorting = new SortingCollection()); }
            set
            {
                sorting = value;
                sortedByList = false;
                if (loaded && sorting != null && sorting.Count > 0)
                {
                    var sorted = Session.SortInMemory(objects, sorting);
                    objects.Clear();
                    objects.AddRange(sorted);
                    OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
                }
            }
        }

        internal IList<XPBaseObject> Objects
        {
            get { Load(); return objects; }
        }

        public int Count => Objects.Count;

        private void Invalidate()
        {
            if (loaded && loadingEnabled) Reload();
        }

        public void Load()
        {
            if (loaded || !loadingEnabled) return;
            loaded = true;
            if (owner != null && owner.isNew) return;
            CriteriaOperator c = GroupOperator.Combine(GroupOperatorType.And, criteria, filter);
            if (ManyToManyMember != null)
                c = GroupOperator.Combine(GroupOperatorType.And, new InOperator(new OperandProperty(ObjectClassInfo.KeyProperty.Name), Session.ReadLinks(ManyToManyMember, owner)
                    .Select(k => (CriteriaOperator)new OperandValue(k))), c);
            else if (owner != null)
                c = GroupOperator.Combine(GroupOperatorType.And, new BinaryOperator(new OperandProperty(AssociationMember.Name), new OperandValue(owner), BinaryOperatorType.Equal), c);
            foreach (XPBaseObject o in objects) o.Changed -= ObjectChanged;
            objects.Clear();
            objects.AddRange(Session.LoadObjects(ObjectClassInfo, c, sorting, TopReturnedObjects, false).Where(o => !o.IsDeleted));
            foreach (XPBaseObject o in objects) o.Changed += ObjectChanged;
        }

        private void ObjectChanged(object sender, ObjectChangeEventArgs e)
        {
            int index = objects.IndexOf((XPBaseObject)sender);
            if (index >= 0) OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }

        /// <summary>Reads the objects again from the database.</summary>
        public void Reload()
        {
            if (owner != null && owner.isNew) { loaded = true; return; }
            if (!loadingEnabled) return;
            loaded = false;
            Load();
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>Reads the objects again, first dropping the session's identity map when asked to.</summary>
        public void ReloadFull(bool dropIdentityMap)
        {
            if (dropIdentityMap) Session.DropIdentityMap();
            Reload();
        }

        internal void AddLoaded(XPBaseObject o)
        {
            if (!loaded || objects.Contains(o)) return;
            objects.Add(o);
            o.Changed += ObjectChanged;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, objects.Count - 1));
        }

        internal void RemoveLoaded(XPBaseObject o)
        {
            int index = objects.IndexOf(o);
            if (index < 0) return;
            objects.RemoveAt(index);
            o.Changed -= ObjectChanged;
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        /// <summary>Adds the object; in an association it also points the object's reference at the owner.</summary>
        public int BaseAdd(object newObject)
        {
            Load();
            var o = (XPBaseObject)newObject;
            if (ManyToManyMember != null)
            {
                if (!linksRemoved.Remove(o) && !objects.Contains(o)) linksAdded.Add(o);
                Session.RegisterChanged(owner);
            }
            else if (owner != null && AssociationMember.GetValue(o) != owner) AssociationMember.SetValue(o, owner);
            AddLoaded(o);
            return objects.IndexOf(o);
        }

        /// <summary>Takes the object out; in an association it also clears the object's reference.</summary>
        public bool BaseRemove(object theObject)
        {
            Load();
            var o = theObject as XPBaseObject;
            if (o == null || !objects.Contains(o)) return false;
            if (DeleteObjectOnRemove) Session.Delete(o);
            else if (ManyToManyMember != null)
            {
                if (!linksAdded.Remove(o)) linksRemoved.Add(o);
                Session.RegisterChanged(owner);
            }
            else if (owner != null && AssociationMember.GetValue(o) == owner) AssociationMember.SetValue(o, null);
            RemoveLoaded(o);
            return true;
        }

        /// <summary>Writes the link rows added and removed in a many-to-many list since the last save.</summary>
        internal void SaveLinks()
        {
            foreach (XPBaseObject o in linksAdded) Session.WriteLink(ManyToManyMember, owner, o, true);
            foreach (XPBaseObject o in linksRemoved) Session.WriteLink(ManyToManyMember, owner, o, false);
            linksAdded.Clear();
            linksRemoved.Clear();
        }

        public object BaseIndexer(int index) => Objects[index];

        public event ListChangedEventHandler ListChanged;

        protected virtual void OnListChanged(ListChangedEventArgs e)
        {
            ListChanged?.Invoke(this, e);
        }

        // ---- IList ----
        object IList.this[int index]
        {
            get { return Objects[index]; }
            set { throw new NotSupportedException(); }
        }
        int IList.Add(object value) => BaseAdd(value);
        void IList.Clear() { foreach (XPBaseObject o in Objects.ToList()) BaseRemove(o); }
        bool IList.Contains(object value) => Objects.Contains(value as XPBaseObject);
        int IList.IndexOf(object value) => Objects.IndexOf(value as XPBaseObject);
        void IList.Insert(int index, object value) => BaseAdd(value);
        void IList.Remove(object value) => BaseRemove(value);
        void IList.RemoveAt(int index) => BaseRemove(Objects[index]);
        bool IList.IsFixedSize => false;
        bool IList.IsReadOnly => false;
        void ICollection.CopyTo(Array array, int index) => ((ICollection)Objects.ToArray()).CopyTo(array, index);
        object ICollection.SyncRoot => this;
        bool ICollection.IsSynchronized => false;
        IEnumerator IEnumerable.GetEnumerator() => Objects.ToList().GetEnumerator();

        // ---- IBindingList ----
        bool IBindingList.AllowNew => true;
        bool IBindingList.AllowEdit => true;
        bool IBindingList.AllowRemove => true;
        bool IBindingList.SupportsChangeNotification => true;
        bool IBindingList.SupportsSearching => true;
        bool IBindingList.SupportsSorting => true;
        bool IBindingList.IsSorted => sortedByList;
        PropertyDescriptor IBindingList.SortProperty => sortedByList ? TypeDescriptor.GetProperties(ObjectClassInfo.ClassType)[sorting[0].PropertyName] : null;
        ListSortDirection IBindingList.SortDirection => sortedByList && sorting[0].Direction == SortingDirection.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending;

        object IBindingList.AddNew()
        {
            object o = ObjectClassInfo.CreateNewObject(Session);
            BaseAdd(o);
            return o;
        }

        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            Sorting = new SortingCollection(new SortProperty(property.Name, direction == ListSortDirection.Descending ? SortingDirection.Descending : SortingDirection.Ascending));
            sortedByList = true;
        }

        void IBindingList.RemoveSort() { sortedByList = false; }

        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            for (int i = 0; i < Objects.Count; i++)
                if (Equals(property.GetValue(Objects[i]), key)) return i;
            return -1;
        }

        void IBindingList.AddIndex(PropertyDescriptor property) { }
        void IBindingList.RemoveIndex(PropertyDescriptor property) { }

        // ---- ITypedList ----
        public string GetListName(PropertyDescriptor[] listAccessors) => ObjectClassInfo.ClassType.Name;

        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            Type t = ObjectClassInfo.ClassType;
            if (listAccessors != null && listAccessors.Length > 0)
            {
                t = listAccessors[listAccessors.Length - 1].PropertyType;
                Type g = t;
                while (g != null && !(g.IsGenericType && g.GetGenericTypeDefinition() == typeof(XPCollection<>))) g = g.BaseType;
                if (g != null) t = g.GetGenericArguments()[0];
            }
            var props = TypeDescriptor.GetProperties(t).Cast<PropertyDescriptor>()
                .Where(p => p.IsBrowsable && !(p.Attributes[typeof(MemberDesignTimeVisibilityAttribute)] is MemberDesignTimeVisibilityAttribute v && !v.IsVisible));
            return new PropertyDescriptorCollection(props.ToArray());
        }
    }

    public class XPCollection : XPBaseCollection
    {
        public XPCollection(Type objectType) : base(null, objectType, null, null) { }
        public XPCollection(Session session, Type objectType) : base(session, objectType, null, null) { }
        public XPCollection(Session session, Type objectType, CriteriaOperator criteria, params SortProperty[] sortProperties)
            : base(session, objectType, criteria, sortProperties) { }
        internal XPCollection(Session session, XPBaseObject owner, XPMemberInfo listMember) : base(session, owner, listMember) { }

        public object this[int index] => BaseIndexer(index);
        public int Add(object newObject) => BaseAdd(newObject);
        public void Remove(object theObject) => BaseRemove(theObject);
    }

    public class XPCollection<T> : XPBaseCollection, IList<T> where T : class
    {
        public XPCollection() : base(null, typeof(T), null, null) { }
        public XPCollection(Session session) : base(session, typeof(T), null, null) { }
        public XPCollection(Session session, CriteriaOperator criteria, params SortProperty[] sortProperties)
            : base(session, typeof(T), criteria, sortProperties) { }
        public XPCollection(Session session, IEnumerable<T> originalCollection) : base(session, typeof(T), originalCollection) { }
        internal XPCollection(Session session, XPBaseObject owner, XPMemberInfo listMember) : base(session, owner, listMember) { }

        public T this[int index]
        {
            get { return (T)(object)Objects[index]; }
            set { throw new NotSupportedException(); }
        }

        public void Add(T newObject) => BaseAdd(newObject);
        public void AddRange(IEnumerable<T> newObjects) { foreach (T o in newObjects.ToList()) BaseAdd(o); }
        public bool Remove(T theObject) => BaseRemove(theObject);
        public bool Contains(T theObject) => Objects.Contains(theObject as XPBaseObject);
        public int IndexOf(T theObject) => Objects.IndexOf(theObject as XPBaseObject);
        public void Insert(int index, T theObject) => BaseAdd(theObject);
        public void RemoveAt(int index) => BaseRemove(Objects[index]);
        public void Clear() { foreach (XPBaseObject o in Objects.ToList()) BaseRemove(o); }
        public void CopyTo(T[] array, int arrayIndex) { foreach (T o in this) array[arrayIndex++] = o; }
        bool ICollection<T>.IsReadOnly => false;
        public IEnumerator<T> GetEnumerator() => Objects.Cast<T>().ToList().GetEnumerator();
    }
}
