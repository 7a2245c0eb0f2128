using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;

namespace DBTest
{
    /// <summary>
    /// DatabaseManager implements all the methods for managing the MSSQL db
    /// </summary>
    public static class DatabaseManager
    {
        #region Class Variables

        /// <summary>
        /// The error log lives next to the executable, so the application folder must be writable
        /// for SaveDatabaseError to succeed.
        /// </summary>
        static private string gs_DbErrorFile = Path.Combine(Application.StartupPath, "DBErrors.txt");

        #endregion Class Variables

        #region Database functions

        /// <summary>
        /// This function opens a database if it exists 
        /// Call this function from all other classes to open the database
        /// At exit the calling class is responsible for disposing the database connection
        /// </summary>
        public static SqlConnection OpenDatabase(string strPATH, bool showMessage = false)
        {
            SqlConnection oDB = null;

            // Open an existing database
            try
            {
                // The connection targets a named local instance and attaches the given file; with
                // integrated security the Windows account running the tool must have rights on
                // both the instance and the file.
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
                builder.DataSource = @"(local)\KNXETS4";
                // A null path becomes an empty AttachDBFilename rather than throwing here; the
                // failure then surfaces in Open and is handled by the catch below.
                builder.AttachDBFilename = strPATH ?? "";
                builder.IntegratedSecurity = true;
                oDB = new SqlConnection(builder.ConnectionString);
                
                // The connection is opened before returning, so callers receive either an open
                // connection or null and never a closed one.
                oDB.Open();
            }
            catch (Exception ex)
            {
                // Only the outer and first inner message are shown; deeper inner exceptions are
                // dropped from the dialog text.
                string error = ex.Message;
                if (ex.InnerException != null)
                    error += "\n" + ex.InnerException.Message;

                if (showMessage)
                    MessageBox.Show("Cannot open the database file." + "\n" + error, "Error");

                // Callers must test for null, because failure is reported only by the return value
                // when showMessage is false.
                oDB = null;
            }

            return oDB;
        }

        /// <summary>
        /// Shut down the database and release all connections 
        /// </summary>
        public static bool CloseDatabase(ref SqlConnection io_Db)
        {
            bool b_Closed = false;

            // A connection that exists but is not open is neither closed nor disposed here, and
            // the method then returns false.
            if (io_Db != null && (io_Db.State & System.Data.ConnectionState.Open) != 0)
            {
                try
                {
                    io_Db.Close();
                    io_Db.Dispose();
                    // Clearing the caller's reference through ref prevents later use of the
                    // disposed connection.
                    io_Db = null;
                    b_Closed = true;

                }
                catch (Exception)
                {
                    b_Closed = false;
                }
            }

            return b_Closed;
        }

        /// <summary>
        /// Executes a query that retrieves the value of one field in the database
        /// </summary>
        /// <param name="io_Db"> [in];Pointer to the database connection</param>
        /// <param name="is_SQL">[in];The query string</param>
        /// <returns>The value, null if not available</returns>
        public static object ReadOneField(ref SqlConnection io_Db, string is_SQL, bool showMessage = false)
        {
            object o_Value;
            o_Value = null;

            // The command uses the caller's connection, which must already be open; ExecuteScalar
            // gives the first column of the first row, or null when the result is empty.
            SqlCommand oCommand = new SqlCommand(is_SQL, io_Db);

            // Open recordset
            try
            {
                try
                {
                    // A failing query leaves o_Value null, so callers cannot tell an error from an
                    // empty result.
                    o_Value = oCommand.ExecuteScalar();
                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    if (ex.InnerException != null)
                        error += "\n" + ex.InnerException.Message;

                    if (showMessage)
                        MessageBox.Show("Cannot read the database file." + "\n" + error, "Error");
                }
            }
            finally
            {
                oCommand.Dispose();
                oCommand = null;
            }

            return o_Value;
        }


        /// <summary>
        /// Open a recordset. This returns a data reader. 
        /// </summary>
        /// <param name="io_Db"> [in];Pointer to the database connection</param>
        /// <param name="is_SQL">[in];The query string</param>
        /// <returns>The recordset pointer</returns>
        public static SqlDataReader OpenRecordset(ref SqlConnection io_Db, string is_SQL, bool showMessage = false)
        {
            SqlDataReader o_Reader;
            SqlCommand oCommand = new SqlCommand(is_SQL, io_Db);

            // Open recordset
            o_Reader = null;
            try
            {
                try
                {
                    // Disposing the command in the finally block does not close the reader; the
                    // reader keeps the connection busy until CloseRecordset is called.
                    o_Reader = oCommand.ExecuteReader();
                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    if (ex.InnerException != null)
                        error += "\n" + ex.InnerException.Message;

                    if (showMessage)
                        MessageBox.Show("Cannot read the database file." + "\n" + error, "Error");
                }
            }
            finally
            {
                oCommand.Dispose();
                oCommand = null;
            }

            // Null is returned when the query fails, so callers must check before reading.
            return o_Reader;
        }

        /// <summary>
        /// Close record set. This closes an instance of the recordset. 
        /// </summary>
        /// <param name="io_Rec">Pointer to record set</param>
        /// <returns>True, if recordset has been closed.</returns>
        public static bool CloseRecordset(ref SqlDataReader io_Rec)
        {
            bool b_Closed = false;

            try
            {
                // A null reader raises an exception that is caught, so the method returns false
                // instead of throwing.
                io_Rec.Close();
                b_Closed = true;
            }
            catch (Exception)
            {
                b_Closed = false;
            }

            return b_Closed;
        }

        #endregion Database functions

        /// <summary>
        /// Appends the database error messages to a file in the application folder
        /// </summary>
        /// <param name="is_Message">[in] string; display message</param>
        /// <param name="io_E">[in] Exception; The raised exception</param>
        public static void SaveDatabaseError(string is_Message, Exception io_E, string is_SQL = "-")
        {
            string s_StackTrace;
            StreamWriter o_ErrorLog;

            // Stack traces are collected from the outermost exception inward, with each inner
            // trace placed before the outer ones.
            s_StackTrace = io_E.StackTrace;
            while (io_E.InnerException != null)
            {
                io_E = io_E.InnerException;
                s_StackTrace = io_E.StackTrace + "\n" + s_StackTrace;
            }

            // The message of the innermost exception is written, followed by the collected traces.
            s_StackTrace = "'" + io_E.Message + "' exception thrown\n" + s_StackTrace;

            // AppendText creates the file if it does not exist; an exception here reaches the
            // caller and nothing is logged.
            o_ErrorLog = File.AppendText(gs_DbErrorFile);

            o_ErrorLog.WriteLine("\n");
            o_ErrorLog.WriteLine(DateTime.Now + "\n");
            o_ErrorLog.WriteLine(is_Message + "\n");
            o_ErrorLog.WriteLine(is_SQL + "\n");
            o_ErrorLog.WriteLine(s_StackTrace + "\n");
            o_ErrorLog.WriteLine("------------------------------------------------");

            o_ErrorLog.Close();
        }


    }
}
