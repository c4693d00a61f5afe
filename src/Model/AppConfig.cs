/*
 * Program settings that XmlSerializer writes to AppConfig.xml through Save and that
 * GlobalVariables reads back once. Where the file lacks an element, the constructor's default
 * stays. Language is kept in the user settings instead.
 */
using System.IO.Ports;
using System.Xml.Serialization;
using Gartatia.Util.Helper;

namespace Gartatia.Hardness.Model
{
    /// <summary>
    /// 程序设置, 保存在 AppConfig.xml 中
    /// </summary>
    public class AppConfig
    {
        /// <summary>
        /// A bare file name, so it is resolved against the working directory and not the program's
        /// folder.
        /// </summary>
        public const string FileName = "AppConfig.xml";

        public AppConfig()
        {
            this.LastSavedFileName = "";
            // These serial defaults reach SerialPortHelper.Open: COM4 at 115200 baud, 8 data bits,
            // no parity and one stop bit.
            this.SerialPortName = "COM4";
            this.BaudRate = 115200;
            this.Parity = Parity.None;
            this.DataBits = 8;
            this.StopBits = StopBits.One;
        }

        public string LastSavedFileName { get; set; }

        public string SerialPortName { get; set; }

        public int BaudRate { get; set; }

        public Parity Parity { get; set; }

        public int DataBits { get; set; }

        public StopBits StopBits { get; set; }

        public bool IsStandardVersion { get; set; }

        public string User { get; set; }

        public string License { get; set; }

        /// <summary>
        /// Kept in the program's user settings, not in AppConfig.xml.
        /// </summary>
        [XmlIgnore]
        public string Language
        {
            get { return Properties.Settings.Default.Language; }
            set { Properties.Settings.Default.Language = value; }
        }

        /// <summary>
        /// Replaces the whole file with every public read-write property except Language, which
        /// XmlIgnore leaves out.
        /// </summary>
        public void Save()
        {
            XmlHelper.Serialize(this, FileName);
        }
    }
}
