using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using database;
using MySql.Data.MySqlClient;
using Xunit;

namespace Tests.Database
{
    /// <summary>
    /// The ORM jobs on SQLite (temp file) and MariaDB (fresh database per run, 127.0.0.1, user
    /// enterprise). One class, so the shared sdb.theDatabase is never used by two tests at once.
    /// </summary>
    public class DatabaseTests
    {
        public static IEnumerable<object[]> Systeme = new[] { new object[] { "sqlite" }, new object[] { "mysql" } };

        static void Oeffne(string system)
        {
            var settings = new dbsettings { createDb = true };
            var handle = new db();
            if (system == "sqlite")
            {
                settings.strDatabasePath = Path.Combine(Path.GetTempPath(), "dbtest" + Guid.NewGuid().ToString("N"));
            }
            else
            {
                handle.dbsystem = databaseSystem.MYSQL;
                settings.mysqlServer = "127.0.0.1";
                settings.mysqlUser = settings.mysqlPass = "enterprise";
                settings.strAdressDatabaseMysql = "dbtest_" + Guid.NewGuid().ToString("N").Substring(0, 12);
                using (var con = new MySqlConnection("Server=127.0.0.1;Uid=enterprise;Pwd=enterprise;"))
                {
                    con.Open();
                    new MySqlCommand("CREATE DATABASE " + settings.strAdressDatabaseMysql, con).ExecuteNonQuery();
                }
            }
            handle.createInstance(settings);
            handle.createInstance2(settings);
            sdb.theDatabase = handle;
            if (system == "mysql")
            {
                // The program creates this procedure at its start (Program.createStoredProcedure).
                handle.Instance.ExecuteNonQuery(@"CREATE PROCEDURE create_index_if_not_exists(t varchar(50), i varchar(50), s varchar(50), f varchar(200))
                    BEGIN DECLARE n INTEGER;
                    SELECT count(1) INTO n FROM INFORMATION_SCHEMA.STATISTICS WHERE table_name = t AND index_name = i AND table_schema = s;
                    IF n = 0 THEN SET @sql = concat('ALTER TABLE ', t, ' ADD INDEX ', i, '(', f, ');'); PREPARE st FROM @sql; EXECUTE st; DEALLOCATE PREPARE st; END IF; END");
            }
            // Twice: the second run is the start of an existing installation.
            for (int i = 0; i < 2; i++)
            {
                SchoDatabaseObjekt.createDatabase<Kunde>();
                SchoDatabaseObjekt.createDatabase<Notiz>();
                SchoDatabaseObjekt.createDatabase<Etikett>();
                SchoDatabaseObjekt.createDatabase<Adresse>();
                SchoDatabaseObjekt.createDatabase<dblog>();
            }
        }

        static Kunde NeuerKunde(string name)
        {
            var k = SchoDatabaseObjekt.construct<Kunde>();
            k.Name = name;
            k.Umsatz = 1234.5m;
            k.Aktiv = true;
            k.Art = KundenArt.Firma;
            k.Adresse = new Adresse { Ort = "Köln" };
            k.Notizen.addItem(new Notiz { Text = "erste" });
            k.Notizen.addItem(new Notiz { Text = "zweite" });
            k.Etiketten.addItem(new Etikett { Bezeichnung = "VIP" });
            return k;
        }

        static long Anzahl(string sql)
        {
            return Convert.ToInt64(SchoDatabaseObjekt.loadQuery(sql).Rows[0][0]);
        }

        [Theory, MemberData(nameof(Systeme))]
        public void SchemaAndRawSql(string system)
        {
            Oeffne(system);
            var p = new List<databaseParameter> { new databaseParameter("@Name", "Roh"), new databaseParameter("@Art", KundenArt.Firma) };
            Assert.Equal(1, sdb.theDatabase.Instance.ExecuteNonQuery("INSERT INTO test_kunden (Name, Art) VALUES (@Name, @Art)", p));
            DataTable t = SchoDatabaseObjekt.loadQuery("SELECT Name, Art FROM test_kunden WHERE Name = @Name", p.Take(1).ToList());
            Assert.Equal("Roh", t.Rows[0]["Name"]);
            Assert.Equal(1, Convert.ToInt32(t.Rows[0]["Art"]));
            // A failing statement reaches the caller instead of counting as no row changed.
            Assert.ThrowsAny<System.Data.Common.DbException>(() => sdb.theDatabase.Instance.ExecuteNonQuery("INSERT INTO test_kunden (Gibtsnicht) VALUES (@Name)", p));
            Assert.Single(sdb.theDatabase.Instance.ExecuteQuery("SELECT * FROM test_kunden").Rows);
            string indexSql = system == "sqlite" ? "SELECT name FROM sqlite_master WHERE type = 'index' AND lower(tbl_name) = 'test_kunden'" : "SHOW INDEX FROM test_kunden WHERE Key_name <> 'PRIMARY'";
            Assert.Single(sdb.theDatabase.Instance.ExecuteQuery(indexSql).Rows);
        }

        [Theory, MemberData(nameof(Systeme))]
        public void SaveLoadUpdateDelete(string system)
        {
            Oeffne(system);
            Kunde k = NeuerKunde("Meier");
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Kunde>(null, k, "", null, false, ""), false);
            Assert.True(k.Id > 0 && k.Adresse.Id > 0 && k.AdresseId == k.Adresse.Id);
            Assert.All(k.Notizen.getListe(), n => Assert.Equal(k.Id, n.KundeId));

            Kunde geladen = SchoDatabaseObjekt.db_load<Kunde>(k.Id);
            Assert.Equal("Meier", geladen.Name);
            Assert.Equal(1234.5m, geladen.Umsatz);
            Assert.True(geladen.Aktiv);
            Assert.Equal(KundenArt.Firma, geladen.Art);
            Assert.Equal("Köln", geladen.Adresse.Ort);
            Assert.Equal(new[] { "erste", "zweite" }, geladen.Notizen.getListe().Select(n => n.Text));
            Assert.Equal("VIP", geladen.Etiketten.getListe().Single().Bezeichnung);
            Assert.False(geladen.isModified);
            Assert.Same(geladen, geladen.Notizen.getListe()[0].parent);
            Assert.Empty(SchoDatabaseObjekt.db_load<Kunde>(k.Id, DatabaseLoadLevel.normal).Notizen.getListe());

            // Changes: a column, a removed and an added child, a removed and an added link.
            geladen.Name = "Meier GmbH";
            Assert.True(geladen.isModified);
            geladen.Notizen.removeItem(geladen.Notizen.getListe()[0]);
            geladen.Notizen.addItem(new Notiz { Text = "dritte" });
            geladen.Etiketten.removeItem(geladen.Etiketten.getListe()[0]);
            geladen.Etiketten.addItem(SchoDatabaseObjekt.copyNew(new Etikett { Bezeichnung = "Neu" }));
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(geladen), false);
            Kunde wieder = SchoDatabaseObjekt.db_load<Kunde>(k.Id);
            Assert.Equal("Meier GmbH", wieder.Name);
            Assert.Equal(new[] { "zweite", "dritte" }, wieder.Notizen.getListe().Select(n => n.Text));
            Assert.Equal("Neu", wieder.Etiketten.getListe().Single().Bezeichnung);
            Assert.Equal(2, Anzahl("SELECT COUNT(*) FROM test_etiketten"));

            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_delete<Kunde>(null, wieder), false);
            Assert.Null(SchoDatabaseObjekt.db_load<Kunde>(k.Id));
            Assert.Equal(0, Anzahl("SELECT COUNT(*) FROM test_notizen") + Anzahl("SELECT COUNT(*) FROM test_adressen")
                + Anzahl("SELECT COUNT(*) FROM test_etiketten_TO_test_kunden"));
        }

        [Theory, MemberData(nameof(Systeme))]
        public void PagedListAndFirstMatch(string system)
        {
            Oeffne(system);
            var neue = Enumerable.Range(1, 5).Select(i => new Kunde { Name = "K" + i }).ToList();
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObjectList(null, neue), false);

            var qi = new queryInfo();
            var gen = new queryGenerator(typeof(Kunde), 2, "Name DESC");
            gen.WhereString = "WHERE Name <> @Name";
            gen.Parameters.Add(new databaseParameter("@Name", "K1"));
            qi.addQueryType(typeof(Kunde), gen);
            Assert.Equal(new[] { "K5", "K4" }, SchoDatabaseObjekt.db_load_list<Kunde>(qi).getListe().Select(x => x.Name));
            Assert.Equal(2, gen.Last);
            gen.Page = 2;
            Assert.Equal(new[] { "K3", "K2" }, SchoDatabaseObjekt.db_load_list<Kunde>(qi, null, 1, 0, null).getListe().Select(x => x.Name));
            Assert.Equal("K3", SchoDatabaseObjekt.db_load<Kunde>(0, 99, qi).Name);
        }

        [Theory, MemberData(nameof(Systeme))]
        public void ChangeLogRefreshesOtherScreens(string system)
        {
            Oeffne(system);
            var lokal = new List<EventArgs>();
            EventHandler<localChangeEventArgs> aenderung = (s, e) => lokal.Add(e);
            EventHandler<InsertOrDeleteEventArgs> neu = (s, e) => lokal.Add(e);
            MonitorActions.instance.RaiseLocalChangesHandler += aenderung;
            MonitorActions.instance.InsertOrDeleteHappen += neu;
            try
            {
                SchoDatabaseObjekt.benutzer = "Anna";
                Kunde k = new Kunde { Name = "Alt" };
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(k));
                k.Name = "Neu";
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject(k));
                var ins = Assert.IsType<InsertOrDeleteEventArgs>(lokal[0]);
                Assert.Equal("test_kunden", ins.Datenbank);
                Assert.Equal("INSERT", ins.Insert_or_delete);
                var upd = Assert.IsType<localChangeEventArgs>(lokal[1]);
                Assert.Same(k, upd.Ob);
                var name = upd.Felder.Single(f => f.Feldname == "Name");
                Assert.Equal("Alt", name.OldValue);

                // Another workstation reads the log past its marker and replays it.
                lokal.Clear();
                SchoDatabaseObjekt.benutzer = "Bernd";
                SchoDatabaseObjekt._lastReadUpdatesId = 0;
                MonitorActions.instance.doLocalChangesFromNetwork(MonitorActions.instance.checkForNetworkChanges());
                Assert.Equal(k.Id, Assert.IsType<InsertOrDeleteEventArgs>(lokal.Last()).Inserted_or_deleted_id);
                var netz = Assert.IsType<localChangeEventArgs>(lokal[0]);
                Assert.Equal(databaseUpdateTypes.UPDATE, netz.UpdateType);
                Assert.Equal("Neu", netz.Felder.Single(f => f.Feldname == "Name").Value);
                Assert.Equal(k.Id, Convert.ToInt64(netz.Felder.Single(f => f.Feldname == "Id").Value));
                Assert.Empty(MonitorActions.instance.checkForNetworkChanges());
            }
            finally
            {
                MonitorActions.instance.RaiseLocalChangesHandler -= aenderung;
                MonitorActions.instance.InsertOrDeleteHappen -= neu;
                SchoDatabaseObjekt.benutzer = "";
            }
        }
    }
}
