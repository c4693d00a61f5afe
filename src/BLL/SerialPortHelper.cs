using System;
using System.IO.Ports;
using System.Text;
using System.Threading;
using Gartatia.Hardness.Model;
using Gartatia.Util.Logger;

namespace Gartatia.Hardness.BLL
{
    /// <summary>
    /// The one serial line to the tester. A background thread reads every line: the answer to
    /// the request that waits for one, or else a line that the tester printed by itself.
    /// </summary>
    public class SerialPortHelper
    {
        public delegate void OnlinePrintDataReceivedEventHandler(string receiveData);

        private static readonly SerialPortHelper _Instance = new SerialPortHelper();
        private readonly object _Lock = new object();
        private SerialPort _Port;
        private Thread _Reader;
        private string _Answer;
        private bool _Waiting;
        private OnlinePrintDataReceivedEventHandler _OnlinePrintDataReceived;
        private SynchronizationContext _Context;

        /// <summary>
        /// Milliseconds that a request waits for its answer.
        /// </summary>
        private const int AnswerTimeout = 2000;

        private SerialPortHelper()
        {
        }

        public static SerialPortHelper CreateInstance()
        {
            return _Instance;
        }

        /// <summary>
        /// Raised for each line that no request waits for, on the thread that subscribed.
        /// </summary>
        public event OnlinePrintDataReceivedEventHandler OnlinePrintDataReceived
        {
            add
            {
                this._Context = SynchronizationContext.Current;
                this._OnlinePrintDataReceived += value;
            }
            remove { this._OnlinePrintDataReceived -= value; }
        }

        public bool IsOpen
        {
            get { return this._Port != null && this._Port.IsOpen; }
        }

        public void Open()
        {
            if (this.IsOpen)
                return;
            AppConfig config = GlobalVariables.Config;
            SerialPort port = new SerialPort(config.SerialPortName, config.BaudRate, config.Parity, config.DataBits, config.StopBits);
            port.ReadTimeout = 200;
            port.Open();
            this._Port = port;
            this._Reader = new Thread(() => this.Read(port));
            this._Reader.IsBackground = true;
            this._Reader.Start();
        }

        public void Close()
        {
            if (this._Port != null)
            {
                this._Port.Close();
                // Its reader must end first: a port opened next may get the same file descriptor.
                this._Reader.Join();
            }
            this._Port = null;
        }

        /// <summary>
        /// Sends the request and returns the answer line with its "\n"; throws TimeoutException
        /// when the tester does not answer in time.
        /// </summary>
        public string Send(string request)
        {
            lock (this._Lock)
            {
                if (!this.IsOpen)
                    throw new InvalidOperationException("The serial port is not open.");
                this._Answer = null;
                this._Waiting = true;
                try
                {
                    this._Port.Write(request);
                    if (!Monitor.Wait(this._Lock, AnswerTimeout))
                        throw new TimeoutException("No answer to " + request.Trim());
                    return this._Answer;
                }
                finally
                {
                    this._Waiting = false;
                }
            }
        }

        /// <summary>
        /// Reads bytes rather than lines: Mono's ReadLine drops the part of a line that it read
        /// before a timeout.
        /// </summary>
        private void Read(SerialPort port)
        {
            StringBuilder line = new StringBuilder();
            byte[] buffer = new byte[256];
            while (port.IsOpen)
            {
                int count;
                try
                {
                    count = port.Read(buffer, 0, buffer.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch (Exception ex)
                {
                    if (port.IsOpen && !(ex is ThreadAbortException))
                        Logger.Log.Write(Severity.Error, ex.ToString());
                    return;
                }
                for (int i = 0; i < count; i++)
                {
                    line.Append((char)buffer[i]);
                    if (buffer[i] == '\n')
                    {
                        this.Receive(line.ToString());
                        line.Length = 0;
                    }
                }
            }
        }

        private void Receive(string line)
        {
            lock (this._Lock)
            {
                if (this._Waiting)
                {
                    this._Answer = line;
                    this._Waiting = false;
                    Monitor.Pulse(this._Lock);
                    return;
                }
            }
            this.RaiseOnlinePrint(line);
        }

        private void RaiseOnlinePrint(string line)
        {
            OnlinePrintDataReceivedEventHandler handler = this._OnlinePrintDataReceived;
            if (handler == null)
                return;
            if (this._Context != null)
                this._Context.Post(state => handler(line), null);
            else
                handler(line);
        }
    }
}
