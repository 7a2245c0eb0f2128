using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ets2Plc
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// The names and types declared below are the ones MainForm.cs uses; Col indexes
        /// rely on the column order set up in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Button btnETSProj;
        private System.Windows.Forms.TextBox PrjFileTB;
        private System.Windows.Forms.TextBox PlcFileTB;
        private System.Windows.Forms.Button btnPlcFile;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.RadioButton EtsXMLprjRB;
        private System.Windows.Forms.RadioButton EtsDBprjRB;
        private System.Windows.Forms.ComboBox ProjectCB;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.ListView ProjectLV;
        private System.Windows.Forms.ColumnHeader LVHeader_L0;
        private System.Windows.Forms.ColumnHeader LVHeader_L1;
        private System.Windows.Forms.ColumnHeader LVHeader_L2;
        private System.Windows.Forms.ColumnHeader LVHeader_L3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Button btnAllRight;
        private System.Windows.Forms.Button btnRight;
        private System.Windows.Forms.Button btnLeft;
        private System.Windows.Forms.Button btnAllLeft;
        private System.Windows.Forms.ListView ImportLV;
        private System.Windows.Forms.ColumnHeader LVHeader_R0;
        private System.Windows.Forms.ColumnHeader LVHeader_R1;
        private System.Windows.Forms.ColumnHeader LVHeader_R2;
        private System.Windows.Forms.ColumnHeader LVHeader_R3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox editTB;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown highNUD;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown lowNUD;
        private System.Windows.Forms.NumericUpDown midNUD;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ColumnHeader LVHeader_L4;
        private System.Windows.Forms.ColumnHeader LVHeader_R4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ContextMenuStrip cmEditItem;
        private System.Windows.Forms.ToolStripMenuItem tsiFlags;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsiName;
        private System.Windows.Forms.ToolStripMenuItem tsiFix;
        private System.Windows.Forms.Button btnSolve;
        private System.Windows.Forms.ToolStripMenuItem tsiFixSel;
        private Label lblVers;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;
		
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The base Dispose runs afterwards in every case, so the controls are released as
            // well.
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
			
        // form init, GUI built here
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnETSProj = new System.Windows.Forms.Button();
            this.PrjFileTB = new System.Windows.Forms.TextBox();
            this.PlcFileTB = new System.Windows.Forms.TextBox();
            this.btnPlcFile = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ImportLV = new System.Windows.Forms.ListView();
            this.LVHeader_R0 = new System.Windows.Forms.ColumnHeader();
            this.LVHeader_R1 = new System.Windows.Forms.ColumnHeader();
            this.LVHeader_R2 = new System.Windows.Forms.ColumnHeader();
            this.LVHeader_R3 = new System.Windows.Forms.ColumnHeader();
            this.LVHeader_R4 = new System.Windows.Forms.ColumnHeader();
            this.cmEditItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsiFlags = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsiName = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiFix = new System.Windows.Forms.ToolStripMenuItem();
            this.tsiFixSel = new System.Windows.Forms.ToolStripMenuItem();
            this.ProjectLV = new System.Windows.Forms.ListView();
            this.LVHeader_L0 = new System.Windows.Forms.ColumnHeader();
            this.LVHeader_L1 = new System.Windows.Forms.ColumnHeader();
            this.LVHeader_L2 = new System.Windows.Forms.ColumnHeader();
            this.LVHeader_L3 = new System.Windows.Forms.ColumnHeader();
            this.LVHeader_L4 = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSolve = new System.Windows.Forms.Button();
            this.btnAllRight = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.editTB = new System.Windows.Forms.TextBox();
            this.btnAllLeft = new System.Windows.Forms.Button();
            this.btnLeft = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label5 = new System.Windows.Forms.Label();
            this.lowNUD = new System.Windows.Forms.NumericUpDown();
            this.midNUD = new System.Windows.Forms.NumericUpDown();
            this.highNUD = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.EtsXMLprjRB = new System.Windows.Forms.RadioButton();
            this.EtsDBprjRB = new System.Windows.Forms.RadioButton();
            this.ProjectCB = new System.Windows.Forms.ComboBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.lblVers = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.cmEditItem.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lowNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.midNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highNUD)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnETSProj
            // 
            this.btnETSProj.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnETSProj.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnETSProj.Location = new System.Drawing.Point(802, 34);
            this.btnETSProj.Name = "btnETSProj";
            this.tableLayoutPanel1.SetRowSpan(this.btnETSProj, 2);
            this.btnETSProj.Size = new System.Drawing.Size(145, 62);
            this.btnETSProj.TabIndex = 0;
            this.btnETSProj.Text = "ETS4 project file...";
            this.btnETSProj.UseVisualStyleBackColor = true;
            this.btnETSProj.Click += new System.EventHandler(this.btnETSProj_Click);
            // 
            // PrjFileTB
            // 
            this.PrjFileTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PrjFileTB.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.PrjFileTB.Location = new System.Drawing.Point(198, 33);
            this.PrjFileTB.Name = "PrjFileTB";
            this.PrjFileTB.Size = new System.Drawing.Size(598, 23);
            this.PrjFileTB.TabIndex = 1;
            this.PrjFileTB.TextChanged += new System.EventHandler(this.EtsPrjFileTB_TextChanged);
            this.PrjFileTB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PrjFileTBKeyDown);
            // 
            // PlcFileTB
            // 
            this.PlcFileTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PlcFileTB.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.PlcFileTB.Location = new System.Drawing.Point(198, 577);
            this.PlcFileTB.Name = "PlcFileTB";
            this.PlcFileTB.Size = new System.Drawing.Size(598, 23);
            this.PlcFileTB.TabIndex = 3;
            this.PlcFileTB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PlcFileTBKeyDown);
            // 
            // btnPlcFile
            // 
            this.btnPlcFile.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnPlcFile.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnPlcFile.Location = new System.Drawing.Point(27, 571);
            this.btnPlcFile.Name = "btnPlcFile";
            this.btnPlcFile.Size = new System.Drawing.Size(140, 36);
            this.btnPlcFile.TabIndex = 2;
            this.btnPlcFile.Text = "PLC file...";
            this.btnPlcFile.UseVisualStyleBackColor = true;
            this.btnPlcFile.Click += new System.EventHandler(this.btnPlcFile_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnClose.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnClose.Location = new System.Drawing.Point(650, 4);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(140, 36);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.SizeChanged += new System.EventHandler(this.btnClose_SizeChanged);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnExport.Enabled = false;
            this.btnExport.Font = new System.Drawing.Font("Calibri", 12F);
            this.btnExport.Location = new System.Drawing.Point(804, 621);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(140, 36);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "ETS database files (*.mdf)|*.MDF|All files (*.*)|*.*";
            this.openFileDialog1.Title = "Choose ETS database file";
            this.openFileDialog1.ValidateNames = false;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "PLC input files (*.txt)|*.txt|All files (*.*)|*.*";
            this.saveFileDialog1.OverwritePrompt = false;
            this.saveFileDialog1.Title = "Save PLC input file";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 195F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 151F));
            this.tableLayoutPanel1.Controls.Add(this.PlcFileTB, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ProjectCB, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.PrjFileTB, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnETSProj, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnExport, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnPlcFile, 0, 4);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 59);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 27F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(950, 664);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // groupBox2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.groupBox2, 3);
            this.groupBox2.Controls.Add(this.tableLayoutPanel3);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Italic);
            this.groupBox2.Location = new System.Drawing.Point(3, 106);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(944, 455);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Group addresses";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 41.66667F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58.33333F));
            this.tableLayoutPanel3.Controls.Add(this.ImportLV, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.ProjectLV, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.label2, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 23);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(938, 429);
            this.tableLayoutPanel3.TabIndex = 8;
            // 
            // ImportLV
            // 
            this.ImportLV.AllowDrop = true;
            this.ImportLV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.LVHeader_R0,
            this.LVHeader_R1,
            this.LVHeader_R2,
            this.LVHeader_R3,
            this.LVHeader_R4});
            this.ImportLV.ContextMenuStrip = this.cmEditItem;
            this.ImportLV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ImportLV.Font = new System.Drawing.Font("Consolas", 9F);
            this.ImportLV.FullRowSelect = true;
            this.ImportLV.HideSelection = false;
            this.ImportLV.Location = new System.Drawing.Point(437, 28);
            this.ImportLV.Name = "ImportLV";
            this.ImportLV.ShowGroups = false;
            this.ImportLV.Size = new System.Drawing.Size(498, 398);
            this.ImportLV.TabIndex = 3;
            this.ImportLV.UseCompatibleStateImageBehavior = false;
            this.ImportLV.View = System.Windows.Forms.View.Details;
            this.ImportLV.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LV_ColumnClick);
            this.ImportLV.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ImportLV_ItemDrag);
            this.ImportLV.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.LV_ItemSelectionChanged);
            this.ImportLV.SizeChanged += new System.EventHandler(this.LV_SizeChanged);
            this.ImportLV.DragDrop += new System.Windows.Forms.DragEventHandler(this.ImportLV_DragDrop);
            this.ImportLV.DragEnter += new System.Windows.Forms.DragEventHandler(this.ImportLV_DragEnter);
            this.ImportLV.DragOver += new System.Windows.Forms.DragEventHandler(this.ImportLV_DragOver);
            this.ImportLV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ImportLV_KeyDown);
            this.ImportLV.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ImportLV_MouseDoubleClick);
            // 
            // LVHeader_R0
            // 
            this.LVHeader_R0.Text = "Address";
            this.LVHeader_R0.Width = 65;
            // 
            // LVHeader_R1
            // 
            this.LVHeader_R1.Text = "Flags";
            // 
            // LVHeader_R2
            // 
            this.LVHeader_R2.Text = "New name";
            this.LVHeader_R2.Width = 276;
            // 
            // LVHeader_R3
            // 
            this.LVHeader_R3.Text = "DPT";
            this.LVHeader_R3.Width = 75;
            // 
            // LVHeader_R4
            // 
            this.LVHeader_R4.Text = "ERR";
            this.LVHeader_R4.Width = 40;
            // 
            // cmEditItem
            // 
            this.cmEditItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsiFlags,
            this.toolStripSeparator1,
            this.tsiName,
            this.tsiFix,
            this.tsiFixSel});
            this.cmEditItem.Name = "cmEditItem";
            this.cmEditItem.Size = new System.Drawing.Size(234, 98);
            this.cmEditItem.Opening += new System.ComponentModel.CancelEventHandler(this.CmEditItemOpening);
            this.cmEditItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.CmEditItemItemClicked);
            // 
            // tsiFlags
            // 
            this.tsiFlags.Name = "tsiFlags";
            this.tsiFlags.Size = new System.Drawing.Size(233, 22);
            this.tsiFlags.Text = "Edit flags...";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(230, 6);
            // 
            // tsiName
            // 
            this.tsiName.Name = "tsiName";
            this.tsiName.Size = new System.Drawing.Size(233, 22);
            this.tsiName.Text = "Show name in project";
            // 
            // tsiFix
            // 
            this.tsiFix.Name = "tsiFix";
            this.tsiFix.Size = new System.Drawing.Size(233, 22);
            this.tsiFix.Text = "Correct discrepancy";
            // 
            // tsiFixSel
            // 
            this.tsiFixSel.Name = "tsiFixSel";
            this.tsiFixSel.Size = new System.Drawing.Size(233, 22);
            this.tsiFixSel.Text = "Correct selected discrepancies";
            // 
            // ProjectLV
            // 
            this.ProjectLV.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.ProjectLV.AllowDrop = true;
            this.ProjectLV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.LVHeader_L0,
            this.LVHeader_L1,
            this.LVHeader_L2,
            this.LVHeader_L3,
            this.LVHeader_L4});
            this.ProjectLV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProjectLV.Font = new System.Drawing.Font("Consolas", 9F);
            this.ProjectLV.FullRowSelect = true;
            this.ProjectLV.HideSelection = false;
            this.ProjectLV.Location = new System.Drawing.Point(3, 28);
            this.ProjectLV.Name = "ProjectLV";
            this.ProjectLV.Size = new System.Drawing.Size(353, 398);
            this.ProjectLV.TabIndex = 1;
            this.ProjectLV.UseCompatibleStateImageBehavior = false;
            this.ProjectLV.View = System.Windows.Forms.View.Details;
            this.ProjectLV.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LV_ColumnClick);
            this.ProjectLV.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.ProjectLV_ItemDrag);
            this.ProjectLV.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.LV_ItemSelectionChanged);
            this.ProjectLV.SizeChanged += new System.EventHandler(this.LV_SizeChanged);
            this.ProjectLV.DragDrop += new System.Windows.Forms.DragEventHandler(this.ProjectLV_DragDrop);
            this.ProjectLV.DragEnter += new System.Windows.Forms.DragEventHandler(this.ProjectLV_DragEnter);
            this.ProjectLV.DragOver += new System.Windows.Forms.DragEventHandler(this.ProjectLV_DragOver);
            this.ProjectLV.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ProjectLV_MouseDoubleClick);
            // 
            // LVHeader_L0
            // 
            this.LVHeader_L0.Text = "Address";
            this.LVHeader_L0.Width = 65;
            // 
            // LVHeader_L1
            // 
            this.LVHeader_L1.Text = "Flags";
            this.LVHeader_L1.Width = 0;
            // 
            // LVHeader_L2
            // 
            this.LVHeader_L2.Text = "Name";
            this.LVHeader_L2.Width = 227;
            // 
            // LVHeader_L3
            // 
            this.LVHeader_L3.Text = "DPT";
            this.LVHeader_L3.Width = 70;
            // 
            // LVHeader_L4
            // 
            this.LVHeader_L4.Width = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.btnSolve, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.btnAllRight, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnRight, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.editTB, 0, 7);
            this.tableLayoutPanel4.Controls.Add(this.btnAllLeft, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.btnLeft, 0, 4);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(362, 28);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 8;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel4.Size = new System.Drawing.Size(69, 398);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // btnSolve
            // 
            this.btnSolve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSolve.Enabled = false;
            this.btnSolve.Image = ((System.Drawing.Image)(resources.GetObject("btnSolve.Image")));
            this.btnSolve.Location = new System.Drawing.Point(3, 123);
            this.btnSolve.Name = "btnSolve";
            this.btnSolve.Size = new System.Drawing.Size(63, 54);
            this.btnSolve.TabIndex = 11;
            this.btnSolve.UseVisualStyleBackColor = true;
            this.btnSolve.Click += new System.EventHandler(this.btnSolveClick);
            // 
            // btnAllRight
            // 
            this.btnAllRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAllRight.Enabled = false;
            this.btnAllRight.Image = ((System.Drawing.Image)(resources.GetObject("btnAllRight.Image")));
            this.btnAllRight.Location = new System.Drawing.Point(3, 3);
            this.btnAllRight.Name = "btnAllRight";
            this.btnAllRight.Size = new System.Drawing.Size(63, 44);
            this.btnAllRight.TabIndex = 3;
            this.btnAllRight.UseVisualStyleBackColor = true;
            this.btnAllRight.Click += new System.EventHandler(this.btnAllRight_Click);
            // 
            // btnRight
            // 
            this.btnRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRight.Enabled = false;
            this.btnRight.Image = ((System.Drawing.Image)(resources.GetObject("btnRight.Image")));
            this.btnRight.Location = new System.Drawing.Point(3, 73);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(63, 44);
            this.btnRight.TabIndex = 4;
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // editTB
            // 
            this.editTB.Font = new System.Drawing.Font("Consolas", 9F);
            this.editTB.Location = new System.Drawing.Point(3, 303);
            this.editTB.Name = "editTB";
            this.editTB.Size = new System.Drawing.Size(63, 22);
            this.editTB.TabIndex = 7;
            this.editTB.Visible = false;
            this.editTB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editTB_KeyPress);
            this.editTB.Leave += new System.EventHandler(this.editTB_Leave);
            // 
            // btnAllLeft
            // 
            this.btnAllLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAllLeft.Enabled = false;
            this.btnAllLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnAllLeft.Image")));
            this.btnAllLeft.Location = new System.Drawing.Point(3, 253);
            this.btnAllLeft.Name = "btnAllLeft";
            this.btnAllLeft.Size = new System.Drawing.Size(63, 44);
            this.btnAllLeft.TabIndex = 6;
            this.btnAllLeft.UseVisualStyleBackColor = true;
            this.btnAllLeft.Click += new System.EventHandler(this.btnAllLeft_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLeft.Enabled = false;
            this.btnLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnLeft.Image")));
            this.btnLeft.Location = new System.Drawing.Point(3, 183);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(63, 44);
            this.btnLeft.TabIndex = 5;
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.OliveDrab;
            this.label2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label2.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label2.Location = new System.Drawing.Point(437, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(498, 23);
            this.label2.TabIndex = 5;
            this.label2.Text = "Exported to the PLC";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.OliveDrab;
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.label1.Location = new System.Drawing.Point(3, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(353, 23);
            this.label1.TabIndex = 4;
            this.label1.Text = "Not exported to the PLC";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 7;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel5.Controls.Add(this.label5, 4, 0);
            this.tableLayoutPanel5.Controls.Add(this.lowNUD, 5, 0);
            this.tableLayoutPanel5.Controls.Add(this.midNUD, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.highNUD, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.label4, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnClose, 6, 0);
            this.tableLayoutPanel5.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 617);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(793, 44);
            this.tableLayoutPanel5.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(410, 11);
            this.label5.Margin = new System.Windows.Forms.Padding(0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 22);
            this.label5.TabIndex = 15;
            this.label5.Text = ".";
            this.label5.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lowNUD
            // 
            this.lowNUD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lowNUD.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Bold);
            this.lowNUD.Location = new System.Drawing.Point(434, 7);
            this.lowNUD.Margin = new System.Windows.Forms.Padding(0);
            this.lowNUD.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.lowNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lowNUD.Name = "lowNUD";
            this.lowNUD.Size = new System.Drawing.Size(61, 30);
            this.lowNUD.TabIndex = 13;
            this.lowNUD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lowNUD.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // midNUD
            // 
            this.midNUD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.midNUD.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Bold);
            this.midNUD.Location = new System.Drawing.Point(344, 7);
            this.midNUD.Margin = new System.Windows.Forms.Padding(0);
            this.midNUD.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.midNUD.Name = "midNUD";
            this.midNUD.Size = new System.Drawing.Size(61, 30);
            this.midNUD.TabIndex = 12;
            this.midNUD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // highNUD
            // 
            this.highNUD.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.highNUD.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Bold);
            this.highNUD.Location = new System.Drawing.Point(254, 7);
            this.highNUD.Margin = new System.Windows.Forms.Padding(0);
            this.highNUD.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.highNUD.Name = "highNUD";
            this.highNUD.Size = new System.Drawing.Size(61, 30);
            this.highNUD.TabIndex = 11;
            this.highNUD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Consolas", 14.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(320, 11);
            this.label4.Margin = new System.Windows.Forms.Padding(0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(20, 22);
            this.label4.TabIndex = 14;
            this.label4.Text = ".";
            this.label4.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Calibri", 12F);
            this.label3.Location = new System.Drawing.Point(10, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(237, 19);
            this.label3.TabIndex = 1;
            this.label3.Text = "Physical address of the PLC device:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Italic);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.tableLayoutPanel1.SetRowSpan(this.groupBox1, 3);
            this.groupBox1.Size = new System.Drawing.Size(189, 97);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Input file";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.EtsXMLprjRB, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.EtsDBprjRB, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 23);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(183, 71);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // EtsXMLprjRB
            // 
            this.EtsXMLprjRB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.EtsXMLprjRB.AutoSize = true;
            this.EtsXMLprjRB.Font = new System.Drawing.Font("Calibri", 12F);
            this.EtsXMLprjRB.Location = new System.Drawing.Point(10, 6);
            this.EtsXMLprjRB.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.EtsXMLprjRB.Name = "EtsXMLprjRB";
            this.EtsXMLprjRB.Size = new System.Drawing.Size(169, 23);
            this.EtsXMLprjRB.TabIndex = 1;
            this.EtsXMLprjRB.Text = "From ETS4 knxproj file";
            this.EtsXMLprjRB.UseVisualStyleBackColor = true;
            this.EtsXMLprjRB.CheckedChanged += new System.EventHandler(this.EtsXMLprjRB_CheckedChanged);
            // 
            // EtsDBprjRB
            // 
            this.EtsDBprjRB.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.EtsDBprjRB.AutoSize = true;
            this.EtsDBprjRB.Font = new System.Drawing.Font("Calibri", 12F);
            this.EtsDBprjRB.Location = new System.Drawing.Point(10, 41);
            this.EtsDBprjRB.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.EtsDBprjRB.Name = "EtsDBprjRB";
            this.EtsDBprjRB.Size = new System.Drawing.Size(158, 23);
            this.EtsDBprjRB.TabIndex = 0;
            this.EtsDBprjRB.Text = "From ETS4 database";
            this.EtsDBprjRB.UseVisualStyleBackColor = true;
            this.EtsDBprjRB.CheckedChanged += new System.EventHandler(this.EtsDBprjRB_CheckedChanged);
            // 
            // ProjectCB
            // 
            this.ProjectCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ProjectCB.DropDownHeight = 120;
            this.ProjectCB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProjectCB.FormattingEnabled = true;
            this.ProjectCB.IntegralHeight = false;
            this.ProjectCB.ItemHeight = 13;
            this.ProjectCB.Location = new System.Drawing.Point(198, 72);
            this.ProjectCB.Name = "ProjectCB";
            this.ProjectCB.Size = new System.Drawing.Size(598, 21);
            this.ProjectCB.TabIndex = 7;
            this.ProjectCB.SelectedIndexChanged += new System.EventHandler(this.ProjectCB_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ets2Plc.Properties.Resources.vvB;
            this.pictureBox1.InitialImage = global::Ets2Plc.Properties.Resources.vvB;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(137, 53);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Italic);
            this.label6.Location = new System.Drawing.Point(146, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(652, 34);
            this.label6.TabIndex = 12;
            this.label6.Text = "ETS to PLC Group Address Export Tool";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVers
            // 
            this.lblVers.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblVers.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblVers.Location = new System.Drawing.Point(789, 3);
            this.lblVers.Name = "lblVers";
            this.lblVers.Size = new System.Drawing.Size(155, 34);
            this.lblVers.TabIndex = 13;
            this.lblVers.Text = "v0.9.10 2014-08-08";
            this.lblVers.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(950, 723);
            this.Controls.Add(this.lblVers);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.pictureBox1);
            this.Icon = global::Ets2Plc.Properties.Resources.vvI;
            this.MinimumSize = new System.Drawing.Size(833, 600);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ETS to PLC Export";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.cmEditItem.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lowNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.midNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highNUD)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    } // class MainForm
} // namespace
