/*
 * Checks the rules the jobs rest on, without opening a project: address styles and PLC names, flag
 * parsing and codes, declaration sizes, parsing of PLC file lines, list sorting, and the tri-state
 * flag boxes of dlgFlags.
 */
using System.Windows.Forms;
using Xunit;

namespace Ets2Plc.Tests
{
    /// <summary>
    /// The rules the jobs rest on.
    /// </summary>
    public class RulesTests
    {
        [Fact]
        public void AddressStylesAndPlcNames()
        {
            Assert.Equal("2305", GroupAddress.ConvertAddress("2305", 1));
            // In two-level style 2305 splits into 2305 >> 11 = 1 and 2305 & 0x7FF = 257.
            Assert.Equal("1/257", GroupAddress.ConvertAddress("2305", 2));
            // 65535 gives the largest three-level parts: 31, 7 and 255.
            Assert.Equal("31/7/255", GroupAddress.ConvertAddress("65535", 3));
            Assert.Equal("", GroupAddress.ConvertAddress("", 3));
            GroupAddress ga = new GroupAddress("id", "1st floor: light", "2305");
            // The address 2305 appended as 1_1_1 makes the name unique; the result also begins
            // with an underscore ahead of the leading digit.
            Assert.Equal("_1st_floor_light_1_1_1", ga.UserDefName);
            ga.GroupAddressStyle = 4;
            Assert.Equal("1/1/1", ga.FmtAddress);
        }

        [Fact]
        public void FlagsParseAndCode()
        {
            Assert.Equal("C-WTU", new GAFlags().ToString());
            // Letters are taken in either case and order; S and V set nothing.
            Assert.Equal("CR--U", new GAFlags("uRcSV").ToString());
            Assert.Equal("-----", new GAFlags("CRWTU").setFlags("").ToString());
            Assert.Equal(0xD7, new GAFlags().ToCode());
            // Adding R raises the code from 0xD7 to 0xDF, and no flags at all still give 0x03.
            Assert.Equal(0xDF, new GAFlags("CRWTU").ToCode());
            Assert.Equal(0x03, new GAFlags("").ToCode());
        }

        [Fact]
        public void VarDeclarationSizesAndOffsets()
        {
            // offset is the next free byte and is passed by ref, so each case starts where the
            // previous one ended.
            int offset = 4, code;
            foreach (var c in new[] {
                new { Dpt = "DPST-1-1", Decl = "X4.0:BOOL", Next = 5, Code = 0 },
                new { Dpt = "DPT-5 DPT-6", Decl = "B5:BYTE", Next = 6, Code = 7 },
                new { Dpt = "DPST-10-1", Decl = "B6:ARRAY [0..2] OF BYTE", Next = 9, Code = 9 },
                new { Dpt = "DPST-14-68", Decl = "B9:ARRAY [0..3] OF BYTE", Next = 13, Code = 10 },
                new { Dpt = "DPST-16-0", Decl = "B13:ARRAY [0..13] OF BYTE", Next = 27, Code = 14 },
                new { Dpt = "DPST-28-1", Decl = "", Next = 27, Code = -1 },
                new { Dpt = "", Decl = "", Next = 27, Code = -1 } })
            {
                // Sizes traced: BOOL takes bit 0 of byte 4 and one whole byte (4 to 5); the
                // 14-byte string advances 13 to 27; DPST-28-1 and an empty DPT give no
                // declaration, leave the offset unchanged and return code -1.
                Assert.Equal(c.Decl, MainForm.BuildVarDeclaration(ref offset, c.Dpt, out code));
                Assert.Equal(c.Next + "/" + c.Code, offset + "/" + code);
            }
        }

        [Fact]
        public void PlcFileLinesParseOrAreRefused()
        {
            MainForm f = new MainForm();
            // The second slot receives the out parameter, read back as args[1].
            object[] args = { "    Lamp AT%MX0.0:BOOL;    (* CR-TU *) (*  2305 *) (* 1/1/1 - DPST-1-1 *) (* Light - kitchen *)", null };
            Assert.Equal(0, Ui.Call(f, "outLinetoGA", args));
            GroupAddress ga = (GroupAddress)args[1];
            // The padding in the raw address is trimmed, and " - " inside the last comment stays
            // part of the ETS name.
            Assert.Equal("Lamp|CR-TU|2305|1/1/1|DPST-1-1|Light - kitchen", string.Join("|", ga.UserDefName, ga.Flags, ga.RawAddress, ga.FmtAddress, ga.Dpt, ga.Name));
            // A line missing any of the comment groups returns -1.
            foreach (string broken in new[] { "VAR_GLOBAL", "    Lamp AT%MX0.0:BOOL;", "    Lamp AT%MX0.0:BOOL;    (* CR-TU *)" })
                Assert.Equal(-1, Ui.Call(f, "outLinetoGA", broken, null));

            int[] adr = { 1, 1, 1 };
            // The count line returns -2, and the label without numbers returns -1; neither touches
            // adr.
            Assert.Equal(-2, Ui.Call(f, "outLinetoPLCAdr", "        16#00, 16#02,     (* number of group addresses *)", adr));
            Assert.Equal(-1, Ui.Call(f, "outLinetoPLCAdr", "(* KNX device address *)", adr));
            Assert.Equal(new[] { 1, 1, 1 }, adr);
            Assert.Equal(0, Ui.Call(f, "outLinetoPLCAdr", "        16#F3, 16#FF,     (* KNX device address: 15.3.255 *)", adr));
            Assert.Equal(new[] { 15, 3, 255 }, adr);
            f.Dispose();
        }

        [Fact]
        public void ComparerTakesAddressPartsAsNumbers()
        {
            ListViewItem a = new ListViewItem(new[] { "1/2/10", "b" }), b = new ListViewItem(new[] { "1/2/9", "a" });
            // Column 0 compares address parts as numbers, so 10 sorts after 9; a text comparison
            // would put "1/2/10" first.
            Assert.Equal(1, new ListViewItemComparer(0, SortOrder.Ascending).Compare(a, b));
            Assert.Equal(-1, new ListViewItemComparer(0, SortOrder.Descending).Compare(a, b));
            Assert.Equal(1, new ListViewItemComparer(1, SortOrder.Ascending).Compare(a, b));
            // Addresses with different part counts compare as equal in either order.
            Assert.Equal(0, new ListViewItemComparer().Compare(new ListViewItem("1/2"), new ListViewItem("1/2/3")));
            Assert.Equal(0, new ListViewItemComparer().Compare(new ListViewItem("1/2/3"), new ListViewItem("1/2")));
        }

        [Fact]
        public void FlagBoxesCycleAndMixedOnlyWhereMixedOnEntry()
        {
            using (dlgFlags d = new dlgFlags(new l10nRepository()))
            {
                // C and W are set in both states, R only in the second, so Read opens mixed.
                d.addState(new GAFlags("CW"));
                d.addState(new GAFlags("CRW"));
                CheckBox read = Ui.Find<CheckBox>(d, "cbRead"), comm = Ui.Find<CheckBox>(d, "cbComm");
                Assert.Equal(CheckState.Indeterminate, read.CheckState);
                // A box that was mixed on entry cycles through all three states; Comm, set in
                // both, only toggles.
                foreach (CheckState s in new[] { CheckState.Unchecked, CheckState.Checked, CheckState.Indeterminate })
                {
                    Ui.Press("cbRead")(d);
                    Assert.Equal(s, read.CheckState);
                }
                foreach (CheckState s in new[] { CheckState.Unchecked, CheckState.Checked, CheckState.Unchecked })
                {
                    Ui.Press("cbComm")(d);
                    Assert.Equal(s, comm.CheckState);
                }
                Ui.Press("btnOk")(d);
                Assert.True(d.valid);
                // 0 is cleared, 1 set, 2 mixed: Comm ended cleared, Read mixed, Write set in both
                // states.
                Assert.Equal(new[] { 0, 2, 1, 0, 0 }, d.result);
            }
        }
    }
}
