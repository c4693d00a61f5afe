using System;
using Gartatia.Hardness.BLL;

namespace Gartatia.Hardness.Model
{
    /// <summary>
    /// 连接的硬度计
    /// </summary>
    public class Instrument
    {
        /// <summary>
        /// Opens the configured port and keeps the model that the tester names in its answer to
        /// the identity request ("?SELSAVEL3210UN-310\n" names SELSAVEL3210). A silent or missing
        /// port throws.
        /// </summary>
        public void CheckPort()
        {
            SerialPortHelper port = SerialPortHelper.CreateInstance();
            port.Open();
            string response = port.Send(CommunicationString.InstrumentRequest);
            GlobalVariables.InstrumentModel = (InstrumentModel)Enum.Parse(typeof(InstrumentModel), response.Substring(1, 12));
        }
    }
}
