/*
 * Checks the knxproj reader. Entering the sample path lists its one project and four addresses,
 * with the datapoint types taken from the file. ReaderErrors checks three return codes: a missing
 * file, a zip whose entry name climbs out of its folder, and an unset temp variable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;

namespace Ets2Plc.Tests
{
    public class KnxprojTests
    {
        [Fact]
        public void TypedPathAndEnterShowsProjectAndAddressesWithDpt()
        {
            using (MainForm f = Ui.Open())
            {
                Ui.Enter(f, "PrjFileTB", Sample.Knxproj());

                ComboBox cb = Ui.Get<ComboBox>(f, "ProjectCB");
                // Rows are compared on columns 0, 2 and 3, the address, name and datapoint type,
                // in the order the reader lists them.
                Assert.Equal(new object[] { "Demo House" }, cb.Items.Cast<object>());
                Assert.Equal(new[] {
                    "1/1/1|Light kitchen|DPST-1-1",
                    "1/1/2|Dimmer value|DPT-7 DPT-8 DPT-9 DPT-22 DPT-201 DPT-202 DPT-204 DPT-207 DPT-211 DPT-217 DPT-234 DPT-237 DPT-239",
                    "1/1/4|Message text|DPST-28-1",
                    "1/1/12|Temp living|DPST-9-1" }, Ui.Rows(Ui.Left(f), 0, 2, 3));
            }
        }

        [Fact]
        public void ReaderErrors()
        {
            ETSXMLProject rep = new ETSXMLProject(new l10nRepository());
            List<string> list;
            // A missing file gives -9, and no message box is expected.
            Assert.Equal(-9, rep.GetProjectList(out list, Path.Combine(Ui.Dir, "missing.knxproj")));

            string evil = Path.Combine(Ui.Dir, "evil.knxproj");
            using (ZipFile zip = new ZipFile())
            {
                zip.AddEntry("P-0001/Project.xml", "<KNX/>");
                // The ../ entry would land beside the extraction folder; the asserts below show
                // that the reader extracts neither it nor the valid Project.xml.
                zip.AddEntry("../outside.txt", "x");
                zip.Save(evil);
            }
            using (Answer a = new Answer())
            {
                Assert.Equal(-3, rep.GetProjectList(out list, evil));
                Assert.Contains("Error", string.Join(",", a.Titles));
            }
            Assert.False(File.Exists(Path.Combine(Ui.Dir, "outside.txt")));
            Assert.False(File.Exists(Path.Combine(Ui.Dir, "knxproj", "P-0001", "Project.xml")));

            // An unset temp folder is reported as such.
            Environment.SetEnvironmentVariable("temp", null);
            try
            {
                using (Answer a = new Answer())
                {
                    // The same zip now gives -1 instead of -3, so the temp check fails before any
                    // entry is looked at.
                    Assert.Equal(-1, rep.GetProjectList(out list, evil));
                    Assert.Contains("Error", string.Join(",", a.Titles));
                }
            }
            finally { Environment.SetEnvironmentVariable("temp", Ui.Dir); }
        }
    }
}
