// Stand-in for the vendor vision library FVIL and its FHC3313 line-scan capture board (neither can be
// had): the board keeps what is set and computes its frames, written from the sample form's calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using FVIL.Data;

namespace FVIL.Video
{
    public class CFviVideoFHC3313
    {
        private bool m_open;
        private int m_width = 640;
        private int m_height = 480;
        private uint m_cycleTime = 2000;
        private uint m_lineSensorCode;
        private uint m_lineSensorMode;
        private uint[] m_encoder = new uint[7];
        private uint m_trigger;
        private uint m_exposureTime = 1000;
        private uint m_frameNo;

        public CFviVideoFHC3313()
        {
            ContinuousGrab = new CFviContinuousGrab(this);
        }

        /// <summary>The code of the last failure.</summary>
        public int ErrorCode { get; private set; }
        public CFviContinuousGrab ContinuousGrab { get; private set; }

        public void Open(int board, int channel)
        {
            m_open = true;
        }

        /// <summary>Ends a running capture, frees the locked buffers and closes the board.</summary>
        public void Close()
        {
            ContinuousGrab.MemoryUnlock();
            m_open = false;
        }

        public bool IsOpen()
        {
            return m_open;
        }

        /// <summary>Reads a settings file of [section] and Key=Value lines; every key must be there and be a number.</summary>
        public void LoadIniFile(string path)
        {
            Check("LoadIniFile");
            uint[] values;
            try
            {
                Dictionary<string, string> keys = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                string section = "";
                foreach (string raw in System.IO.File.ReadAllLines(path))
                {
                    string line = raw.Trim();
                    int eq = line.IndexOf('=');
                    if (line.StartsWith("["))
                    {
                        section = line.Trim('[', ']').Trim();
                    }
                    else if (eq > 0 && !line.StartsWith(";"))
                    {
                        keys[section + "." + line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
                    }
                }
                string[] names = { "Image.Width", "Image.Height", "Trigger.Mode", "Trigger.ExposureTime", "Trigger.CycleTime",
                    "LineSensor.Code", "LineSensor.Mode", "Encoder.Mode", "Encoder.Start", "Encoder.Phase",
                    "Encoder.Direction", "Encoder.ZEnable", "Encoder.Comp1", "Encoder.Comp2" };
                values = Array.ConvertAll(names, name => uint.Parse(keys[name], NumberStyles.None, CultureInfo.InvariantCulture));
            }
            catch (Exception)
            {
                throw Fail(CFviException.ErrFile, "LoadIniFile");
            }
            m_width = (int)values[0];
            m_height = (int)values[1];
            m_trigger = values[2];
            m_exposureTime = values[3];
            m_cycleTime = values[4];
            m_lineSensorCode = values[5];
            m_lineSensorMode = values[6];
            Array.Copy(values, 7, m_encoder, 0, 7);
        }

        /// <summary>Allocates the image at the board's width and height.</summary>
        public void ChangeImageSize(CFviImage image)
        {
            Check("ChangeImageSize");
            image.Allocate(m_width, m_height);
        }

        public uint Trigger
        {
            get { Check("Trigger"); return m_trigger; }
            set { Check("Trigger"); m_trigger = value; }
        }

        /// <summary>Exposure time in microseconds.</summary>
        public uint ExposureTime
        {
            get { Check("ExposureTime"); return m_exposureTime; }
            set { Check("ExposureTime"); m_exposureTime = value; }
        }

        /// <summary>Trigger cycle time in microseconds: one frame is captured each cycle.</summary>
        public void GetTriggerCycleTime(ref uint cycleTime)
        {
            Check("GetTriggerCycleTime");
            cycleTime = m_cycleTime;
        }

        public void SetTriggerCycleTime(uint cycleTime)
        {
            Check("SetTriggerCycleTime");
            m_cycleTime = cycleTime;
        }

        public void GetLineSensorMode(ref uint code, ref uint mode)
        {
            Check("GetLineSensorMode");
            code = m_lineSensorCode;
            mode = m_lineSensorMode;
        }

        public void SetLineSensorMode(uint code, uint mode)
        {
            Check("SetLineSensorMode");
            m_lineSensorCode = code;
            m_lineSensorMode = mode;
        }

        public void GetEncoderParam(ref uint mode, ref uint start, ref uint phase, ref uint direction, ref uint zEnable, ref uint comp1, ref uint comp2)
        {
            Check("GetEncoderParam");
            mode = m_encoder[0];
            start = m_encoder[1];
            phase = m_encoder[2];
            direction = m_encoder[3];
            zEnable = m_encoder[4];
            comp1 = m_encoder[5];
            comp2 = m_encoder[6];
        }

        public void SetEncoderParam(uint mode, uint start, uint phase, uint direction, uint zEnable, uint comp1, uint comp2)
        {
            Check("SetEncoderParam");
            m_encoder = new uint[] { mode, start, phase, direction, zEnable, comp1, comp2 };
        }

        internal void Check(string function)
        {
            if (!m_open)
            {
                throw Fail(CFviException.ErrNotOpen, function);
            }
        }

        internal CFviException Fail(int errorCode, string function)
        {
            ErrorCode = errorCode;
            return new CFviException(errorCode, function);
        }

        /// <summary>Waits one trigger cycle, then computes the next frame into the image: a grey picture
        /// from the pixel position and the frame number, brighter the longer the exposure.</summary>
        internal void CaptureFrame(CFviImage image)
        {
            Thread.Sleep((int)(m_cycleTime / 1000));
            uint frameNo = m_frameNo++;
            double gain = m_exposureTime / (m_exposureTime + 5000.0);
            for (int y = 0; y < image.Height; y++)
            {
                for (int x = 0; x < image.Width; x++)
                {
                    image.Pixels[y * image.Width + x] = (byte)(((x ^ (y + 16 * frameNo)) & 0xFF) * gain);
                }
            }
        }
    }

    public struct CFviCaptureNo
    {
        /// <summary>Frames captured since the grab began.</summary>
        public uint TotalFrameCount;
        /// <summary>Buffer index of the newest frame.</summary>
        public uint LastFrameNo;
    }

    /// <summary>The board's grabber: captures frames into the locked buffers, in turn.</summary>
    public class CFviContinuousGrab
    {
        private readonly CFviVideoFHC3313 m_video;
        private CFviImage[] m_locked;
        private Thread m_thread;
        private volatile bool m_stop;
        private CFviCaptureNo m_captureNo;

        internal CFviContinuousGrab(CFviVideoFHC3313 video)
        {
            m_video = video;
        }

        public List<CFviImage> Images { get; set; }

        /// <summary>Capturing (1) or idle (0).</summary>
        public int GrabStatus
        {
            get { return m_thread != null && m_thread.IsAlive ? 1 : 0; }
        }

        /// <summary>Locks this one image as the only buffer.</summary>
        public void MemoryLock(CFviImage image)
        {
            Lock(new CFviImage[] { image });
        }

        /// <summary>Locks the first count images of Images.</summary>
        public void MemoryLock(uint count)
        {
            if (Images == null || count == 0 || count > Images.Count)
            {
                throw m_video.Fail(CFviException.ErrParameter, "MemoryLock");
            }
            Lock(Images.GetRange(0, (int)count).ToArray());
        }

        public void MemoryUnlock()
        {
            StopCapture();
            m_locked = null;
        }

        public bool IsMemoryLocked()
        {
            return m_locked != null;
        }

        /// <summary>Captures count frames and returns when they are done.</summary>
        public void GrabSync(uint count)
        {
            CFviImage[] buffers = Begin("GrabSync");
            Capture(buffers, count);
        }

        /// <summary>Starts capturing count frames (0: until StopCapture) and returns at once.</summary>
        public void GrabASync(uint count)
        {
            CFviImage[] buffers = Begin("GrabASync");
            m_thread = new Thread(() => Capture(buffers, count));
            m_thread.IsBackground = true;
            m_thread.Start();
        }

        /// <summary>Stops a running capture and waits for it to end.</summary>
        public void StopCapture()
        {
            m_stop = true;
            if (m_thread != null)
            {
                m_thread.Join();
                m_thread = null;
            }
        }

        public CFviCaptureNo QueryCaptureNo()
        {
            lock (this)
            {
                return m_captureNo;
            }
        }

        private void Lock(CFviImage[] buffers)
        {
            m_video.Check("MemoryLock");
            if (Array.Exists(buffers, image => image == null || image.Pixels == null))
            {
                throw m_video.Fail(CFviException.ErrParameter, "MemoryLock");
            }
            StopCapture();
            m_locked = buffers;
        }

        private CFviImage[] Begin(string function)
        {
            StopCapture();
            m_video.Check(function);
            if (m_locked == null)
            {
                throw m_video.Fail(CFviException.ErrNoMemoryLock, function);
            }
            m_stop = false;
            lock (this)
            {
                m_captureNo = new CFviCaptureNo();
            }
            return m_locked;
        }

        private void Capture(CFviImage[] buffers, uint count)
        {
            for (uint k = 0; (count == 0 || k < count) && !m_stop; k++)
            {
                uint index = k % (uint)buffers.Length;
                m_video.CaptureFrame(buffers[index]);
                lock (this)
                {
                    m_captureNo.TotalFrameCount = k + 1;
                    m_captureNo.LastFrameNo = index;
                }
            }
        }
    }
}
