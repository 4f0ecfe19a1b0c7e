/*
 * Starts the app by showing the channel window for a new model: default band and range, sixteen
 * empty channels.
 */
using System;
using System.Windows.Forms;
using DRAVERIX.BF.BF480.Model;
using DRAVERIX.BF.BF480.View;

namespace DRAVERIX.BF.BF480
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormCHInfo(new ApplicationDataFormat()));
        }
    }
}
