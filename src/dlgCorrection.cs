/*
 * A modal choice dialog with three panes, one per kind of discrepancy: datapoint type, name and
 * address no longer in the project. The constructor builds the controls, replaces their captions
 * through l10nRepository and clears valid. The caller may disable the panes for kinds the chosen
 * rows lack, then shows the form and, after it closes, reads valid and the read-only properties,
 * which report the controls' Checked states. defaultCaptions supplies the English texts under the
 * keys that localizeCaptions asks for.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ets2Plc
{
    /// <summary>
    /// Asks how the discrepancies of the chosen rows are corrected: one pane for each kind
    /// (DPT, NAME, DEL). Callers read valid and the choices after the dialog closes.
    /// </summary>
    public partial class dlgCorrection : Form
    {
        /// <summary>
        /// Set to true only by the OK handler; Cancel, and Esc through CancelButton, set it to
        /// false, and a new dialog starts with false.
        /// </summary>
        public bool valid;

        /// <summary>
        /// Each property reads its control's Checked state at the time of the call; rbDPTremove and
        /// rbDPTaccept exclude each other, while the two keep boxes are separate check boxes that
        /// the dialog does not tie to either choice.
        /// </summary>
        public bool DPTremove   { get { return rbDPTremove.Checked; } }
        public bool DPTkeepFlags { get { return cbDPTkeepFlags.Checked; } }
        public bool DPTkeepName { get { return cbDPTkeepName.Checked; } }
        public bool DPTaccept   { get { return rbDPTaccept.Checked; } }
        public bool NAMEremove  { get { return rbNAMEremove.Checked; } }
        public bool NAMEaccept  { get { return rbNAMEaccept.Checked; } }
        public bool DELremove   { get { return rbDELremove.Checked; } }
        public bool DELinclude  { get { return rbDELinclude.Checked; } }

        public dlgCorrection(l10nRepository l10n)
        {
            // InitializeComponent must run first, because localizeCaptions writes to the controls
            // it creates.
            InitializeComponent();
            localizeCaptions(l10n);
            valid = false;
        }

        /// <summary>
        /// Only the panes for the kinds of discrepancy present in the chosen rows can be used.
        /// </summary>
        public void enablePanes(bool dpt, bool name, bool del)
        {
            // A disabled group box disables its buttons but keeps their Checked state, so the
            // properties of a disabled pane still return the designer defaults: accept for DPT and
            // NAME, remove for DEL.
            gbDPT.Enabled = dpt;
            gbNAME.Enabled = name;
            gbDEL.Enabled = del;
        }

        void BtnOkClick(object sender, EventArgs e)
        {
            // btnOk has no DialogResult, and Close on a dialog shown with ShowDialog leaves
            // DialogResult as Cancel, so valid is what tells OK apart.
            valid = true;
            Close();
        }

        void BtnCancelClick(object sender, EventArgs e)
        {
            valid = false;
            Close();
        }

        /// <summary>
        /// A key that l10n lacks comes back from tx as the key itself, as LanguageTests shows.
        /// </summary>
        public void localizeCaptions(l10nRepository l10n)
        {
            gbDPT.Text = l10n.tx("DC_GB_DPT");
            rbDPTremove.Text = l10n.tx("DC_RB_DPTREM");
            cbDPTkeepFlags.Text = l10n.tx("DC_CB_KEEPF");
            cbDPTkeepName.Text = l10n.tx("DC_CB_KEEPN");
            rbDPTaccept.Text = l10n.tx("DC_RB_DPTACC");
            gbNAME.Text = l10n.tx("DC_GB_NAME");
            rbNAMEremove.Text = l10n.tx("DC_RB_NAMEREM");
            rbNAMEaccept.Text = l10n.tx("DC_RB_NAMEACC");
            gbDEL.Text = l10n.tx("DC_GB_DEL");
            rbDELremove.Text = l10n.tx("DC_RB_DELREM");
            rbDELinclude.Text = l10n.tx("DC_RB_DELINC");
            btnOk.Text = l10n.tx("DC_BT_OK");
            btnCancel.Text = l10n.tx("DC_BT_CANC");
            this.Text = l10n.tx("DC_TEXT");
        }

        public static Dictionary<string, string> defaultCaptions()
        {
            // The capacity matches the 14 keys added; Dictionary.Add throws on a duplicate key, so
            // each key may appear only once.
            Dictionary<string, string> dict = new Dictionary<string, string>(14);
            dict.Add("DC_GB_DPT", "Datapoint type differs from the project");
            dict.Add("DC_RB_DPTREM", "Remove from the PLC list");
            dict.Add("DC_CB_KEEPF", "Keep its flags in the project entry");
            dict.Add("DC_CB_KEEPN", "Keep its PLC name in the project entry");
            dict.Add("DC_RB_DPTACC", "Accept the project's datapoint type");
            dict.Add("DC_GB_NAME", "Name differs from the project");
            dict.Add("DC_RB_NAMEREM", "Remove from the PLC list");
            dict.Add("DC_RB_NAMEACC", "Accept the project's name");
            dict.Add("DC_GB_DEL", "Address no longer in the project");
            dict.Add("DC_RB_DELREM", "Remove from the PLC list");
            dict.Add("DC_RB_DELINC", "Keep it in the PLC list");
            dict.Add("DC_BT_OK", "OK");
            dict.Add("DC_BT_CANC", "Cancel");
            dict.Add("DC_TEXT", "Correct discrepancies");
            return dict;
        }
    }
}
