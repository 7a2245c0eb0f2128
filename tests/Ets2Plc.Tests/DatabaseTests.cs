/*
 * Checks the database reader without a SQL Server. Through MainForm, an mdf that cannot be opened
 * gives one Error box, no restart request and an empty project list. Called directly, a missing
 * file gives -3, one box and a null list.
 */
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Ets2Plc.Tests
{
    /// <summary>
    /// No SQL Server runs here: the reader's missing-file and open-failure paths.
    /// </summary>
    public class DatabaseTests
    {
        [Fact]
        public void DatabaseRadioReadsTypedMdfThatCannotBeOpened()
        {
            using (MainForm f = Ui.Open())
            {
                Ui.Get<RadioButton>(f, "EtsDBprjRB").Checked = true;
                ETSDBProject rep = Ui.Get<ETSDBProject>(f, "PrjRep");
                Assert.Equal("ETS4 database file...", Ui.Get<Button>(f, "btnETSProj").Text);
                bool restarted = false;
                // ETSDBProject raises restartApp only when the process is not elevated and the
                // open failed.
                rep.restartApp += delegate { restarted = true; };

                string mdf = Path.Combine(Ui.Dir, "junk.mdf");
                File.WriteAllText(mdf, "no database");
                // Elevated, as here: OpenDatabase reports the failure and no restart is asked.
                using (Answer a = new Answer())
                {
                    Ui.Enter(f, "PrjFileTB", mdf);
                    Assert.Equal(new[] { "MessageBoxForm:Error" }, a.Titles);
                }
                Assert.False(restarted);
                // The path stays in the box after the failure, while the project list stays empty.
                Assert.Empty(Ui.Get<ComboBox>(f, "ProjectCB").Items);
                Assert.Equal(mdf, Ui.Get<TextBox>(f, "PrjFileTB").Text);
            }
        }

        [Fact]
        public void MissingFileAndFetchWithoutList()
        {
            ETSDBProject rep = new ETSDBProject(new l10nRepository());
            List<string> list;
            using (Answer a = new Answer())
            {
                Assert.Equal(-3, rep.GetProjectList(out list, Path.Combine(Ui.Dir, "missing.mdf")));
                Assert.Single(a.Titles);
            }
            Assert.Null(list);
            // FetchProject returns -1 here because GetProjectList returned at the missing file
            // before it stored ETSprojFilename.
            Assert.Equal(-1, rep.FetchProject("Demo House"));
        }
    }
}
