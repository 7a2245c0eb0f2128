using System;
using System.Windows.Forms;

namespace Ets2Plc
{
    /// <summary>
    /// Small window shown while a project file is read; msg tells what is being done.
    /// </summary>
    public partial class dlgWait : Form
    {
        public dlgWait()
        {
            InitializeComponent();
        }

        public string msg
        {
            get { return lbMsg.Text; }
            set
            {
                lbMsg.Text = value;
                // The reader works on the UI thread, so the text is painted at once.
                Refresh();
            }
        }
    }
}
