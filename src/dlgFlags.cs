/*
 * Collects five flag values in one dialog, each kept as 0 (off), 1 (on) or 2 (mixed). A caller
 * runs initialize, then addState once per flag set: the first set decides each box, and any later
 * set that disagrees turns that box indeterminate. The merged state is saved in entryVal. Clicks
 * cycle a box and write result at once; OK copies every box into result and sets valid, while
 * Cancel restores result from entryVal. Captions are read through l10nRepository keys, and
 * defaultCaptions gives English texts for the same keys.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ets2Plc
{
    public partial class dlgFlags: Form
    {
        /// <summary>
        /// One box per flag, indexed by the GAF constants; each box's Tag holds that index so
        /// CbClick can find its slot in result and entryVal.
        /// </summary>
        CheckBox[] chb;
        /// <summary>
        /// True until the first addState call, which sets the boxes outright instead of merging.
        /// </summary>
        bool unset;
        /// <summary>
        /// Merged state of all flag sets added so far; Cancel restores it, and CbClick checks it to
        /// decide whether a box may return to indeterminate.
        /// </summary>
        int[] entryVal;
        public int[] result;
        public bool valid;
        
        public dlgFlags(l10nRepository l10n)
        {
            InitializeComponent();
            localizeCaptions(l10n);
            
            chb=new CheckBox[5];
            chb[GAF.C]=cbComm;
            chb[GAF.R]=cbRead;
            chb[GAF.W]=cbWrite;
            chb[GAF.T]=cbTransmit;
            chb[GAF.U]=cbUpdate;
            // One handler serves all five boxes; AutoCheck is false, so the state change happens
            // only in CbClick.
            EventHandler ClickHandle = new EventHandler(CbClick);
            for (int i=0;i<5;i++)
            {
                chb[i].Tag=i;
                chb[i].Click+=ClickHandle;
            }
            
            entryVal=new int[5];
            result=new int[5];
            
            initialize();
        }
        
        void FlagDialogLoad(object sender, EventArgs e)
        {
            valid=false;
        }
        
        public void initialize()
        {
            for (int i=0;i<5;i++)
            {
                chb[i].AutoCheck=false;
                chb[i].ThreeState=true;
                chb[i].CheckState=CheckState.Indeterminate;
                // 2 marks a flag with no common value, matching the indeterminate box state.
                entryVal[i]=result[i]=2;
            }
            unset=true;
            valid=false;
        }
        
        private void recordState(int[] state)
        {
            for (int i=0;i<5;i++)
            {
                switch (chb[i].CheckState)
                {
                    case CheckState.Unchecked:
                        state[i]=0;
                        break;
                    case CheckState.Checked:
                        state[i]=1;
                        break;
                    case CheckState.Indeterminate:
                        state[i]=2;
                        break;
                    default:
                        throw new System.Exception("FlagDialog.AddState: Invalid value for CheckState");
                }
            }
        }
        
        /// <summary>
        /// Merges one flag set into the boxes. For example, if the first set has Read on and the
        /// second has it off, the box goes Checked, then Indeterminate, and it stays Indeterminate
        /// for any later set.
        /// </summary>
        public void addState(GAFlags gaf)
        {
            int i;
            if (unset)
            {
                for (i=0;i<5;i++)
                {
                    chb[i].CheckState=(gaf.getFlag(i))?CheckState.Checked:CheckState.Unchecked;
                }
                unset=false;
            } else
            {
                for (i=0;i<5;i++)
                {
                    if (chb[i].CheckState!=CheckState.Indeterminate)
                    {
                        if (gaf.getFlag(i)!=(chb[i].CheckState==CheckState.Checked))
                        {
                            chb[i].CheckState=CheckState.Indeterminate;
                        }
                    }
                }
            }
            // Recording after every call keeps entryVal equal to the merge of every set added so
            // far.
            recordState(entryVal);
        }
        
        /// <summary>
        /// Discards edits, so result matches the merged entry state rather than the clicks that
        /// CbClick already wrote.
        /// </summary>
        void BtnCancelClick(object sender, EventArgs e)
        {
            for (int i=0;i<5;i++)
            {
                result[i]=entryVal[i];
            }
            valid=false;
            Close();
        }
        
        void BtnOkClick(object sender, EventArgs e)
        {
            recordState(result);
            valid=true;
            Close();
        }
        
        /// <summary>
        /// Changes only the boxes, not result; OK picks the defaults up through recordState, and
        /// Cancel drops them.
        /// </summary>
        void BtDefaultsClick(object sender, EventArgs e)
        {
            chb[GAF.C].CheckState=CheckState.Checked;
            chb[GAF.R].CheckState=CheckState.Unchecked;
            chb[GAF.W].CheckState=CheckState.Checked;
            chb[GAF.T].CheckState=CheckState.Checked;
            chb[GAF.U].CheckState=CheckState.Checked;
        }
        
        /// <summary>
        /// Cycle: Unchecked goes to Checked; Checked goes to Indeterminate only if the entry value
        /// was 2, else to Unchecked; Indeterminate goes to Unchecked. A flag that was 1 on entry
        /// therefore toggles only between on and off.
        /// </summary>
        void CbClick(object sender, EventArgs e)
        {
            CheckBox cb=(CheckBox)sender;
            int i=(int)cb.Tag;
            switch (cb.CheckState)
            {
                case CheckState.Unchecked:
                    result[i]=1;
                    cb.CheckState=CheckState.Checked;
                    break;
                case CheckState.Checked:
                    if (entryVal[i]==2)
                    {
                        result[i]=2;
                        cb.CheckState=CheckState.Indeterminate;
                    }
                    else
                    {
                        result[i]=0;
                        cb.CheckState=CheckState.Unchecked;
                    }
                    break;
                case CheckState.Indeterminate:
                    result[i]=0;
                    cb.CheckState=CheckState.Unchecked;
                    break;
                default:
                    throw new System.Exception("FlagDialog.CbChange: Invalid value for CheckState");
            }
        }
        
        public void localizeCaptions(l10nRepository l10n)
        {
            cbUpdate.Text=l10n.tx("DF_CB_U");
            cbTransmit.Text=l10n.tx("DF_CB_T");
            cbWrite.Text=l10n.tx("DF_CB_W");
            cbRead.Text=l10n.tx("DF_CB_R");
            cbComm.Text=l10n.tx("DF_CB_C");
            btnOk.Text=l10n.tx("DF_BT_OK");
            btnCancel.Text=l10n.tx("DF_BT_CANC");
            label1.Text=l10n.tx("DF_LB1");
            btDefaults.Text=l10n.tx("DF_BT_DEF");
            this.Text=l10n.tx("DF_TEXT");
        }
        
        /// <summary>
        /// Keys match those read in localizeCaptions; Add throws on a duplicate key.
        /// </summary>
        public static Dictionary<string, string> defaultCaptions()
        {
            Dictionary<string, string> dict=new Dictionary<string, string>(10);
            dict.Add("DF_CB_U","Update");
            dict.Add("DF_CB_T","Transmission");
            dict.Add("DF_CB_W","Write");
            dict.Add("DF_CB_R","Read");
            dict.Add("DF_CB_C","Communication");
            dict.Add("DF_BT_OK","OK");
            dict.Add("DF_BT_CANC","Cancel");
            dict.Add("DF_LB1","Set KNX flag values:");
            dict.Add("DF_BT_DEF","Defaults");
            dict.Add("DF_TEXT","Flag Settings");
            return dict;
        }
    }
}
