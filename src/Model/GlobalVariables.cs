using System;
using System.IO;
using Gartatia.Util.Helper;

namespace Gartatia.Hardness.Model
{
    /// <summary>
    /// 全局变量
    /// </summary>
    public static class GlobalVariables
    {
        private static AppConfig _Config;
        private static LookupTables _LookupTables;

        /// <summary>
        /// Loaded once from AppConfig.xml; defaults where the file is missing.
        /// </summary>
        public static AppConfig Config
        {
            get
            {
                if (_Config == null)
                    _Config = File.Exists(AppConfig.FileName) ? XmlHelper.Deserialize<AppConfig>(AppConfig.FileName) : new AppConfig();
                return _Config;
            }
        }

        /// <summary>
        /// Loaded once from the LookupTables.xml shipped beside the program.
        /// </summary>
        public static LookupTables LookupTables
        {
            get
            {
                if (_LookupTables == null)
                    _LookupTables = XmlHelper.Deserialize<LookupTables>(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, LookupTables.FileName));
                return _LookupTables;
            }
        }

        /// <summary>
        /// The model of the connected tester, set by Instrument.CheckPort.
        /// </summary>
        public static InstrumentModel InstrumentModel { get; set; }
    }
}
