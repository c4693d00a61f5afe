using System;
using System.Threading;

namespace Gartatia.Hardness
{
    /// <summary>
    /// Shows frmWaiting on its own thread from construction until Dispose, so it is meant to wrap a
    /// long task in a using block.
    /// </summary>
    public class WaiterHelper: IDisposable
    {
        Thread _WaitThread;
        frmWaiting _Form;
        ManualResetEvent _Shown = new ManualResetEvent(false);
      
        public WaiterHelper()
        {
            _WaitThread = new Thread(new ThreadStart(ShowWaitingForm));
            StartWariting();
        }
        
        void StartWariting()
        {
            _WaitThread.Start();            
        }

        /// <summary>
        /// Closes the form on its own thread once it shows, which ends ShowDialog and the thread;
        /// Mono's forms do not survive a Thread.Abort inside ShowDialog.
        /// </summary>
        void StopWariting()
        {            
            _Shown.WaitOne();
            _Form.BeginInvoke(new System.Windows.Forms.MethodInvoker(_Form.Close));
        }

        /// <summary>
        /// ShowDialog runs a message loop on this thread, which keeps the form painting while the
        /// caller's thread is busy.
        /// </summary>
        void ShowWaitingForm()
        {
            _Form = new frmWaiting();
            _Form.Shown += delegate { _Shown.Set(); };
            _Form.ShowDialog();
            _Form.Dispose();
        }


        public void Dispose()
        {            
            StopWariting();           
        }
    }
}
