using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Gartatia.Hardness.BLL;
using Gartatia.Hardness.Model;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gartatia.Hardness.Tests
{
    /// <summary>
    /// The tester's stand-in that stubs/instrument/run.sh starts around the test run.
    /// </summary>
    static class StandIn
    {
        public static string Port { get { return Environment.GetEnvironmentVariable("TESTER_PORT"); } }

        public static string SilentPort { get { return Environment.GetEnvironmentVariable("TESTER_SILENT_PORT"); } }

        /// <summary>Closes the line and points the config at the given pty.</summary>
        public static void UsePort(string portName)
        {
            Assert.False(string.IsNullOrEmpty(portName), "run the tests through stubs/instrument/run.sh");
            SerialPortHelper.CreateInstance().Close();
            GlobalVariables.Config.SerialPortName = portName;
        }

        /// <summary>Makes the tester print a value by itself.</summary>
        public static void Print(int value)
        {
            File.AppendAllText(Environment.GetEnvironmentVariable("TESTER_PRINT"), value + "\n");
        }

        /// <summary>The measure lines of the stand-in's data file, split into fields.</summary>
        public static List<string[]> Records()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/instrument/records.txt");
            return File.ReadAllLines(path).Where(l => l.Trim() != "" && !l.StartsWith("#") && !l.StartsWith("model"))
                .Select(l => l.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)).ToList();
        }

        /// <summary>Runs the message loop until the condition holds or five seconds pass.</summary>
        public static bool PumpUntil(Func<bool> condition)
        {
            DateTime until = DateTime.Now.AddSeconds(5);
            while (!condition() && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }
    }
}
