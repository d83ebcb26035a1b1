/*
 * Holds the paths of the two SQLite files the Query classes open: the main database (DBPath) and
 * the sync database (DBPathSync). A new DatabaseManager creates a file that is missing: the main
 * database gets a table for each entity of syraTec.Data and the lookup and value
 * rows shipped as CSV files in the Global.PATH_DBFROMSCRATCH_LKP folder, one file per table with
 * the column names in its first line; the sync database gets the FileSync table. Dates are stored
 * as text, as every connection of the Query classes expects.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using SQLite;
using syraTec.Data;
using syraTec.Data.Client;
using syraTec.Data.Sync;
using Utils;

namespace DataLayer
{
    public class DatabaseManager
    {
        public static string DBPath { get; set; }
        public static string DBPathSync { get; set; }

        public DatabaseManager()
        {
            if (!File.Exists(DBPath))
                CreateDatabase();
            if (!File.Exists(DBPathSync))
                using (var conn = new SQLiteConnection(DBPathSync, false))
                    conn.CreateTable<FileSync>();
        }

        /// <summary>
        /// Records the error in the Log table of the main database, for this installation.
        /// </summary>
        public Task LogError(Exception ex)
        {
            return Task.Run(() =>
            {
                Log log = new Log
                {
                    Id = Guid.NewGuid(),
                    InstallationId = AppManager.InstallationId,
                    LogType = "E",
                    PersonId = AppManager.CurrentPatientId,
                    Message = ex.Message,
                    StackTrace = ex.StackTrace,
                    AddInfo = ex.GetType().FullName,
                    LogDate = DateTime.Now
                };
                log = (Log)AppManager.PopulateAudCrFields(log);
                using (var conn = Query.GetConnectionObject())
                    conn.Insert(log);
            });
        }

        private static void CreateDatabase()
        {
            string dataFolder = Path.GetDirectoryName(Path.GetFullPath(DBPath));
            Directory.CreateDirectory(dataFolder);
            var entities = typeof(syraTecAppTable).Assembly.GetTypes()
                .Where(t => t.IsClass && t.IsPublic && !t.IsAbstract && (t.Namespace ?? "").StartsWith("syraTec.Data."));

            string lkpFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Global.PATH_DBFROMSCRATCH_LKP.Replace('\\', Path.DirectorySeparatorChar));
            string[] lkpFiles = Directory.GetFiles(lkpFolder, "*.csv");

            using (var conn = new SQLiteConnection(DBPath, false))
            {
                foreach (Type entity in entities)
                    conn.CreateTable(entity);

                conn.RunInTransaction(() =>
                {
                    foreach (string file in lkpFiles)
                        InsertRows(conn, Path.GetFileNameWithoutExtension(file), File.ReadAllLines(file));
                });
            }
        }

        /// <summary>
        /// The table and its columns come from the file, and each must be a plain name; the values
        /// are bound as parameters, an empty one as NULL.
        /// </summary>
        private static void InsertRows(SQLiteConnection conn, string table, string[] lines)
        {
            string[] columns = lines[0].Split(',');
            if (!new[] { table }.Concat(columns).All(QueryLkp.IsSafeTableName))
                throw new InvalidDataException("Not a table or column name in " + table + ".csv");

            string sql = "INSERT INTO " + table + " (" + string.Join(",", columns) + ") VALUES (" + string.Join(",", columns.Select(c => "?")) + ")";
            foreach (string line in lines.Skip(1).Where(l => l.Trim().Length > 0))
                conn.Execute(sql, line.Split(',').Select(v => v.Length == 0 ? null : (object)v).ToArray());
        }
    }
}
