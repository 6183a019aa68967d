/*
 * A TextBox that shows placeholder text by sending a native window message with the text to its
 * own handle whenever Watermark is set.
 */
using System.Runtime.InteropServices;

namespace OneClickShipLib.Components
{
    using System;
    using System.Windows.Forms;


public class WatermarkTextbox : TextBox
{
    [DllImport("user32.dll", EntryPoint = "SendMessage")]
    private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam,
    [MarshalAs(UnmanagedType.LPWStr)]string lParam);

    private string watermark;
    private System.Windows.Forms.WebBrowser webBrowser1;

    public string Watermark
    {
        get { return this.watermark; }
        set 
        {
            this.watermark = value;
            // Reading Handle creates the native control if it does not exist yet, so the text can
            // be set before the control is shown.
            SendMessage(this.Handle, 0x1501, 1, value);
        }
    }

    private void InitializeComponent()
    {
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(250, 250);
            this.webBrowser1.TabIndex = 0;
            this.ResumeLayout(false);

    }
}
}
