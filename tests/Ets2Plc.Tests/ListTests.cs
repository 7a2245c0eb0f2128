/*
 * Each test opens a form with the sample project loaded and calls MainForm's handlers by name, so
 * the list logic runs without real mouse or keyboard input. The left list holds project addresses
 * and the right list holds those bound for the PLC. A row moved right gets a PLC name, and a row
 * moved back gets its project name again.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ets2Plc.Tests
{
    /// <summary>
    /// Jobs on the two lists: move, sort, rename, flags and item details.
    /// </summary>
    public class ListTests
    {
        [Fact]
        public void AllRightAndAllLeftMoveEveryRowWithItsName()
        {
            using (MainForm f = Ui.OpenProject())
            {
                Ui.Call(f, "btnAllRight_Click", null, null);
                Assert.Empty(Ui.Left(f).Items);
                // The PLC name replaces spaces and slashes with underscores and appends the
                // address, so "Light kitchen" at 1/1/1 becomes Light_kitchen_1_1_1.
                Assert.Equal(new[] { "1/1/1|Light_kitchen_1_1_1", "1/1/2|Dimmer_value_1_1_2", "1/1/4|Message_text_1_1_4", "1/1/12|Temp_living_1_1_12" },
                             Ui.Rows(Ui.Right(f), 0, 2));

                Ui.Call(f, "btnAllLeft_Click", null, null);
                Assert.Empty(Ui.Right(f).Items);
                Assert.Equal(new[] { "1/1/1|Light kitchen", "1/1/2|Dimmer value", "1/1/4|Message text", "1/1/12|Temp living" },
                             Ui.Rows(Ui.Left(f), 0, 2));
            }
        }

        [Fact]
        public void DragAndDropMovesRowsOnlyFromTheOtherList()
        {
            using (MainForm f = Ui.OpenProject())
            {
                ListView left = Ui.Left(f), right = Ui.Right(f);
                void Drop(ListView lv, DataObject data)
                {
                    Point p = lv.PointToScreen(new Point(5, lv.Height - 5)); // below the last row
                    Ui.Call(f, lv.Name + "_DragDrop", lv, new DragEventArgs(data, 0, p.X, p.Y, DragDropEffects.Move, DragDropEffects.Move));
                }
                left.Items[0].Selected = true;
                // A drop on the list the rows came from, or of a file from outside, changes nothing.
                Drop(left, new DataObject(left.SelectedItems));
                Drop(left, new DataObject(DataFormats.FileDrop, new[] { "a.txt" }));
                Drop(right, new DataObject(DataFormats.FileDrop, new[] { "a.txt" }));
                Assert.Equal(new[] { "1/1/1|Light kitchen", "1/1/2|Dimmer value", "1/1/4|Message text", "1/1/12|Temp living" }, Ui.Rows(left, 0, 2));
                Assert.Empty(right.Items);

                // Dropping the left selection on the right moves 1/1/1; dropping the right list's
                // own row back on it changes nothing, leaving one row right and three left.
                Drop(right, new DataObject(left.SelectedItems));
                right.Items[0].Selected = true;
                Drop(right, new DataObject(right.SelectedItems));
                Assert.Equal(new[] { "1/1/1|Light_kitchen_1_1_1" }, Ui.Rows(right, 0, 2));
                Assert.Equal(3, left.Items.Count);
            }
        }

        [Fact]
        public void ColumnClickSortsAddressesAsNumbersThenReverses()
        {
            using (MainForm f = Ui.OpenProject())
            {
                ListView lv = Ui.Left(f);
                // Column 2 sorts names as text (Dimmer, Light, Message, Temp); column 0 compares
                // address parts as numbers, so 1/1/12 follows 1/1/4, and a second click on the
                // same column reverses the order.
                Ui.Call(f, "LV_ColumnClick", lv, new ColumnClickEventArgs(2));
                Assert.Equal(new[] { "1/1/2", "1/1/1", "1/1/4", "1/1/12" }, Ui.Rows(lv, 0));
                Ui.Call(f, "LV_ColumnClick", lv, new ColumnClickEventArgs(0));
                Assert.Equal(new[] { "1/1/1", "1/1/2", "1/1/4", "1/1/12" }, Ui.Rows(lv, 0));
                Ui.Call(f, "LV_ColumnClick", lv, new ColumnClickEventArgs(0));
                Assert.Equal(new[] { "1/1/12", "1/1/4", "1/1/2", "1/1/1" }, Ui.Rows(lv, 0));
            }
        }

        [Fact]
        public void InlineRenameStoresFixedNameEscAndEmptyKeepOld()
        {
            using (MainForm f = Ui.OpenProject())
            {
                Ui.Call(f, "btnAllRight_Click", null, null);
                ListView lv = Ui.Right(f);
                TextBox tb = Ui.Get<TextBox>(f, "editTB");
                ListViewItem row = lv.Items[0];
                row.Selected = true;
                lv.Focus(); // the list a user double-clicks has the focus
                void Rename(string text, char key)
                {
                    // F2 opens editTB over the selected row with its current PLC name; DoEvents
                    // lets the form handle the pending messages before the box is checked.
                    Ui.Call(f, "ImportLV_KeyDown", lv, new KeyEventArgs(Keys.F2));
                    Application.DoEvents();
                    Assert.True(tb.Visible);
                    Assert.Equal(row.SubItems[2].Text, tb.Text);
                    tb.Text = text;
                    Ui.Call(f, "editTB_KeyPress", tb, new KeyPressEventArgs(key));
                    // Leave stores the text once the focus moves on.
                    Ui.Left(f).Focus();
                    Application.DoEvents();
                }
                // "kitchen lamp 2" is stored as kitchen_lamp_2, while Esc and a blank text each
                // leave that name in place.
                Rename("kitchen lamp 2", '\r');
                Assert.Equal("kitchen_lamp_2", row.SubItems[2].Text);
                Rename("other", (char)Keys.Escape);
                Assert.Equal("kitchen_lamp_2", row.SubItems[2].Text);
                Rename("  ", '\r');
                Assert.Equal("kitchen_lamp_2", row.SubItems[2].Text);
            }
        }

        [Fact]
        public void EditFlagsShowsMixedBoxesAndOkWritesSelectedRows()
        {
            using (MainForm f = Ui.OpenProject())
            {
                Ui.Call(f, "btnAllRight_Click", null, null);
                ListView lv = Ui.Right(f);
                ListViewItem a = lv.Items[0], b = lv.Items[1];
                a.Selected = true;
                // Answer runs the given action on the flags dialog that EditFlags opens; checking
                // Read turns the default C-WTU of row a into CRWTU.
                using (new Answer(Ui.Press("cbRead", "btnOk")))
                    Ui.Call(f, "EditFlags");
                Assert.Equal("CRWTU", a.SubItems[1].Text);

                b.Selected = true;
                // With a (CRWTU) and b (C-WTU) both selected, Read differs and shows as
                // Indeterminate; clearing Transmit removes T from both, while each row keeps its
                // own R, giving CRW-U and C-W-U in both Text and Tag.
                CheckState read = CheckState.Checked;
                using (new Answer(d => { read = Ui.Find<CheckBox>(d, "cbRead").CheckState; Ui.Press("cbTransmit", "btnOk")(d); }))
                    Ui.Call(f, "EditFlags");
                Assert.Equal(CheckState.Indeterminate, read);
                Assert.Equal(new[] { "CRW-U|CRW-U", "C-W-U|C-W-U" }, new[] { a, b }.Select(r => r.SubItems[1].Text + "|" + r.SubItems[1].Tag).ToArray());

                // Defaults followed by Cancel writes nothing; followed by OK, it sets every
                // selected row back to C-WTU.
                using (new Answer(Ui.Press("btDefaults", "btnCancel")))
                    Ui.Call(f, "EditFlags");
                Assert.Equal("CRW-U", a.SubItems[1].Text);
                using (new Answer(Ui.Press("btDefaults", "btnOk")))
                    Ui.Call(f, "EditFlags");
                Assert.Equal(new[] { "C-WTU", "C-WTU" }, new[] { a, b }.Select(r => (string)r.SubItems[1].Tag).ToArray());
            }
        }
    }
}
