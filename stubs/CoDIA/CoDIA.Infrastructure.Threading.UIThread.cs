// Stand-in for the CoDIA library (CoDIA.Infrastructure.Threading.UIThread), written from this project's callers.
using System.Windows.Forms;

namespace CoDIA.Infrastructure.Threading.UIThread
{
    /// <summary>Tells whether code runs on a user interface thread.</summary>
    public static class UIThreadInformation
    {
        /// <summary>True on a thread that runs a Windows Forms message loop.</summary>
        public static bool IsUIThread()
        {
            return Application.MessageLoop;
        }
    }
}
