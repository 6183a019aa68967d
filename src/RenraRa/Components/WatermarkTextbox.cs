using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace RenraRa.Components {
    /// <summary>
    ///     A <see cref="TextBox" /> that allows for gray text to be displayed in the control when no text is present, also
    ///     while the control has focus.
    /// </summary>
    public class WatermarkTextbox : TextBox {
        private string watermark;

        /// <summary>
        /// The hint is only stored in the native control.
        /// </summary>
        public string Watermark {
            get => watermark;
            set {
                watermark = value;
                // Message 0x1501 is EM_SETCUEBANNER; a wParam of 1 keeps the hint visible while
                // focused. Reading Handle forces the native control to be created first.
                SendMessage(Handle, 0x1501, 1, value);
            }
        }

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern nint SendMessage(nint hWnd, int Msg, int wParam,
            [MarshalAs(UnmanagedType.LPWStr)] string lParam);
    }
}
