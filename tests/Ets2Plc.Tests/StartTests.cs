/*
 * Opens the main window and checks its captions, images and version label, reading the build date
 * from the assembly version.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Ets2Plc.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithDefaultCaptionsArtAndVersion()
        {
            using (MainForm f = Ui.Open())
            {
                Assert.Equal("ETS to PLC Export", f.Text);
                Assert.Equal("From ETS4 knxproj file", Ui.Get<RadioButton>(f, "EtsXMLprjRB").Text);
                Assert.True(Ui.Get<RadioButton>(f, "EtsXMLprjRB").Checked);
                Assert.NotNull(f.Icon);
                Assert.NotNull(Ui.Get<PictureBox>(f, "pictureBox1").Image);
                Assert.NotNull(Ui.Get<Button>(f, "btnAllRight").Image);

                // The build number counts days since 2000-01-01: the label shows the build's day.
                Version v = typeof(MainForm).Assembly.GetName().Version;
                DateTime built = new DateTime(2000, 1, 1).AddDays(v.Build);
                // The build day must lie within one day of today.
                Assert.InRange((DateTime.Today - built).TotalDays, -1, 1);
                // The label shows the build and revision numbers, then the build date on a second
                // line.
                Assert.Equal("v0.9." + v.Build + "." + v.Revision + "\n" + built.ToString("yyyy-MM-dd"), Ui.Get<Label>(f, "lblVers").Text);
            }
        }
    }
}
