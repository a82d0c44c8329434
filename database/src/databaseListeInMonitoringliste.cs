/*
 * Tracks a list of database objects for binding and saving. MonitoringList<T> keeps live items in
 * a BindingList and moves items removed through removeItem or resetList(true) into a second list;
 * saveMonitorList turns the removed ones into delete queries and the rest into save queries. The
 * add and remove methods lock on liste, copy the list's parent onto added items, and raise
 * itemChangesInList before itemAddedToList or itemRemovedFromList. The BindingList's ListChanged
 * handler marks the list and its parent modified while SchoDatabaseObjekt.registerUpdates is on.
 * ListContainer pairs a Type with an untyped object list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
namespace database
{
    public class ListContainer
    {
        public Type typ;
        public List<object> list = new List<object>();

        public ListContainer(Type t)
        {
            typ = t;
            list = new List<object>();
        }
        /// <summary>
        /// Stores the given list reference itself, so later changes through either reference are
        /// seen by both.
        /// </summary>
        public ListContainer(Type t, List<object> l)
        {
            typ = t;
            list = l;
        }
    }

    /// <summary>
    /// Keeps the live items in liste and the removed items in listeRemoved, so saving can delete
    /// the removed ones and save the rest. Items must be SchoDatabaseObjekt at runtime, because
    /// the add methods cast them.
    /// </summary>
    public class MonitoringList<T> : IMonitoringList, IDisposable
    {
        /// <summary>
        /// Copied onto every item the add methods take, and cast to SchoDatabaseObjekt in
        /// liste_ListChanged, so it must be one or null.
        /// </summary>
        public object parent = null;
        public int depth = 0;
        public int level = 0;

        /// <summary>
        /// Changes made directly on this public list skip the lock and the listeRemoved bookkeeping
        /// that removeItem does.
        /// </summary>
        public BindingList<T> liste = new BindingList<T>();
        private BindingList<T> listeRemoved = new BindingList<T>();

        private bool disposed = false;
        public MonitoringList()
        {
            isModified = false;
            // Dispose removes this subscription again.
            liste.ListChanged += new ListChangedEventHandler(liste_ListChanged);
        }

        // Create the delegate.
        public delegate void onItemAddedToList(object sender, MonitoringListChangedEventArgs args);

        // Create an event using the delegate.
        public event onItemAddedToList itemAddedToList;

        /// <summary>
        /// itemChangesInList fires first, so a listener on both events sees the general notice
        /// before the add notice.
        /// </summary>
        protected virtual void RaiseitemAddedToList(object item, bool fromNetwork = false)
        {
            RaiseItemChangesInList(item, fromNetwork);
            if (itemAddedToList != null)
                itemAddedToList(this, new MonitoringListChangedEventArgs(fromNetwork, item));
        }
        // Create the delegate.
        public delegate void onItemRemovedFromList(object sender, MonitoringListChangedEventArgs args);

        // Create an event using the delegate.
        public event onItemRemovedFromList itemRemovedFromList;

        protected virtual void RaiseItemRemovedFromList(object item, bool fromNetwork = false)
        {
            RaiseItemChangesInList(item, fromNetwork);
            if (itemRemovedFromList != null)
                itemRemovedFromList(this, new MonitoringListChangedEventArgs(fromNetwork, item));
        }

        public delegate void onItemChangesInList(object sender, MonitoringListChangedEventArgs args);

        // Create an event using the delegate.
        public event onItemChangesInList itemChangesInList;
        protected virtual void RaiseItemChangesInList(object item, bool fromNetwork=false)
        {
            if (itemChangesInList != null)
                itemChangesInList(this, new MonitoringListChangedEventArgs(fromNetwork,item));
        }

        public BindingList<T> getListe()
        {
            return liste;
        }
        public BindingList<T> getListeRemoved()
        {
            return listeRemoved;
        }

        public BindingList<T> getListeGeneric()
        {
            return this.liste;
        }
        public System.Collections.IList getListeRemovedGeneric()
        {
            return this.listeRemoved;
        }
        public int getCount()
        {
            return liste.Count;
        }
        /// <summary>
        /// silent only suppresses the BindingList's ListChanged, so bound controls and
        /// liste_ListChanged do not react; itemAddedToList still fires with fromNetwork false.
        /// Unlike addItemSilent, duplicates are not checked.
        /// </summary>
        public void addItem(T item, bool newAdded = true, bool silent = false)
        {
            lock (liste)
            {
                ((SchoDatabaseObjekt)(object)item).parent = this.parent;
                ((SchoDatabaseObjekt)(object)item).isNewAdded = newAdded;

                if (silent == true)
                {
                    liste.RaiseListChangedEvents = false;
                    liste.Add(item);
                    liste.RaiseListChangedEvents = true;
                }
                else
                {
                    liste.Add(item);
                }
                RaiseitemAddedToList(item);
            }
        }
        /// <summary>
        /// For items arriving from the network: marked as not new and added only if absent, but
        /// itemAddedToList fires with fromNetwork true even when the item was already present. The
        /// BindingList still raises ListChanged here.
        /// </summary>
        public void addItemSilent(object item)
        {
            lock (liste)
            {

                ((SchoDatabaseObjekt)item).parent = this.parent;
                ((SchoDatabaseObjekt)item).isNewAdded = false;
                if (!liste.Contains((T)item))
                {
                    liste.Add((T)item);
                }
                RaiseitemAddedToList(item, true);
            }
        }

        /// <summary>
        /// Adds without setting parent or isNewAdded and raises none of this class's events;
        /// isModified is set directly because ListChanged is switched off during the loop.
        /// </summary>
        public void addRange(BindingList<T> items)
        {
            lock (liste)
            {
                 liste.RaiseListChangedEvents = false;
                 foreach (T item in items)
                 {
                     liste.Add(item);
                 }
                 liste.RaiseListChangedEvents = true;
                 isModified = true;

            }
        }

        /// <summary>
        /// Does not record the item in listeRemoved, so the next save will not delete it. Any
        /// exception is swallowed, and the removed event fires with fromNetwork true even if the
        /// item was absent.
        /// </summary>
        public void removeItemSilent(T item)
        {
            lock (liste)
            {
                try
                {
                    liste.Remove(item);
                    RaiseItemRemovedFromList(item, true);
                }
                catch (System.Exception)
                {
                }
            }
        }
        public void removeItem(T item)
        {
            lock (liste)
            {

                // listeRemoved is filled before Remove so that, when the last element is deleted
                // and the ListChanged index points past the end, liste_ListChanged can fall back
                // to this item.
                listeRemoved.Add(item);
                liste.Remove(item);
                RaiseItemRemovedFromList(item);
                this.isModified = true;

            }
        }
        /// <summary>
        /// remember true copies every item to listeRemoved so the next save deletes them; false
        /// just drops them from the list.
        /// </summary>
        public void resetList(bool remember)
        {
            lock (liste)
            {
                RaiseItemChangesInList(null);

                if (remember == true)
                {
                    liste.RaiseListChangedEvents = false;
                    foreach (T item in liste)
                    {
                        listeRemoved.Add(item);
                    }
                    liste.RaiseListChangedEvents = true;
                }
                this.liste.Clear();
                this.liste.ResetBindings();
                this.isModified = true;

            }
        }

        #region Save List

        /*
         * speichern der liste: entfernte Objekte werden gelöscht, alle übrigen gespeichert.
         * relatedTo ist der Grund warum ein Objekt in eine Liste gekommen ist
         * */
        public virtual List<queryClass> saveMonitorList(queryInfo info = null, string relatedTo = "", object parent = null, string propertyName = "")
        {
            // Delete queries come first, then save queries. listeRemoved is not cleared here, so a
            // second call yields the same deletes again.
            List<queryClass> queries = new List<queryClass>();
            foreach (T item in listeRemoved)
            {
                queries.AddRange(SchoDatabaseObjekt.db_delete<T>(info, item, relatedTo, parent, false, propertyName));
            }

            foreach (T item in liste)
            {
                queries.AddRange(SchoDatabaseObjekt.db_saveObject(info, item, relatedTo, parent, false, propertyName));

            }
            return queries;
        }
        #endregion

        public void removeSilentFromListe(object item)
        {
            removeItemSilent((T)(object)item);
        }

        public System.Collections.IList getListeFromInterface()
        {
            return getListeGeneric();
        }

        public void setModified(bool status)
        {
            this.isModified = status;
        }
        /// <summary>
        /// Explicit interface member that reports the flag as the text "true" or "false".
        /// </summary>
        string IMonitoringList.isModified
        {
            get
            {
                if (this.isModified)
                {
                    return "true";
                }
                else
                {
                    return "false";
                }
            }
        }

        public void setParent(object _parent)
        {
            this.parent = _parent;
        }
        /// <summary>
        /// Set true by addRange, removeItem, resetList and liste_ListChanged; in this class only
        /// the constructor and setModified set it false.
        /// </summary>
        public bool isModified;

        public long getDepth()
        {
            return this.depth;
        }
        public long getLevel()
        {
            return this.level;
        }


        public void raiseEventsOnChange(bool status)
        {
            // Switching events off also stops liste_ListChanged from marking the list modified.
            this.liste.RaiseListChangedEvents = status;
        }
        List<queryClass> IMonitoringList.saveMonitorList(queryInfo info, string relatedTo, object parent, string propertyName)
        {
            return saveMonitorList(info, relatedTo, parent, propertyName);
        }

#region handle changes
        /// <summary>
        /// Marks the list, and its parent if set, as modified only while registerUpdates is on. If
        /// no item can be resolved, for example when an empty list is cleared and nothing was
        /// removed before, nothing is marked. A parent that is not a SchoDatabaseObjekt throws
        /// here.
        /// </summary>
        void liste_ListChanged(object sender, ListChangedEventArgs e)
        {
            // ElementAtOrDefault gives null for a negative or too large index. Example: removing
            // the only item gives NewIndex 0 on an empty list, so the fallback finds the item in
            // listeRemoved; a Clear reset uses index -1 and falls back the same way.
            object test = this.liste.ElementAtOrDefault(e.NewIndex);
            if (test == null)
            {
                if (listeRemoved.Count > 0)
                {
                    test = listeRemoved[listeRemoved.Count - 1];
                }
            }
            if (test != null)
            {
                if (SchoDatabaseObjekt.registerUpdates)
                {
                    this.isModified = true;
                    if (this.parent != null)
                    {
                        ((SchoDatabaseObjekt)this.parent).isModified = true;
                    }
                }
            }
        }
#endregion

        /// <summary>
        /// The disposed flag turns repeated calls into no-ops. Removing with a new delegate works
        /// because delegates compare equal by target and method.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;

            if (disposing)
            {
                liste.ListChanged -= new ListChangedEventHandler(liste_ListChanged);
            }
            disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
