/*
 * Checks the channel window. A new model fills the grid with sixteen empty rows. LoadData then
 * replaces those rows with exactly the channels it is given.
 */
using System.Windows.Forms;
using DRAVERIX.BF.BF480.Model;
using DRAVERIX.BF.BF480.View;
using Xunit;

namespace DRAVERIX.BF.BF480.Tests
{
    public class FormCHInfoTests
    {
        [Fact]
        public void MainWindowListsTheChannelsAndLoadDataShowsWhatItIsGiven()
        {
            ApplicationDataFormat appData = new ApplicationDataFormat();
            using (FormCHInfo form = new FormCHInfo(appData))
            {
                DataGridView grid = Dialogs.Find<DataGridView>(form, "dGV_CHInfo");
                Assert.Equal(16, grid.Rows.Count);
                Assert.Equal("", grid.Rows[15].Cells[1].Value);
                Assert.Equal("OFF", grid.Rows[15].Cells[3].Value);

                CHInfoDataFormat ch = new CHInfoDataFormat { RxFreq = "400.10000", TxFreq = "400.20000", TxPower = 1, BandWidth = 1, BusyLock = 1 };
                form.LoadData(new CHInfoDataFormat[] { ch }, 1, 4);
                Assert.Equal(1, grid.Rows.Count);
                // Column 0 is the channel number 1. TxPower and BandWidth 1 give the second word
                // of each pair, BusyLock 1 gives "ON", and the unset tones and flags stay "OFF".
                Assert.Equal(new object[] { 1, "400.10000", "400.20000", "OFF", "OFF", "Low", "Narrow", "ON", "OFF", "OFF" },
                    Dialogs.Row(grid, 0));
            }
        }
    }
}
