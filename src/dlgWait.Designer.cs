using System.Drawing;
using System.Windows.Forms;
using Ets2Plc.Properties;

namespace Ets2Plc
{
    partial class dlgWait
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Label lbMsg;

        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbMsg = new Label();
            this.SuspendLayout();
            // 
            // lbMsg
            // 
            this.lbMsg.Dock = DockStyle.Fill;
            this.lbMsg.Font = new Font("Calibri", 12F);
            this.lbMsg.Name = "lbMsg";
            this.lbMsg.TabIndex = 0;
            this.lbMsg.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // dlgWait
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(380, 90);
            this.ControlBox = false;
            this.Controls.Add(this.lbMsg);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = Resources.vvI;
            this.Name = "dlgWait";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }
    }
}
