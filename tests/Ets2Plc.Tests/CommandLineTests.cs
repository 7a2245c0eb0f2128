/*
 * Runs the test assembly as its own process under mono, so that Harness.Main drives a real
 * MainForm with the given options. The tests then compare the lines it prints with the expected
 * ones. Run waits up to 90 seconds and kills a process that has not ended. It reads all output
 * before asserting, so a timeout still reports what was printed. It drops empty lines and trailing
 * carriage returns, which makes the comparison independent of line endings.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Ets2Plc.Tests
{
    /// <summary>
    /// Starts Harness (this assembly) with real command-line options, which MainForm_Load reads.
    /// </summary>
    public class CommandLineTests
    {
        static string[] Run(string args)
        {
            // CodeBase is a URI, so LocalPath turns it into a file path, which is quoted in case
            // it holds spaces.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + new System.Uri(typeof(Harness).Assembly.CodeBase).LocalPath + "\" " + args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            using (Process p = Process.Start(psi))
            {
                bool ended = p.WaitForExit(90000);
                if (!ended) p.Kill();
                string output = p.StandardOutput.ReadToEnd();
                Assert.True(ended, output);
                return output.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l != "").ToArray();
            }
        }

        [Fact]
        public void ProjectPlcFileAndLanguageOptionsThenExportEndsTheProgram()
        {
            string cfg = Path.Combine(Ui.Dir, "cl.cfg"), plc = Path.Combine(Ui.Dir, "cl.txt"), prj = Sample.Knxproj();
            // Only MF_TEXT is translated, so text=SPS-Export proves that -l picked DE, while
            // MF_LB1 falls back to its English default.
            File.WriteAllLines(cfg, new[] { "[EN]", "MF_TEXT|PLC export", "[DE]", "MF_TEXT|SPS-Export" });
            File.WriteAllLines(plc, new[] {
                "    Lamp AT%MX0.0:BOOL;    (* CRWTU *) (*  2305 *) (* 1/1/1 - DPST-1-1 *) (* Light kitchen *)",
                "        16#23, 16#07,     (* KNX device address: 2.3.7 *)" });

            // left=3 right=1: the PLC file names the address 1/1/1, which goes to the right, and
            // the other three project addresses stay left.
            string[] lines = Run("-i\"" + prj + "\" -o\"" + plc + "\" -c\"" + cfg + "\" -l\"DE\" -p\"Demo House\"");
            Assert.Equal(new[] {
                "text=SPS-Export", "list=Not exported to the PLC", "db=False exe=False prj=True out=True",
                "file=" + prj, "project=Demo House", "left=3 right=1", "dialog=ETS2PLC", "ended" }, lines);
            string[] written = File.ReadAllLines(plc);
            // The exported file holds more lines than the input, so the Lamp line is now at index
            // 1, with its comments padded to a column, and the device address line is at index 4,
            // unchanged.
            Assert.Equal("    Lamp AT%MX0.0:BOOL;                                 (* CRWTU *) (*  2305 *) (* 1/1/1 - DPST-1-1 *) (* Light kitchen *)", written[1]);
            Assert.Equal("        16#23, 16#07,     (* KNX device address: 2.3.7 *)", written[4]);
        }

        [Fact]
        public void DatabaseOptionsKeepTheMdfAndCloseEndsTheProgram()
        {
            string mdf = Path.Combine(Ui.Dir, "cl.mdf");
            // Text in place of a database makes opening fail, so the Error box appears before the
            // form is shown with no project and empty lists; with no -o, Harness clicks Close.
            File.WriteAllText(mdf, "no database");
            string[] lines = Run("-i\"" + mdf + "\" -e\"" + mdf + "\"");
            Assert.Equal(new[] {
                "dialog=Error", "text=ETS to PLC Export", "list=Not exported to the PLC", "db=True exe=True prj=True out=False",
                "file=" + mdf, "project=", "left=0 right=0", "ended" }, lines);
        }
    }
}
