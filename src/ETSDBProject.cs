using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Security.Principal;
using System.Windows.Forms;

using DBTest;
namespace Ets2Plc
{
    /// <summary>
    /// Reads projects from a project database (.mdf) attached to the SQL Server instance that
    /// DatabaseManager opens. Tables and columns are named after the knxproj elements that
    /// ETSXMLProject reads: ProjectInformation (ProjectId, Name, GroupAddressStyle) and
    /// GroupAddress (ProjectId, Id, Name, Address, DatapointType).
    /// </summary>
    public class ETSDBProject : ETSProject
    {
        /// <summary>
        /// Handed to restartApp; restartETS asks the new instance to start ETS as well.
        /// </summary>
        public class restartEventArgs : EventArgs
        {
            public bool restartETS { get; set; }
        }

        private l10nRepository l10n;
        public bool forceETSstart;

        public ETSDBProject(l10nRepository l10n_rep)
        {
            gaList = new List<GroupAddress>();
            l10n = l10n_rep;
        }
        public string projectId { get; set; }
        public string projectName { get; set; }
        public int numGroupLevels { get; set; }
        public string ETSprojFilename { get; set; }
        public List<GroupAddress> gaList { get; set; }

        public event EventHandler restartApp;

        public void Clear()
        {
            gaList.Clear();
        }

        /// <summary>
        /// Returns 0 with the project names, -1 when the database holds none, -2 when it cannot
        /// be opened and -3 when the file is missing (reported here).
        /// </summary>
        public int GetProjectList(out List<string> resList, string ETSDataFileName)
        {
            resList = null;
            if (!File.Exists(ETSDataFileName))
            {
                MessageBox.Show(l10n.tx("EDB_MSB_NOFILE"), l10n.tx("EDB_MSB_WARN"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return -3;
            }
            // Attaching the file may need administrator rights; only an elevated instance shows
            // the failure, any other asks to be started again elevated.
            bool elevated = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
            SqlConnection db = DatabaseManager.OpenDatabase(ETSDataFileName, elevated);
            if (db == null)
            {
                if (!elevated && restartApp != null)
                    restartApp(this, new restartEventArgs { restartETS = forceETSstart });
                return -2;
            }
            ETSprojFilename = ETSDataFileName;
            resList = new List<string>();
            SqlDataReader rs = DatabaseManager.OpenRecordset(ref db, "SELECT Name FROM ProjectInformation ORDER BY Name", true);
            if (rs != null)
            {
                while (rs.Read())
                    resList.Add(Convert.ToString(rs[0]));
                DatabaseManager.CloseRecordset(ref rs);
            }
            DatabaseManager.CloseDatabase(ref db);
            return resList.Count > 0 ? 0 : -1;
        }

        /// <summary>
        /// Reads the group addresses of the named project from the file GetProjectList opened;
        /// returns 0, or -1 when it fails.
        /// </summary>
        public int FetchProject(string name)
        {
            string sql = "SELECT ProjectId, GroupAddressStyle FROM ProjectInformation WHERE Name = @name";
            SqlConnection db = null;
            SqlDataReader rs = null;
            Clear();
            if (string.IsNullOrEmpty(ETSprojFilename) || (db = DatabaseManager.OpenDatabase(ETSprojFilename)) == null)
                return -1;
            try
            {
                SqlCommand cmd = new SqlCommand(sql, db);
                cmd.Parameters.AddWithValue("@name", name);
                using (rs = cmd.ExecuteReader())
                {
                    if (!rs.Read())
                        return -1;
                    projectId = Convert.ToString(rs[0]);
                    numGroupLevels = Array.IndexOf(new string[] { "Free", "TwoLevel", "ThreeLevel" }, Convert.ToString(rs[1])) + 1;
                }
                projectName = name;

                sql = "SELECT Id, Name, Address, DatapointType FROM GroupAddress WHERE ProjectId = @id";
                cmd = new SqlCommand(sql, db);
                cmd.Parameters.AddWithValue("@id", projectId);
                using (rs = cmd.ExecuteReader())
                {
                    while (rs.Read())
                    {
                        // Style 3 as in ETSXMLProject: the addresses are shown as 1/1/1.
                        GroupAddress ga = new GroupAddress(Convert.ToString(rs[0]), Convert.ToString(rs[1]), Convert.ToString(rs[2]), 3);
                        ga.Dpt = Convert.ToString(rs[3]);
                        gaList.Add(ga);
                    }
                }
            }
            catch (Exception ex)
            {
                DatabaseManager.SaveDatabaseError("Cannot read project " + name, ex, sql);
                return -1;
            }
            finally
            {
                DatabaseManager.CloseDatabase(ref db);
            }
            return 0;
        }

        public static Dictionary<string, string> defaultCaptions()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>(2);
            dic.Add("EDB_MSB_NOFILE", "The selected database file does not exist.");
            dic.Add("EDB_MSB_WARN", "Warning");
            return dic;
        }
    }
}
