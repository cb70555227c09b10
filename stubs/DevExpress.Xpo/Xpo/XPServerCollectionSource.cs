// Stand-in for DevExpress.Xpo.XPServerCollectionSource: a list source for grids over the objects of one
// class, with a fixed filter and default sorting, read from MariaDB through an XPCollection.
using System;
using System.Collections;
using System.ComponentModel;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    public class XPServerCollectionSource : Component, IListSource
    {
        private XPCollection collection;
        private CriteriaOperator fixedFilterCriteria;
        private string fixedFilterString;
        private string defaultSorting;

        public XPServerCollectionSource() { }

        public XPServerCollectionSource(Session session, Type objectType) : this(session, objectType, null) { }

        public XPServerCollectionSource(Session session, Type objectType, CriteriaOperator fixedFilterCriteria)
        {
            Session = session;
            ObjectType = objectType;
            this.fixedFilterCriteria = fixedFilterCriteria;
            fixedFilterString = CriteriaOperator.ToString(fixedFilterCriteria);
        }

        public Session Session { get; set; }
        public Type ObjectType { get; set; }
        public XPClassInfo ObjectClassInfo => (Session ?? XpoDefault.Session).GetClassInfo(ObjectType);
        /// <summary>
        /// These flags are only stored, and the returned list always allows adding, editing and
        /// removing. DevExpress honors these flags.
        /// </summary>
        public bool AllowNew { get; set; }
        public bool AllowEdit { get; set; }
        public bool AllowRemove { get; set; }

        public CriteriaOperator FixedFilterCriteria
        {
            get { return fixedFilterCriteria; }
            set
            {
                fixedFilterCriteria = value;
                fixedFilterString = CriteriaOperator.ToString(value);
                Apply();
            }
        }

        public string FixedFilterString
        {
            get { return fixedFilterString; }
            set
            {
                fixedFilterCriteria = CriteriaOperator.Parse(value);
                fixedFilterString = value;
                Apply();
            }
        }

        /// <summary>Sort order like "Data0 DESC; Oid DESC".</summary>
        public string DefaultSorting
        {
            get { return defaultSorting; }
            set { defaultSorting = value; Apply(); }
        }

        private XPCollection Collection
        {
            get
            {
                if (collection == null)
                {
                    // All objects matching the filter are read at once through an XPCollection.
                    // The DevExpress class works in server mode and fetches only the rows a grid
                    // needs.
                    collection = new XPCollection(Session, ObjectType, fixedFilterCriteria);
                    collection.Sorting = SortingCollection.Parse(defaultSorting);
                }
                return collection;
            }
        }

        private void Apply()
        {
            if (collection == null) return;
            collection.LoadingEnabled = false;
            collection.Criteria = fixedFilterCriteria;
            collection.LoadingEnabled = true;
            collection.Sorting = SortingCollection.Parse(defaultSorting);
            collection.Reload();
        }

        /// <summary>Reads the rows again.</summary>
        public void Reload()
        {
            if (collection != null) collection.Reload();
        }

        bool IListSource.ContainsListCollection => false;

        IList IListSource.GetList() => Collection;
    }
}
