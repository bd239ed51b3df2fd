// Stand-in for MessageBoxManager, the third-party helper that renames the buttons of message boxes;
// no registry serves it. Only what Main calls: Cancel, Register() and Unregister().
// On Windows, a hook on this thread sets the Cancel button's text of each message box as it opens;
// the user32 stand-in calls no hook, so under Mono the button keeps its text and its result.
using System.Runtime.InteropServices;
using System.Text;

namespace System.Windows.Forms
{
    public static class MessageBoxManager
    {
        private const int WhCallwndprocret = 12;
        private const int WmInitdialog = 0x0110;
        private const int IdCancel = 2;

        private static readonly HookProc Hook = MessageBoxHookProc;
        private static IntPtr _hook = IntPtr.Zero;

        public static string Cancel = "Cancel";

        private delegate IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam);

        [StructLayout(LayoutKind.Sequential)]
        private struct CwpRetStruct
        {
            public IntPtr lResult;
            public IntPtr lParam;
            public IntPtr wParam;
            public uint message;
            public IntPtr hwnd;
        }

        [DllImport("user32.dll")]
        private static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hInstance, int threadId);

        [DllImport("user32.dll")]
        private static extern bool UnhookWindowsHookEx(IntPtr idHook);

        [DllImport("user32.dll")]
        private static extern IntPtr CallNextHookEx(IntPtr idHook, int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        private static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);

        [DllImport("user32.dll")]
        private static extern IntPtr GetDlgItem(IntPtr hDlg, int nIdDlgItem);

        [DllImport("user32.dll")]
        private static extern bool SetWindowText(IntPtr hWnd, string lpString);

        public static void Register()
        {
            if (_hook == IntPtr.Zero)
            {
#pragma warning disable 618
                _hook = SetWindowsHookEx(WhCallwndprocret, Hook, IntPtr.Zero, AppDomain.GetCurrentThreadId());
#pragma warning restore 618
            }
        }

        public static void Unregister()
        {
            if (_hook != IntPtr.Zero)
            {
                UnhookWindowsHookEx(_hook);
                _hook = IntPtr.Zero;
            }
        }

        private static IntPtr MessageBoxHookProc(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                var msg = (CwpRetStruct) Marshal.PtrToStructure(lParam, typeof (CwpRetStruct));
                var className = new StringBuilder(10);
                GetClassName(msg.hwnd, className, className.Capacity);
                if (msg.message == WmInitdialog && className.ToString() == "#32770")
                {
                    SetWindowText(GetDlgItem(msg.hwnd, IdCancel), Cancel);
                }
            }

            return CallNextHookEx(_hook, nCode, wParam, lParam);
        }
    }
}
