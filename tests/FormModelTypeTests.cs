/*
 * Drives the model type dialog, both opened from the main window's menu and created directly.
 * Dialogs.Answer queues steps that run on the topmost form while ShowDialog blocks. The first step
 * picks a model and range and presses OK; a second step answers whatever form is then on top. The
 * tests check that chosen indices reach the shared appData, that channels are emptied only on a
 * confirmed change, that the range list follows the model, and that the Chinese setting changes
 * the texts.
 */
using System.Windows.Forms;
using DRAVERIX.BF.BF480.Model;
using DRAVERIX.BF.BF480.View;
using Xunit;

namespace DRAVERIX.BF.BF480.Tests
{
    public class FormModelTypeTests
    {
        /// <summary>
        /// Channel 0 gets a frequency so a test can tell whether the channels were emptied. Band
        /// and range stay at the defaults 1 and 4.
        /// </summary>
        private static ApplicationDataFormat FilledData()
        {
            ApplicationDataFormat appData = new ApplicationDataFormat();
            appData.CHInfoData[0].RxFreq = "400.10000";
            return appData;
        }

        private static void SelectModel(Form form, int band, int range)
        {
            // Range is set after band, because switching the band changes the range shown, as
            // RangeListFollowsTheBand checks.
            Dialogs.Find<ComboBox>(form, "cbB_ModelType").SelectedIndex = band;
            Dialogs.Find<ComboBox>(form, "cbB_FreqRange").SelectedIndex = range;
            Dialogs.Find<Button>(form, "btnOK").PerformClick();
        }

        /// <summary>
        /// Row 1 confirms the move to band 0 and range 1, so channel 0 is emptied to "". Row 2
        /// answers Cancel, so 1, 4 and the frequency all stay.
        /// </summary>
        [Theory]
        [InlineData(true, 0, 1, "")]
        [InlineData(false, 1, 4, "400.10000")]
        public void MenuCommandEmptiesTheChannelsOnlyWhenAChangeIsConfirmed(bool confirm, int band, int range, string rxFreq)
        {
            ApplicationDataFormat appData = FilledData();
            using (FormCHInfo main = new FormCHInfo(appData))
            using (Dialogs.Answer(form => SelectModel(form, 0, 1), confirm ? Dialogs.Ok : Dialogs.Cancel))
            {
                Dialogs.ClickMenu(main, "menu_ModelType");

                Assert.Equal(band, appData.indexForBand);
                Assert.Equal(range, appData.indexForFreqRange);
                Assert.Equal(rxFreq, appData.CHInfoData[0].RxFreq);
                // The grid must agree with the model, so the reload after emptying is checked too.
                Assert.Equal(rxFreq, Dialogs.Find<DataGridView>(main, "dGV_CHInfo").Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void OkWithNothingChangedReturnsOkWithoutAPromptAndKeepsTheChannels()
        {
            ApplicationDataFormat appData = FilledData();
            // The single step stores DialogResult right after the click. With no second step
            // queued, any further form would get Abort from Dialogs.
            DialogResult result = DialogResult.None;
            using (FormCHInfo main = new FormCHInfo(appData))
            using (Dialogs.Answer(form => { Dialogs.Find<Button>(form, "btnOK").PerformClick(); result = form.DialogResult; }))
            {
                Dialogs.ClickMenu(main, "menu_ModelType");

                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(1, appData.indexForBand);
                Assert.Equal(4, appData.indexForFreqRange);
                Assert.Equal("400.10000", appData.CHInfoData[0].RxFreq);
            }
        }

        [Fact]
        public void RangeListFollowsTheBand()
        {
            // Starts on the VHF model so its range shows first. Switching to band 1 and back
            // replaces the range text from the other model's list each time.
            ApplicationDataFormat appData = new ApplicationDataFormat { indexForBand = 0, indexForFreqRange = 1 };
            using (FormModelType form = new FormModelType(appData))
            {
                ComboBox model = Dialogs.Find<ComboBox>(form, "cbB_ModelType");
                ComboBox range = Dialogs.Find<ComboBox>(form, "cbB_FreqRange");
                Assert.Equal("BF-480(VHF)", model.Text);
                Assert.Equal("136--174MHz", range.Text);

                model.SelectedIndex = 1;
                Assert.Equal("400--470MHz", range.Text);
                model.SelectedIndex = 0;
                Assert.Equal("136--174MHz", range.Text);
            }

            // Default UHF band with range 0. Switching to VHF changes the shown range, so the box
            // is not left on a UHF value.
            appData = new ApplicationDataFormat { indexForFreqRange = 0 };
            using (FormModelType form = new FormModelType(appData))
            {
                ComboBox range = Dialogs.Find<ComboBox>(form, "cbB_FreqRange");
                Assert.Equal("350--370MHz", range.Text);
                Dialogs.Find<ComboBox>(form, "cbB_ModelType").SelectedIndex = 0;
                Assert.Equal("150--174MHz", range.Text);
            }
        }

        [Fact]
        public void ChineseLangGivesChineseTexts()
        {
            // Lang has only a getter, so the test writes through the settings indexer before
            // either form is built. The finally restores "English" so later tests see English
            // texts.
            Properties.Settings.Default["Lang"] = "Chinese";
            try
            {
                ApplicationDataFormat appData = new ApplicationDataFormat();
                using (FormCHInfo main = new FormCHInfo(appData))
                using (FormModelType form = new FormModelType(appData))
                {
                    Assert.Equal("机型信息", Dialogs.Find<MenuStrip>(main, "menuStrip1").Items["menu_ModelType"].Text);
                    Assert.Equal("机型信息", form.Text);
                    Assert.Equal("频率范围：", Dialogs.Find<Label>(form, "label_FreqRange").Text);
                    Assert.Equal("取消(C)", Dialogs.Find<Button>(form, "btnCancel").Text);
                }
            }
            finally
            {
                Properties.Settings.Default["Lang"] = "English";
            }
        }
    }
}
