// Stand-in for the user32 window functions of Win32Native where there are no Win32 windows
// (Mono's Windows Forms on Linux/X11): the windows are the WinForms forms and controls of this
// process, their handles the ones WinForms hands out. Threads are managed thread ids.
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace UiPath.WebAppDotNetHook
{
    internal static class Win32WindowsStandIn
    {
        /// <summary>
        /// Top-level windows: the open forms that have no parent.
        /// </summary>
        public static bool EnumWindows(Win32Native.EnumWindowsProc proc, IntPtr lParam)
        {
            var forms = Application.OpenForms.Cast<Form>().Where(f => f.Parent == null && f.IsHandleCreated).ToList();
            foreach (var form in forms)
            {
                if (!proc(form.Handle, lParam))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// All descendants, depth first, as Win32 lists them.
        /// </summary>
        public static bool EnumChildWindows(IntPtr hWndParent, Win32Native.EnumWindowsProc proc, IntPtr lParam)
        {
            var parent = Control.FromHandle(hWndParent);
            return parent == null || VisitChildren(parent, proc, lParam);
        }

        private static bool VisitChildren(Control parent, Win32Native.EnumWindowsProc proc, IntPtr lParam)
        {
            foreach (Control child in parent.Controls)
            {
                if (!child.IsHandleCreated)
                {
                    continue;
                }
                if (!proc(child.Handle, lParam) || !VisitChildren(child, proc, lParam))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The parent control, or for a form its owner.
        /// </summary>
        public static IntPtr GetParent(IntPtr hWnd)
        {
            var control = Control.FromHandle(hWnd);
            var parent = control?.Parent ?? (control as Form)?.Owner;
            return parent != null && parent.IsHandleCreated ? parent.Handle : IntPtr.Zero;
        }

        /// <summary>
        /// The control's type name stands for the window class.
        /// </summary>
        public static int GetClassName(IntPtr hWnd, StringBuilder className, int maxCount)
        {
            var control = Control.FromHandle(hWnd);
            if (control == null || maxCount <= 0)
            {
                return 0;
            }
            var name = control.GetType().Name;
            if (name.Length >= maxCount)
            {
                name = name.Substring(0, maxCount - 1);
            }
            className.Clear().Append(name);
            return name.Length;
        }

        /// <summary>
        /// The thread that owns the control (asked on that thread when it is another one) and this
        /// process; 0 for a handle that is not a window of this process.
        /// </summary>
        public static uint GetWindowThreadProcessId(IntPtr hWnd, out uint processId)
        {
            processId = 0;
            var control = Control.FromHandle(hWnd);
            if (control == null)
            {
                return 0;
            }
            processId = Win32Native.GetCurrentProcessId();
            if (control.InvokeRequired)
            {
                return (uint)control.Invoke(new Func<uint>(Win32Native.GetCurrentWin32ThreadId));
            }
            return Win32Native.GetCurrentWin32ThreadId();
        }

        /// <summary>
        /// Screen rectangle of the window, frame included.
        /// </summary>
        public static bool GetWindowRect(IntPtr hWnd, out Win32Native.RECT rect)
        {
            rect = default(Win32Native.RECT);
            var control = Control.FromHandle(hWnd);
            if (control == null)
            {
                return false;
            }
            var bounds = control.Parent == null ? control.Bounds : control.Parent.RectangleToScreen(control.Bounds);
            rect.Left = bounds.Left;
            rect.Top = bounds.Top;
            rect.Right = bounds.Right;
            rect.Bottom = bounds.Bottom;
            return true;
        }
    }
}
