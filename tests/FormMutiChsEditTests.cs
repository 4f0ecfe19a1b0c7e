/*
 * Drives the batch channel editor, both through the main window's menu and created directly. The
 * first test fills start frequencies, a step, a direction and options, presses OK then Cancel. It
 * checks that channel 1 gets the padded start values and channel 16 the start moved fifteen steps.
 * Other tests force a Leave on single boxes to see how typed values are corrected, and check the
 * Chinese texts.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DRAVERIX.BF.BF480.Model;
using DRAVERIX.BF.BF480.View;
using Xunit;

namespace DRAVERIX.BF.BF480.Tests
{
    public class FormMutiChsEditTests
    {
        /// <summary>
        /// Row 1 steps up: 400.1 + 15 × 12.5 kHz = 400.1 + 0.1875 = 400.28750, and Tx gives
        /// 400.38750. Row 2 steps down: 450.0 − 15 × 0.025 = 449.62500, and Tx gives 450.12500.
        /// </summary>
        [Theory]
        [InlineData(true, "400.1", "400.2", "12.5", "400.28750", "400.38750")]
        [InlineData(false, "450.0", "450.5", "25.0", "449.62500", "450.12500")]
        public void MenuCommandWritesTheChannelsSteppedFromTheStart(bool up, string rx, string tx, string step, string rx15, string tx15)
        {
            ApplicationDataFormat appData = new ApplicationDataFormat();
            using (FormCHInfo main = new FormCHInfo(appData))
            using (Dialogs.Answer(form =>
            {
                Dialogs.Find<TextBox>(form, "tB_RxFreq").Text = rx;
                Dialogs.Find<TextBox>(form, "tB_TxFreq").Text = tx;
                Dialogs.Find<ComboBox>(form, "cbB_Offset").Text = step;
                // Up is the case where rB_Down is left unchecked.
                Dialogs.Find<RadioButton>(form, "rB_Down").Checked = !up;
                Dialogs.Find<ComboBox>(form, "cbB_Power").SelectedIndex = 1;
                Dialogs.Find<ComboBox>(form, "cbB_Band").SelectedIndex = 1;
                Dialogs.Find<ComboBox>(form, "cbB_RxCtsDcs").Text = "D023N";
                Dialogs.Find<CheckBox>(form, "cB_BusyLock").Checked = true;
                Dialogs.Find<Button>(form, "btn_OK").PerformClick();
                // Cancel after OK closes the dialog from inside this step. The checks below show
                // that the data written by OK is kept.
                Dialogs.Find<Button>(form, "btn_Cancel").PerformClick();
            }))
            {
                Dialogs.ClickMenu(main, "menu_MutiChsEdit");

                CHInfoDataFormat ch = appData.CHInfoData[0];
                // PadRight to nine characters turns "400.1" into "400.10000", the five-decimal
                // form the editor stores.
                Assert.Equal(rx.PadRight(9, '0'), ch.RxFreq);
                Assert.Equal(tx.PadRight(9, '0'), ch.TxFreq);
                Assert.Equal(new object[] { 1, 1, 1, "D023N" }, new object[] { ch.TxPower, ch.BandWidth, ch.BusyLock, ch.CTS_DCS_Decoder });
                // Row index 15 is channel 16: stepped frequencies, decoder D023N, encoder left
                // OFF, index 1 shown as Low and Narrow, and only BusyLock ON.
                Assert.Equal(new object[] { 16, rx15, tx15, "D023N", "OFF", "Low", "Narrow", "ON", "OFF", "OFF" },
                    Dialogs.Row(Dialogs.Find<DataGridView>(main, "dGV_CHInfo"), 15));
            }
        }

        /// <summary>
        /// D023 and D023X become D023N, D023I stays, and D023I5 ends as D023I. 88 gets ".0" and
        /// 88.55 ends as 88.5. 300 and D0x3 fall back to OFF.
        /// </summary>
        [Theory]
        [InlineData("cbB_RxCtsDcs", "D023I", "D023I")]
        [InlineData("cbB_RxCtsDcs", "D023", "D023N")]
        [InlineData("cbB_RxCtsDcs", "D023X", "D023N")]
        [InlineData("cbB_TxCtsDcs", "D023I5", "D023I")]
        [InlineData("cbB_TxCtsDcs", "88", "88.0")]
        [InlineData("cbB_TxCtsDcs", "88.55", "88.5")]
        [InlineData("cbB_TxCtsDcs", "300", "OFF")]
        [InlineData("cbB_TxCtsDcs", "D0x3", "OFF")]
        [InlineData("tB_RxFreq", "400.1", "400.10000")]
        public void LeavingABoxCorrectsItsValue(string box, string value, string expected)
        {
            ApplicationDataFormat appData = new ApplicationDataFormat();
            using (FormCHInfo main = new FormCHInfo(appData))
            using (FormMutiChsEdit form = new FormMutiChsEdit(main, appData))
            {
                Control control = Dialogs.Find<Control>(form, box);
                control.Text = value;
                // OnLeave is protected, so reflection calls it to raise Leave as leaving the box
                // would, with no shown form or focus needed.
                typeof(Control).GetMethod("OnLeave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
                Assert.Equal(expected, control.Text);
            }
        }

        [Fact]
        public void ChineseLangGivesChineseTexts()
        {
            // Set before the forms are built, since they read it when constructed; the finally
            // restores English for later tests.
            Properties.Settings.Default["Lang"] = "Chinese";
            try
            {
                ApplicationDataFormat appData = new ApplicationDataFormat();
                using (FormCHInfo main = new FormCHInfo(appData))
                using (FormMutiChsEdit form = new FormMutiChsEdit(main, appData))
                {
                    Assert.Equal("批量信道编辑", Dialogs.Find<MenuStrip>(main, "menuStrip1").Items["menu_MutiChsEdit"].Text);
                    Assert.Equal("批量信道编辑", form.Text);
                    Assert.Equal("接收频率(MHz):", Dialogs.Find<Label>(form, "label_RxFreq").Text);
                    Assert.Equal("繁忙锁定", Dialogs.Find<CheckBox>(form, "cB_BusyLock").Text);
                    Assert.Equal("确定(O)", Dialogs.Find<Button>(form, "btn_OK").Text);
                }
            }
            finally
            {
                Properties.Settings.Default["Lang"] = "English";
            }
        }
    }
}
