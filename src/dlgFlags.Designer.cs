using System.Drawing;
using System.Windows.Forms;
using Ets2Plc;
using Ets2Plc.Properties;

namespace Ets2Plc
{
    partial class dlgFlags
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public TextBox tbTest;
        private Button btDefaults;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;
        private Button btnCancel;
        private Button btnOk;
        private CheckBox cbComm;
        private CheckBox cbRead;
        private CheckBox cbWrite;
        private CheckBox cbTransmit;
        private CheckBox cbUpdate;
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.cbUpdate = new CheckBox();
            this.cbTransmit = new CheckBox();
            this.cbWrite = new CheckBox();
            this.cbRead = new CheckBox();
            this.cbComm = new CheckBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.label1 = new Label();
            this.btDefaults = new Button();
            this.tbTest = new TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((AnchorStyles)((AnchorStyles.Top)));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.cbUpdate, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbTransmit, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbWrite, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbRead, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbComm, 0, 0);
            this.tableLayoutPanel1.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Location = new Point(28, 33);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new Size(183, 154);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // cbUpdate
            //
            this.cbUpdate.AutoCheck = false;
            this.cbUpdate.CheckAlign = ContentAlignment.MiddleRight;
            this.cbUpdate.Checked = true;
            this.cbUpdate.CheckState = CheckState.Indeterminate;
            this.cbUpdate.Dock = DockStyle.Fill;
            this.cbUpdate.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbUpdate.Location = new Point(3, 123);
            this.cbUpdate.Name = "cbUpdate";
            this.cbUpdate.RightToLeft = RightToLeft.No;
            this.cbUpdate.Size = new Size(177, 28);
            this.cbUpdate.TabIndex = 5;
            this.cbUpdate.Text = "Update";
            this.cbUpdate.ThreeState = true;
            this.cbUpdate.UseVisualStyleBackColor = true;
            // 
            // cbTransmit
            //
            this.cbTransmit.AutoCheck = false;
            this.cbTransmit.CheckAlign = ContentAlignment.MiddleRight;
            this.cbTransmit.Checked = true;
            this.cbTransmit.CheckState = CheckState.Indeterminate;
            this.cbTransmit.Dock = DockStyle.Fill;
            this.cbTransmit.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbTransmit.Location = new Point(3, 93);
            this.cbTransmit.Name = "cbTransmit";
            this.cbTransmit.RightToLeft = RightToLeft.No;
            this.cbTransmit.Size = new Size(177, 24);
            this.cbTransmit.TabIndex = 4;
            this.cbTransmit.Text = "Transmission";
            this.cbTransmit.ThreeState = true;
            this.cbTransmit.UseVisualStyleBackColor = true;
            // 
            // cbWrite
            //
            this.cbWrite.AutoCheck = false;
            this.cbWrite.CheckAlign = ContentAlignment.MiddleRight;
            this.cbWrite.Checked = true;
            this.cbWrite.CheckState = CheckState.Indeterminate;
            this.cbWrite.Dock = DockStyle.Fill;
            this.cbWrite.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbWrite.Location = new Point(3, 63);
            this.cbWrite.Name = "cbWrite";
            this.cbWrite.RightToLeft = RightToLeft.No;
            this.cbWrite.Size = new Size(177, 24);
            this.cbWrite.TabIndex = 3;
            this.cbWrite.Text = "Write";
            this.cbWrite.ThreeState = true;
            this.cbWrite.UseVisualStyleBackColor = true;
            // 
            // cbRead
            //
            this.cbRead.AutoCheck = false;
            this.cbRead.CheckAlign = ContentAlignment.MiddleRight;
            this.cbRead.Checked = true;
            this.cbRead.CheckState = CheckState.Indeterminate;
            this.cbRead.Dock = DockStyle.Fill;
            this.cbRead.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbRead.Location = new Point(3, 33);
            this.cbRead.Name = "cbRead";
            this.cbRead.RightToLeft = RightToLeft.No;
            this.cbRead.Size = new Size(177, 24);
            this.cbRead.TabIndex = 2;
            this.cbRead.Text = "Read";
            this.cbRead.ThreeState = true;
            this.cbRead.UseVisualStyleBackColor = true;
            // 
            // cbComm 
            //  
            this.cbComm.AutoCheck = false;
            this.cbComm.CheckAlign = ContentAlignment.MiddleRight;
            this.cbComm.Checked = true;
            this.cbComm.CheckState = CheckState.Indeterminate;
            this.cbComm.Dock = DockStyle.Fill;
            this.cbComm.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cbComm.Location = new Point(3, 3);
            this.cbComm.Name = "cbComm";
            this.cbComm.RightToLeft = RightToLeft.No;
            this.cbComm.Size = new Size(177, 24);
            this.cbComm.TabIndex = 1;
            this.cbComm.Text = "Communication";
            this.cbComm.ThreeState = true;
            this.cbComm.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnOk.Location = new Point(143, 244);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(92, 32);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.BtnOkClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(12, 244);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(92, 32);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // label1
            // 
            this.label1.Font = new Font("Arial Narrow", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(11, 6);
            this.label1.Name = "label1";
            this.label1.Size = new Size(222, 24);
            this.label1.TabIndex = 3;
            this.label1.Text = "Set KNX flag values:";
            // 
            // btDefaults
            // 
            this.btDefaults.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right)));
            this.btDefaults.Location = new Point(40, 193);
            this.btDefaults.Name = "btDefaults";
            this.btDefaults.Size = new Size(159, 32);
            this.btDefaults.TabIndex = 4;
            this.btDefaults.Text = "Defaults";
            this.btDefaults.UseVisualStyleBackColor = true;
            this.btDefaults.Click += new System.EventHandler(this.BtDefaultsClick);
            //
            // tbTest
            //
            this.tbTest.Location = new Point(143, 6);
            this.tbTest.Name = "tbTest";
            this.tbTest.Size = new Size(79, 20);
            this.tbTest.TabIndex = 5;
            this.tbTest.Visible = false;
            // 
            // dlgFlags
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(247, 285);
            this.Controls.Add(this.tbTest);
            this.Controls.Add(this.btDefaults);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = Resources.vvI;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgFlags";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Flag Settings";
            this.Load += new System.EventHandler(this.FlagDialogLoad);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
