using System.Drawing;
using System.Windows.Forms;
using Ets2Plc.Properties;

namespace Ets2Plc
{
    partial class dlgCorrection
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox gbDPT;
        private RadioButton rbDPTremove;
        private CheckBox cbDPTkeepFlags;
        private CheckBox cbDPTkeepName;
        private RadioButton rbDPTaccept;
        private GroupBox gbNAME;
        private RadioButton rbNAMEremove;
        private RadioButton rbNAMEaccept;
        private GroupBox gbDEL;
        private RadioButton rbDELremove;
        private RadioButton rbDELinclude;
        private Button btnOk;
        private Button btnCancel;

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
            this.gbDPT = new GroupBox();
            this.rbDPTremove = new RadioButton();
            this.cbDPTkeepFlags = new CheckBox();
            this.cbDPTkeepName = new CheckBox();
            this.rbDPTaccept = new RadioButton();
            this.gbNAME = new GroupBox();
            this.rbNAMEremove = new RadioButton();
            this.rbNAMEaccept = new RadioButton();
            this.gbDEL = new GroupBox();
            this.rbDELremove = new RadioButton();
            this.rbDELinclude = new RadioButton();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.gbDPT.SuspendLayout();
            this.gbNAME.SuspendLayout();
            this.gbDEL.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDPT
            // 
            this.gbDPT.Controls.Add(this.rbDPTremove);
            this.gbDPT.Controls.Add(this.cbDPTkeepFlags);
            this.gbDPT.Controls.Add(this.cbDPTkeepName);
            this.gbDPT.Controls.Add(this.rbDPTaccept);
            this.gbDPT.Location = new Point(12, 12);
            this.gbDPT.Name = "gbDPT";
            this.gbDPT.Size = new Size(360, 122);
            this.gbDPT.TabIndex = 0;
            this.gbDPT.TabStop = false;
            this.gbDPT.Text = "Datapoint type differs from the project";
            // 
            // rbDPTremove
            // 
            this.rbDPTremove.Location = new Point(12, 20);
            this.rbDPTremove.Name = "rbDPTremove";
            this.rbDPTremove.Size = new Size(330, 22);
            this.rbDPTremove.TabIndex = 0;
            this.rbDPTremove.Text = "Remove from the PLC list";
            // 
            // cbDPTkeepFlags
            // 
            this.cbDPTkeepFlags.Location = new Point(32, 44);
            this.cbDPTkeepFlags.Name = "cbDPTkeepFlags";
            this.cbDPTkeepFlags.Size = new Size(310, 22);
            this.cbDPTkeepFlags.TabIndex = 1;
            this.cbDPTkeepFlags.Text = "Keep its flags in the project entry";
            // 
            // cbDPTkeepName
            // 
            this.cbDPTkeepName.Location = new Point(32, 68);
            this.cbDPTkeepName.Name = "cbDPTkeepName";
            this.cbDPTkeepName.Size = new Size(310, 22);
            this.cbDPTkeepName.TabIndex = 2;
            this.cbDPTkeepName.Text = "Keep its PLC name in the project entry";
            // 
            // rbDPTaccept
            // 
            this.rbDPTaccept.Checked = true;
            this.rbDPTaccept.Location = new Point(12, 92);
            this.rbDPTaccept.Name = "rbDPTaccept";
            this.rbDPTaccept.Size = new Size(330, 22);
            this.rbDPTaccept.TabIndex = 3;
            this.rbDPTaccept.TabStop = true;
            this.rbDPTaccept.Text = "Accept the project's datapoint type";
            // 
            // gbNAME
            // 
            this.gbNAME.Controls.Add(this.rbNAMEremove);
            this.gbNAME.Controls.Add(this.rbNAMEaccept);
            this.gbNAME.Location = new Point(12, 140);
            this.gbNAME.Name = "gbNAME";
            this.gbNAME.Size = new Size(360, 74);
            this.gbNAME.TabIndex = 1;
            this.gbNAME.TabStop = false;
            this.gbNAME.Text = "Name differs from the project";
            // 
            // rbNAMEremove
            // 
            this.rbNAMEremove.Location = new Point(12, 20);
            this.rbNAMEremove.Name = "rbNAMEremove";
            this.rbNAMEremove.Size = new Size(330, 22);
            this.rbNAMEremove.TabIndex = 0;
            this.rbNAMEremove.Text = "Remove from the PLC list";
            // 
            // rbNAMEaccept
            // 
            this.rbNAMEaccept.Checked = true;
            this.rbNAMEaccept.Location = new Point(12, 44);
            this.rbNAMEaccept.Name = "rbNAMEaccept";
            this.rbNAMEaccept.Size = new Size(330, 22);
            this.rbNAMEaccept.TabIndex = 1;
            this.rbNAMEaccept.TabStop = true;
            this.rbNAMEaccept.Text = "Accept the project's name";
            // 
            // gbDEL
            // 
            this.gbDEL.Controls.Add(this.rbDELremove);
            this.gbDEL.Controls.Add(this.rbDELinclude);
            this.gbDEL.Location = new Point(12, 220);
            this.gbDEL.Name = "gbDEL";
            this.gbDEL.Size = new Size(360, 74);
            this.gbDEL.TabIndex = 2;
            this.gbDEL.TabStop = false;
            this.gbDEL.Text = "Address no longer in the project";
            // 
            // rbDELremove
            // 
            this.rbDELremove.Checked = true;
            this.rbDELremove.Location = new Point(12, 20);
            this.rbDELremove.Name = "rbDELremove";
            this.rbDELremove.Size = new Size(330, 22);
            this.rbDELremove.TabIndex = 0;
            this.rbDELremove.TabStop = true;
            this.rbDELremove.Text = "Remove from the PLC list";
            // 
            // rbDELinclude
            // 
            this.rbDELinclude.Location = new Point(12, 44);
            this.rbDELinclude.Name = "rbDELinclude";
            this.rbDELinclude.Size = new Size(330, 22);
            this.rbDELinclude.TabIndex = 1;
            this.rbDELinclude.Text = "Keep it in the PLC list";
            // 
            // btnOk
            // 
            this.btnOk.Location = new Point(280, 306);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(92, 32);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.BtnOkClick);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(12, 306);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(92, 32);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancelClick);
            // 
            // dlgCorrection
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(384, 350);
            this.Controls.Add(this.gbDPT);
            this.Controls.Add(this.gbNAME);
            this.Controls.Add(this.gbDEL);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = Resources.vvI;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgCorrection";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Correct discrepancies";
            this.gbDPT.ResumeLayout(false);
            this.gbNAME.ResumeLayout(false);
            this.gbDEL.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
