using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace DorsaLix.GUI.Presentation.Controls
{
    /// <summary>
    /// Calls into the operating system used by the envelope curve controls.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("user32.dll", EntryPoint = "GetKeyState")]
        private static extern short User32GetKeyState(int nVirtKey);

        /// <summary>
        /// The state of a virtual key as user32 GetKeyState gives it: the high bits (0xFF80) set
        /// while the key is down. Where user32 is missing (not Windows) the modifier keys are read
        /// from Control.ModifierKeys and other keys count as up.
        /// </summary>
        internal static short GetKeyState(int nVirtKey)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                return User32GetKeyState(nVirtKey);
            }

            Keys modifiers = Control.ModifierKeys;
            bool down;
            switch ((Keys)nVirtKey)
            {
                case Keys.ControlKey:
                case Keys.LControlKey:
                case Keys.RControlKey:
                    down = (modifiers & Keys.Control) == Keys.Control;
                    break;
                case Keys.ShiftKey:
                case Keys.LShiftKey:
                case Keys.RShiftKey:
                    down = (modifiers & Keys.Shift) == Keys.Shift;
                    break;
                case Keys.Menu:
                case Keys.LMenu:
                case Keys.RMenu:
                    down = (modifiers & Keys.Alt) == Keys.Alt;
                    break;
                default:
                    down = false;
                    break;
            }
            return down ? unchecked((short)0xFF80) : (short)0;
        }
    }
}
