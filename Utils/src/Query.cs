/*
 * Provides static helpers for SQLite access against two databases, DatabaseManager.DBPath and
 * DatabaseManager.DBPathSync, plus SQL fragments for filtering and ordering audiogram rows. Each
 * helper opens a fresh connection for every attempt and disposes it afterwards. A helper retries
 * when AppManager.IsDatabaseLockedException recognises the failure as a lock.
 */
using System;
using DataLayer;
using System.Threading;
using System.Windows.Forms;
using Utils;
using System.Xml.XPath;
using SQLite;

namespace Utils { 
    public class Query
    {
        #region Constants

        /// <summary>
        /// These fragments are appended to query text: the AND_ form follows an existing WHERE
        /// clause, and the WHERE_ form is used when there is none. The IS NULL test is needed
        /// because AudExpired != 1 is not true for NULL in SQL, so rows never marked expired would
        /// otherwise be dropped.
        /// </summary>
        public static string AND_NOT_EXPIRED    = " AND (AudExpired != 1 OR AudExpired is null)";
        public static string WHERE_NOT_EXPIRED  = " WHERE (AudExpired != 1 OR AudExpired is null)";
        public static string ORDER_BY_AUDCRDT_DESC = " ORDER BY AudCrDt DESC";
        public static string ORDER_BY_AUDCRDT_ASC = " ORDER BY AudCrDt ASC";
        /// <summary>
        /// Appended after a text comparison to make it ignore ASCII letter case.
        /// </summary>
        public static string NOCASE             = " COLLATE NOCASE ";

        #endregion


        /// <summary>
        /// Each call returns a new connection that the caller must dispose. BusyTimeout makes
        /// SQLite wait up to 10 seconds for a lock before an attempt fails.
        /// </summary>
        public static SQLiteConnection GetConnectionObject()
        {
            var connection = new SQLiteConnection(DatabaseManager.DBPath, false);
            connection.BusyTimeout = new TimeSpan(0, 0, 10);
            return connection;
        }

        public static SQLiteConnection GetConnectionObjectSync()
        {
            var connection = new SQLiteConnection(DatabaseManager.DBPathSync, false);
            connection.BusyTimeout = new TimeSpan(0, 0, 10);
            return connection;
        }

        /// <summary>
        /// Makes up to six attempts. tryCount is 1 on the first attempt, and a lock error is
        /// retried after 500 ms while tryCount is at most 5, so the sixth lock error, or any other
        /// error, is rethrown. Each attempt may also wait out the 10-second busy timeout first.
        /// </summary>
        public static void ConnectionExecute(string query, params object[] args)
        {
            bool moreTries = true;
            int  tryCount = 0;
            while (moreTries)
            {
                tryCount++;
                try
                {
                    using (var connection = GetConnectionObject())
                    {
                        connection.Execute(query, args);
                    }
                    moreTries = false;
                }
                catch (Exception ex)
                {
                    if (AppManager.IsDatabaseLockedException(ex) && tryCount <= 5)
                    {
                        System.Threading.Thread.Sleep(500);
                        continue;
                    }
                    else
                        throw ex;
                }
            }
        }

        /// <summary>
        /// Same retry rule as ConnectionExecute, but against DBPathSync.
        /// </summary>
        public static void ConnectionExecuteSync(string query, object[] args)
        {
            bool moreTries = true;
            int tryCount = 0;
            while (moreTries)
            {
                tryCount++;
                try
                {
                    using (var connection = GetConnectionObjectSync())
                    {
                        connection.Execute(query, args);
                    }
                    moreTries = false;
                }
                catch (Exception ex)
                {
                    if (AppManager.IsDatabaseLockedException(ex) && tryCount <= 5)
                    {
                        System.Threading.Thread.Sleep(500);
                        continue;
                    }
                    else
                        throw ex;
                }
            }
        }

        /// <summary>
        /// Same retry rule as ConnectionExecute. The value is returned from inside the using block,
        /// so the connection is disposed before the caller receives the value.
        /// </summary>
        public static T ConnectionExecuteScalar<T>(string query, params object[] args)
        {
            bool moreTries = true;
            int tryCount = 0;
            while (moreTries)
            {
                tryCount++;
                try
                {
                    using (var connection = GetConnectionObject())
                    {
                        return connection.ExecuteScalar<T>(query, args);
                    }
                }
                catch (Exception ex)
                {
                    if (AppManager.IsDatabaseLockedException(ex) && tryCount <= 5)
                    {
                        System.Threading.Thread.Sleep(500);
                        continue;
                    }
                    else
                        throw ex;
                }
            }
            return default(T);
        }
    }
}
