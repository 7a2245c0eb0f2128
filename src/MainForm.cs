using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Diagnostics;
using System.Reflection;

using System.Text;
using System.Data.SqlClient;
using System.Data.OleDb;
using Ionic.Zip ;
using System.Drawing;
using SortOrder = System.Windows.Forms.SortOrder;

namespace Ets2Plc
{
    public partial class MainForm : Form
    {
        #region constants

        // Error column highlight colors
        public static Color ERRCOL_DPT  = Color.Yellow;
        public static Color ERRCOL_NAME = Color.Orange;
        public static Color ERRCOL_DEL  = Color.Violet;
        
        // ListView columns, 0-based
        public static class Col {
            /// <summary>
            /// Column indexes shared by both list views; every SubItems lookup relies on these
            /// positions, so reordering the designer columns breaks lookups, highlighting and
            /// export.
            /// </summary>
            public const int	GA = 0,
		FLAGS = 1,
		NAME = 2,
		DPT = 3,
		ERR = 4,
		MAX = 5; // the rest, ignore
        }
        #endregion

        const string PJF_FILTER  = " (*.knxproj)|*.knxproj|All files (*.*)|*.*" ;
        const string DBF_FILTER  = " (*.mdf)|*.MDF|All files (*.*)|*.*";
        const string OUTF_FILTER = " (*.txt)|*.txt|All files (*.*)|*.*" ;

        #region members
        /// <summary>
        /// Filled in the constructor with the default captions of this form and every subform and
        /// reader, before loadLanguage may override them.
        /// </summary>
        l10nRepository l10n;							// holds localized captions
        ListViewItem currentItem;						// for the context menu
        /// <summary>
        /// Set on double-click in the name column; editTB_Leave writes the edited text back into
        /// this subitem.
        /// </summary>
        ListViewItem.ListViewSubItem currentSB;			// for the edit textbox
        /// <summary>
        /// True when Escape ended the edit, so the following Leave discards the text; Leave resets
        /// it to false afterwards.
        /// </summary>
        bool bCancelEdit;								// same for editing

        /// <summary>
        /// Replaced whenever a project-type radio button becomes checked; only the database reader
        /// gets the restart handler attached.
        /// </summary>
        ETSProject PrjRep;								// specialized object to read project; type depends on checked button

        // command line parameters
        public bool exeFileGiven   { get; private set; } // to launch ETS if not running
        string exeFile = "";                             // the ETS executable given with -e
        public bool prjFileGiven   { get; private set; } // to read project file on startup
        public bool outFileGiven   { get; private set; } // to process and exit immediately

        /// <summary>
        /// Raised while the file dialog runs so the Enter handler on PrjFileTB does not start a
        /// second load.
        /// </summary>
        bool fileSelectorOn = false;					// to prevent loop onFileSelector - onTextChanged

        /// <summary>
        /// Stays -1 after a new file is chosen, so selecting the same combo index again still
        /// rereads the project.
        /// </summary>
        int  prevProjectIndex = -1;						// to prevent reloading project when same is reselected
        /// <summary>
        /// Holds the last sorted column per list; clicking a different column starts again in
        /// ascending order.
        /// </summary>
        int  prevPrjSortCol = -1, prevImpSortCol = -1;  // to set the initial direction to Asc
        /// <summary>
        /// Number of Import rows with a non-empty ERR cell; while it is above zero, moving entries
        /// and exporting stay blocked.
        /// </summary>
        int  nDiscrepancies = 0;						// disables Export button while > 0
        #endregion

        /// <summary>
        /// Registers every caption default before MainForm_Load loads the language, so any key
        /// missing from the config file still has a text.
        /// </summary>
        public MainForm ()
        {
            InitializeComponent ();
            l10n = new l10nRepository();
            l10n.addMyDefaults ( defaultCaptions() );
            l10n.addMyDefaults ( dlgFlags.defaultCaptions() );
            l10n.addMyDefaults ( dlgCorrection.defaultCaptions() );
            l10n.addMyDefaults ( dlgShowData.defaultCaptions() );
            l10n.addMyDefaults ( ETSXMLProject.defaultCaptions() );
            l10n.addMyDefaults ( ETSDBProject.defaultCaptions() );

            exeFileGiven   = false;
            prjFileGiven   = false;
            outFileGiven   = false;

            string vers, buildate;
            getVersion( out vers, out buildate );
            lblVers.Text = vers + "\n" + buildate;
        }
        
        // this handler attaches only to ETSDBProject
        private void handleRestart (object sender, EventArgs e) {
         // Starts this executable again with elevated rights and the current file choices as
         // command-line options, then exits this instance.
         string path	      = Process.GetCurrentProcess().MainModule.FileName;
         ProcessStartInfo p	  = new ProcessStartInfo(path);
         // The option letters must match those parsed in MainForm_Load; the quotes are stripped
         // there, so paths containing spaces survive.
         string strArgs       = "-e " + "-o\"" +
                                        PlcFileTB.Text + "\"" +
                                    " -i\"" + PrjFileTB.Text + "\"" ;
	     if (ProjectCB.SelectedIndex != -1)
	         strArgs += " -p\"" + ProjectCB.SelectedItem + "\"";

	     if (!string.IsNullOrEmpty(l10n.cfgFileName))
	        strArgs += " -c\"" + l10n.cfgFileName + "\"" ;
	     if (!string.IsNullOrEmpty(l10n.languageCode))
	        strArgs += " -l\"" + l10n.languageCode + "\"" ;
          // The ETS executable given with -e is passed on when the reader asks for the ETS
          // restart as well.
          if (((ETSDBProject.restartEventArgs)e).restartETS)
	        strArgs += " -e\"" + exeFile + "\"";

	     p.Arguments	      = strArgs;
	     // The "runas" verb asks Windows for elevation; if the user declines, Process.Start throws
	     // and this instance goes on.
	     p.Verb			      = "runas"; // indicates to elevate privileges
	     try { Process.Start(p); }
	     catch (System.ComponentModel.Win32Exception) { return; }
	     Application.Exit();
        } // handleRestart

        /// <summary>
        /// gets version string from assembly information;<br/>
        /// builds a date from the days since 2000-01-01 in version.build
        /// </summary>
        private void getVersion (out string vers, out string buildDate)
        {
          string strV		= Assembly.GetExecutingAssembly().GetName().Version.ToString();
          vers			    = "v" + strV;

          // The third version field counts days from 2000-01-01; for example a build number of
          // 5333 gives 2014-08-08.
          string[] strN    = strV.Split('.');
          DateTime buildate= new DateTime(2000, 1, 1);
          buildate	        = buildate.AddDays(Convert.ToDouble(strN[2]));
          buildDate	        = buildate.Year.ToString() + "-" + buildate.Month.ToString("00") + "-" + buildate.Day.ToString("00");
        } // getVersion

        /// <summary>
        /// reads command-line parameters and sets form options<para/>
        /// If <i><b>outFileGiven</b></i> is set, processes the file and exit immediately; <para/>
        /// If <i><b>exeFileGiven</b></i> is set, an ETS executable is given for cold starting ETS when no project file is given; <para/>
        /// If <i><b>prjFileGiven</b></i> is set, reads the ETS project or database file to retrieve group addresses.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            string[] ClArgs = Environment.GetCommandLineArgs();
            string cl, clo;

            string projGiven = "", projFile = "", outFile = "";
            // The edit textbox is moved into ImportLV so its bounds can use the subitem
            // coordinates of that list.
            tableLayoutPanel4.Controls.Remove(editTB);
            ImportLV.Controls.Add(editTB);
            ImportLV.ContextMenuStrip = cmEditItem;			// the options in the context menu are solely valid for Import list view
            // Checking the button fires its CheckedChanged handler, which sets the dialog filter
            // and clears the file fields.
            EtsXMLprjRB.Checked = true;						// default selected project type
            PrjRep = new ETSXMLProject(l10n);					// default project reader

            for ( int i = 0; i < ClArgs.Length; i++ )
            {
                cl  = ClArgs[i]; // -o"outfilename" [path may contain spaces]
                // An option is a two-character prefix followed by its value; arguments of two
                // characters or fewer, and the executable path, match no case.
                clo = cl.Length > 2 ? cl.Substring(0,2) : "";
                // Every double quote becomes a space before trimming, so -o"C:\a b.txt" yields
                // C:\a b.txt.
                cl  = cl.Length > 2 ? cl.Substring(2).Replace('"',' ').Trim() : ""  ;
                switch ( clo.ToLower() )
                {
                case "-e":
                    // option for command-line start, don't forget '-i' (full file specification)
                    if (File.Exists(cl))
                    {
                        exeFileGiven = true;
                        exeFile = cl;
                        EtsDBprjRB.Checked = true;
                        ((ETSDBProject)PrjRep).forceETSstart = true;
                    }
                    break;
                case "-o":
                    // With an existing output file the tool runs in batch mode and hides the
                    // output row; an existing folder alone only prefills the text box.
                    if (Directory.Exists(Path.GetDirectoryName(cl)))
                     if ( File.Exists(cl) )
                     {
                        outFileGiven = true;
                        outFile = cl;
                        PlcFileTB.Text = outFile;
                        btnPlcFile.Visible = false;
                        PlcFileTB.Visible = false;
                        tableLayoutPanel1.RowStyles[4].Height = 0;
                     }
                     else
                        PlcFileTB.Text = cl;
                     break;
                case "-i":
                    // Only .mdf and .knxproj files are taken, and an .mdf switches to the database
                    // reader. The radio change clears PrjFileTB, so it comes before the file name.
                    if ( File.Exists(cl) )
                    {
                        bool cand = cl.ToLower().EndsWith(".mdf") ;
                        cand = cand || cl.ToLower().EndsWith(".knxproj");
                        if ( cand ) {
                            prjFileGiven = true;
                            projFile = cl;
                            if ( projFile.ToLower().EndsWith(".mdf") ) {
                                EtsDBprjRB.Checked = true;
                            }
                            PrjFileTB.Text = projFile;
                        }
                    }
                    break;
                case "-p":
                    projGiven = cl;
                    break;
                case "-c":
                    l10n.cfgFileName = cl;
                    break;
                case "-l":
                    l10n.languageCode = cl;
                    break;
                default:
                    break;
                } // switch
            } // for   

            // Defaults are applied after parsing so that -c and -l given on the command line take
            // precedence.
            if ( l10n.cfgFileName == "" ) l10n.cfgFileName = Path.Combine(Application.StartupPath, "ETS2PLC_LANG.cfg");
            if ( l10n.languageCode == "" ) l10n.languageCode = "EN";
            l10n.loadLanguage(null);
            localizeCaptions(l10n);

            if ( prjFileGiven )
            {
                FillProjectList();
                // Only the database reader lists several projects; for a project file the first
                // entry, already chosen by FillProjectList, is kept.
                if ( projGiven != "" && EtsDBprjRB.Checked ) {
                    SelectItemData(ProjectCB, projGiven);
                }
            }
            nDiscrepancies = 0;
            if ( outFileGiven )
            {
                // The previous export is read after the project so that the comparison can remove
                // rows that match exactly; the project is read again, as a comparison made while it
                // loaded has already removed them.
                ReadPreviousOutFile(outFile);
                if ( ProjectCB.SelectedItem != null )
                    ReadProjectGAList(ProjectCB.SelectedItem.ToString());
                nDiscrepancies = ProjectLV.Items.Count > 0 ? ComparePrjAndPrevious() : 0;
                CheckDiscrepancies();
            }

        }

        /// <summary>
        /// Selects the entry whose text equals sel; returns 0 when found and -1 otherwise, leaving
        /// the selection unchanged.
        /// </summary>
        public int SelectItemData(ComboBox ctl, string sel)
        {
            foreach ( var o in ctl.Items ) {
                if ( o.ToString() == sel ) {
                    ctl.SelectedItem = o;
                    return 0;
                }
            }
            return -1; // Not Found
        }
        private void btnTestClick(object sender, EventArgs e)
        {
        }
		
        private void btnETSProj_Click(object sender, EventArgs e)
        {
            fileSelectorOn = true;
            // Reset so that reselecting the same combo index after a new file still reloads the
            // group addresses.
            prevProjectIndex = -1; // force reading project when userselects same index again
                
            if ( PrjFileTB.Text != "" ) {
                openFileDialog1.InitialDirectory = Path.GetDirectoryName(PrjFileTB.Text);
                openFileDialog1.FileName = "";
            }
            if ( openFileDialog1.ShowDialog(this) == DialogResult.OK )
            {
                string fname = openFileDialog1.FileName;
                if ( !File.Exists(fname) )
                {
                    MessageBox.Show ( this, l10n.tx("MF_MSB_NOFILE"), l10n.tx("MF_MSB_WARN"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    PrjFileTB.Text = fname;
                    Refresh();
                    ProjectFileChanged(PrjFileTB.Text);
                    // The discrepancy count is recomputed from the ERR cells, because loading a
                    // new project does not compare the lists again.
                    nDiscrepancies = CountDiscrepancies();
                    CheckDiscrepancies();
                }
            }
            fileSelectorOn = false;
        }

        // processes new values (file type and/or new selection)
        private void ProjectFileChanged(string pfname)
        {
            // Export needs both a project list that loaded (code 0) and a valid output path with
            // at least one Import row.
            btnExport.Enabled = FillProjectList()==0 && ValidateAllReadyToConfigure() == 0;
        } // ProjectChanged           
        
        private void btnPlcFile_Click(object sender, EventArgs e)
        {
            if (PlcFileTB.Text != "")
            saveFileDialog1.InitialDirectory = Path.GetDirectoryName(PlcFileTB.Text);
            // Overwrite confirmation is replaced by the Yes/No/Cancel question below, which also
            // offers importing the existing file.
            saveFileDialog1.OverwritePrompt = false;
            int rtn;
            bool endft = true;
            // The loop repeats only when the user picks Cancel on an existing file, which reopens
            // the save dialog.
            do {
            if ( saveFileDialog1.ShowDialog(this) == DialogResult.OK )
            {
                string fname = saveFileDialog1.FileName;
                if ( !File.Exists(fname) )
                {
                    PlcFileTB.Text = fname;
                    endft = true;
                }
                else
                {
                    switch (MessageBox.Show(this, 
                            l10n.tx("MF_MSB_FILEEX1") + fname + l10n.tx("MF_MSB_FILEEX2") +
                            "\n\n" + l10n.tx("MF_MSB_FILEEX3"),
                            l10n.tx("MF_MSB_EXISTS"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information))
                    {
                    case System.Windows.Forms.DialogResult.Yes:
                        PlcFileTB.Text = fname;
                        // The project is read again after the import because ComparePrjAndPrevious
                        // removes exact matches from ProjectLV.
                        ReadPreviousOutFile(fname);
                        if ( ProjectCB.SelectedItem != null ) {
                            rtn = ReadProjectGAList(ProjectCB.SelectedItem.ToString());
                            if ( rtn==0 ) rtn = ValidateAllReadyToConfigure();
                        }
                        nDiscrepancies = ProjectLV.Items.Count>0 ? ComparePrjAndPrevious() : 0;
                        CheckDiscrepancies();
                        endft = true;
                        break;
                    case System.Windows.Forms.DialogResult.No:
                        PlcFileTB.Text = fname;
                        endft = true;
                        break;
                    case System.Windows.Forms.DialogResult.Cancel:
                        endft = false;
                        break;
                    } // switch yes no cancel
                } // file exists
            } // dlg OK
            else {
                endft = true;
            }
            } while ( !endft );

            btnExport.Enabled = ValidateAllReadyToConfigure()==0 && nDiscrepancies==0;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Only the folder is checked here; SaveToFile creates or overwrites the file itself.
            if ( !Directory.Exists ( Path.GetDirectoryName(PlcFileTB.Text) ) )
                MessageBox.Show ( this, l10n.tx("MF_MSB_NOOUT1") + PlcFileTB.Text + l10n.tx("MF_MSB_NOOUT2"), l10n.tx("MF_MSB_ERR"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                SaveToFile();
                // In batch mode the program ends right after writing.
                if ( outFileGiven) Application.Exit();
            }
        }

        #region Context menu in ImportLV
        // called before displaying the context menu; need to check which ListView item is clicked on
        private void CmEditItemOpening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu can open without a click on any item, so the item under the mouse is looked
            // up again and stored for the click handler.
            Point p = ImportLV.PointToClient(Control.MousePosition);
            currentItem = ImportLV.GetItemAt(p.X, p.Y);
            if ( currentItem != null )
            {
                cmEditItem.Items["tsiFlags"].Enabled   =  true;
                // The detail view shows one row only, so it is offered only when nothing is
                // selected or the clicked row is the single selection.
                cmEditItem.Items["tsiName"].Enabled    = (ImportLV.SelectedItems.Count == 0) ||
                                                         ( (ImportLV.SelectedItems.Count == 1) && currentItem.Selected ) ;
                cmEditItem.Items["tsiFix"].Enabled     = currentItem.SubItems[Col.ERR].Text != string.Empty;
                cmEditItem.Items["tsiFixSel"].Enabled = nDiscrepancies > 0 && (ImportLV.SelectedItems.Count > 1);
            }
            else
            {
                cmEditItem.Items["tsiFlags"].Enabled   = false;
                cmEditItem.Items["tsiName"].Enabled    = false;
                cmEditItem.Items["tsiFix"].Enabled     = false;
                cmEditItem.Items["tsiFixSel"].Enabled  = false;
            }
        } // cmEditItemOpening

        private void CmEditItemItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if ( currentItem != null )
            {
            switch (e.ClickedItem.Name) {
            case "tsiFlags":
                EditFlags();
                break;
            case "tsiName":
                showPrjName(currentItem);
                break;
            case "tsiFix":
                SolveDiscrepancies(0);
                break;
            case "tsiFixSel":
                SolveDiscrepancies(1);
                break;
            }
            // Every action can change the ERR cells, so the count is rebuilt without showing the
            // warning again.
            nDiscrepancies = CountDiscrepancies();
            CheckDiscrepancies(false);
            }
        } // cmEditItemItemClicked
        #endregion
	
        private void btnClose_Click(object sender, EventArgs e)
        {
            Application.Exit ();
        }


        /// <summary>
        /// search for g.a. in project list<para/>
        /// returns first matching entry
        /// </summary>
        private ListViewItem findPrjEntryByGA ( string sga)
        {
            // Compares the formatted address in column 0; returns null when no project row
            // matches.
            foreach ( ListViewItem lvi in ProjectLV.Items )
                if ( lvi.SubItems[Col.GA].Text == sga ) {
                    return lvi;
                }

            return null;
        } // findPrjEntryByGA


        /// <summary>
        /// search for matching line by GA from import to project list <para/>
        /// returns first matching entry
        /// </summary>
        private ListViewItem findMatchingPrjEntry (ListViewItem lvi)
        {
            return findPrjEntryByGA(lvi.SubItems[Col.GA].Text);
        } // findMatchingPrjEntry

		
        private void btnSolveClick(object sender, EventArgs e)
        {
            SolveDiscrepancies(2);
        }
        
        // buttons move chosen lines from project list to import
        private void  btnRight_Click(object sender, EventArgs e)
        {
            // Refuses to move rows while any discrepancy is pending, and shows the warning.
            if ( !CheckDiscrepancies() ) return;
            foreach ( ListViewItem lvi in ProjectLV.SelectedItems )
                moveRight(lvi, -1);
            btnRight.Enabled  = false;
            btnAllLeft.Enabled  = ImportLV.Items.Count > 0;
            btnAllRight.Enabled   = ProjectLV.Items.Count > 0;
            btnExport.Enabled = ValidateAllReadyToConfigure()==0;
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            if ( !CheckDiscrepancies() ) return;
            foreach ( ListViewItem lvi in ImportLV.SelectedItems ) {
              // Rows that still carry an error stay in the Import list and are deselected instead.
              if ( lvi.SubItems[Col.ERR].Text == "" )
                moveLeft(lvi, -1);
              else
                lvi.Selected = false;
            }
            btnLeft.Enabled  = false;
            btnAllLeft.Enabled  = ImportLV.Items.Count > 0;
            btnAllRight.Enabled   = ProjectLV.Items.Count > 0;
            btnExport.Enabled = ValidateAllReadyToConfigure()==0;
        }
        
        private void btnAllRight_Click(object sender, EventArgs e)
        {
            if ( !CheckDiscrepancies() ) return;
            ListView.ListViewItemCollection lvic = ProjectLV.Items;
            // moveRight removes from the list, so a copy of the rows is walked.
            foreach ( ListViewItem lvi in new System.Collections.ArrayList(lvic) )
                moveRight(lvi, -1);
            btnAllLeft.Enabled  = true;
            btnAllRight.Enabled   = false;
            btnRight.Enabled  = false;
            btnExport.Enabled = ValidateAllReadyToConfigure()==0;
        }

        private void btnAllLeft_Click(object sender, EventArgs e)
        {
            if ( !CheckDiscrepancies() ) return;
            ListView.ListViewItemCollection lvic = ImportLV.Items;
            // moveLeft removes from the list, so a copy of the rows is walked.
            foreach ( ListViewItem lvi in new System.Collections.ArrayList(lvic) )
                moveLeft(lvi, -1);
            btnAllRight.Enabled   = true;
            btnAllLeft.Enabled  = false;
            btnLeft.Enabled  = false;
            btnExport.Enabled = ValidateAllReadyToConfigure()==0;
         }

        /// <summary>
        /// called from SizeChanged handler of the close button; <para/>
        /// ensure btns have equal sizes
        /// </summary>
        private void btnClose_SizeChanged(object sender, EventArgs e)
        {
            btnExport.Size = btnClose.Size;
        }

        private void EtsPrjFileTB_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter triggers the process while on PrjFileTB; <para/>
        /// also resets Import and Project lists and current selected project
        /// </summary>
        private void PrjFileTBKeyDown(object sender, KeyEventArgs e)
        {
            Keys key = e.KeyCode;
            // Only Return is handled; the other keys keep their normal editing behaviour.
            if ( key!=Keys.Return )
                return;
            e.Handled = true;
            
            if ( fileSelectorOn ) return;
            
            // Lists and the remembered index are reset before reloading, so that selecting index 0
            // again triggers a read.
            ProjectCB.Items.Clear();
            prevProjectIndex = -1; // force reading project when userselects same index again
            ProjectLV.Items.Clear();
            ImportLV.Items.Clear();
            
            if ( !File.Exists(PrjFileTB.Text) )
            {
                MessageBox.Show ( this, l10n.tx("MF_MSB_NOFILE"), l10n.tx("MF_MSB_WARN"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                ProjectFileChanged(PrjFileTB.Text);
            }
        }

        private void PlcFileTBKeyDown(object sender, KeyEventArgs e)
        {
            int rtn;
            Keys key = e.KeyCode;
            if ( key==Keys.Return ) 
            {
                e.Handled = true;

                if ( File.Exists(PlcFileTB.Text) )
                {
                    ReadPreviousOutFile(PlcFileTB.Text);
                    if ( ProjectCB.SelectedItem != null ) {
                        rtn = ReadProjectGAList(ProjectCB.SelectedItem.ToString());
                        if ( rtn==0 ) rtn = ValidateAllReadyToConfigure();
                    }
                    nDiscrepancies = ProjectLV.Items.Count>0 ? ComparePrjAndPrevious() : 0;
                    CheckDiscrepancies();
                }
            }
            // Export needs a valid target and also no open discrepancies.
            btnExport.Enabled = ValidateAllReadyToConfigure()==0 && nDiscrepancies==0;
            
        }

        /// <summary>
        /// Returns 0 when ready, -2 for an empty output path, -3 for a missing folder, -4 for an
        /// empty Import list, and -5 when the path cannot be parsed.
        /// </summary>
        private int ValidateAllReadyToConfigure()
        {
            try {
            if ( PlcFileTB.Text == "" ) 
                return -2;
            else if ( !Directory.Exists ( Path.GetDirectoryName(PlcFileTB.Text) ) )
                return -3;
            else if ( ImportLV.Items.Count == 0 ) {
                    return -4;
            }
            } catch (Exception ) {
               return -5;
            }
            return 0;
        }

        private void editTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch ( e.KeyChar )
            {
            // Return and Escape only hide the box; hiding moves focus away, so Leave does the
            // commit or discard.
            case '\r':
                bCancelEdit = false;
                e.Handled = true;
                editTB.Hide();
                break;
            case (char) Keys.Escape:
                bCancelEdit = true;
                e.Handled = true;
                editTB.Hide();
                break;
            }
        }

        private void editTB_Leave(object sender, EventArgs e)
        {
            editTB.Hide();
            if ( !bCancelEdit )
            {
                // Empty or whitespace input keeps the old name; otherwise the name goes through
                // GroupAddress.FixName before it is stored.
                if ( !string.IsNullOrEmpty(editTB.Text.Trim()) )
                {
                    currentSB.Text = GroupAddress.FixName(editTB.Text);
                }
            }
            else
                bCancelEdit = false;
            ImportLV.Focus();
        }


        private void EtsDBprjRB_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button being cleared as well, so only the newly checked
            // one acts.
            if ( !EtsDBprjRB.Checked ) return;
            openFileDialog1.Filter = l10n.tx("MF_OFD_FILDB") + DBF_FILTER;
            openFileDialog1.Title  = l10n.tx("MF_OFD_TITDB");
            btnETSProj.Text = l10n.tx("MF_BT_ETSDB");
            PrjRep = new ETSDBProject(l10n);
            // The restart event only comes from the database reader, because it may need elevated
            // rights.
            PrjRep.restartApp += new EventHandler(handleRestart);
            Clear();
        }

        private void EtsXMLprjRB_CheckedChanged(object sender, EventArgs e)
        {
            if ( !EtsXMLprjRB.Checked ) return;
            openFileDialog1.Filter = l10n.tx("MF_OFD_FILPJ") + PJF_FILTER;
            openFileDialog1.Title  = l10n.tx("MF_OFD_TITPJ");
            btnETSProj.Text = l10n.tx("MF_BT_ETSPJ");
            PrjRep = new ETSXMLProject(l10n);
            Clear();
        }

        private void Clear()
        {
            PrjFileTB.Text  = "";
            ProjectCB.Items.Clear();
            ProjectLV.Items.Clear();
            prevProjectIndex= -1;
        }
        // new project selected; read (messages if not found or unexpected)
        // called before OK is clicked so need to read here
        private void ProjectCB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when a file is reloaded into the same index, so
            // unchanged indexes are ignored.
            if ( prevProjectIndex != ProjectCB.SelectedIndex )
            {
                prevProjectIndex = ProjectCB.SelectedIndex;
                ProjectLV.Items.Clear();
                if ( ProjectCB.SelectedItem != null )
                {
                    int rtn = ReadProjectGAList(ProjectCB.SelectedItem.ToString());
                    if ( rtn==0 ) rtn = ValidateAllReadyToConfigure();
                    if ( outFileGiven )
                    { // process file read previously
                        // In batch mode the previous export is read again after each project load,
                        // since the comparison may have consumed ProjectLV rows.
                        ReadPreviousOutFile(PlcFileTB.Text);
                    }
                    nDiscrepancies = ComparePrjAndPrevious();
                    btnExport.Enabled = rtn==0 && nDiscrepancies==0;
                }
                else
                    btnExport.Enabled = false;
            }
        } // ProjectCB_SelectedIndexChanged			

        // updates width of 3rd column (usrname) when project list view is resized
        private void LV_SizeChanged(object sender, EventArgs e)
        {
            // The name column takes the width left after the fixed columns: 150 px in the project
            // list and 255 px in the Import list.
            if ( sender == ProjectLV ) // width of address + flag + dataType
                ((ListView)sender).Columns[Col.NAME].Width = ((ListView)sender).Width -150;
            else // width of adddress + flags
                ((ListView)sender).Columns[Col.NAME].Width = ((ListView)sender).Width -255;
        }

        // sort listview by column index in both ascending or descending order
        private void LV_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if ( sender == ProjectLV )
                LV_Sort ( ProjectLV, e.Column, ref prevPrjSortCol );
            else
                LV_Sort ( ImportLV, e.Column, ref prevImpSortCol );
        } // ProjectLV_ColumnClick

        /// <summary>
        /// A given direction overrides the toggle; otherwise a new column or a descending column
        /// gives ascending, and a repeat click on an ascending one gives descending.
        /// </summary>
        private void LV_Sort (ListView sender, int column, ref int prevColumn, SortOrder direction = SortOrder.None)
        {
            if ( direction!=SortOrder.None )
                sender.Sorting = direction;
            else if ( column!=prevColumn || 
                      sender.Sorting==SortOrder.Descending )
            { // first click or differs from previous
                prevColumn = column;
                sender.Sorting = SortOrder.Ascending;
            }
            else // reverse order
                sender.Sorting = SortOrder.Descending;

            sender.Sort();
            // The comparer is assigned after Sort, so the new column and order take effect through
            // this assignment.
            sender.ListViewItemSorter = new ListViewItemComparer(column, sender.Sorting);
        } // LV_Sort

        // enables "move" buttons only if focus is in the transmitting list view
        private void  LV_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if ( sender == ProjectLV )
                btnRight.Enabled = ProjectLV.SelectedItems.Count > 0 && nDiscrepancies==0;
            else
                btnLeft.Enabled = ImportLV.SelectedItems.Count > 0 && nDiscrepancies==0;
        } // ListView_ItemSelectionChanged

        private void ProjectLV_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }

        private void ProjectLV_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if ( e.Button == MouseButtons.Left )
                DoDragDrop(((ListView)sender).SelectedItems, DragDropEffects.Move);
        }

        private void ProjectLV_DragDrop(object sender, DragEventArgs e)
        {
            // Drops are ignored while discrepancies exist, matching the rule for the move buttons.
            if ( nDiscrepancies != 0 ) return;
            // Retrieve the client coordinates of the drop location.
            Point targetPoint 		= ProjectLV.PointToClient(new Point(e.X, e.Y));
            ListViewHitTestInfo hti = ProjectLV.HitTest(targetPoint);
            // The payload is the SelectedItems collection of the source list, which is given to
            // DoDragDrop as is.
            ListView.SelectedListViewItemCollection slvic = (ListView.SelectedListViewItemCollection) e.Data.GetData(typeof(ListView.SelectedListViewItemCollection));
            // Only rows dragged from the Import list are taken; rows of this list or data from
            // outside the program are ignored.
            if ( slvic == null || slvic == ProjectLV.SelectedItems ) return;
            btnLeft.Enabled  = false;
            if ( hti.Item!=null && hti.Item.Index >= 0 )
            {
                foreach ( ListViewItem lvi in slvic )
                {
                    // Each row is inserted at the same hit index, so later rows come before
                    // earlier ones.
                    moveLeft(lvi, hti.Item.Index);
                }
                btnAllRight.Enabled  = true;
            }
            else if ( hti.Item==null)
            {
                foreach ( ListViewItem lvi in slvic )
                {
                    moveLeft(lvi, -1);
                }
                btnAllRight.Enabled  = true;
            }
            btnAllLeft.Enabled  = ImportLV.Items.Count>0;
            btnExport.Enabled   = ValidateAllReadyToConfigure()==0;
        }

        private void ProjectLV_DragOver(object sender, DragEventArgs e)
        {
            Point targetPoint 		= ProjectLV.PointToClient(new Point(e.X, e.Y));
            ListViewHitTestInfo hti = ProjectLV.HitTest(targetPoint);
            if ( hti.Item!=null ) ProjectLV.EnsureVisible(hti.Item.Index);
        } // ProjectLV_DragOver
                        
        private void ProjectLV_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // SelectedItems[0] is read before the discrepancy check, so it needs a selection to
            // exist when the double-click arrives.
            ListViewItem lvi = ProjectLV.SelectedItems[0];
            if ( nDiscrepancies != 0 ) return;
            btnRight.Enabled = false;
            moveRight(lvi, -1);
            btnAllLeft.Enabled  = true;
            btnAllRight.Enabled = ProjectLV.Items.Count>0;
            btnExport.Enabled   = ValidateAllReadyToConfigure()==0;
        } // ProjectLV_MouseDoubleClick

        private void ImportLV_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }

        private void ImportLV_ItemDrag(object sender, ItemDragEventArgs e)
        {
            if ( e.Button == MouseButtons.Left )
                DoDragDrop(((ListView)sender).SelectedItems, DragDropEffects.Move);
        }

        private void ImportLV_DragDrop(object sender, DragEventArgs e)
        {
            if ( nDiscrepancies != 0 ) return;
            // Retrieve the client coordinates of the drop location.
            Point targetPoint 		= ImportLV.PointToClient(new Point(e.X, e.Y));
            ListViewHitTestInfo hti = ImportLV.HitTest(targetPoint);
            ListView.SelectedListViewItemCollection slvic = (ListView.SelectedListViewItemCollection) e.Data.GetData(typeof(ListView.SelectedListViewItemCollection));
            if ( slvic == null || slvic == ImportLV.SelectedItems ) return;
            btnRight.Enabled  = false;
            if ( hti.Item!=null && hti.Item.Index >= 0 )
            {
                foreach ( ListViewItem lvi in slvic )
                {
                    moveRight(lvi, hti.Item.Index);
                }
                btnAllLeft.Enabled  = true;
            }
            else if ( hti.Item==null)
            {
                foreach ( ListViewItem lvi in slvic )
                {
                    moveRight(lvi, -1);
                }
                btnAllLeft.Enabled  = true;
            }
            btnAllRight.Enabled  = ProjectLV.Items.Count>0;
            btnExport.Enabled 	 = ValidateAllReadyToConfigure()==0;
        }

        private void ImportLV_DragOver(object sender, DragEventArgs e)
        {
            Point targetPoint 		= ImportLV.PointToClient(new Point(e.X, e.Y));
            ListViewHitTestInfo hti = ImportLV.HitTest(targetPoint);
            if ( hti.Item!=null ) ImportLV.EnsureVisible(hti.Item.Index);
        } // ImportLV_DragOver
						
		private void ImportLV_KeyDown(object sender, KeyEventArgs e)
		{
			if ( ImportLV.SelectedItems.Count==0 ) return;
			
			Point p;
			MouseEventArgs e1;
			Keys key = e.KeyCode;
			switch ( key )
			{
			case Keys.F2:
			// F2 simulates a double-click on the name cell of the first selected row, which opens
			// the inline editor.
			p = ImportLV.SelectedItems[0].SubItems[Col.NAME].Bounds.Location;
			e.Handled = true;
			e1 = new MouseEventArgs ( MouseButtons.Left, 2, p.X, p.Y, 0);
			ImportLV_MouseDoubleClick( ImportLV, e1);
			break;
			} // switch
		}
		
        private void ImportLV_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            currentItem = ImportLV.GetItemAt(e.X, e.Y);
            if ( currentItem == null ) return;
            currentSB = currentItem.GetSubItemAt(e.X, e.Y);
            switch ( currentItem.SubItems.IndexOf(currentSB) )
            {
            case Col.NAME:
                // The 2 px offset keeps the textbox inside the cell border.
                editTB.SetBounds( currentSB.Bounds.Left + 2, currentSB.Bounds.Top, currentSB.Bounds.Width, currentSB.Bounds.Height);
                editTB.Text = currentSB.Text;
                editTB.Show();
                editTB.BringToFront();
                editTB.Focus(); 
                break;
            case Col.FLAGS:
                EditFlags();
                break;
            default:
                // Clicks on other columns move the row back to the project list, but only when no
                // discrepancy is open.
                if ( nDiscrepancies==0 ) { // just mv lvi to prj lv
                    ListViewItem lvi = ImportLV.SelectedItems[0];
                    btnLeft.Enabled = false;
                    moveLeft(lvi, -1);
                    btnAllRight.Enabled  = true;
                    btnAllLeft.Enabled = ImportLV.Items.Count>0;
                    btnExport.Enabled   = ValidateAllReadyToConfigure()==0;
                }
                break;
            } // switch col index
        } // imp LV dblckick
        #region ETS2PLC Functions
        // supported data types so far are shown
        static public string BuildVarDeclaration(ref int  byteSize, string type, out int sizeCode)
        {
            char [] splitDPType = new char[] {' ', '-'};
            int dptnum = -1;
            // The main number starts after "DPT-" or "DPST-"; for "DPST-9-1" the fifth character
            // onward is "9-1", whose first part is 9.
            if ( type.StartsWith("DPT") )
                int.TryParse( type.Substring(4).Split(splitDPType)[0], out dptnum );
            else if( type.StartsWith("DPST") )
                int.TryParse( type.Substring(5).Split(splitDPType)[0], out dptnum );
            switch ( dptnum ) 
            {
            // BOOL
            case 1:
                sizeCode = 0;   // res.bit, 1 bit
                // Even a one-bit value takes a whole byte of the marker area; from offset 4 the
                // result is "X4.0:BOOL" and the next offset is 5.
                return "X" + (byteSize++) + ".0:BOOL";
            // could be smaller, but only a multiple of 8 bits seems supported
            // CHAR
            case 2: // 1 byte; could be signed or unsigned
            case 23: // 2bits: 
                sizeCode = 1;
                return "B" + (byteSize++) + ":BYTE" ;
            case 31: // 3 bits:
                sizeCode = 2;
                return "B" + (byteSize++) + ":BYTE" ;
            case 3: // 2 bytes; can be 7, 6, 5,... signed , 16b to 8b resolution

                sizeCode = 3;
                return "B" + (byteSize++) + ":BYTE" ;
            case 4:  //   // ? 0-> ?
            case 5: // 1 bytes; unsigned 8 bit value
            case 6: // 8bit -> until 31bit?
            case 17:  // 8bit -> until 31bit?
            case 18:  // 8bit -> until 31bit?
            case 20:  // 8bit -> until 31bit?
            case 21:  // 8bit -> until 31bit?
            case 25:  // 8bit -> until 31bit?
            case 26:  // 8bit -> until 31bit?
            case 236:
            case 238:
                sizeCode = 7;
                return "B" + (byteSize++) + ":BYTE" ;
            case 7: // 2 bytes; VALUE
            case 8: // PB-16bit
            case 9: // 2 byte; signed
            case 22:
            case 201: // to 31
            case 202:
            case 204:
            case 207:
            case 211: // to 214 in ETS3
            case 217: // to 214 in ETS3
            case 234:
            case 237:
            case 239:
                sizeCode = 8;
                // Multi-byte types take offset N and reserve the following bytes; for example N=10
                // yields "B10:ARRAY [0..1] OF BYTE" and the next offset is 12.
                string rtn8 = "B" + (byteSize++) + ":ARRAY [0..1] OF BYTE" ;
                byteSize += 1;
                return rtn8;
            case 10: //3 bytes; time
            case 11: //3 bytes; date (DD.MM.YY)
            case 203: // 24bit uint; flux
            case 205: // 24bit int; mass?
            case 206:
            case 209:
            case 223: // 9bit unsigned?
            case 225:
            case 232:
            case 240:
                sizeCode = 9;
                string rtn9 = "B" + (byteSize++) + ":ARRAY [0..2] OF BYTE" ;
                byteSize += 2;
                return rtn9;
            case 12: // uint -> 32bit, 7bits=16bit?
            case 13: // int
            case 14: // float32
            case 15: // 15 bytes; entry access data (CARD20, INFO, 2 * CHAR[?])
            case 27: // 32bit, first bit 1 with no effect?
            case 210:
            case 214:
            case 220: // 10....50000000?????
            case 231:
            case 241:
                sizeCode = 10;
                string rtn10 = "B" + (byteSize++) + ":ARRAY [0..3] OF BYTE" ;
                byteSize += 3;
                return rtn10;
            case 215: // to 222: 39bits?      
            case 216:
            case 218:
                sizeCode = 15;
                string rtn15 = "B" + (byteSize++) + ":ARRAY [0..4] OF BYTE" ;
                byteSize += 4;
                return rtn15;
            case 30: // 48bits: actinfo|char
            case 212:
            case 219:
            case 221:
            case 222:
            case 224:
            case 229:
            case 235:
                sizeCode = 11;
                string rtn11 = "B" + (byteSize++) + ":ARRAY [0..5] OF BYTE" ;
                byteSize += 5;
                return rtn11;
            case 19:
            case 29: // 64bits
            case 213:
            case 230:
                sizeCode = 12;
                string rtn12 = "B" + (byteSize++) + ":ARRAY [0..7] OF BYTE" ;
                byteSize += 7;
                return rtn12;
            case 16: // string (may be max length)
                sizeCode = 14;
                string rtn = "B" + (byteSize++) + ":ARRAY [0..13] OF BYTE" ;
                byteSize += 13;
                return rtn;
            case 24:
            case 28:
            case 208: // 3*2bits
            case 226: // 5*16
            case 227: // 3*16
            case 228: // 6*16
            case 233: // 4*16
                break;
            
            default:
                break;
            } // switch
            sizeCode = -1;
            return "";
        } // BuildVarDeclaration()

        // swaps name and user name of line view item
        static public void SwapNames(ListViewItem lvi)
        {
            // The subitem Text is the shown name and the Tag holds the other one; moving a row
            // between lists swaps them, so each list shows its own name.
            string tmp = lvi.SubItems[Col.NAME].Text;
            lvi.SubItems[Col.NAME].Text = (string) lvi.SubItems[Col.NAME].Tag;
            lvi.SubItems[Col.NAME].Tag = tmp;
        } // SwapNames

        private void moveRight(ListViewItem lvi, int idx=-1)
        {
            // The item must be removed first, because a ListViewItem can belong to only one
            // ListView at a time.
            ProjectLV.Items.Remove(lvi);
            SwapNames(lvi);
            if ( idx<0 ) {
                ImportLV.Items.Add ( lvi );
                // An appended row triggers a re-sort by address in ascending order; an insert at a
                // drop position keeps the order the user chose.
                LV_Sort(ImportLV, Col.GA, ref prevImpSortCol, SortOrder.Ascending);
            }
            else
                ImportLV.Items.Insert ( idx, lvi );
        }

        private void moveLeft(ListViewItem lvi, int idx=-1)
        {
            ImportLV.Items.Remove(lvi);
            SwapNames(lvi);
            if ( idx<0 ) {
                ProjectLV.Items.Add ( lvi ) ;
                LV_Sort(ProjectLV, Col.GA, ref prevPrjSortCol, SortOrder.Ascending);
            } else {
                ProjectLV.Items.Insert ( idx, lvi ) ;
            }
        }
        
        /// <summary>
        /// handles the flags control and updates the lv if all entries are correct
        /// </summary>
        private void EditFlags()
        {
            // Each selected row's flags add one state, then a final add follows, so the dialog can
            // spot values that differ among rows.
            dlgFlags flags = new dlgFlags (l10n);
            GAFlags gaflags= new GAFlags();
            foreach ( ListViewItem slvi in ImportLV.SelectedItems )
            {
                gaflags.setFlags ( slvi.SubItems[Col.FLAGS].Text );
                flags.addState(gaflags);
            }
            flags.addState(gaflags);
            flags.ShowDialog();
            if ( flags.valid )
            {
                foreach ( ListViewItem slvi in ImportLV.SelectedItems )
                {
                    gaflags.setFlags ( slvi.SubItems[Col.FLAGS].Text );
                    for ( int i=0; i<5; i++ )
                        if ( flags.result[i] < 2 )
                            gaflags.setFlag(i, flags.result[i]==1);
                    slvi.SubItems[Col.FLAGS].Text = gaflags.ToString();
                    // The Tag is the flag string that SaveToFile reads, so edits only reach the
                    // export through this copy.
                    slvi.SubItems[Col.FLAGS].Tag = slvi.SubItems[Col.FLAGS].Text; // used to revert changes
                }
            }
        } // EditFlags

        // shows both name s in the project based on file type; which is same as displayed in ImportLV
        private void showPrjName(ListViewItem lvi)
        {
            if ( !ImportLV.Items.Contains(lvi) ) return;
            ListViewItem lviP 	= findMatchingPrjEntry(lvi);
            string prjUsrName	= lviP==null ? null : lviP.SubItems[Col.NAME].Text;
            // Names or types equal to the project entry are passed as null, so the dialog shows
            // only real differences.
            if ( prjUsrName == (string) lvi.SubItems[Col.NAME].Tag
               ) prjUsrName = null;
            string prjType 		= lviP==null ? null : lviP.SubItems[Col.DPT].Text;
            if ( prjType == lvi.SubItems[Col.DPT].Text
               ) prjType = null;
            dlgShowData dlgS = new dlgShowData (
                                l10n,
                                lvi.SubItems[Col.GA].Text, lvi.SubItems[Col.FLAGS].Text,
                                lvi.SubItems[Col.DPT].Text, prjType,
                                lvi.SubItems[Col.NAME].Text, (string) lvi.SubItems[Col.NAME].Tag, prjUsrName);
            dlgS.ShowDialog();
            if ( !string.IsNullOrEmpty(dlgS.newUsrName) )
            {
                lvi.SubItems[Col.NAME].Text = GroupAddress.FixName(dlgS.newUsrName);
            }
            if ( dlgS.acceptNewName && lviP!=null )
            {
                // Accepting stores the project name into the Tag of the row, which is the name
                // compared and exported as the ETS name.
                lvi.SubItems[Col.NAME].Tag = prjUsrName;
            }
            if ( dlgS.acceptNewDPT && lviP!=null )
            {
                lvi.SubItems[Col.DPT].Text = prjType;
            }
            if ( dlgS.acceptNewName || dlgS.acceptNewDPT )
            {
                ComparePrjAndPrevious(lvi, lviP);
              nDiscrepancies = CountDiscrepancies();
            }
        } // showName

        /// <summary>
        /// reads the file list in the ETS subfolder depending on the active radiobutton <para/>
        /// fills the project list box'
        /// returns:<br/>
        /// 0 OK projects OK;<br/>
        /// -1 no project<br/>
        /// -2 project error<para></para>
        /// -3 file not found<para></para>
        /// BTW, CheckedChanged handler has priority over TextChanged!
        /// </summary>
        private int FillProjectList()
        {
            List<string> lstPrj;
            // Codes: 0 OK, -1 no project, -2 project error, -3 file not found; with -3 the reader
            // has already reported it.
            int rtn = PrjRep.GetProjectList(out lstPrj, PrjFileTB.Text);
            if ( rtn == -3 )
            { // handled in function
                PrjFileTB.Text = "";
                ProjectCB.Items.Clear();
                ImportLV.Items.Clear();
                ProjectLV.Items.Clear();
            }
            else if ( lstPrj != null )
            {
                ProjectCB.Items.Clear();
                foreach ( string prjname in lstPrj )
                    ProjectCB.Items.Add(prjname);
                if ( ProjectCB.Items.Count>0 )
                {
                    // Choosing the first project fires SelectedIndexChanged, which loads its
                    // addresses.
                    ProjectCB.SelectedIndex = 0;
                    rtn = 0;
                }
                else
                { // nothing found, clean-up
                    ProjectLV.Items.Clear();
                    ImportLV.Items.Clear();
                }
            }
            return rtn;
        } // FillProjectList
        #region PLC file import functions
        /// <summary>
        /// parses a line from the input .txt and compose an address group info<para/>
        /// we're not going to validate every field, just required ones that follow a fixed syntax:<para/>
        /// UserDefName % flags (* flags *) address (* address *) - dpt (* dpt *) (* name *);
        /// </summary>
        private int outLinetoGA(string oLine, out GroupAddress ga)
        {
            int holder, idx;
            int rtn = 0;
            ga      = null;

            try {
                // A valid line has at least four leading spaces and a name before '%'; anything
                // shorter is treated as a non-address line.
                if ( oLine.IndexOf('%') < 8 /* 4 spaces +1char */ ) return -1;

                ga = new GroupAddress("","","",3);
                // The name sits between the four-space indent and " AT" before '%'; for "    Lamp
                // AT%MX0.0:BOOL" '%' is at 11 and the length is 4.
                ga.UserDefName = oLine.Substring( 4, oLine.IndexOf('%')-7 );
                idx = oLine.IndexOf("(*");
                if ( idx < 0 ) throw new ArgumentOutOfRangeException();
                // The first comment holds five flag characters, written there by SaveToFile.
                ga.Flags.setFlags( oLine.Substring( idx + 3, 5) );
                idx += 1;
                idx = oLine.IndexOf("(*", idx);
                if ( idx < 0 ) throw new ArgumentOutOfRangeException();
                // The second comment holds the raw numeric address padded to five characters; it
                // also serves as the Id.
                ga.RawAddress = oLine.Substring( idx + 3, 5 ).Trim();
                ga.Id = ga.RawAddress;
                idx += 1;
                idx = oLine.IndexOf("(*", idx);
                if ( idx < 0 ) throw new ArgumentOutOfRangeException();

                // The DPT follows the " - " after the formatted address in the third comment and
                // runs to the next " *)".
                idx = oLine.IndexOf('-', idx);
                if ( idx < 0 ) throw new ArgumentOutOfRangeException();
                idx += 2;
                holder = oLine.IndexOf(" *)", idx);
                if ( idx < 0 ) throw new ArgumentOutOfRangeException();
                ga.Dpt= oLine.Substring( idx, holder-idx );
                idx = oLine.IndexOf("(*", idx);
                if ( idx < 0 ) throw new ArgumentOutOfRangeException();

                // assumes no ' *)' used in the name itself
                idx += 3;
                holder = oLine.IndexOf(" *)", idx);
                if ( idx < 0 ) throw new ArgumentOutOfRangeException();
                // The last comment holds the ETS name; a " *)" inside a name cuts it short.
                ga.Name= oLine.Substring( idx, holder-idx );

            } catch (Exception) {
                rtn = -1;
            }
            
            return rtn;
        } // outLinetoGA

        // parses a line formatted with ETS lists the address of the target device to be set into a byte array
        private int outLinetoPLCAdr(string oLine, ref int[] PLCadr)
        {
            int holder ;
            int rtn = 0;
            
            // Lines without this marker return -2 and leave PLCadr unchanged.
            if ( !oLine.Contains("KNX device address") ) return -2;
            try {
                holder = oLine.IndexOf('#');
                if ( holder < 0 ) throw new ArgumentOutOfRangeException();
                holder += 1;
                rtn    = Convert.ToInt32(oLine.Substring(holder, 2), 16);
                PLCadr[0] = rtn / 16;
                PLCadr[1] = rtn & 0xf;
                holder = oLine.IndexOf('#', holder);
                if ( holder < 0 ) throw new ArgumentOutOfRangeException();
                holder += 1;
                rtn    = Convert.ToInt32(oLine.Substring(holder, 2), 16);
                PLCadr[2] = rtn;
                rtn = 0;
            } catch (Exception) {
                rtn = -1;
            }
            
            return rtn;
        } // outLinetoPLCAdr
		#endregion PLC file import functions

        /// <summary>
        /// returns a Listview item from a GroupAddress object
        /// </summary> 
        private void GAtoListItem(GroupAddress ga, ref ListViewItem lvi, bool toImportList=false)
        {
            lvi.SubItems[Col.GA].Text   = ga.FmtAddress;
            lvi.SubItems[Col.GA].Tag   = ga.RawAddress;
            lvi.SubItems[Col.FLAGS].Text    = ga.Flags.ToString();
            lvi.SubItems[Col.FLAGS].Tag    = ga.Flags.ToString();
            lvi.SubItems[Col.NAME].Text = toImportList ? ga.UserDefName : ga.Name;
            lvi.SubItems[Col.NAME].Tag  = toImportList ? ga.Name : ga.UserDefName;
            lvi.SubItems[Col.DPT].Text = ga.Dpt;
            lvi.SubItems[Col.DPT].Tag = ga.Dpt;
        } // GAtoListItem() 

        /// <summary>
        /// updates a GroupAddress object from a ListViewItem, for UPDate
        /// </summary> 
        private void ListItemToGA(GroupAddress ga, ref ListViewItem lvi, bool fromImportList=false)
        {
            ga.RawAddress = (string) lvi.SubItems[Col.GA].Tag;
            ga.Flags.setFlags(lvi.SubItems[Col.FLAGS].Text);
            ga.Name = fromImportList ? (string) lvi.SubItems[Col.NAME].Tag : lvi.SubItems[Col.NAME].Text;
            ga.UserDefName = fromImportList ? lvi.SubItems[Col.NAME].Text : (string) lvi.SubItems[Col.NAME].Tag;
            ga.Dpt = lvi.SubItems[Col.DPT].Text;
        } // ListItemToGA()
        #endregion

        // fills the specified listbox with the entries from list, after mapping GroupAddress into ListViewItems
        private void AddGAsToListView(List<GroupAddress> gaList, ListView pane)
        {
            ListViewItem lvi;
            bool toImportList = pane == ImportLV;
            // Addresses without a DPT are skipped, because BuildVarDeclaration could not size
            // them.
            foreach ( GroupAddress ga in gaList ) if ( !string.IsNullOrEmpty(ga.Dpt) )
            {
                lvi = new ListViewItem(new string[5]);
                GAtoListItem( ga, ref lvi, toImportList);
                pane.Items.Add(lvi);
            }
            pane.Refresh();
            if ( toImportList ) { btnAllLeft.Enabled   = ImportLV.Items.Count   > 0 && nDiscrepancies==0; }
            else                { btnAllRight.Enabled = ProjectLV.Items.Count > 0 && nDiscrepancies==0; }
        } // AddGAsToListView

        /// <summary>
        /// reads the group address list of the current prj to copy to the main ListView<para/>
        ///  returns:<para/>
        ///  -1 no project<para></para>
        /// </summary>
        private int ReadProjectGAList(string prjname)
        {
            if ( PrjRep.FetchProject(prjname) < 0 )
                return -1;

            ProjectLV.Items.Clear();
            AddGAsToListView(PrjRep.gaList, ProjectLV);
            return 0;
        } // readProject

        /// <summary>
        /// opens an output file generated by ETS2PLCexport and fills the Import listbox; <para/>
        /// also sets the output config
        /// </summary>
        private void ReadPreviousOutFile(string fname)
        {
            // default address
            int[]	i_PLCadr   = new int[3] {01, 01, 01};
            string  iline;
            StreamReader sr = new StreamReader(fname);
            GroupAddress ga;
            List<GroupAddress> gaList = new List<GroupAddress>();

            ImportLV.Items.Clear();
            if ( sr != null )
            {
                while ( !sr.EndOfStream )
                {
                    iline = sr.ReadLine();
                    if ( outLinetoGA ( iline, out ga ) >= 0 )
                    {
                        gaList.Add ( ga );
                    }
                    else
                    { // probably a config entry
                        outLinetoPLCAdr( iline, ref i_PLCadr );
                    } // else if not GA line
                } // while not EOF
                // The address fields change only when at least one group address was read, so a
                // file without any keeps the current values.
                if ( gaList.Count > 0 ) {
                 ImportLV.Items.Clear();
                 AddGAsToListView ( gaList, ImportLV );
                 highNUD.Value = i_PLCadr[0];
                 midNUD.Value  = i_PLCadr[1];
                 lowNUD.Value  = i_PLCadr[2];
                }
                sr.Close();
            }

        } // ReadPreviousOutFile

        #region highlighting
        // sets the color in background and subitems
        private void setItemColor(ListViewItem lvi)
        {
            // The error code in the ERR column chooses the highlight color; only the address, name and
            // error cells get colored.
            var subItem = lvi.SubItems[Col.NAME];
            var focusFont = new Font(subItem.Font, FontStyle.Bold);
            Color ecol;
            switch ( lvi.SubItems[Col.ERR].Text ) 
            {
            case "NAME":
                // Per-subitem back colors apply only while UseItemStyleForSubItems is false.
                lvi.UseItemStyleForSubItems = false;
                ecol = ERRCOL_NAME; 
                break;
            case "DPT":
                lvi.UseItemStyleForSubItems = false;
                ecol = ERRCOL_DPT;
                break;
            case "DEL":
                lvi.UseItemStyleForSubItems = false;
                ecol = ERRCOL_DEL;
                break;
            default:
                // revert changed backcolors
                lvi.BackColor = SystemColors.Window;
                lvi.UseItemStyleForSubItems = true;
                ecol = SystemColors.Window;
                break;
            }
            lvi.SubItems[Col.GA].BackColor = ecol;
            lvi.SubItems[Col.NAME].BackColor = ecol;
            lvi.SubItems[Col.ERR].BackColor = ecol;
        }

        // handles disabling of functions to avoid data inconsistency, check both panes
        // msg activated during first call for each change, not repeated
        private bool CheckDiscrepancies(bool mesg=true)
        {
            bool ok = nDiscrepancies==0;
            if ( !ok )
            {
                if ( mesg ) {
                    MessageBox.Show( l10n.tx("MF_MSB_CHKDISC"),
                                 l10n.tx("MF_MSB_WARN"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                btnLeft.Enabled 	= false;
                btnRight.Enabled 	= false;
                btnAllLeft.Enabled 	= false;
                btnAllRight.Enabled	= false;
            } else {
                btnAllLeft.Enabled 	= ImportLV.Items.Count > 0;
                btnAllRight.Enabled	= ProjectLV.Items.Count > 0;
            }
            btnSolve.Enabled = !ok;
            // The Solve button is enabled exactly while discrepancies remain.
            btnExport.Enabled = ok && ValidateAllReadyToConfigure()==0;
            return ok;
        } // CheckDiscrepancies
        
        private int CountDiscrepancies()
        {
            int nd = 0;
            foreach ( ListViewItem lvi in ImportLV.Items )
            {
                if ( lvi.SubItems[Col.ERR].Text .Length>0 )
                    nd++;
            }
            return nd;
        }

        // mark a line which has no match, and also every project line that is not present in the Import list
        // need to revert action when file/prj is reselected, or when entry is removed from Import list
        // called after resetting lists and color, or after dragging (only at begin & end)
        private int ComparePrjAndPrevious(ListViewItem lvi=null, ListViewItem lviP=null)
        {
            bool found;
            int  count = 0;

            System.Collections.ICollection mlvi, mprj;
            // support single entry comparison
            if ( lviP!=null || (lvi!=null && (lviP = findMatchingPrjEntry(lvi))!=null) ) {
                mprj = new List<ListViewItem>(1);
                ((List<ListViewItem>) mprj).Add( findMatchingPrjEntry(lvi) );
            } else
                mprj = ProjectLV.Items;
            if ( lvi!=null ) {
                mlvi = new List<ListViewItem>(1);
                ((List<ListViewItem>) mlvi).Add( lvi );
            } else
                mlvi = ImportLV.Items;
            foreach ( ListViewItem importlvi in mlvi )
            {
                found = false;
                foreach ( ListViewItem prjlvi in mprj )
                {
                    if ( importlvi.SubItems[Col.GA].Text == prjlvi.SubItems[Col.GA].Text )
                    { // there can be only one GA match
                        found = true;
                        if ( importlvi.SubItems[Col.DPT].Text == prjlvi.SubItems[Col.DPT].Text )
                        {
                            // if only name differs, accept, like a rename
                            if ( (string)importlvi.SubItems[Col.NAME].Tag == prjlvi.SubItems[Col.NAME].Text )
                            // importLV's user-defined name now holds former info
                            { // no discrepancy at all, remove absolute matches (not important attributes may still differ)
                                importlvi.SubItems[Col.ERR].Text = "";
                                // Removing from ProjectLV during the loop over it is allowed only
                                // because the loop relies on a single GA match per row.
                                ProjectLV.Items.Remove(prjlvi);
                            }
                            else
                            {// keep line in lists, mark name differs (prj may block due to count!)
                                importlvi.SubItems[Col.ERR].Text = "NAME";
                                count++;
                            }
                        } else
                        {// keep line in lists, mark dpt differs
                            importlvi.SubItems[Col.ERR].Text = "DPT";
                            count++;
                        }
                    }
                }
                if ( !found )
                {
                    importlvi.SubItems[Col.ERR].Text = "DEL";
                    count++;
                }
                setItemColor(importlvi);
            }
            return count;
        } // CompareUpdate()

        // opens a dialog which shows info and options depending on the disc type, jumps to next if at least something is processed
        private void SolveDiscrepancies (int what)
        {
            dlgCorrection dlgR = new dlgCorrection(l10n);
            string subErr;
            ListViewItem lviPrj;
            System.Collections.IEnumerable cic;
            // 0 fixes the clicked row, 1 the selected rows and 2 all Import rows; other values do
            // nothing.
            switch (what) {
            case 0: // current item
                cic = new List<ListViewItem>();
                ((List<ListViewItem>)cic).Add(currentItem);
                break;
            case 1: // selected items
                cic = ImportLV.SelectedItems;
                break;
            case 2: // all in imp; a copy, since rows may be removed while it is walked
                cic = new System.Collections.ArrayList(ImportLV.Items);
                break;
            default:
                return;
            }

            // The dialog opens only the sections for error kinds present in the chosen rows.
            bool bDPT=false, bNAME=false, bDEL=false;
            foreach ( ListViewItem lvi in cic)
            {
                subErr = lvi.SubItems[Col.ERR].Text;
                switch ( subErr )
                {
                case "DPT":
                    bDPT = true;
                    break;
                case "DEL":
                    bDEL = true;
                    break;
                case "NAME":
                    bNAME = true;
                    break;
                }
            }
            dlgR.enablePanes(bDPT, bNAME, bDEL);
            dlgR.ShowDialog();
            if ( !dlgR.valid ) return;
            foreach ( ListViewItem lvi in cic)
            {
                lviPrj = findMatchingPrjEntry(lvi);
                subErr = lvi.SubItems[Col.ERR].Text;
                if ( !string.IsNullOrEmpty(subErr) )
                {
                    switch ( subErr )
                    {
                    case "DPT":
                        {
                            if ( dlgR.DPTremove )
                            { // target item is NOT shared with import list! remove from IL only
                                // Removing the row from the Import list leaves the project row,
                                // which can take over the flags and user name of the removed one.
                                ImportLV.Items.Remove(lvi);
                                if ( lviPrj != null )
                                {
                                    if ( dlgR.DPTkeepFlags ) // SaveToFile reads the flags from the Tag
                                        lviPrj.SubItems[Col.FLAGS].Tag = lviPrj.SubItems[Col.FLAGS].Text = lvi.SubItems[Col.FLAGS].Text;
                                    if ( dlgR.DPTkeepName )
                                        lviPrj.SubItems[Col.NAME].Tag = lvi.SubItems[Col.NAME].Text; // imp prj usr name
                                }
                            }
                            else if ( dlgR.DPTaccept )
                            {
                                if ( lviPrj != null )
                                {
                                    lvi.SubItems[Col.DPT].Text  = lviPrj.SubItems[Col.DPT].Text;
                                    lvi.SubItems[Col.DPT].Tag   = lviPrj.SubItems[Col.DPT].Tag;
                                    lvi.SubItems[Col.ERR].Text = string.Empty;
                                    ComparePrjAndPrevious( lvi, lviPrj);
                                  nDiscrepancies = CountDiscrepancies();
                                }
                            }
                        } // DPT
                        continue;
                    case "DEL":
                        if ( dlgR.DELremove )
                        {
                            ImportLV.Items.Remove(lvi);
                        }
                        if ( dlgR.DELinclude )
                        {
                            lvi.SubItems[Col.ERR].Text = string.Empty;
                            setItemColor(lvi);
                        }
                        continue;
                    case "NAME":
                        if ( dlgR.NAMEremove )
                        {
                            ImportLV.Items.Remove(lvi);
                        }
                        if ( dlgR.NAMEaccept )
                        { // update user name in import list
                            if ( lviPrj != null )
                            {
                                lvi.SubItems[Col.NAME].Tag = lviPrj.SubItems[Col.NAME].Text;
                                lvi.SubItems[Col.ERR].Text = string.Empty;
                                ComparePrjAndPrevious(lvi, lviPrj);
                              nDiscrepancies = CountDiscrepancies();
                            }
                        }
                        break;
                    } // switch dsrp
                }
            }
            // The count is rebuilt from the ERR cells after all changes and the buttons updated
            // without a warning.
            nDiscrepancies = CountDiscrepancies();
            CheckDiscrepancies(false);
        } // SolveDiscrepancies

        /// <summary>
        ///	assumes a existing file to write;<br/>
        ///	builds a var declaration for all rows;<br/>
        /// writes the file with project and array declarations
        /// </summary>
        private int SaveToFile()
        {
            int rtn 			= 0;
            int byteSize		= 0;
            int szBits;
            int ga_id;
            string szCode;
            GAFlags gf 			= new GAFlags();
            StringBuilder bstmp	= new StringBuilder();
            List<string> arrayDef = new List<string>();
            StreamWriter sw		= null;
            try	// sw may not be initialized
            {
            // The constructor creates or overwrites the file; any failure is reported in the catch
            // and returns -1.
            sw = new StreamWriter(PlcFileTB.Text);
            sw.WriteLine ("VAR_GLOBAL");
            foreach ( ListViewItem lvi in ImportLV.Items )
            {
                // The flags are read from the Tag because EditFlags keeps the edited flags there.
                gf.setFlags ( (string) lvi.SubItems[Col.FLAGS].Tag );
                if ( (szCode = BuildVarDeclaration(ref byteSize, lvi.SubItems[Col.DPT].Text, out szBits)) != "" )
                {
                    bstmp.Clear();
                    bstmp.Append("    ");
                    bstmp.Append(lvi.SubItems[Col.NAME].Text); // user defined name
                    bstmp.Append(" AT%M");
                    bstmp.Append(szCode);
                    bstmp.Append(";");
                    // columnize comments
                    bstmp.Append(' ', bstmp.Length<54?55-bstmp.Length:2);

                    bstmp.Append(" (* ");
                    bstmp.Append(gf.ToString());
                    bstmp.Append(" *)");
                    bstmp.Append(" (* ");
                    bstmp.Append(lvi.SubItems[Col.GA].Tag.ToString().PadLeft(5));
                    bstmp.Append(" *)");
                    bstmp.Append(" (* ");
                    bstmp.Append(lvi.SubItems[Col.GA].Text);
                    bstmp.Append(" - ");
                    bstmp.Append(lvi.SubItems[Col.DPT].Text);
                    bstmp.Append(" *)");
                    bstmp.Append(" (* ");
                    bstmp.Append(lvi.SubItems[Col.NAME].Tag); // ETS name
                    bstmp.Append(" *)");
                    sw.WriteLine ( bstmp.ToString() );

                    bstmp.Clear();
                    // Each address adds four table bytes: address high, address low, size code and
                    // flag code; raw address 2305 gives 16#09, 16#01.
                    bstmp.Append("        16#");
                    int.TryParse((string) lvi.SubItems[Col.GA].Tag, out ga_id);
                    bstmp.Append (((ga_id&0xFF00)/0x100).ToString("X2"));
                    bstmp.Append (", 16#");
                    bstmp.Append (((ga_id&0xFF)).ToString("X2"));
                    bstmp.Append (", ");
                    bstmp.Append (szBits);
                    bstmp.Append (",");
                    bstmp.Append (" 16#");
                    bstmp.Append (gf.ToCode().ToString("X2"));
                    bstmp.Append (",");
                    arrayDef.Add(bstmp.ToString());
                }
            }
            // arrayDef holds the final array byte elements

            // add first line that declares and inits the array
            ga_id = arrayDef.Count;
            // The table counts 4 bytes per address written plus 4 header bytes; 10 addresses give
            // indexes 0..43. Rows skipped for an unknown DPT are not counted.
            arrayDef.Insert(0, "    tab_knx: ARRAY [0.." + ((ga_id*4+4)-1).ToString("####") + "] OF BYTE := [");
            // follows 3 bytes of the config area
            arrayDef.Insert(1,	"        16#" + (((int)(highNUD.Value*16+ midNUD.Value)).ToString("X2")) + ", " +
                            		"16#" + ((((int) lowNUD.Value)).ToString("X2")) + ",     (* KNX device address: " +
            						highNUD.Value.ToString() + "." + midNUD.Value.ToString() + "." + lowNUD.Value.ToString() + " *)");

            // and the number of addresses in this table
            arrayDef.Insert(2, "        16#" + (((ga_id&0xFF00)/0x100).ToString("X2")) + ", " +
                            		"16#" + (((ga_id&0xFF)).ToString("X2")) + ",     (* number of group addresses *)");
            sw.WriteLine();
            for ( ga_id = 0; ga_id < arrayDef.Count-1; ga_id++ )
                sw.WriteLine(arrayDef[ga_id]);
            // The last element loses its trailing comma and closes the initializer.
            sw.WriteLine(arrayDef[arrayDef.Count-1].Substring( 0, arrayDef[arrayDef.Count-1].Length-1 ) + "];");
            sw.WriteLine("END_VAR");
            } catch (Exception e) {
                string estr = "\n" + e.Message;
                if ( e.InnerException != null ) estr += "\n" + e.InnerException.Message;
                MessageBox.Show( l10n.tx("SF_MSB_SVERR") + estr + "\n\nStack:\n" + e.StackTrace, "Error",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error);
                rtn = -1;
            } finally {
            // The file is closed in every case; the success message is shown only when no
            // exception occurred.
            if ( sw != null ) sw.Close();
            if ( rtn == 0 )	MessageBox.Show( l10n.tx("SF_MSB_FINISH"), "ETS2PLC",
                                             MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return rtn;
        } // SaveToFile
        #endregion
		
        #region Localization
        public void localizeCaptions( l10nRepository l10n )
        {
            Name = l10n.tx("MF_NAME");
            Text = l10n.tx("MF_TEXT");
            btnETSProj.Text  = l10n.tx("MF_BT_ETSPJ");
            btnPlcFile.Text  = l10n.tx("MF_BT_PLCF");
            btnClose.Text	     = l10n.tx("MF_BT_CLOSE");
            btnExport.Text	  = l10n.tx("MF_BT_EXP");
            if ( EtsXMLprjRB.Checked ) {
            openFileDialog1.Filter	 = l10n.tx("MF_OFD_FILPJ") + PJF_FILTER;
            openFileDialog1.Title= l10n.tx("MF_OFD_TITPJ");
            } else {
            openFileDialog1.Filter	 = l10n.tx("MF_OFD_FILDB") + DBF_FILTER;
            openFileDialog1.Title= l10n.tx("MF_OFD_TITDB");
            }
            saveFileDialog1.Filter	= l10n.tx("MF_SFD_FIL") + OUTF_FILTER;
            saveFileDialog1.Title= l10n.tx("MF_SFD_TIT");
            groupBox2.Text = l10n.tx("MF_GB_GA");
            LVHeader_R0.Text = l10n.tx("MF_LV_IH0");
            LVHeader_R1.Text = l10n.tx("MF_LV_IH1");
            LVHeader_R2.Text = l10n.tx("MF_LV_IH2");
            LVHeader_R3.Text = l10n.tx("MF_LV_IH3");
            LVHeader_R4.Text = l10n.tx("MF_LV_IH4");
            tsiFlags.Text    = l10n.tx("MF_TSI_FLG");
            tsiName.Text     = l10n.tx("MF_TSI_NM");
            tsiFix.Text      = l10n.tx("MF_TSI_FIX");
            tsiFixSel.Text   = l10n.tx("MF_TSI_FIXS");
            LVHeader_L0.Text = l10n.tx("MF_LV_PH0");
            LVHeader_L1.Text = l10n.tx("MF_LV_PH1");
            LVHeader_L2.Text = l10n.tx("MF_LV_PH2");
            LVHeader_L3.Text = l10n.tx("MF_LV_PH3");
            label1.Text	 = l10n.tx("MF_LB1");
            label2.Text	 = l10n.tx("MF_LB2");
            label3.Text      = l10n.tx("MF_LB3");
            label6.Text		 = l10n.tx("MF_LB6");
            groupBox1.Text   = l10n.tx("MF_GB1");
            EtsXMLprjRB.Text = l10n.tx("MF_RB_XML");
            EtsDBprjRB.Text  = l10n.tx("MF_RB_DB");
        } // localizeCaptions

        // this form's localization data; also includes subform's;<para></para>
        // normally, this would be in MainForm's resx file
        // (x).defaultCaptions has similar code in multiple forms, and so can be check for redundancy
        static public Dictionary<string,string> defaultCaptions()
        {
            // Key names must match those looked up with l10n.tx and those in the language config
            // file.
            Dictionary<string, string> ret = new Dictionary<string, string>(45);
            ret.Add("MF_TEXT",	 "ETS to PLC Export");
            ret.Add("MF_BT_ETSPJ", "ETS4 project file...");
            ret.Add("MF_BT_ETSDB", "ETS4 database file..."); ret.Add("MF_BT_PLCF", "PLC file...");
            ret.Add("MF_BT_CLOSE", "Close" ); ret.Add("MF_BT_EXP",  "Export");
            ret.Add("MF_OFD_FILDB","ETS database files");
            ret.Add("MF_OFD_TITDB","Choose ETS database file");
            ret.Add("MF_OFD_FILPJ","ETS4 project files");
            ret.Add("MF_OFD_TITPJ","Choose ETS project file");
            ret.Add("MF_SFD_FIL", "PLC input files");
            ret.Add("MF_SFD_TIT", "Save PLC input file");
            ret.Add("MF_GB_GA",   "Group addresses");
            ret.Add("MF_LV_IH0",  "Address");
            ret.Add("MF_LV_IH1", "Flags"); ret.Add("MF_LV_IH2", "New name");
            ret.Add("MF_LV_IH3", "DPT");
            ret.Add("MF_LV_IH4", "ERR");
            ret.Add("MF_TSI_FLG", "Edit flags..."); ret.Add("MF_TSI_NM", "Show item details");
            ret.Add("MF_TSI_FIX", "Correct discrepancy");
            ret.Add("MF_TSI_FIXS", "Correct selected discrepancies");
            ret.Add("MF_LV_PH0",  "Address");
            ret.Add("MF_LV_PH1", "Flags"); ret.Add("MF_LV_PH2", "Name");
            ret.Add("MF_LV_PH3", "DPT");
            ret.Add("MF_LB1",    "Not exported to the PLC");
            ret.Add("MF_LB2",    "Exported to the PLC");
            ret.Add("MF_LB3",    "Physical address of the PLC device:");
            ret.Add("MF_LB6",    "ETS to PLC Group Address Export Tool");
            ret.Add("MF_GB1",    "Input file");
            ret.Add("MF_RB_XML", "From ETS4 knxproj file");
            ret.Add("MF_RB_DB",  "From ETS4 database");
            ret.Add("MF_MSB_CHKDISC",  "There are discrepancies between the lists of group addresses;\nplease solve them before trying to move entries.");
            ret.Add("MF_MSB_WARN", "Warning"); ret.Add("MF_MSB_NOFILE", "The selected file does not exist.");
            ret.Add("MF_MSB_NOOUT1", "Path for PLC file '"); ret.Add("MF_MSB_NOOUT2", "' does not have a valid name");
            ret.Add("MF_MSB_ERR", "Error");
            ret.Add("MF_MSB_EXISTS", "File exists");
            ret.Add("MF_MSB_FILEEX1", "A file with the selected name '");
            ret.Add("MF_MSB_FILEEX2", "' already exists.");
            ret.Add("MF_MSB_FILEEX3",  "Do you mean to import its contents?\n\nPlease be aware that, if you answer 'No', its contents will be overwritten!\nChoose 'Cancel' to select another file name.");

            // filemsgs
            ret.Add("SF_MSB_SVERR", "Error while saving output file\n\nException caught: ");
            ret.Add("SF_MSB_FINISH", "Finished saving output file.\n");
            return ret;
        } // defaultCaptions
        #endregion
    } // class MainForm
}
