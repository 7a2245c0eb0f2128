namespace Ets2Plc
{
	partial class dlgShowData
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btAcceptDPT;
		private System.Windows.Forms.Label lbDPTP;
		private System.Windows.Forms.Label lbDPTCP;
		private System.Windows.Forms.Label lbAddress;
		private System.Windows.Forms.Label lbDPT;
		private System.Windows.Forms.Label lbFlags;
		private System.Windows.Forms.Label lbFlagsC;
		private System.Windows.Forms.Label lbDPTC;
		private System.Windows.Forms.Label lbAddressC;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.TextBox tbUsrName;
		private System.Windows.Forms.Button btAcceptName;
		private System.Windows.Forms.Label lbCurrPrjNameC;
		private System.Windows.Forms.Label lbCurrPrjName;
		private System.Windows.Forms.Label lbPrjName;
		private System.Windows.Forms.Label lbPrjNameC;
		private System.Windows.Forms.Label lbUserNameC;
		private System.Windows.Forms.Button btOK;

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lbPrjName = new System.Windows.Forms.Label();
			this.lbPrjNameC = new System.Windows.Forms.Label();
			this.lbUserNameC = new System.Windows.Forms.Label();
			this.btOK = new System.Windows.Forms.Button();
			this.lbCurrPrjNameC = new System.Windows.Forms.Label();
			this.lbCurrPrjName = new System.Windows.Forms.Label();
			this.btAcceptName = new System.Windows.Forms.Button();
			this.tbUsrName = new System.Windows.Forms.TextBox();
			this.btCancel = new System.Windows.Forms.Button();
			this.lbDPTC = new System.Windows.Forms.Label();
			this.lbAddressC = new System.Windows.Forms.Label();
			this.lbAddress = new System.Windows.Forms.Label();
			this.lbDPT = new System.Windows.Forms.Label();
			this.lbFlags = new System.Windows.Forms.Label();
			this.lbFlagsC = new System.Windows.Forms.Label();
			this.lbDPTP = new System.Windows.Forms.Label();
			this.lbDPTCP = new System.Windows.Forms.Label();
			this.btAcceptDPT = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lbPrjName
			// 
			this.lbPrjName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lbPrjName.BackColor = System.Drawing.SystemColors.Control;
			this.lbPrjName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPrjName.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbPrjName.Location = new System.Drawing.Point(12, 81);
			this.lbPrjName.Name = "lbPrjName";
			this.lbPrjName.Size = new System.Drawing.Size(540, 25);
			this.lbPrjName.TabIndex = 0;
			this.lbPrjName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbPrjNameC
			// 
			this.lbPrjNameC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lbPrjNameC.Location = new System.Drawing.Point(12, 59);
			this.lbPrjNameC.Name = "lbPrjNameC";
			this.lbPrjNameC.Size = new System.Drawing.Size(540, 22);
			this.lbPrjNameC.TabIndex = 2;
			this.lbPrjNameC.Text = "Original name in project:";
			// 
			// lbUserNameC
			// 
			this.lbUserNameC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lbUserNameC.Location = new System.Drawing.Point(12, 9);
			this.lbUserNameC.Name = "lbUserNameC";
			this.lbUserNameC.Size = new System.Drawing.Size(540, 22);
			this.lbUserNameC.TabIndex = 3;
			this.lbUserNameC.Text = "User assigned name (to PLC):";
			// 
			// btOK
			// 
			this.btOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btOK.Location = new System.Drawing.Point(433, 283);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(119, 47);
			this.btOK.TabIndex = 4;
			this.btOK.Text = "OK";
			this.btOK.UseVisualStyleBackColor = true;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// lbCurrPrjNameC
			// 
			this.lbCurrPrjNameC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lbCurrPrjNameC.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCurrPrjNameC.ForeColor = System.Drawing.Color.Red;
			this.lbCurrPrjNameC.Location = new System.Drawing.Point(12, 106);
			this.lbCurrPrjNameC.Name = "lbCurrPrjNameC";
			this.lbCurrPrjNameC.Size = new System.Drawing.Size(540, 22);
			this.lbCurrPrjNameC.TabIndex = 6;
			this.lbCurrPrjNameC.Text = "Current name in project:";
			// 
			// lbCurrPrjName
			// 
			this.lbCurrPrjName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lbCurrPrjName.BackColor = System.Drawing.SystemColors.Control;
			this.lbCurrPrjName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbCurrPrjName.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbCurrPrjName.Location = new System.Drawing.Point(12, 128);
			this.lbCurrPrjName.Name = "lbCurrPrjName";
			this.lbCurrPrjName.Size = new System.Drawing.Size(540, 25);
			this.lbCurrPrjName.TabIndex = 5;
			this.lbCurrPrjName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btAcceptName
			// 
			this.btAcceptName.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btAcceptName.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btAcceptName.ForeColor = System.Drawing.Color.Red;
			this.btAcceptName.Location = new System.Drawing.Point(158, 283);
			this.btAcceptName.Name = "btAcceptName";
			this.btAcceptName.Size = new System.Drawing.Size(119, 47);
			this.btAcceptName.TabIndex = 7;
			this.btAcceptName.Text = "Accept project name";
			this.btAcceptName.UseVisualStyleBackColor = true;
			this.btAcceptName.Click += new System.EventHandler(this.BtAcceptNameClick);
			// 
			// tbUsrName
			// 
			this.tbUsrName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tbUsrName.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbUsrName.Location = new System.Drawing.Point(12, 29);
			this.tbUsrName.Name = "tbUsrName";
			this.tbUsrName.Size = new System.Drawing.Size(540, 25);
			this.tbUsrName.TabIndex = 8;
			// 
			// btCancel
			// 
			this.btCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btCancel.Location = new System.Drawing.Point(12, 283);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(119, 47);
			this.btCancel.TabIndex = 9;
			this.btCancel.Text = "Cancel";
			this.btCancel.UseVisualStyleBackColor = true;
			this.btCancel.Click += new System.EventHandler(this.BtCancelClick);
			// 
			// lbDPTC
			// 
			this.lbDPTC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lbDPTC.Location = new System.Drawing.Point(117, 174);
			this.lbDPTC.Name = "lbDPTC";
			this.lbDPTC.Size = new System.Drawing.Size(435, 22);
			this.lbDPTC.TabIndex = 10;
			this.lbDPTC.Text = "Datapoint Type / Size:";
			// 
			// lbAddressC
			// 
			this.lbAddressC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbAddressC.Location = new System.Drawing.Point(12, 174);
			this.lbAddressC.Name = "lbAddressC";
			this.lbAddressC.Size = new System.Drawing.Size(99, 22);
			this.lbAddressC.TabIndex = 12;
			this.lbAddressC.Text = "Address:";
			// 
			// lbAddress
			// 
			this.lbAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbAddress.BackColor = System.Drawing.SystemColors.Control;
			this.lbAddress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbAddress.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbAddress.Location = new System.Drawing.Point(12, 196);
			this.lbAddress.Name = "lbAddress";
			this.lbAddress.Size = new System.Drawing.Size(99, 25);
			this.lbAddress.TabIndex = 14;
			this.lbAddress.Text = "1/1/1";
			this.lbAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbDPT
			// 
			this.lbDPT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lbDPT.BackColor = System.Drawing.SystemColors.Control;
			this.lbDPT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbDPT.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDPT.Location = new System.Drawing.Point(117, 196);
			this.lbDPT.Name = "lbDPT";
			this.lbDPT.Size = new System.Drawing.Size(435, 25);
			this.lbDPT.TabIndex = 15;
			this.lbDPT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbFlags
			// 
			this.lbFlags.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbFlags.BackColor = System.Drawing.SystemColors.Control;
			this.lbFlags.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbFlags.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbFlags.Location = new System.Drawing.Point(12, 243);
			this.lbFlags.Name = "lbFlags";
			this.lbFlags.Size = new System.Drawing.Size(99, 25);
			this.lbFlags.TabIndex = 17;
			this.lbFlags.Text = "CRWTU";
			this.lbFlags.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbFlagsC
			// 
			this.lbFlagsC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lbFlagsC.Location = new System.Drawing.Point(12, 221);
			this.lbFlagsC.Name = "lbFlagsC";
			this.lbFlagsC.Size = new System.Drawing.Size(99, 22);
			this.lbFlagsC.TabIndex = 16;
			this.lbFlagsC.Text = "Flags:";
			// 
			// lbDPTP
			// 
			this.lbDPTP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lbDPTP.BackColor = System.Drawing.SystemColors.Control;
			this.lbDPTP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbDPTP.Font = new System.Drawing.Font("Consolas", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbDPTP.Location = new System.Drawing.Point(117, 243);
			this.lbDPTP.Name = "lbDPTP";
			this.lbDPTP.Size = new System.Drawing.Size(435, 25);
			this.lbDPTP.TabIndex = 19;
			this.lbDPTP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbDPTCP
			// 
			this.lbDPTCP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.lbDPTCP.ForeColor = System.Drawing.Color.Red;
			this.lbDPTCP.Location = new System.Drawing.Point(117, 221);
			this.lbDPTCP.Name = "lbDPTCP";
			this.lbDPTCP.Size = new System.Drawing.Size(435, 22);
			this.lbDPTCP.TabIndex = 18;
			this.lbDPTCP.Text = "Datapoint Type / Size in project:";
			// 
			// btAcceptDPT
			// 
			this.btAcceptDPT.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.btAcceptDPT.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btAcceptDPT.ForeColor = System.Drawing.Color.Red;
			this.btAcceptDPT.Location = new System.Drawing.Point(286, 283);
			this.btAcceptDPT.Name = "btAcceptDPT";
			this.btAcceptDPT.Size = new System.Drawing.Size(119, 47);
			this.btAcceptDPT.TabIndex = 20;
			this.btAcceptDPT.Text = "Accept project DPT";
			this.btAcceptDPT.UseVisualStyleBackColor = true;
			this.btAcceptDPT.Click += new System.EventHandler(this.BtAcceptDPTClick);
			// 
			// dlgShowData
			// 
			this.AcceptButton = this.btOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 19F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btCancel;
			this.ClientSize = new System.Drawing.Size(564, 341);
			this.Controls.Add(this.btAcceptDPT);
			this.Controls.Add(this.lbDPTP);
			this.Controls.Add(this.lbDPTCP);
			this.Controls.Add(this.lbFlags);
			this.Controls.Add(this.lbFlagsC);
			this.Controls.Add(this.lbDPT);
			this.Controls.Add(this.lbAddress);
			this.Controls.Add(this.lbAddressC);
			this.Controls.Add(this.lbDPTC);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.tbUsrName);
			this.Controls.Add(this.btAcceptName);
			this.Controls.Add(this.lbCurrPrjNameC);
			this.Controls.Add(this.lbCurrPrjName);
			this.Controls.Add(this.btOK);
			this.Controls.Add(this.lbUserNameC);
			this.Controls.Add(this.lbPrjNameC);
			this.Controls.Add(this.lbPrjName);
			this.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = Ets2Plc.Properties.Resources.vvI;
			this.Margin = new System.Windows.Forms.Padding(4);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(2000, 380);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(580, 380);
			this.Name = "dlgShowData";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Group Address entry data";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
