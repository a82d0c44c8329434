using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Reflection;
using System.Data;

namespace database
{
    /// <summary>
    /// Central hub, used through instance, that passes local, insert/delete and general change
    /// events to every subscriber.
    /// </summary>
    public class MonitorActions
    {

        static dblog last;

        #region events and delegates

        #region delegaten
       
        public  event EventHandler<ChangesEventArgs> RaiseChangedHandler;
        public event EventHandler<localChangeEventArgs> RaiseLocalChangesHandler;
        public event EventHandler<InsertOrDeleteEventArgs> InsertOrDeleteHappen;

        #endregion
        /// <summary>
        /// Writes the current subscribers of the local change event to the console. It recognises
        /// three target kinds: a database object itself, a wrapper holding a WeakReference to one,
        /// and a control.
        /// </summary>
        public void getAllBound()
        {
            if (this.RaiseLocalChangesHandler != null)
            {
                var invocationList = this.RaiseLocalChangesHandler.GetInvocationList();

                foreach (var invocationMethod in invocationList)
                {
                    if (invocationMethod.Target is SchoDatabaseObjekt)
                    {
                        SchoDatabaseObjekt item = invocationMethod.Target as SchoDatabaseObjekt;
                        Console.WriteLine("Objekt: " + item.databaseName +" "+ item.getPrimaryKey.ToString() + " hoert auf Änderungen");
                    }
                    else
                    {
                        // A wrapper is recognised only by a public field named exactly "reference"
                        // that holds a WeakReference. Renaming that field makes such subscribers
                        // invisible here.
                        FieldInfo refInfo = invocationMethod.Target.GetType().GetField("reference");
                        if (refInfo != null)
                        {
                            var targetReference = refInfo.GetValue(invocationMethod.Target);
                            var weakRef = targetReference as WeakReference;
                            object target = weakRef.Target;

                            var itemdana = target as SchoDatabaseObjekt;
                            if (itemdana != null)
                            {
                                Console.WriteLine("Objekt: " + itemdana.databaseName + " " + itemdana.getPrimaryKey.ToString() + " hoert auf Änderungen");
                            }
                        }
                        else
                        {
                            if (invocationMethod.Target is Control)
                            {
                                Console.WriteLine("Control: " + invocationMethod.Target.ToString() + " hoert auf Änderungen");
                            }                            
                        }
                    }

                 
                    
                }
                // The count includes every subscriber, also those that printed no line above.
                Console.WriteLine(invocationList.Count().ToString() + " GEBUNDEN");

            }
            else
            {
                Console.WriteLine("0 Objekte  GEBUNDEN");
            }
        
        }
       /// <summary>
       /// Removes weak subscriptions whose target has already been collected. It calls the
       /// wrapper's own "remove" action with its own "handler", so it depends on public fields with
       /// exactly those three names.
       /// </summary>
       public void removeNullObjectsFromBinding()
       {
           if (this.RaiseLocalChangesHandler != null)
           {
               // GetInvocationList returns a copy, so unsubscribing inside the loop does not
               // disturb the iteration.
               var invocationList = this.RaiseLocalChangesHandler.GetInvocationList();

               foreach (var invocationMethod in invocationList)
               {
                       FieldInfo refInfo = invocationMethod.Target.GetType().GetField("reference");
                       if (refInfo != null)
                       {
                           var targetReference = refInfo.GetValue(invocationMethod.Target);
                           var weakRef = targetReference as WeakReference;
                           object target = weakRef.Target;

                           if (target == null)
                           {
                               FieldInfo removeInfo = invocationMethod.Target.GetType().GetField("remove");
                               var removeTargetReference = removeInfo.GetValue(invocationMethod.Target);
                               var removeMethod = removeTargetReference as Action<EventHandler<localChangeEventArgs>>;

                               FieldInfo handlerInfo = invocationMethod.Target.GetType().GetField("handler");
                               var handlerTargetReference = handlerInfo.GetValue(invocationMethod.Target);
                               var handlerMethod = handlerTargetReference as EventHandler<localChangeEventArgs>;

                               removeMethod(handlerMethod);

                           }
                           
                       }
                      
               }
           }
       }
        #endregion

        /// <summary>
        /// Gibt eine lokale Änderung an alle registrierten Empfänger weiter.
        /// </summary>
        public void propagateLocalChanges(localChangeEventArgs e)
        {
                OnRaiseLocalChangesHandler(e);
        }


        /// <summary>
        /// Gibt eine Änderung an alle registrierten Empfänger weiter.
        /// </summary>
        public void propagateChanges(ChangesEventArgs e)
        {
            OnRaiseChangedHandler(e);
        }

        #region hilfe methoden


        /// <summary>
        /// Diese Methode wird aufgerufen um allen Haendlern den Event mitzuteilen
        /// es prueft ob auch ein Handler registriert ist. Falls nicht wuerde
        /// es beim Ausloesen des Events einen Fehler geben also muss dies immer gemacht werden
        /// </summary>
        /// <param name="e"> </param>
        protected virtual void OnRaiseLocalChangesHandler(localChangeEventArgs e)
        {
            // Hier wird der Event-Handler in die lokale Variable "handler"
            // kopiert (Threadsicherheit!)
            EventHandler<localChangeEventArgs> handler = RaiseLocalChangesHandler;
            // Prüfung ob der Handler überhaupt registriert wurden ist oder überhaupt noch registriert
            if (handler != null)
            {
                // Event ausloesen, wenn handler belegt ist 
                handler(this,e);
            }
        }

        /// <summary>
        /// Diese Methode teilt allen registrierten Empfängern einen Einfüge- oder Löschvorgang mit.
        /// </summary>
        /// <param name="e"> </param>
        public virtual void OnRaiseInsertOrDeleteHappen(InsertOrDeleteEventArgs e)
        {
            // Hier wird der Event-Handler in die lokale Variable "handler"
            // kopiert (Threadsicherheit!)
            EventHandler<InsertOrDeleteEventArgs> handler = InsertOrDeleteHappen;
            // Prüfung ob der Handler überhaupt registriert wurden ist oder überhaupt noch registriert
            if (handler != null)
            {
                // Event ausloesen, wenn handler belegt ist 
                handler(this, e);
            }
        }

        /// <summary>
        /// Diese Methode teilt allen registrierten Empfängern eine Änderung mit und hängt den Zeitpunkt an den Datenbanknamen an.
        /// </summary>
        /// <param name="e"> </param>
        protected virtual void OnRaiseChangedHandler(ChangesEventArgs e)
        {
            // Hier wird der Event-Handler in die lokale Variable "handler"
            // kopiert (Threadsicherheit!)
            EventHandler<ChangesEventArgs> handler = RaiseChangedHandler;
            // Prüfung ob der Handler überhaupt registriert wurden ist oder überhaupt noch registriert
            if (handler != null)
            {
                // This changes the caller's args object, and only when at least one handler is
                // subscribed. Raising the same args twice appends the time twice.
                e.Datenbank += string.Format(" at {0}", DateTime.Now.ToString());
           
                handler(this, e);
            }
        }


        #endregion
        // Singleton Pattern - so wird nur ein Objekt diese Aktionen verwalten.
        #region Singleton
        private static MonitorActions _instance = null;
        /// <summary>
        /// Created on first access. All callers share this one instance and therefore one set of
        /// subscriptions.
        /// </summary>
        public static MonitorActions instance
        {
            get
            {
                // Wenn es noch kein Objekt gibt dann
                // wird eins mit dem Default-Konstruktor erstellt.
                if (_instance == null)
                {
                    _instance = new MonitorActions();
                }
                // Hier wird das Objekt an den Aufrufer zurück gegeben.
                return _instance;
            }
        }
        #endregion

        public void raiseEvent(string happening)
        {
        }
        public void unregisterObject(object ob)
        {

            Type myType = ob.GetType();

        }

        /// <summary>
        /// Two passes fix the order. Every local change event is delivered before any insert/delete
        /// event, whatever their order in the list. The global import notice comes last and only
        /// for a non-empty list. An exception from any handler stops the remaining deliveries and
        /// the notice, and it is passed on to the caller.
        /// </summary>
        public void doLocalChangesFromNetwork(List<EventArgs> localChangesToDo)
        {
            try
            {
                if (localChangesToDo.Count > 0)
                {
                    foreach (EventArgs e in localChangesToDo)
                    {
                        if (e is localChangeEventArgs)
                        {
                            this.propagateLocalChanges((localChangeEventArgs)e);
                        }

                    }
                    foreach (EventArgs ins in localChangesToDo)
                    {
                        if (ins is InsertOrDeleteEventArgs)
                        {
                                OnRaiseInsertOrDeleteHappen((InsertOrDeleteEventArgs)ins);
                        }
                    }

                    GlobalEvent.FireNetworkChangesImported(new EventArgs());
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        
        /// <summary>
        /// Reads change-log entries newer than _lastReadUpdatesId and turns them into events.
        /// Entries written under the current user are left out, so this workstation never replays
        /// its own changes.
        /// </summary>
        public List<EventArgs> checkForNetworkChanges()
        {
            List<EventArgs> eventsToDo = new List<EventArgs>();
            #region SQlString holen  und Events aufrufen

            queryInfo updatesqi = new queryInfo();
            queryGenerator qgupdates = new queryGenerator(typeof(dblog),0,"Id","",1,null);
            // Single quotes in the user name are doubled to keep it inside the SQL literal. A null
            // user compares against an empty name.
            qgupdates.WhereString = " WHERE Id>" + SchoDatabaseObjekt._lastReadUpdatesId + " AND mitarbeiter<>'"+(SchoDatabaseObjekt.benutzer ?? "").Replace("'", "''")+"'";
            updatesqi.addQueryType(typeof(dblog), qgupdates);
            MonitoringList<dblog> updatesList = SchoDatabaseObjekt.db_load_list<dblog>(updatesqi, null, 1, 0, sdb.theDatabase.Instance2);

            // The marker becomes the id of the last entry returned, whatever its type. Entries
            // that give no event are still skipped next time, but the load must return ascending
            // Ids for nothing to be read twice or skipped.
            long lastId = 0;
            foreach (dblog entry in updatesList.liste)
            {
                lastId = entry.id;
                // An updateType that names no enum member throws here. That ends the whole check
                // before the marker moves, so the same batch is read again on the next call.
                databaseUpdateTypes databaseUpdateType = (databaseUpdateTypes)databaseUpdateTypes.Parse(typeof(databaseUpdateTypes), entry.updateType);
                if (databaseUpdateType == databaseUpdateTypes.INSERT || databaseUpdateType == databaseUpdateTypes.DELETE
                    || databaseUpdateType == databaseUpdateTypes.INSERTRELATION
                    || databaseUpdateType == databaseUpdateTypes.DELETERELATION)
                {
                    // A parent key before that is neither empty (no parent: NULL is loaded as "")
                    // nor "0" marks a change to a parent relation. It becomes a local change that
                    // carries both the item and the parent. For example, "0" gives a plain
                    // InsertOrDeleteEventArgs instead.
                    if (entry.parentObjektPrimaryKeyBefore != "0" && !string.IsNullOrEmpty(entry.parentObjektPrimaryKeyBefore))
                    {
                        // Relation entries whose own key is 0 or negative give no event.
                        if (Convert.ToInt64(entry.primaryKeyValue) > 0)
                        {
                            long _primaryKeyValue = 0;
                            Int64.TryParse(entry.primaryKeyValue, out _primaryKeyValue);
                            // Without an assembly-qualified name, Type.GetType finds only types in
                            // the calling assembly or mscorlib. Otherwise null is passed on as the
                            // type.
                            Type _primaryKeyValueType = Type.GetType(entry.objekt);
                            
                            long _parentObjektPrimaryKeyValue = 0;
                            Int64.TryParse(entry.parentObjectPrimaryKeyValue, out _parentObjektPrimaryKeyValue);
                            Type _parentObjektPrimaryKeyValueType = Type.GetType(entry.parentObjekt);
                            localChangeEventArgs e = new localChangeEventArgs(entry.datenbank, databaseUpdateType, _primaryKeyValue, _primaryKeyValueType, _parentObjektPrimaryKeyValue, _parentObjektPrimaryKeyValueType
                                , entry.propertyName,
                                entry.parentObjektShort, entry.parentObjekt,
                                entry.parentObjektPrimaryKeyBefore, entry.parentObjectPrimaryKeyValue,
                                entry.parentObjectPrimaryKeyName,
                                entry.mitarbeiter,
                                Convert.ToInt64(entry.primaryKeyValueBefore),
                                entry.sqlquery,
                                entry.datum_db,
                                entry.datum_server);
                            eventsToDo.Add(e);
                            last = entry;
                        }
                    }
                    else
                    {
                        InsertOrDeleteEventArgs e = new InsertOrDeleteEventArgs(
                            entry.datenbank,
                            entry.objekt,
                            Convert.ToInt64(entry.primaryKeyValue),
                            databaseUpdateType.ToString());
                        eventsToDo.Add(e);
                    }
                }
                // UPDATE entries count only when fromDb is set. felder holds zipped JSON of dbFeld
                // items, and each item becomes a parameter of (field, new value, old value).
                if (databaseUpdateType == databaseUpdateTypes.UPDATE)
                {
                    if (entry.fromDb != null)
                    {
                        try
                        {

                            String jsonStr = entry.getZipString(entry.felder);
                            // An empty unzipped string gives no event. A conversion error is only
                            // logged, and in both cases the marker still moves past the entry.
                            if (jsonStr.Length > 0)
                            {
                                dbFeld[] db = (dbFeld[])entry.getDBFeldFromJson(jsonStr);
                                List<databaseParameter> felderDB = new List<databaseParameter>();

                                foreach (dbFeld item in db)
                                {
                                    databaseParameter dbp = new databaseParameter(item.feld, item.neuerWert, item.alterWert);
                                    felderDB.Add(dbp);
                                }

                                localChangeEventArgs e = new localChangeEventArgs(entry.datenbank, felderDB, Convert.ToInt64(entry.primaryKeyValue), entry.updateType);
                                eventsToDo.Add(e);

                            }
                        }
                        catch (Exception E)
                        {
                            debugHelper.debugHelp.debug("Fehler beim umwandeln in DBFELD "+E.Message);
                        }

                    }
                }

            }

            // The marker moves only when at least one entry came back. An empty read keeps the
            // previous value.
            if (lastId > 0)
            {
                SchoDatabaseObjekt._lastReadUpdatesId = lastId;
            }
            
            #endregion
            return eventsToDo;
        }
    }
}
