/*
 * Orders ListView rows by the text of one chosen column for IComparer-based sorting. The group
 * address column is compared part by part as slash-separated integers, so 1/10 sorts after 1/9.
 * Other columns use plain string comparison. Descending order negates the result.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace Ets2Plc
{
    class ListViewItemComparer : IComparer
    {
        private int col;
        private SortOrder order;
        public ListViewItemComparer()
        {
            // The default comparer sorts by the group address column in ascending order.
            col = MainForm.Col.GA;
            order = SortOrder.Ascending;
        }
        public ListViewItemComparer(int column, SortOrder order)
        {
            col = column;
            this.order = order;
        }
        public int Compare(object x, object y)
        {
            int returnVal = -1;
            if (col == MainForm.Col.GA)
            {
                char[] sep = { '/' };
                // For example, "1/10/3" splits into 1, 10 and 3. RemoveEmptyEntries drops the
                // empty parts that leading, trailing or doubled slashes would produce.
                string[] xsub = ((ListViewItem)x).SubItems[col].Text.Split(sep, StringSplitOptions.RemoveEmptyEntries);
                string[] ysub = ((ListViewItem)y).SubItems[col].Text.Split(sep, StringSplitOptions.RemoveEmptyEntries);
                returnVal = 0;
                // Loop runs over the parts both have; equal leading parts give 0, so "1/2" and
                // "1/2/3" compare equal. Non-numeric parts make int.Parse throw.
                for (int h = 0; h <= xsub.GetUpperBound(0) && h <= ysub.GetUpperBound(0); h++)
                {
                    if (int.Parse(xsub[h]) > int.Parse(ysub[h]))
                    {
                        returnVal = 1;
                        break;
                    }
                    else if (int.Parse(xsub[h]) < int.Parse(ysub[h]))
                    {
                        returnVal = -1;
                        break;
                    }
                }
            }
            else
            {
                // This overload uses current-culture ordering, so numbers in text compare
                // character by character and "10" sorts before "9".
                returnVal = String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
            }
            // Negating reverses ascending results, and equal items stay at 0.
            if (order == SortOrder.Descending)
                returnVal *= -1;
            return returnVal;
        }
    }
}
