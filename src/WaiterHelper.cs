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
      
        public WaiterHelper()
        {
            _WaitThread = new Thread(new ThreadStart(ShowWaitingForm));
            StartWariting();
        }
        
        void StartWariting()
        {
            _WaitThread.Start();            
        }

        void StopWariting()
        {            
            _WaitThread.Abort();
        }

        /// <summary>
        /// ShowDialog runs a message loop on this thread, which keeps the form painting while the
        /// caller's thread is busy.
        /// </summary>
        void ShowWaitingForm()
        {
            frmWaiting form = new frmWaiting();
            form.ShowDialog();
        }


        public void Dispose()
        {            
            StopWariting();           
        }
    }
}
