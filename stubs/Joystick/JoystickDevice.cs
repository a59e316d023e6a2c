// Stands in for the USB force-feedback joystick's firmware (VID 0x2906, PID 0x1969, interface
// mi_01), which is a device and not to be had here. It plugs into HidSharp's DeviceList.Local so
// that the program's own code finds it, reads and writes its settings block with feature reports
// and streams its input reports.
using System;
using System.IO;
using System.Threading;
using HidSharp;

namespace FFBJoystick.Standin
{
    /// <summary>
    /// The settings block is 154 bytes of settings (FW version 2, app configs 8, home speed 4,
    /// gains 2 x 13, PIDs 2 x 5 floats, DAC 2 x 5 int32, PWM 2, filters 8 floats) followed by their
    /// CRC-16, little-endian. The joystick keeps factory, saved and live blocks; a command 16 or 17
    /// block whose CRC checks becomes the live one, 16 also saves it, 18 restores the factory block
    /// and 19 recentres the axes.
    /// </summary>
    public class JoystickDevice : HidDevice
    {
        private const int BlockLength = 156;
        private const int GainsOffset = 14;
        private static readonly DeviceList RealDevices = DeviceList.Local;
        private static readonly int[] AxisMin = { -7500, -6000 };
        private static readonly int[] AxisMax = { 7500, 6000 };
        private readonly object sync = new object();
        private readonly FilteredDeviceList port = new FilteredDeviceList();
        private readonly DateTime started = DateTime.UtcNow;
        private readonly int[] center = new int[2];
        private byte[] live;
        private byte[] saved;
        private volatile bool plugged = true;

        private JoystickDevice()
        {
            live = Factory();
            saved = Factory();
            for (int axis = 0; axis < 2; axis++)
            {
                // Not calibrated yet: the axes rest off their middle until Find Center.
                center[axis] = AxisMin[axis] + (AxisMax[axis] - AxisMin[axis]) / 3;
            }
            port.Add(this);
        }

        /// <summary>
        /// Sets DeviceList.Local to the machine's own devices plus a new stand-in joystick, plugged
        /// in, and returns the joystick.
        /// </summary>
        public static JoystickDevice PlugIn()
        {
            var joystick = new JoystickDevice();
            var devices = new FilteredDeviceList();
            devices.Add(RealDevices);
            devices.Add(joystick.port, device => joystick.plugged);
            typeof(DeviceList).GetProperty("Local").SetValue(null, devices, null);
            return joystick;
        }

        /// <summary>
        /// Plugging in powers the joystick up from its saved settings.
        /// </summary>
        public void Plug()
        {
            lock (sync)
            {
                live = (byte[])saved.Clone();
            }
            plugged = true;
            port.RaiseChanged();
        }

        public void Unplug()
        {
            plugged = false;
            port.RaiseChanged();
        }

        internal bool Plugged { get { return plugged; } }

        /// <summary>
        /// The last command byte received by SET_FEATURE.
        /// </summary>
        public byte LastCommand { get; private set; }

        /// <summary>
        /// The live settings block, as the joystick holds it; setting it stores the bytes as they
        /// are, CRC and all.
        /// </summary>
        public byte[] Live
        {
            get { lock (sync) { return (byte[])live.Clone(); } }
            set { lock (sync) { live = (byte[])value.Clone(); } }
        }

        public byte[] Saved
        {
            get { lock (sync) { return (byte[])saved.Clone(); } }
        }

        public int[] Center
        {
            get { lock (sync) { return (int[])center.Clone(); } }
        }

        public override int VendorID { get { return 0x2906; } }

        public override int ProductID { get { return 0x1969; } }

        public override int ReleaseNumberBcd { get { return 0x0100; } }

        public override string DevicePath { get { return @"standin\hid#vid_2906&pid_1969&mi_01#ffbjoystick"; } }

        public override string GetFileSystemName()
        {
            return DevicePath;
        }

        public override string GetProductName(GetStringFlags flags)
        {
            return "STM32 FFBJoystick (stand-in)";
        }

        public override int GetMaxInputReportLength()
        {
            return 33;
        }

        public override int GetMaxOutputReportLength()
        {
            return 65;
        }

        public override int GetMaxFeatureReportLength()
        {
            return 65;
        }

        protected override DeviceStream OpenDeviceDirectly(OpenConfiguration openConfig)
        {
            if (!plugged)
            {
                throw new IOException("The joystick is unplugged.");
            }
            return new JoystickStream(this);
        }

        private static ushort Crc16(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= (ushort)(data[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return crc;
        }

        private static byte[] Factory()
        {
            var block = new byte[BlockLength];
            var writer = new BinaryWriter(new MemoryStream(block));
            writer.Write(new byte[] { 1, 7 });                              // FW version HW, SW
            writer.Write(new byte[] { 1, 0, 1, 1, 0, 1, 1, 0 });            // app configs
            writer.Write(1500u);                                            // home speed
            writer.Write(new byte[] { 255, 200, 180, 160, 140, 120, 100, 90, 220, 150, 130, 110, 80 });
            writer.Write(new byte[] { 240, 190, 170, 150, 130, 110, 95, 85, 210, 140, 125, 105, 75 });
            foreach (float pid in new[] { 8000f, 0.5f, 1.2f, 0.05f, 0.3f, 7000f, 0.5f, 1.5f, 0.1f, 0.25f })
            {
                writer.Write(pid);
            }
            foreach (int dac in new[] { 500, 9000, 300, 9600, 150, 600, 8500, 450, 9300, 200 })
            {
                writer.Write(dac);
            }
            writer.Write(new byte[] { 1, 2 });                              // PWM mode, speed
            foreach (float filter in new[] { 12.5f, 0.25f, 20f, 0.5f, 30f, 0.75f, 40f, 1f })
            {
                writer.Write(filter);
            }
            writer.Write(Crc16(block, BlockLength - 2));
            return block;
        }

        internal void Execute(byte command, byte[] block)
        {
            lock (sync)
            {
                LastCommand = command;
                switch (command)
                {
                    case 16:
                    case 17:
                        if (block.Length == BlockLength && Crc16(block, BlockLength - 2) == BitConverter.ToUInt16(block, BlockLength - 2))
                        {
                            live = block;
                            if (command == 16)
                            {
                                saved = (byte[])block.Clone();
                            }
                        }
                        break;
                    case 18:
                        live = Factory();
                        saved = Factory();
                        break;
                    case 19:
                        for (int axis = 0; axis < 2; axis++)
                        {
                            center[axis] = (AxisMin[axis] + AxisMax[axis]) / 2;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Report ID 0, then force X, force Y, position X, position Y, axis min X, min Y, max X,
        /// max Y as little-endian int32. The axes swing about their centre; each force is a spring
        /// against the distance from the middle of the axis, scaled by the live spring and total
        /// gains and turned round when its output is inverted.
        /// </summary>
        internal byte[] InputReport()
        {
            var report = new byte[33];
            var writer = new BinaryWriter(new MemoryStream(report));
            double seconds = (DateTime.UtcNow - started).TotalSeconds;
            var forces = new int[2];
            var positions = new int[2];
            lock (sync)
            {
                for (int axis = 0; axis < 2; axis++)
                {
                    int half = (AxisMax[axis] - AxisMin[axis]) / 2;
                    positions[axis] = Math.Max(AxisMin[axis], Math.Min(AxisMax[axis], center[axis] + (int)(half * 0.5 * Math.Sin(seconds * (axis + 1)))));
                    long spring = live[GainsOffset + axis * 13 + 8] * live[GainsOffset + axis * 13];
                    long force = -(positions[axis] - (AxisMin[axis] + half)) * 4 * spring / (255 * 255);
                    forces[axis] = (int)Math.Max(-32767, Math.Min(32767, live[2 + axis] != 0 ? -force : force));
                }
            }
            writer.Write((byte)0);
            foreach (int value in new[] { forces[0], forces[1], positions[0], positions[1], AxisMin[0], AxisMin[1], AxisMax[0], AxisMax[1] })
            {
                writer.Write(value);
            }
            return report;
        }
    }

    /// <summary>
    /// One open handle on the joystick. GET_FEATURE serves the live block 64 bytes a report,
    /// starting over for each stream; SET_FEATURE takes a command byte, and for 16 and 17 a length
    /// byte and a block spread over as many reports as needed. Input reports come every 20 ms.
    /// </summary>
    internal class JoystickStream : HidStream
    {
        private readonly JoystickDevice joystick;
        private int featureOffset;
        private byte command;
        private byte[] incoming;
        private int received;
        private volatile bool closed;

        internal JoystickStream(JoystickDevice joystick) : base(joystick)
        {
            this.joystick = joystick;
            ReadTimeout = 3000;
            WriteTimeout = 3000;
        }

        public override int ReadTimeout { get; set; }

        public override int WriteTimeout { get; set; }

        private void CheckOpen()
        {
            if (closed)
            {
                throw new ObjectDisposedException("JoystickStream");
            }
            if (!joystick.Plugged)
            {
                throw new IOException("The joystick is unplugged.");
            }
        }

        public override void GetFeature(byte[] buffer, int offset, int count)
        {
            CheckOpen();
            byte[] block = joystick.Live;
            Array.Clear(buffer, offset + 1, count - 1);
            if (featureOffset < block.Length)
            {
                Array.Copy(block, featureOffset, buffer, offset + 1, Math.Min(count - 1, block.Length - featureOffset));
            }
            featureOffset += count - 1;
        }

        public override void SetFeature(byte[] buffer, int offset, int count)
        {
            CheckOpen();
            int index = offset + 1, end = offset + count;
            if (incoming == null)
            {
                command = buffer[index++];
                if (command != 16 && command != 17)
                {
                    joystick.Execute(command, null);
                    return;
                }
                incoming = new byte[buffer[index++]];
                received = 0;
            }
            int take = Math.Min(end - index, incoming.Length - received);
            Array.Copy(buffer, index, incoming, received, take);
            received += take;
            if (received == incoming.Length)
            {
                joystick.Execute(command, incoming);
                incoming = null;
            }
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            Thread.Sleep(20);
            CheckOpen();
            byte[] report = joystick.InputReport();
            int length = Math.Min(count, report.Length);
            Array.Copy(report, 0, buffer, offset, length);
            return length;
        }

        /// <summary>
        /// The joystick has no output report of its own: what is written is taken and dropped.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            CheckOpen();
        }

        protected override void Dispose(bool disposing)
        {
            closed = true;
            base.Dispose(disposing);
        }
    }
}
