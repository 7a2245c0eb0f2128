/*
 * Drives MainForm through its private handlers and fields by reflection, using the sample project
 * archive and the sample PLC file from Sample. Each test opens its own form, reads the project by
 * typing its path and pressing Enter, then imports the PLC file into the right list (ImportLV)
 * against the project rows in the left list (ProjectLV). Answer objects reply to the modal dialogs
 * each step opens. Columns read by index are address 0, flags 1, name 2, DPT 3 and difference mark
 * 4.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ets2Plc.Tests
{
    /// <summary>
    /// Jobs on the PLC file: import with its marks, item details, corrections and export.
    /// </summary>
    public class PlcFileTests
    {
        /// <summary>
        /// Opens the project and imports the PLC file, letting an Answer with no steps close the
        /// Warning box the import raises; the caller disposes the form.
        /// </summary>
        static MainForm Imported()
        {
            MainForm f = Ui.OpenProject();
            using (new Answer())
                Ui.Enter(f, "PlcFileTB", Sample.PlcFile());
            return f;
        }

        [Fact]
        public void ImportFillsRightListAndDeviceAddressAndMarksDifferences()
        {
            using (MainForm f = Ui.OpenProject())
            {
                using (Answer a = new Answer())
                {
                    Ui.Enter(f, "PlcFileTB", Sample.PlcFile());
                    // Exactly one message box opens on import; Titles records it as dialog type
                    // and caption.
                    Assert.Equal(new[] { "MessageBoxForm:Warning" }, a.Titles);
                }
                ListView lv = Ui.Right(f);
                // 1/1/1 matches the project and gets no mark; 1/1/2 has a different ETS name,
                // 1/1/12 has DPST-9-2 against the project's DPST-9-1, and raw address 2324
                // (1/1/20) is not in the project at all.
                Assert.Equal(new[] { "1/1/1|C-WTU|Light_kitchen_1_1_1|", "1/1/2|CRW--|Dimmer|NAME", "1/1/12|C-W--|Temp|DPT", "1/1/20|C-WTU|Gone|DEL" },
                             Ui.Rows(lv, 0, 1, 2, 4));
                // The first row is skipped because it has no mark; each kind of difference colours
                // column 4 with its own MainForm constant.
                Assert.Equal(new[] { MainForm.ERRCOL_NAME, MainForm.ERRCOL_DPT, MainForm.ERRCOL_DEL }, lv.Items.Cast<ListViewItem>().Skip(1).Select(r => r.SubItems[4].BackColor));
                // The row that matches the project exactly leaves the left list.
                Assert.Equal(new[] { "1/1/2", "1/1/4", "1/1/12" }, Ui.Rows(Ui.Left(f), 0));
                // The tab_knx line "16#12, 16#05" of the PLC file gives device address 1.2.5,
                // split over the three boxes.
                Assert.Equal(new decimal[] { 1, 2, 5 }, new[] { "highNUD", "midNUD", "lowNUD" }.Select(n => Ui.Get<NumericUpDown>(f, n).Value));

                // Moving is blocked while differences remain.
                using (new Answer())
                    Ui.Call(f, "btnAllLeft_Click", null, null);
                // All four rows stay on the right.
                Assert.Equal(4, lv.Items.Count);
                Assert.True(Ui.Get<Button>(f, "btnSolve").Enabled);
                Assert.False(Ui.Get<Button>(f, "btnExport").Enabled);

                // Chosen with "PLC file..." and Yes, the file is imported the same way.
                Ui.Get<SaveFileDialog>(f, "saveFileDialog1").FileName = Sample.PlcFile();
                // Every lets the steps answer the SaveFileDialog and the message box that follows:
                // the first dialog gets Save, the second gets Yes.
                using (new Answer(Ui.Press("Save"), Ui.Press("Yes")) { Every = true })
                    Ui.Call(f, "btnPlcFile_Click", null, null);
                // Still four rows, not eight, with the same marks, so a second import replaces the
                // earlier one.
                Assert.Equal(new[] { "", "NAME", "DPT", "DEL" }, Ui.Rows(lv, 4));
                Assert.False(Ui.Get<Button>(f, "btnExport").Enabled);
            }
        }

        [Fact]
        public void ItemDetailsAcceptProjectNameAndDptAndCancelChangesNothing()
        {
            using (MainForm f = Imported())
            {
                ListViewItem name = Ui.Row(Ui.Right(f), "1/1/2"), dpt = Ui.Row(Ui.Right(f), "1/1/12");
                // showPrjName opens the item dialog; the step accepts the project name, types a
                // new PLC name and confirms.
                using (new Answer(Ui.Press("btAcceptName", "tbUsrName=Dimmer new%", "btOK")))
                    Ui.Call(f, "showPrjName", name);
                // The space and the % both became underscores in the PLC name, Tag now holds the
                // project's ETS name, and the NAME mark is gone.
                Assert.Equal("Dimmer_new_|Dimmer value|", name.SubItems[2].Text + "|" + name.SubItems[2].Tag + "|" + name.SubItems[4].Text);

                // Cancel discards both the accepted DPT and the typed name.
                using (new Answer(Ui.Press("btAcceptDPT", "tbUsrName=x", "btCancel")))
                    Ui.Call(f, "showPrjName", dpt);
                Assert.Equal("Temp|DPST-9-2|DPT", dpt.SubItems[2].Text + "|" + dpt.SubItems[3].Text + "|" + dpt.SubItems[4].Text);

                using (new Answer(Ui.Press("btAcceptDPT", "btOK")))
                    Ui.Call(f, "showPrjName", dpt);
                // The PLC name Temp is kept while the DPT takes the project value and the mark
                // clears.
                Assert.Equal("Temp|DPST-9-1|", dpt.SubItems[2].Text + "|" + dpt.SubItems[3].Text + "|" + dpt.SubItems[4].Text);
                // Both resolved rows have left the left list as well.
                Assert.Equal(new[] { "1/1/4" }, Ui.Rows(Ui.Left(f), 0));
            }
        }

        [Fact]
        public void CorrectionChoicesGiveTheirResults()
        {
            using (MainForm f = Imported())
            {
                ListView right = Ui.Right(f), left = Ui.Left(f);

                // The context menu on one row opens only its pane; Cancel changes nothing.
                bool[] panes = null;
                // The context menu acts on currentItem, so it is set to the row the menu would
                // have been opened on.
                Ui.Set(f, "currentItem", Ui.Row(right, "1/1/20"));
                // The step records which panes are enabled before choosing remove and pressing
                // Cancel.
                using (new Answer(d => { panes = new[] { "gbDPT", "gbNAME", "gbDEL" }.Select(n => Ui.Find<GroupBox>(d, n).Enabled).ToArray(); Ui.Press("rbDELremove", "btnCancel")(d); }))
                    Ui.Call(f, "CmEditItemItemClicked", null, new ToolStripItemClickedEventArgs(Ui.Get<ToolStripMenuItem>(f, "tsiFix")));
                Assert.Equal(new[] { false, false, true }, panes);
                Assert.Equal(new[] { "1/1/1|", "1/1/2|NAME", "1/1/12|DPT", "1/1/20|DEL" }, Ui.Rows(right, 0, 4));

                // Solve: remove the DPT row (the project row keeps its flags and PLC name),
                // accept the project's name, include the deleted address.
                using (new Answer(Ui.Press("rbDPTremove", "cbDPTkeepFlags", "cbDPTkeepName", "rbNAMEaccept", "rbDELinclude", "btnOk")))
                    Ui.Call(f, "btnSolveClick", null, null);
                // The DPT row is gone, 1/1/2 carries the project name in Tag, 1/1/20 stays, and no
                // marks remain.
                Assert.Equal(new[] { "1/1/1|Light kitchen|", "1/1/2|Dimmer value|", "1/1/20|Gone|" }, right.Items.Cast<ListViewItem>().Select(r => r.SubItems[0].Text + "|" + r.SubItems[2].Tag + "|" + r.SubItems[4].Text));
                ListViewItem kept = Ui.Row(left, "1/1/12");
                // The left row for 1/1/12 shows the PLC row's flags C-W-- in both text and Tag,
                // and its PLC name Temp in the Tag of column 2.
                Assert.Equal("C-W--|C-W--|Temp", kept.SubItems[1].Text + "|" + kept.SubItems[1].Tag + "|" + kept.SubItems[2].Tag);
                // With no differences left, Solve is disabled.
                Assert.False(Ui.Get<Button>(f, "btnSolve").Enabled);

                // Solve again on a new import: accept the project's DPT, remove the other two.
                using (new Answer())
                    Ui.Enter(f, "PlcFileTB", Sample.PlcFile());
                // The marked rows are 1/1/2, 1/1/12 and 1/1/20, each handled by its own pane's
                // choice in one dialog.
                using (new Answer(Ui.Press("rbDPTaccept", "rbNAMEremove", "rbDELremove", "btnOk")))
                    Ui.Call(f, "btnSolveClick", null, null);
                Assert.Equal(new[] { "1/1/1|DPST-1-1|", "1/1/12|DPST-9-1|" }, Ui.Rows(right, 0, 3, 4));
                // The removed 1/1/2 row is back on the left, and the accepted 1/1/12 is not.
                Assert.Equal(new[] { "1/1/2", "1/1/4" }, Ui.Rows(left, 0));
                // The difference counter reaches zero.
                Assert.Equal(0, Ui.Get<int>(f, "nDiscrepancies"));
            }
        }

        [Fact]
        public void ExportWritesDeclarationsCommentsAndTable()
        {
            using (MainForm f = Ui.OpenProject())
            {
                // Moves every project row to the right, so export writes the project's own names,
                // flags and DPTs.
                Ui.Call(f, "btnAllRight_Click", null, null);
                string path = Path.Combine(Ui.Dir, "out.txt");
                Ui.Get<TextBox>(f, "PlcFileTB").Text = path;
                // High and mid stay 0, so the device address is 0.0.10, written as 16#00, 16#0A.
                Ui.Get<NumericUpDown>(f, "lowNUD").Value = 10;
                using (Answer a = new Answer())
                {
                    // Each declared address adds four table bytes: the high and low byte of its
                    // raw address (2305 is 16#09, 16#01), a size code (0 for BOOL, 8 for two
                    // bytes) and the flag code 16#D7 of C-WTU. Three entries plus the 4 header
                    // bytes give ARRAY [0..15]. BOOL takes MX0.0 and a whole byte, so the two-byte
                    // values start at MB1 and MB3.
                    Ui.Call(f, "btnExport_Click", null, null);
                    Assert.Equal(new[] { "MessageBoxForm:ETS2PLC" }, a.Titles);
                }
                // 1/1/4 (DPST-28-1) gives no declaration and is not counted.
                Assert.Equal(new[] {
                    "VAR_GLOBAL",
                    "    Light_kitchen_1_1_1 AT%MX0.0:BOOL;                  (* C-WTU *) (*  2305 *) (* 1/1/1 - DPST-1-1 *) (* Light kitchen *)",
                    "    Dimmer_value_1_1_2 AT%MB1:ARRAY [0..1] OF BYTE;     (* C-WTU *) (*  2306 *) (* 1/1/2 - DPT-7 DPT-8 DPT-9 DPT-22 DPT-201 DPT-202 DPT-204 DPT-207 DPT-211 DPT-217 DPT-234 DPT-237 DPT-239 *) (* Dimmer value *)",
                    "    Temp_living_1_1_12 AT%MB3:ARRAY [0..1] OF BYTE;     (* C-WTU *) (*  2316 *) (* 1/1/12 - DPST-9-1 *) (* Temp living *)",
                    "",
                    "    tab_knx: ARRAY [0..15] OF BYTE := [",
                    "        16#00, 16#0A,     (* KNX device address: 0.0.10 *)",
                    "        16#00, 16#03,     (* number of group addresses *)",
                    "        16#09, 16#01, 0, 16#D7,",
                    "        16#09, 16#02, 8, 16#D7,",
                    "        16#09, 16#0C, 8, 16#D7];",
                    "END_VAR" }, File.ReadAllLines(path));
            }
        }
    }
}
