/*
 * A Windows Forms dialog that fills sixteen channel records in one pass from a single starting
 * frequency, a step and shared settings. On OK it parses the receive and transmit frequencies in
 * MHz and the offset in kHz. For every channel after the first it moves both frequencies by the
 * offset, up or down. Each value is normalized through judgeFreqData, and the batch is passed to
 * FormCHInfo.LoadData. Leave handlers normalize the typed frequencies and tone codes as focus
 * moves. The band and range indices copied from the application data select the allowed limits for
 * every check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DRAVERIX.BF.BF480.Model;

namespace DRAVERIX.BF.BF480.View
{
    public class FormMutiChsEdit : Form
    {
        private Label label_RxFreq;
        private Label label_TxFreq;
        private Label label_SubAudioDecoder;
        private Label label_SubAudioEncoder;
        private Label label_Offset;
        private Label label_Band;
        private Label label_Power;
        private CheckBox cB_ScanAdd;
        private CheckBox cB_BS;
        private CheckBox cB_BusyLock;
        private GroupBox groupBox1;
        private ComboBox cbB_Power;
        private ComboBox cbB_TxCtsDcs;
        private ComboBox cbB_Offset;
        private ComboBox cbB_Band;
        private ComboBox cbB_RxCtsDcs;
        private TextBox tB_TxFreq;
        private TextBox tB_RxFreq;
        private GroupBox groupBox5;
        private RadioButton rB_Down;
        private RadioButton rB_Uper;
        private Button btn_OK;
        private Button btn_Cancel;

        /// <summary>
        /// Lower limit in MHz, indexed as [indexForBand][indexForFreqRang]. Row 0 has four ranges
        /// and row 1 has nine, so both indices must stay inside the chosen row.
        /// </summary>
        readonly int[][] TAB_MIN_FREQ =       //最低频率
        {//136-174   350-480
            new int[]{136, 136, 150, 216},         //136
            new int[]{350, 350, 370, 400, 400, 440, 450, 450, 470},        //350
        };
        /// <summary>
        /// Upper limit paired with TAB_MIN_FREQ at the same indices. For example, [1][4] allows
        /// 400–470 MHz. Every limit has three integer digits, which the padding in judgeFreqData
        /// depends on.
        /// </summary>
        readonly int[][] TAB_MAX_FREQ =       //最高频率
        {//136-174   350-480
            new int[]{150, 174, 174, 223},                          //136
            new int[]{370,390,390,420,470,480,470,490,650},         //350
        };


        /// <summary>
        /// Form that receives the finished batch through LoadData.
        /// </summary>
        FormCHInfo instanceFormCHInfo = null;
        string lang = "";

        /// <summary>
        /// Used only in the constructor to seed the tone and combo-box defaults.
        /// </summary>
        CHInfoDataFormat bufCHData = new CHInfoDataFormat();
        /// <summary>
        /// The same array object as appData.CHInfoData, so the OK handler writes into the caller's
        /// records directly.
        /// </summary>
        CHInfoDataFormat[] chData = null;
        int indexForBand = 0;
        int indexForFreqRang = 0;

        private IContainer components = null;

        /// <summary>
        /// Runs InitializeComponent before changeFormLanguage because the language pass reapplies
        /// resources to controls that must already exist.
        /// </summary>
        public FormMutiChsEdit(FormCHInfo formCHInfo, ApplicationDataFormat appData)
        {
            InitializeComponent();
            instanceFormCHInfo = formCHInfo;

            chData = appData.CHInfoData;
            indexForBand = appData.indexForBand;
            indexForFreqRang = appData.indexForFreqRange;

            lang = Properties.Settings.Default.Lang;
            changeFormLanguage(lang);

            tB_RxFreq.Text = "400.00000";
            tB_TxFreq.Text = "400.00000";
            cbB_RxCtsDcs.Text = bufCHData.CTS_DCS_Decoder;
            cbB_TxCtsDcs.Text = bufCHData.CTS_DCS_Encoder;
            // Uses the default TxPower and BandWidth as indices into the two-item lists, so each
            // must be 0 or 1 or the indexer throws.
            cbB_Power.Text = cbB_Power.Items[bufCHData.TxPower].ToString();
            cbB_Band.Text = cbB_Band.Items[bufCHData.BandWidth].ToString();
            rB_Uper.Checked = true;
            // Selects the 25 kHz step. btn_OK_Click multiplies this value by 1000 to get hertz.
            cbB_Offset.Text = "25.0";
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Works in hertz so the kHz step can be added directly. The parse relies on the text
            // having been normalized by the Leave handlers.
            double RxFreq = double.Parse(tB_RxFreq.Text) * 1000000;
            double TxFreq = double.Parse(tB_TxFreq.Text) * 1000000;
            double Offset = double.Parse(cbB_Offset.Text) * 1000;
            string rxCtsDcs = cbB_RxCtsDcs.Text;
            string txCtsDcs = cbB_TxCtsDcs.Text;
            // Power, band and offset lists are DropDownList, so their text is always one of the
            // items and IndexOf gives its position.
            int power = cbB_Power.Items.IndexOf(cbB_Power.Text);
            int band = cbB_Band.Items.IndexOf(cbB_Band.Text);
            int scanAdd = 0;
            int BusyLock = 0;
            int beatShift = 0;
            if (cB_ScanAdd.Checked)
                scanAdd = 1;
            if (cB_BusyLock.Checked)
                BusyLock = 1;
            if (cB_BS.Checked)
                beatShift = 1;
            // Writes chData[0] through chData[15], so the array must hold at least 16 records.
            // Channel 0 keeps the entered values and channel i is moved by i offsets. For example,
            // 400.00000 up by 25.0 gives 400.025 for channel 1 and 400.375 for channel 15.
            for (int i = 0; i < 16; i++)
            {
                if (rB_Uper.Checked)
                {
                    RxFreq += i > 0 ? Offset : 0;
                    TxFreq += i > 0 ? Offset : 0;
                }
                else
                {
                    RxFreq -= i > 0 ? Offset : 0;
                    TxFreq -= i > 0 ? Offset : 0;
                }
                // Converts back to MHz text and runs the range check. A stepped value outside the
                // limits shows a message and is stored as the lower limit.
                chData[i].RxFreq = this.judgeFreqData((RxFreq / 1000000).ToString());
                chData[i].TxFreq = this.judgeFreqData((TxFreq / 1000000).ToString());
                chData[i].CTS_DCS_Decoder = rxCtsDcs;
                chData[i].CTS_DCS_Encoder = txCtsDcs;
                chData[i].BandWidth = band;
                chData[i].BusyLock = BusyLock;
                chData[i].TxPower = power;
                chData[i].BeatShift = beatShift;
                chData[i].ScanAdd = scanAdd;
            }
            // Hands the batch over but leaves this dialog open; only Cancel calls Close.
            instanceFormCHInfo.LoadData(chData, indexForBand, indexForFreqRang);
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Returns a frequency string in MHz padded to nine characters. Text with more than one '.'
        /// shows a format message and returns 300.00000 without a range check. Empty, unparsable or
        /// out-of-range text shows the limits and returns the lower limit, e.g. 136.00000. Null or
        /// empty input skips the dot scan and fails TryParse.
        /// </summary>
        private string judgeFreqData(string value)
        {
            bool pointIsOnly = false;

            if (value != "" && value != null)
            {
                foreach (char c in value)
                {
                    if (c == '.')
                    {
                        if (!pointIsOnly)
                        {
                            pointIsOnly = true;
                            continue;
                        }
                        else
                        {
                            if (lang == "Chinese")
                                MessageBox.Show("请输入正确的频率!");
                            else
                                MessageBox.Show("The Frequence's format is error！");

                            return "300.00000";
                        }
                    }
                }
            }
            double tmpValue;
            if (!double.TryParse(value, out tmpValue) || tmpValue > TAB_MAX_FREQ[indexForBand][indexForFreqRang] || tmpValue < TAB_MIN_FREQ[indexForBand][indexForFreqRang])
            {
                if (lang == "Chinese")              //* 超出频率范围
                    MessageBox.Show("超出频率范围!\n" + TAB_MIN_FREQ[indexForBand][indexForFreqRang] + " -- " + TAB_MAX_FREQ[indexForBand][indexForFreqRang] + "MHz");
                else                                //* 超出频率范围
                    MessageBox.Show("Out of the range!\n" + TAB_MIN_FREQ[indexForBand][indexForFreqRang] + " -- " + TAB_MAX_FREQ[indexForBand][indexForFreqRang] + "MHz");

                return TAB_MIN_FREQ[indexForBand][indexForFreqRang] + ".00000";
            }
            // Pads assuming a three-digit integer part: "400" becomes "400." then "400.00000", and
            // "136.5" becomes "136.50000". Strings of nine or more characters are returned as they
            // are.
            if (value.Length < 9)
            {
                for (int i = value.Length; i < 9; i++)
                {
                    if (i == 3)
                        value = value.Insert(i, ".");
                    else
                        value = value.Insert(i, "0");
                }
                return value;
            }
            return value;
        }
        /// <summary>
        /// Rewrites the box on focus loss so btn_OK_Click later parses a value that has passed the
        /// range check.
        /// </summary>
        private void tB_RxFreq_Leave(object sender, EventArgs e)
        {
            tB_RxFreq.Text = this.judgeFreqData(tB_RxFreq.Text);
        }

        private void tB_TxFreq_Leave(object sender, EventArgs e)
        {
            tB_TxFreq.Text = this.judgeFreqData(tB_TxFreq.Text);
        }
        /// <summary>
        /// Normalizes a tone entry for both Rx and Tx, although only the Rx list is searched. Empty
        /// text gives OFF. D plus three octal digits keeps or adds the N/I suffix: D023 gives
        /// D023N, D023X gives D023N, and D023Ixyz gives D023I. A non-octal digit gives OFF. Other
        /// text must parse as a number from 60 to 260, or the result is OFF.
        /// </summary>
        private string judgeCTSDCSData(string value)
        {
            int index = cbB_RxCtsDcs.Items.IndexOf(value);
            if (index == -1)        //不在下拉框中
            {
                double lowCTS = 0;
                string DCSData = "";

                int length = value.Length;
                if (length == 0)
                    return "OFF";
                char c0 = value[0];
                if (c0 == 'D' && length >= 4)         //DCS码
                {
                    if ((value[1] >= '0' && value[1] <= '7') && (value[2] >= '0' && value[2] <= '7') && (value[3] >= '0' && value[3] <= '7'))          //满足DCS格式
                    {
                        if (length == 4)      //不包含最后一位的N或I
                        {
                            value += "N";
                            return value;
                        }
                        else
                        {
                            if (value[4] != 'N' && value[4] != 'I')  //最后一位不正确
                            {
                                DCSData = value.Remove(4, value.Length - 4);
                                DCSData += "N";
                                return DCSData;
                            }
                            else
                            {
                                DCSData = value.Remove(5, value.Length - 5);
                                return DCSData;
                            }
                        }
                    }
                    else
                    {
                        return "OFF";
                    }
                }
                //判断亚音频范围
                try
                {
                    // Text such as "D8" reaches this parse, throws, and the catch turns it into
                    // OFF.
                    lowCTS = double.Parse(value);
                    if (lowCTS >= 60 && lowCTS <= 260)
                    {
                        // Truncates to one decimal without rounding: 88 becomes 88.0, 88.55
                        // becomes 88.5, and 100.123 becomes 100.1.
                        string tmp = lowCTS.ToString();
                        int index2 = tmp.IndexOf('.');
                        if (index2 == -1)   //没有小数点
                            tmp += ".0";    //添加之
                        else
                        {
                            if (index2 == (tmp.Length - 1))     //小数点在最后
                                tmp += "0";
                            else
                            {
                                if (index2 != tmp.Length - 2)
                                    tmp = tmp.Remove(index2 + 2, tmp.Length - 1 - (index2 + 1));    //只截取到小数点后一位
                            }
                        }
                        return tmp;
                    }
                    return "OFF";
                }
                catch
                {
                    return "OFF";
                }
            }
            return value;
        }
        private void cbB_RxCtsDcs_Leave(object sender, EventArgs e)
        {
            cbB_RxCtsDcs.Text = this.judgeCTSDCSData(cbB_RxCtsDcs.Text);
        }

        private void cbB_TxCtsDcs_Leave(object sender, EventArgs e)
        {
            cbB_TxCtsDcs.Text = this.judgeCTSDCSData(cbB_TxCtsDcs.Text);
        }
        // 根据选择的语言,切换程序界面
        private void changeFormLanguage(string lang)
        {
            // Sets the thread UI culture so ComponentResourceManager picks the zh-CN or en-US
            // resources.
            this.SuspendLayout();
            if (lang == "Chinese")
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CN");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            }
            // Reapplies only the form, labels, check boxes, radio buttons and buttons. Combo-box
            // items keep whatever InitializeComponent loaded.
            ComponentResourceManager rm = new ComponentResourceManager(typeof(FormMutiChsEdit));
            rm.ApplyResources(this, "$this");
            rm.ApplyResources(label_RxFreq, label_RxFreq.Name);
            rm.ApplyResources(label_TxFreq, label_TxFreq.Name);
            rm.ApplyResources(label_SubAudioDecoder, label_SubAudioDecoder.Name);
            rm.ApplyResources(label_SubAudioEncoder, label_SubAudioEncoder.Name);
            rm.ApplyResources(label_Offset, label_Offset.Name);
            rm.ApplyResources(label_Band, label_Band.Name);
            rm.ApplyResources(label_Power, label_Power.Name);
            rm.ApplyResources(cB_BS, cB_BS.Name);
            rm.ApplyResources(cB_BusyLock, cB_BusyLock.Name);
            rm.ApplyResources(cB_ScanAdd, cB_ScanAdd.Name);

            rm.ApplyResources(rB_Uper, rB_Uper.Name);
            rm.ApplyResources(rB_Down, rB_Down.Name);

            rm.ApplyResources(btn_OK, btn_OK.Name);
            rm.ApplyResources(btn_Cancel, btn_Cancel.Name);

            // Set after ApplyResources so this title replaces any text applied from the $this
            // resources.
            if (lang == "Chinese")
            {
                this.Text = "批量信道编辑";
            }
            else
            {
                this.Text = "Batch Channel Edit";
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Releases the designer container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // 从资源中读取下拉框列表项 (key, key1, key2 ...)
        private static object[] GetResourceItems(ComponentResourceManager resources, string key, int count)
        {
            // Reads keys key, key1, key2 and so on; a count of 213 ends at key212.
            object[] items = new object[count];
            for (int i = 0; i < count; i++)
            {
                items[i] = resources.GetString(i == 0 ? key : key + i);
            }
            return items;
        }

        /// <summary>
        /// Builds the controls from the resource file and wires the Leave and Click handlers. The
        /// tone lists stay editable, which is why their Leave handlers normalize free text, while
        /// the power, offset and band lists accept only their items.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormMutiChsEdit));
            this.label_RxFreq = new Label();
            this.label_TxFreq = new Label();
            this.label_SubAudioDecoder = new Label();
            this.label_SubAudioEncoder = new Label();
            this.label_Offset = new Label();
            this.label_Band = new Label();
            this.label_Power = new Label();
            this.cB_ScanAdd = new CheckBox();
            this.cB_BS = new CheckBox();
            this.cB_BusyLock = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.cbB_Power = new ComboBox();
            this.cbB_TxCtsDcs = new ComboBox();
            this.cbB_Offset = new ComboBox();
            this.cbB_Band = new ComboBox();
            this.cbB_RxCtsDcs = new ComboBox();
            this.tB_TxFreq = new TextBox();
            this.tB_RxFreq = new TextBox();
            this.groupBox5 = new GroupBox();
            this.rB_Down = new RadioButton();
            this.rB_Uper = new RadioButton();
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_RxFreq
            // 
            resources.ApplyResources(this.label_RxFreq, "label_RxFreq");
            this.label_RxFreq.Name = "label_RxFreq";
            // 
            // label_TxFreq
            // 
            resources.ApplyResources(this.label_TxFreq, "label_TxFreq");
            this.label_TxFreq.Name = "label_TxFreq";
            // 
            // label_SubAudioDecoder
            // 
            resources.ApplyResources(this.label_SubAudioDecoder, "label_SubAudioDecoder");
            this.label_SubAudioDecoder.Name = "label_SubAudioDecoder";
            // 
            // label_SubAudioEncoder
            // 
            resources.ApplyResources(this.label_SubAudioEncoder, "label_SubAudioEncoder");
            this.label_SubAudioEncoder.Name = "label_SubAudioEncoder";
            // 
            // label_Offset
            // 
            resources.ApplyResources(this.label_Offset, "label_Offset");
            this.label_Offset.Name = "label_Offset";
            // 
            // label_Band
            // 
            resources.ApplyResources(this.label_Band, "label_Band");
            this.label_Band.Name = "label_Band";
            // 
            // label_Power
            // 
            resources.ApplyResources(this.label_Power, "label_Power");
            this.label_Power.Name = "label_Power";
            // 
            // cB_ScanAdd
            // 
            resources.ApplyResources(this.cB_ScanAdd, "cB_ScanAdd");
            this.cB_ScanAdd.Name = "cB_ScanAdd";
            this.cB_ScanAdd.UseVisualStyleBackColor = true;
            // 
            // cB_BS
            // 
            resources.ApplyResources(this.cB_BS, "cB_BS");
            this.cB_BS.Name = "cB_BS";
            this.cB_BS.UseVisualStyleBackColor = true;
            // 
            // cB_BusyLock
            // 
            resources.ApplyResources(this.cB_BusyLock, "cB_BusyLock");
            this.cB_BusyLock.Name = "cB_BusyLock";
            this.cB_BusyLock.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.cbB_Power);
            this.groupBox1.Controls.Add(this.cbB_TxCtsDcs);
            this.groupBox1.Controls.Add(this.cbB_Offset);
            this.groupBox1.Controls.Add(this.cB_BS);
            this.groupBox1.Controls.Add(this.cbB_Band);
            this.groupBox1.Controls.Add(this.cB_BusyLock);
            this.groupBox1.Controls.Add(this.cB_ScanAdd);
            this.groupBox1.Controls.Add(this.cbB_RxCtsDcs);
            this.groupBox1.Controls.Add(this.tB_TxFreq);
            this.groupBox1.Controls.Add(this.tB_RxFreq);
            this.groupBox1.Controls.Add(this.label_RxFreq);
            this.groupBox1.Controls.Add(this.label_TxFreq);
            this.groupBox1.Controls.Add(this.label_Offset);
            this.groupBox1.Controls.Add(this.label_SubAudioDecoder);
            this.groupBox1.Controls.Add(this.label_SubAudioEncoder);
            this.groupBox1.Controls.Add(this.label_Band);
            this.groupBox1.Controls.Add(this.label_Power);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cbB_Power
            // 
            resources.ApplyResources(this.cbB_Power, "cbB_Power");
            this.cbB_Power.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbB_Power.FormattingEnabled = true;
            this.cbB_Power.Items.AddRange(new object[] {
            resources.GetString("cbB_Power.Items"),
            resources.GetString("cbB_Power.Items1")});
            this.cbB_Power.Name = "cbB_Power";
            // 
            // cbB_TxCtsDcs
            // 
            resources.ApplyResources(this.cbB_TxCtsDcs, "cbB_TxCtsDcs");
            this.cbB_TxCtsDcs.FormattingEnabled = true;
            this.cbB_TxCtsDcs.Items.AddRange(GetResourceItems(resources, "cbB_TxCtsDcs.Items", 213));
            this.cbB_TxCtsDcs.Name = "cbB_TxCtsDcs";
            this.cbB_TxCtsDcs.Leave += new EventHandler(this.cbB_TxCtsDcs_Leave);
            // 
            // cbB_Offset
            // 
            resources.ApplyResources(this.cbB_Offset, "cbB_Offset");
            this.cbB_Offset.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbB_Offset.FormattingEnabled = true;
            this.cbB_Offset.Items.AddRange(new object[] {
            resources.GetString("cbB_Offset.Items"),
            resources.GetString("cbB_Offset.Items1"),
            resources.GetString("cbB_Offset.Items2"),
            resources.GetString("cbB_Offset.Items3")});
            this.cbB_Offset.Name = "cbB_Offset";
            // 
            // cbB_Band
            // 
            resources.ApplyResources(this.cbB_Band, "cbB_Band");
            this.cbB_Band.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbB_Band.FormattingEnabled = true;
            this.cbB_Band.Items.AddRange(new object[] {
            resources.GetString("cbB_Band.Items"),
            resources.GetString("cbB_Band.Items1")});
            this.cbB_Band.Name = "cbB_Band";
            // 
            // cbB_RxCtsDcs
            // 
            resources.ApplyResources(this.cbB_RxCtsDcs, "cbB_RxCtsDcs");
            this.cbB_RxCtsDcs.FormattingEnabled = true;
            this.cbB_RxCtsDcs.Items.AddRange(GetResourceItems(resources, "cbB_RxCtsDcs.Items", 213));
            this.cbB_RxCtsDcs.Name = "cbB_RxCtsDcs";
            this.cbB_RxCtsDcs.Leave += new EventHandler(this.cbB_RxCtsDcs_Leave);
            // 
            // tB_TxFreq
            // 
            resources.ApplyResources(this.tB_TxFreq, "tB_TxFreq");
            this.tB_TxFreq.Name = "tB_TxFreq";
            this.tB_TxFreq.Leave += new EventHandler(this.tB_TxFreq_Leave);
            // 
            // tB_RxFreq
            // 
            resources.ApplyResources(this.tB_RxFreq, "tB_RxFreq");
            this.tB_RxFreq.Name = "tB_RxFreq";
            this.tB_RxFreq.Leave += new EventHandler(this.tB_RxFreq_Leave);
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.rB_Down);
            this.groupBox5.Controls.Add(this.rB_Uper);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // rB_Down
            // 
            resources.ApplyResources(this.rB_Down, "rB_Down");
            this.rB_Down.Name = "rB_Down";
            this.rB_Down.TabStop = true;
            this.rB_Down.UseVisualStyleBackColor = true;
            // 
            // rB_Uper
            // 
            resources.ApplyResources(this.rB_Uper, "rB_Uper");
            this.rB_Uper.Name = "rB_Uper";
            this.rB_Uper.TabStop = true;
            this.rB_Uper.UseVisualStyleBackColor = true;
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            // 
            // FormMutiChsEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "FormMutiChsEdit";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
