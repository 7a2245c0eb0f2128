/*
 * Dialog that shows one group address entry and lets the user edit its PLC name. The user can also
 * adopt the project's current name or its project DPT. The constructor fills the labels and hides
 * the "current name" or "project DPT" parts when their arguments are null. The caller reads the
 * public result fields after the dialog closes: acceptNewName, acceptNewDPT and newUsrName, which
 * is set only by OK. Captions are looked up by key, and defaultCaptions supplies the same keys
 * with English text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Ets2Plc
{
	public partial class dlgShowData : Form
	{
		/// <summary>
		/// Results for the caller; they are reset in the constructor and again by Cancel.
		/// </summary>
		public bool acceptNewName = false;
		public bool acceptNewDPT = false;
		public string newUsrName = null;

		public dlgShowData(l10nRepository l10n, string addr, string flags, string dpt, string dptp, string uname, string pname, string cpname = null)
		{
			InitializeComponent();
			localizeCaptions(l10n);
			// Data2Show to _this_ dialog
			acceptNewName = false;
			acceptNewDPT = false;
			newUsrName = null;

			lbPrjName.Text = pname;
			tbUsrName.Text = uname;
			lbAddress.Text = addr;
			lbDPT.Text = dpt;
			lbFlags.Text = flags;
			lbDPTP.Text = dptp;
			// A null dptp hides the project DPT label, its caption and its accept button together.
			lbDPTP.Visible = lbDPTCP.Visible = btAcceptDPT.Visible = !(dptp == null);
			if (cpname != null) {
				this.MinimumSize = new Size(580, 380);
				this.MaximumSize = new Size(2000, 380);
				this.Size = this.MinimumSize;
				lbCurrPrjName.Text = cpname;
				btAcceptName.Visible = true;
			}
			else
			{
				// Without a current project name, the form is 50 pixels shorter and the
				// name-accept controls are hidden.
				this.MinimumSize = new Size(580, 330);
				this.MaximumSize = new Size(2000, 330);
				this.Size = this.MinimumSize;
				lbCurrPrjNameC.Visible = false;
				btAcceptName.Visible = false;
				lbCurrPrjName.Visible = false;
			}

		}
		void btOK_Click(object sender, EventArgs e)
		{
			// newUsrName stays null on every path except OK, so null tells the caller the dialog
			// was cancelled.
			newUsrName = tbUsrName.Text;
			Close();
		}
		void BtAcceptNameClick(object sender, EventArgs e)
		{
			acceptNewName = true;
			// Only the display and the flag change here; the caller must apply the new name.
			lbPrjName.Text = lbCurrPrjName.Text;
			lbCurrPrjNameC.Visible = false;
			lbCurrPrjName.Visible = false;
			btAcceptName.Enabled = false;
		}
		void BtAcceptDPTClick(object sender, EventArgs e)
		{
			acceptNewDPT = true;
			lbDPT.Text = lbDPTP.Text;
			// Colouring the caption and the button with the Window colour makes them fade from
			// view.
			lbDPTCP.ForeColor = btAcceptDPT.ForeColor = SystemColors.Window;
			btAcceptDPT.Enabled = false;
			lbDPTP.Visible = lbDPTCP.Visible = false;
		}
		void BtCancelClick(object sender, EventArgs e)
		{
			// Cancel resets both acceptances, so nothing changes.
			acceptNewName = false;
			acceptNewDPT = false;
			newUsrName = null;
			Close();
		}
		public void localizeCaptions(l10nRepository l10n) {
			/* Here we get all captions from l10n repository */
			lbUserNameC.Text = l10n.tx("DS_LB_UNAMEC");
			// Each key here must exist in defaultCaptions, which lists the same 12 keys.
			lbPrjNameC.Text = l10n.tx("DS_LB_PNAMEC");
			lbCurrPrjNameC.Text = l10n.tx("DS_LB_CPNAMEC");
			lbAddressC.Text = l10n.tx("DS_LB_ADDRC");
			lbDPTC.Text = l10n.tx("DS_LB_DPTC");
			lbDPTCP.Text = l10n.tx("DS_LB_DPTCP");
			lbFlagsC.Text = l10n.tx("DS_LB_FLAGSC");
			
			btAcceptName.Text = l10n.tx("DS_BT_ACC");
			btAcceptDPT.Text = l10n.tx("DS_BT_ACCD");
			btOK.Text = l10n.tx("DS_BT_OK");
			btCancel.Text = l10n.tx("DS_BT_CANC");

			this.Text = l10n.tx("DS_TEXT");
		}
		public static Dictionary<string, string> defaultCaptions() {
			Dictionary<string, string> s = new Dictionary<string, string>(20);

			s.Add("DS_LB_UNAMEC", "User assigned name (to PLC):");
			s.Add("DS_LB_PNAMEC", "Original name in project:");
			s.Add("DS_LB_CPNAMEC", "Current name in project:");
			s.Add("DS_LB_ADDRC", "Address:");
			s.Add("DS_LB_DPTC", "Datapoint Type / Size:");
			s.Add("DS_LB_DPTCP", "Datapoint Type / Size in project:");
			s.Add("DS_LB_FLAGSC", "Flags:");
			s.Add("DS_BT_ACC", "Accept project name");
			s.Add("DS_BT_ACCD", "Accept project DPT");
			s.Add("DS_BT_OK", "OK");
			s.Add("DS_BT_CANC", "Cancel");
			s.Add("DS_TEXT", "Group Address entry data");
			return s;
		}
	}
}
