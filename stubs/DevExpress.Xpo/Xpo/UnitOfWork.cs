// Stand-in for DevExpress.Xpo.UnitOfWork: a session that keeps the objects made, changed, saved or deleted
// in it and writes them to MariaDB in one database transaction at CommitChanges.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Xpo
{
    public class UnitOfWork : Session
    {
        private readonly List<XPBaseObject> toSave = new List<XPBaseObject>();
        private readonly List<XPBaseObject> toDelete = new List<XPBaseObject>();

        public UnitOfWork() { }
        public UnitOfWork(IDataLayer layer) : base(layer) { }

        internal override void RegisterNew(XPBaseObject obj)
        {
            if (!toSave.Contains(obj)) toSave.Add(obj);
        }

        internal override void RegisterChanged(XPBaseObject obj)
        {
            if (!toSave.Contains(obj)) toSave.Add(obj);
        }

        public override void Save(object theObject)
        {
            RegisterChanged((XPBaseObject)theObject);
        }

        public override void Delete(object theObject)
        {
            var obj = (XPBaseObject)theObject;
            if (obj.IsDeleted) return;
            obj.deletePending = true;
            foreach (var m in obj.ClassInfo.PersistentProperties.Where(m => m.ReferenceType != null))
                (m.GetValue(obj) as XPBaseObject)?.FindLoadedCollection(m)?.RemoveLoaded(obj);
            toSave.Remove(obj);
            toDelete.Add(obj);
        }

        public override bool InTransaction => true;

        public override void BeginTransaction() { }

        public override void CommitTransaction() => CommitChanges();

        public override void RollbackTransaction() => DropChanges();

        /// <summary>Drops the pending changes: changed objects read their rows again, new ones count as deleted.</summary>
        public void DropChanges()
        {
            foreach (XPBaseObject o in toSave.Concat(toDelete).ToList())
            {
                o.deletePending = false;
                if (o.isNew) o.deleted = true;
                else Reload(o);
            }
            toSave.Clear();
            toDelete.Clear();
        }

        public ICollection GetObjectsToSave() => toSave.ToList();

        /// <summary>Reads the changed stored objects again and forgets the pending changes.</summary>
        public void ReloadChangedObjects()
        {
            foreach (XPBaseObject o in toSave.Concat(toDelete).ToList())
            {
                o.deletePending = false;
                Reload(o);
            }
            toSave.Clear();
            toDelete.Clear();
        }

        public ICollection GetObjectsToDelete() => toDelete.ToList();

        /// <summary>Writes every made, changed and deleted object in one transaction.</summary>
        public void CommitChanges()
        {
            if (toSave.Count == 0 && toDelete.Count == 0) return;
            bool own = !InDbTransaction;
            if (own) BeginDbTransaction();
            try
            {
                var visited = new HashSet<XPBaseObject>();
                foreach (XPBaseObject o in toSave.ToList())
                    if (o.isNew || o.isModified || !visited.Contains(o)) SaveCore(o, visited);
                foreach (XPBaseObject o in toDelete.ToList())
                {
                    o.deletePending = false;
                    DeleteCore(o);
                }
                if (own) CommitDbTransaction();
            }
            catch
            {
                if (own) RollbackDbTransaction();
                throw;
            }
            toSave.Clear();
            toDelete.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            toSave.Clear();
            toDelete.Clear();
            base.Dispose(disposing);
        }
    }
}
