using System.Data.SqlClient;
using vsBasicFun;

namespace SvcClass
{
    public class DBHelper
    {

        public static string ls_XMLFile = "ePortal.xml";

        /// <summary>
        /// 連接sql
        /// </summary>
        /// <param name="ls_DBSectionName">區塊名稱</param>
        public static SqlConnection DBOpen_Sql(string ls_DBSectionName)
        {
            return DBOpen_Sql(ls_DBSectionName , ls_XMLFile);
        }

        /// <summary>
        /// 連接sql
        /// </summary>
        /// <param name="ls_DBSectionName">區塊名稱</param>
        public static SqlConnection DBOpen_Sql(string ls_DBSectionName, string ls_sXMLFile)
        {
            // A null or empty path falls back to the default file; any other path is passed on
            // unchanged to the settings reader.
            if (string.IsNullOrEmpty(ls_sXMLFile)) ls_sXMLFile = ls_XMLFile;

            SqlConnection cn = null;

            string IP = XMLFun.GetStrXMLIni_More(ls_DBSectionName, "DBIP", ls_sXMLFile);
            string DBName = XMLFun.GetStrXMLIni_More(ls_DBSectionName, "DBName", ls_sXMLFile);
            string UID = XMLFun.GetStrXMLIni_More(ls_DBSectionName, "UID", ls_sXMLFile);
            string PWD = XMLFun.GetStrXMLIni_More(ls_DBSectionName, "PWD", ls_sXMLFile);


            // The builder quotes each value, so a ';' or '=' inside a value cannot change the
            // connection string.
            string ConStr = new SqlConnectionStringBuilder { DataSource = IP, UserID = UID, Password = PWD, InitialCatalog = DBName }.ConnectionString;
            cn = new SqlConnection(ConStr);
            // The connection is returned already open; the caller owns it and must close or
            // dispose it.
            cn.Open();

            return cn;
        }
    }
}
