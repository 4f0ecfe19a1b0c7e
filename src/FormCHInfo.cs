/*
 * Shows the radio's channels in a read-only grid and hosts the menu that opens the model type and
 * batch edit dialogs. The constructor builds the controls, applies the language read once from
 * settings, then fills the grid from the shared appData. Both dialogs get that same appData
 * object. After the model dialog, a confirmed band or range change replaces every channel with an
 * empty one and reloads the grid.
 */
using System;
using System.Windows.Forms;
using DRAVERIX.BF.BF480.Model;

namespace DRAVERIX.BF.BF480.View
{
    /// <summary>
    /// The main window: the channel list, one grid row for each channel.
    /// </summary>
    public class FormCHInfo : Form
    {
        private DataGridView dGV_CHInfo;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menu_ModelType;
        private ToolStripMenuItem menu_MutiChsEdit;

        private ApplicationDataFormat appData = null;
        /// <summary>
        /// Read once in the constructor, and LoadData uses it as well, so the grid words match the
        /// headers.
        /// </summary>
        private string lang = null;

        public FormCHInfo(ApplicationDataFormat dat)
        {
            // Creates the menu items and the ten grid columns that changeFormLanguage and LoadData
            // write into, so it must run first.
            InitializeComponent();
            appData = dat;

            lang = Properties.Settings.Default.Lang;
            changeFormLanguage(lang);

            LoadData(appData.CHInfoData, appData.indexForBand, appData.indexForFreqRange);
        }

        /// <summary>
        /// Shows chData in the grid; power and bandwidth as words, the flags as on or off.
        /// </summary>
        public void LoadData(CHInfoDataFormat[] chData, int indexForBand, int indexForFreqRang)
        {
            bool chinese = lang == "Chinese";
            string[] power = chinese ? new string[] { "高", "低" } : new string[] { "High", "Low" };
            string[] band = chinese ? new string[] { "宽带", "窄带" } : new string[] { "Wide", "Narrow" };
            string[] flag = chinese ? new string[] { "关", "开" } : new string[] { "OFF", "ON" };

            // Clearing first makes each call replace the rows. With AllowUserToAddRows off, the
            // row count equals chData.Length.
            dGV_CHInfo.Rows.Clear();
            for (int i = 0; i < chData.Length; i++)
            {
                CHInfoDataFormat ch = chData[i];
                // Each int indexes a two-item pair, e.g. TxPower 1 shows "Low" and BusyLock 1
                // shows "ON". A value other than 0 or 1 throws IndexOutOfRangeException. The first
                // cell is the 1-based channel number.
                dGV_CHInfo.Rows.Add(i + 1, ch.RxFreq, ch.TxFreq, ch.CTS_DCS_Decoder, ch.CTS_DCS_Encoder,
                    power[ch.TxPower], band[ch.BandWidth], flag[ch.BusyLock], flag[ch.BeatShift], flag[ch.ScanAdd]);
            }
        }

        /// <summary>
        /// Opens the model type dialog; a confirmed change of band or range empties every channel.
        /// </summary>
        private void menu_ModelType_Click(object sender, EventArgs e)
        {
            // Saved before the dialog opens, because the dialog works on appData itself and the
            // check below reads appData again.
            int band = appData.indexForBand;
            int range = appData.indexForFreqRange;
            using (FormModelType form = new FormModelType(appData))
            {
                if (form.ShowDialog(this) == DialogResult.OK && (band != appData.indexForBand || range != appData.indexForFreqRange))
                {
                    for (int i = 0; i < appData.CHInfoData.Length; i++)
                    {
                        // Elements are replaced in place, so the array object shared through
                        // appData stays the same.
                        appData.CHInfoData[i] = new CHInfoDataFormat();
                    }
                    LoadData(appData.CHInfoData, appData.indexForBand, appData.indexForFreqRange);
                }
            }
        }

        private void menu_MutiChsEdit_Click(object sender, EventArgs e)
        {
            using (FormMutiChsEdit form = new FormMutiChsEdit(this, appData))
            {
                // Nothing here reloads the grid when the dialog closes; the dialog gets this form
                // along with appData.
                form.ShowDialog(this);
            }
        }

        /// <summary>
        /// Only the exact value "Chinese" gives Chinese text; anything else gives English.
        /// </summary>
        private void changeFormLanguage(string lang)
        {
            string[] headers;
            if (lang == "Chinese")
            {
                this.Text = "信道信息";
                this.menu_ModelType.Text = "机型信息";
                this.menu_MutiChsEdit.Text = "批量信道编辑";
                headers = new string[] { "信道", "接收频率", "发射频率", "亚音频解码", "亚音频编码", "发射功率", "带宽", "繁忙锁定", "拍频", "扫描添加" };
            }
            else
            {
                this.Text = "Channel Information";
                this.menu_ModelType.Text = "Model Information";
                this.menu_MutiChsEdit.Text = "Batch Channel Edit";
                headers = new string[] { "CH", "Rx Freq", "Tx Freq", "Decoder", "Encoder", "Tx Power", "Bandwidth", "Busy Lock", "Beat Shift", "Scan Add" };
            }
            // Ten headers in column order, matching the ten columns made in InitializeComponent
            // and the values LoadData adds.
            for (int i = 0; i < headers.Length; i++)
            {
                dGV_CHInfo.Columns[i].HeaderText = headers[i];
            }
        }

        private void InitializeComponent()
        {
            this.dGV_CHInfo = new DataGridView();
            this.menuStrip1 = new MenuStrip();
            this.menu_ModelType = new ToolStripMenuItem();
            this.menu_MutiChsEdit = new ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dGV_CHInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // dGV_CHInfo
            // 
            this.dGV_CHInfo.AllowUserToAddRows = false;
            this.dGV_CHInfo.AllowUserToDeleteRows = false;
            this.dGV_CHInfo.ColumnCount = 10;
            this.dGV_CHInfo.Dock = DockStyle.Fill;
            this.dGV_CHInfo.Name = "dGV_CHInfo";
            this.dGV_CHInfo.ReadOnly = true;
            this.dGV_CHInfo.RowHeadersVisible = false;
            this.dGV_CHInfo.TabIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.menu_ModelType, this.menu_MutiChsEdit });
            this.menuStrip1.Name = "menuStrip1";
            // 
            // menu_ModelType
            // 
            this.menu_ModelType.Name = "menu_ModelType";
            this.menu_ModelType.Click += new EventHandler(this.menu_ModelType_Click);
            // 
            // menu_MutiChsEdit
            // 
            this.menu_MutiChsEdit.Name = "menu_MutiChsEdit";
            this.menu_MutiChsEdit.Click += new EventHandler(this.menu_MutiChsEdit_Click);
            // 
            // FormCHInfo
            // 
            this.ClientSize = new System.Drawing.Size(1000, 460);
            this.Controls.Add(this.dGV_CHInfo);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormCHInfo";
            this.StartPosition = FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dGV_CHInfo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
