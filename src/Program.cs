/*
 * Starts the application. Inside one try block it marks the configuration as the standard version,
 * turns off cross-thread checks, probes the instrument port and applies the configured UI culture,
 * logging any exception. The main container form then runs whether or not those steps succeeded.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using DevExpress.Data;

using Gartatia.Hardness.Model;
using Gartatia.Hardness.UI;

using Gartatia.Util.Helper;
using Gartatia.Util.Logger;

namespace Gartatia.Hardness
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                //Set isStandardVersion true
                GlobalVariables.Config.IsStandardVersion = true;

                // Turns off the exceptions that WinForms and DevExpress raise when a control or
                // data controller is used from another thread.
                Control.CheckForIllegalCrossThreadCalls = false;
                CurrencyDataController.DisableThreadingProblemsDetection = true;

                // TestPort swallows its own errors, so a missing or failing port cannot stop
                // startup.
                TestPort();

                #region change language
                string language = GlobalVariables.Config.Language;
                if (!string.IsNullOrEmpty(language))
                {
                    // This is set before frmContainer is built so that its resources load in this
                    // culture. An unknown culture name throws, which skips nothing else and is
                    // logged below.
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(language);
                }
                #endregion
            }
            catch (Exception ex)
            {
                Logger.Log.Write(Severity.Error, ex.ToString());
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmContainer());
        }


        private static void TestPort()
        {
            try
            {
                Instrument instrument = new Instrument();
                instrument.CheckPort();
            }
            catch
            { }
        }

        /// <summary>
        /// Writes AppConfig.xml with fixed serial settings (COM4, 115200 baud, 8 data bits, no
        /// parity, one stop bit), then reads the file back and discards the result.
        /// </summary>
        private static void AppConfig()
        {
            AppConfig config = new AppConfig()
            {
                LastSavedFileName = "",
                SerialPortName = "COM4",
                BaudRate = 115200,
                Parity = System.IO.Ports.Parity.None,
                DataBits = 8,
                StopBits = System.IO.Ports.StopBits.One
            };
            XmlHelper.Serialize(config, "AppConfig.xml");

            XmlHelper.Deserialize<AppConfig>("AppConfig.xml");
        }


        private static void Test()
        {
        }
    }
}
