/*
 * Dialog for choosing a radio band (VHF or UHF) and a frequency range within it, kept as two
 * indices in the shared ApplicationDataFormat. The constructor seeds the combo boxes from the
 * stored indices, the two SelectedIndexChanged handlers track the user's picks in local fields,
 * and OK writes them back only after the user confirms a warning. Cancel closes the dialog without
 * touching appData.
 */
using System;
using System.Collections.Generic;
using DRAVERIX.BF.BF480.Model;
using System.Windows.Forms;

namespace DRAVERIX.BF.BF480.View
{
    public partial class FormModelType : Form
    {

        /// <summary>
        /// Rows follow the order of cbB_ModelType's items: row 0 holds the 4 VHF ranges, row 1 the
        /// 9 UHF ranges. Stored range indices are positions within one row.
        /// </summary>
        private readonly string[][] TAB_MODELTYPE = new string[][]
            { new string[]{"136--150MHz", "136--174MHz", "150--174MHz", "216--223MHz"},  //VHF
                        new string[]{"350--370MHz", "350--390MHz", "370--390MHz",
                                     "400--420MHz", "400--470MHz", "440--480MHz",
                                     "450--470MHz", "450--490MHz", "470--650MHz"} }; //UHF

        private int indexForBand = 0;
        private int indexForFreqRang = 0;
        private ApplicationDataFormat appData = null;
        private string lang = null;

        /// <summary>
        /// dat.indexForBand must be 0 or 1, and dat.indexForFreqRange must fall within that band's
        /// row (0–3 for VHF, 0–8 for UHF). Otherwise the array lookups below throw.
        /// </summary>
        public FormModelType(ApplicationDataFormat dat)
        {
            InitializeComponent();
            appData = dat;
            indexForBand = dat.indexForBand;
            indexForFreqRang = dat.indexForFreqRange;

            lang = Properties.Settings.Default.Lang;
            // Any language value other than "Chinese" gets English text.
            changeFormLanguage(lang);

            // Both lists are DropDownList, so setting Text selects the matching item and raises
            // the SelectedIndexChanged handlers.
            cbB_ModelType.Text = cbB_ModelType.Items[indexForBand].ToString();
            cbB_FreqRange.Items.Clear();
            cbB_FreqRange.Items.AddRange(TAB_MODELTYPE[indexForBand]);
            cbB_FreqRange.Text = TAB_MODELTYPE[indexForBand][indexForFreqRang];
                
        }

        private void cbB_ModelType_SelectedIndexChanged(object sender, EventArgs e)
        {
            indexForBand = cbB_ModelType.SelectedIndex;
            cbB_FreqRange.Items.Clear();
            cbB_FreqRange.Items.AddRange(TAB_MODELTYPE[indexForBand]);

            // Going back to the saved band restores its saved range. A different band gets a fixed
            // default: VHF gives index 2 ("150--174MHz") and UHF gives index 4 ("400--470MHz").
            if (indexForBand == appData.indexForBand)
            {
                cbB_FreqRange.Text = cbB_FreqRange.Items[appData.indexForFreqRange].ToString();
            }
            else
            {
                if (indexForBand == 0)
                {                     
                    cbB_FreqRange.Text = cbB_FreqRange.Items[2].ToString();
                    indexForFreqRang = 2;
                }
                else
                {
                    cbB_FreqRange.Text = cbB_FreqRange.Items[4].ToString();
                    indexForFreqRang = 4;
                }
            }            
        }

        private void cbB_FreqRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            indexForFreqRang = cbB_FreqRange.SelectedIndex;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Closes with OK without a prompt when nothing changed. Setting DialogResult closes a
            // dialog shown with ShowDialog.
            if (indexForBand != appData.indexForBand || indexForFreqRang != appData.indexForFreqRange)
            {
                if (lang == "Chinese")
                {
                    if (MessageBox.Show("该操作将清空信道数据?", "警告", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // appData is updated only in this confirmed branch. Declining leaves it
                        // unchanged and returns Cancel.
                        appData.indexForBand = indexForBand;
                        appData.indexForFreqRange = indexForFreqRang;
                        this.DialogResult = DialogResult.OK;                       
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
                else
                {
                    if (MessageBox.Show("Clear Channel List?", "Warn", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        appData.indexForBand = indexForBand;
                        appData.indexForFreqRange = indexForFreqRang;
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        this.DialogResult = DialogResult.Cancel;
                    }
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {          
            // Closes without writing the local indices back to appData.
            this.Close();
        }

        private void changeFormLanguage(string lang)
        {
            if (lang == "Chinese")
            {
                this.label_ModelType.Text = "机型：";
                this.label_FreqRange.Text = "频率范围：";
                this.Text = "机型信息";
                this.btnOK.Text = "确定(O)";
                this.btnCancel.Text = "取消(C)";
            }
            else
            {
                this.label_ModelType.Text = "Model Type：";
                this.label_FreqRange.Text = "Freq Range：";
                this.Text = "Model Information";
                this.btnOK.Text = "OK(O)";
                this.btnCancel.Text = "Cancel(C)";
            }
        }
    }
}
