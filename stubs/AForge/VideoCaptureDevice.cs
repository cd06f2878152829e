// Stand-in for the AForge.Video and AForge.Video.DirectShow camera libraries, which no registry here
// serves and which need a camera device. The camera is a picture file: when the environment variable
// BRIRAREX_CAMERA_IMAGE names one, there is one video input device, whose frames are that picture,
// raised again and again until the capture is told to stop; otherwise there is none.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;

namespace AForge.Video
{
    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame)
        {
            Frame = frame;
        }

        public Bitmap Frame { get; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);
}

namespace AForge.Video.DirectShow
{
    public static class FilterCategory
    {
        public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
    }

    public class FilterInfo
    {
        public FilterInfo(string monikerString)
        {
            MonikerString = monikerString;
        }

        public string MonikerString { get; }
    }

    public class FilterInfoCollection : List<FilterInfo>
    {
        public FilterInfoCollection(Guid category)
        {
            string picture = Environment.GetEnvironmentVariable("BRIRAREX_CAMERA_IMAGE");
            if (category == FilterCategory.VideoInputDevice && !string.IsNullOrEmpty(picture) && File.Exists(picture))
                Add(new FilterInfo(picture));
        }
    }

    public class VideoCaptureDevice
    {
        private readonly string picturePath;
        private Thread thread;
        private volatile bool stopping;

        public VideoCaptureDevice(string deviceMoniker)
        {
            picturePath = deviceMoniker;
        }

        public event NewFrameEventHandler NewFrame;

        public bool IsRunning => thread != null && thread.IsAlive;

        public void Start()
        {
            if (IsRunning) return;
            stopping = false;
            thread = new Thread(Capture) { IsBackground = true };
            thread.Start();
        }

        public void SignalToStop()
        {
            stopping = true;
        }

        public void WaitForStop()
        {
            thread?.Join();
        }

        private void Capture()
        {
            while (!stopping)
            {
                using (var frame = new Bitmap(picturePath))
                    NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
                Thread.Sleep(200);
            }
        }
    }
}
