// Plain stand-in for the AForge.Video and AForge.Video.DirectShow camera libraries (not served
// here). There is no camera on this machine kind: the device form finds none and returns Cancel,
// so no VideoCaptureDevice is ever handed out.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame) { Frame = frame; }
        public Bitmap Frame { get; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
}

namespace AForge.Video.DirectShow
{
    public class VideoCaptureDevice
    {
        // Raised for each frame a camera sends; there is none here.
#pragma warning disable CS0067
        public event AForge.Video.NewFrameEventHandler NewFrame;
#pragma warning restore CS0067
        public bool IsRunning { get; private set; }
        public void Start() { IsRunning = true; }
        public void SignalToStop() { IsRunning = false; }
    }

    // The device chooser: it lists the cameras found (none), so only Cancel can close it.
    public class VideoCaptureDeviceForm : Form
    {
        public VideoCaptureDeviceForm()
        {
            Text = "Video capture device";
            ClientSize = new Size(320, 90);
            var devices = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Bounds = new Rectangle(10, 10, 300, 24) };
            devices.Items.Add("No video capture device found");
            devices.SelectedIndex = 0;
            var ok = new Button { Text = "OK", Enabled = false, DialogResult = DialogResult.OK, Bounds = new Rectangle(150, 50, 75, 28) };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(235, 50, 75, 28) };
            Controls.AddRange(new Control[] { devices, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public VideoCaptureDevice VideoDevice { get; private set; }
    }
}
