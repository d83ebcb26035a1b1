/*
 * Security lookups in the local database. The methods shown turn division and subdivision names
 * into ids, list division names, list the subdivision names of a division and load a Division or
 * SubDivision record by id. Each SQL filter is built by appending the NOCASE and not-expired
 * suffixes inherited from Query, and more statements for users, membership, roles and control
 * rules sit beside them. Name lists come back through small one-property row classes, then get
 * copied into plain string lists once the connection is closed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SQLite;
using syraTec.Data.Security;

namespace Utils
{
    public class QuerySecurity : Query
    {
        #region SQL

        public static string ASPNET_USERS_SELECT_BY_USERNAME =
            "SELECT * FROM aspnet_Users WHERE UserName=?" + NOCASE + AND_NOT_EXPIRED;
        public static string ASPNET_MEMBERSHIP_SELECT_BY_USERID =
            "SELECT * from aspnet_Membership where UserId=?" + NOCASE + " AND IsApproved = 1 AND IsLockedOut = 0" + AND_NOT_EXPIRED;
        public static string USER_DIVISION_SELECT_BY_USER_ID =
            "SELECT * from user_division  WHERE UserId = ?" + NOCASE + AND_NOT_EXPIRED + " order by AudCrDt desc";
        public static string ASPNET_MEMBERSHIP_UPDATE_MOBILEPASSWORD =
            "UPDATE aspnet_Membership SET MobilePassword=? WHERE UserId=?" + NOCASE + AND_NOT_EXPIRED;
        public static string ASPNET_USERS_IN_ROLES_BY_USER_ID =
            "SELECT * from aspnet_UsersInRoles WHERE UserId=?" + NOCASE + AND_NOT_EXPIRED;
        public static string CONTROL_RULES_CLIENT_BY_ROLE =
            "SELECT * from control_rules_client where RoleId=?" + NOCASE + AND_NOT_EXPIRED;
        public static string DIVISION_SELECT_BY_ID =
            "SELECT * FROM Division WHERE DivisionId=?" + NOCASE + AND_NOT_EXPIRED;
        public static string DIVISION_GET_ID_BY_NAME = 
         "SELECT DivisionId FROM Division WHERE DivisionName=?" + NOCASE + AND_NOT_EXPIRED;
        public static string SUBDIVISION_GET_ID_BY_NAME =
         "SELECT SubdivisionId FROM Subdivision WHERE SubdivisionName=?" + NOCASE + AND_NOT_EXPIRED;
        /// <summary>
        /// DISTINCT returns a name once even when several rows share it. WHERE_NOT_EXPIRED is used
        /// here because there is no other WHERE clause to extend.
        /// </summary>
        public static string DIVISION_SELECT_ALL = "SELECT distinct DivisionName FROM Division " + WHERE_NOT_EXPIRED;
        public static string SUBDIVISION_SELECT_BY_ID =
            "SELECT * FROM Subdivision WHERE SubdivisionId=?" + NOCASE + AND_NOT_EXPIRED;

        /// <summary>
        /// Selects only the name column, which sqlite-net maps onto
        /// ResultSubdivisionName.SubdivisionName by matching the column name.
        /// </summary>
        public static string SUBDIVISION_SELECT_BY_DIV_ID =
            "SELECT SubdivisionName FROM Subdivision WHERE DivisionId=?" + NOCASE + AND_NOT_EXPIRED;


        #endregion

        /// <summary>
        /// Takes two round trips: GetDivId first turns the division name into its Guid, then the
        /// subdivision names for that id are queried.
        /// </summary>
        public static List<String> GetSubdivisionsForDiv(string div)
        {
            Guid divId = QuerySecurity.GetDivId(div);
            string sql = SUBDIVISION_SELECT_BY_DIV_ID;
            object[] param = new object[] { divId };


            List<ResultSubdivisionName> ls;
            List<string> ret;

            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                ls = conn.Query<ResultSubdivisionName>(sql, param);
            }
            ret = new List<string>();
            // The rows are fully read by this point, so copying them out does not need the
            // disposed connection.
            foreach (ResultSubdivisionName item in ls)
                ret.Add(item.SubdivisionName);

            return ret;
        }

        /// <summary>
        /// Returns the scalar from Query.ConnectionExecuteScalar, which is the DivisionId for the
        /// given name.
        /// </summary>
        public static Guid GetDivId(string divName)
        {
            string sql = DIVISION_GET_ID_BY_NAME;
            object[] param = new object[] { divName };
            return Query.ConnectionExecuteScalar<Guid>(sql, param);
        }

        /// <summary>
        /// The divName parameter is matched against SubdivisionName, not against a division.
        /// </summary>
        public static Guid GetSubdivId(string divName)
        {
            string sql = SUBDIVISION_GET_ID_BY_NAME;
            object[] param = new object[] { divName };
            return Query.ConnectionExecuteScalar<Guid>(sql, param);
        }

        public static List<String> GetDivisions()
        {
            string sql = DIVISION_SELECT_ALL;
            List<ResultDivisionName> ls;

            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                ls = conn.Query<ResultDivisionName>(sql);
            }
            List<string> divList = new List<string>();
            foreach (ResultDivisionName item in ls)
                divList.Add(item.DivisionName);

            return divList;
        }

        /// <summary>
        /// Returns the first matching row. When none matches, it returns a new empty Division,
        /// never null.
        /// </summary>
        public static Division GetDivision(Guid guid)
        {
            string sql = DIVISION_SELECT_BY_ID;
            List<Division> ls;
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                ls = conn.Query<Division>(sql, new object[] { guid });
            }
            if (ls != null && ls.Count > 0) return ls[0];
            return new Division();
        }
        /// <summary>
        /// Same pattern as GetDivision: the first match, or a new empty SubDivision when nothing
        /// matches.
        /// </summary>
        public static SubDivision GetSubdivision(Guid guid)
        {
            string sql = SUBDIVISION_SELECT_BY_ID;
            List<SubDivision> ls;
            using (SQLiteConnection conn = Query.GetConnectionObject())
            {
                ls = conn.Query<SubDivision>(sql, new object[] { guid });
            }
            if (ls != null && ls.Count > 0) return ls[0];
            return new SubDivision();
        }
    }
    /// <summary>
    /// A one-column result row, so sqlite-net can map a DivisionName-only SELECT.
    /// </summary>
    public class ResultDivisionName
    {
        public string DivisionName { get; set; }
    }
    public class ResultSubdivisionName
    {
        public string SubdivisionName { get; set; }
    }
}
