/*
 * Keeps assemblies that are embedded as resources, indexed by full name, and holds the
 * force-feedback joystick settings for two axes. EmbeddedAssembly.Load first tries to load the
 * resource bytes straight from memory. If that fails, it writes the bytes to a temp file, or
 * reuses a file whose SHA-1 matches, and loads from there. FFBData writes its fields into one flat
 * byte block with a CRC-16 trailer and reads a block back. CreatOutDataArray, ProcessInDataArray
 * and GetDataLenght all assume the same field order and sizes, so a change to one must be made in
 * all three.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using System.IO;
using HidSharp;
using System.Reflection;
using System.Security.Cryptography;

public class EmbeddedAssembly
{
    /// <summary>
    /// Created lazily by Load and keyed by Assembly.FullName, so Get returns null until the first
    /// Load has run.
    /// </summary>
    static Dictionary<string, Assembly> dic;

    public static void Load(string embeddedResource, string fileName)
    {
        if (dic == null)
            dic = new Dictionary<string, Assembly>();

        byte[] ba = null;
        Assembly asm = null;

        using (var stm = Assembly.GetExecutingAssembly().GetManifestResourceStream(embeddedResource))
        {
            if (stm == null)
                throw new Exception(embeddedResource + " is not found in Embedded Resources.");

            // The buffer is sized to the whole resource, and the same bytes feed both the
            // in-memory load and the hash and temp-file fallback below.
            ba = new byte[(int)stm.Length];
            stm.Read(ba, 0, (int)stm.Length);
            try
            {
                // If the in-memory load and registration succeed, the method returns here and
                // skips the temp file. Any exception is swallowed, and control falls through to
                // the file-based load.
                asm = Assembly.Load(ba);
                dic.Add(asm.FullName, asm);
                return;
            }
            catch
            {
            }
        }

        bool fileOk = false;
        var tempPath = "";
        using (var sha1 = new SHA1CryptoServiceProvider())
        {
            // Hex digest of the resource bytes with the hyphens removed, compared as plain strings
            // against the digest of any file already at the temp path.
            var originalHash = BitConverter.ToString(sha1.ComputeHash(ba)).Replace("-", string.Empty);
            // The path is built by concatenation, so fileName is placed directly under the system
            // temp folder.
            tempPath = Path.GetTempPath() + fileName;

            // An existing file is reused only when its hash equals the resource's hash. A missing
            // file or a different one is written or overwritten below.
            if (File.Exists(tempPath))
            {
                var tempFileHash = BitConverter.ToString(sha1.ComputeHash(File.ReadAllBytes(tempPath))).Replace("-", string.Empty);
                if (originalHash == tempFileHash)
                {
                    fileOk = true;
                }
                else
                {
                    fileOk = false;
                }
            }
            else
            {
                fileOk = false;
            }
        }

        if (!fileOk)
        {
            System.IO.File.WriteAllBytes(tempPath, ba);
        }

        // Loads from the temp path, so the assembly is registered by its real full name rather
        // than by fileName.
        asm = Assembly.LoadFile(tempPath);
        dic.Add(asm.FullName, asm);
    }

    public static Assembly Get(string assemblyFullName)
    {
        // Returns null both when nothing has been loaded and when the name is unknown, so callers
        // cannot tell the two cases apart.
        if (dic == null || dic.Count == 0)
        {
            return null;
        }

        if (dic.ContainsKey(assemblyFullName))
        {
            return dic[assemblyFullName];
        }

        return null;
    }
}

namespace FFBJoystick_Config
{
    /// <summary>
    /// Per-axis rows use index 0 for X and 1 for Y, matching AXIS. The name lists give display text
    /// in the same order as the matching enums.
    /// </summary>
    public class FFBData
    {
        /// <summary>
        /// The thirteen names follow GAIN's order and match the second dimension of Gains.
        /// </summary>
        public List<string> GAINNAME = new List<string> { "Total Gains", "Constant Gain", "Ramp Gain", "Square Gain", "Sine Gain", "Triangle Gain", "SawToothDown Gain", "SawToothUp Gain", "Spring Gain", "Damper Gain", "Inertia Gain", "Friction Gain", "Custom Gain" };
        public List<string> AXISNAME = new List<string> { " X", " Y" };
        public List<string> PIDNAME = new List<string> { "MaxOutput", "SampleTime", "Kp", "Ki", "Kd" };
        /// <summary>
        /// The position in this list is the PwmMode value stored in PWMSettings, and RC_SERVO is 0.
        /// </summary>
        public List<string> PWM_MODES_NAME = new List<string> { "RC SERVO PWM", "0%-50%-100% Centered", "0-100% PWM/DIR", "0-100% dual PWM" };
        public List<string> PWM_SPEED_NAME = new List<string> { "3khz", "9khz", "17khz", "24khz" };
        public List<string> RC_SPEED_NAME = new List<string> { "20ms", "15ms", "10ms", "5ms" };
        public List<string> MOTOR_DRIVER = new List<string> { "PWM Output", "AC Servo - DAC856x", "Internal DAC" };
        public byte[] FWVersion = new byte[2];
        /// <summary>
        /// Indexed by APPCONFIG, which has eight members, one byte each.
        /// </summary>
        public byte[] AppConfigs = new byte[8];
        public byte[,] Gains = new byte[2, 13];
        public float[,] Pids = new float[2, 5];
        /// <summary>
        /// Five columns per axis, although DACSETTING names only four. All five columns are
        /// serialized, so each axis takes 20 bytes on the wire.
        /// </summary>
        public int[,] DACSettings = new int[2, 5];
        public byte[] PWMSettings = new byte[2];
        public float[] FilterParameter = new float[8];
        public uint Home_Speed;
        /// <summary>
        /// Set to the computed CRC by CreatOutDataArray, and to the received value by
        /// ProcessInDataArray.
        /// </summary>
        public ushort Checksum;
        private int TransmitterDataLen;

        public enum APPCONFIG
        {
            Invert_Output_X,
            Invert_Output_Y,
            AutoCenter,
            Auto_Calibration,
            Axis_Invert_X,
            Axis_Invert_Y,
            Motor_Driver_Type,
            Reserv_3
        }

        public enum GAIN
        {
            TotalGains,
            ConstantGain,
            RampGain,
            SquareGain,
            SineGain,
            TriangleGain,
            SawToothDownGain,
            SawToothUpGain,
            SpringGain,
            DamperGain,
            InertiaGain,
            FrictionGain,
            CustomGain
        }

        public enum AXIS
        {
            X,
            Y
        }


        public enum PID
        {
            MaxOutput,
            SampleTime,
            Kp,
            Ki,
            Kd,
        }


        public enum DACSETTING
        {
            SpeedMin,
            SpeedMax,
            TorqueMin,
            TorqueMax,
        }

        public enum FILTER_PARAM
        {
            Constant_CF_Freq,
            Constant_SampleTime,
            Damper_CF_Freq,
            Damper_SampleTime,
            Inertia_CF_Freq,
            Inertia_SampleTime,
            Friction_CF_Freq,
            Friction_SampleTime
        }

        public enum PWMSETTING
        {
            PwmMode,
            PwmSpeed
        }

        public enum FWVERSION
        {
            HW,
            SW
        }

        /// <summary>
        /// Command byte of a settings write: 16 stores the block on the device, 17 only applies it.
        /// </summary>
        public enum REQUEST
        {
            WRITE_DEVICE_NORESET = 16,
            WRITE_DEVICE_APPLY = 17
        }

        /// <summary>
        /// Index into PWM_MODES_NAME.
        /// </summary>
        public enum PWMOutMode_Type
        {
            RC_SERVO = 0
        }

        /// <summary>
        /// Array.SetValue throws IndexOutOfRangeException for an index outside 0..7. The same rule
        /// holds for the other indexed setters and getters.
        /// </summary>
        public void SetAppConfigs(byte value, int index)
        {
            AppConfigs.SetValue(value, index);
        }

        public byte GetAppConfigs(int index)
        {
            return AppConfigs[index];
        }

        public void SetFWVersion(byte value, int index)
        {
            FWVersion.SetValue(value, index);
        }

        public byte GetFWVersion(int index)
        {
            return (byte)FWVersion.GetValue(index);
        }

        public void SetGainSetting(byte value, int axis, int index)
        {
            Gains.SetValue(value, axis, index);
        }

        public byte GetGainSetting(int axis, int index)
        {
            return (byte)Gains.GetValue(axis, index);
        }

        /// <summary>
        /// Copies one row of the 2×13 table into a new array, so edits to the result do not reach
        /// Gains.
        /// </summary>
        public byte[] GetGainsArray(int axis)
        {
            int len = Gains.GetLength(1);
            byte[] array = new byte[len];

            for (int i = 0; i < len; i++)
            {
                array[i] = Gains[axis, i];
            }

            return array;
        }

        public float[] GetPidsArray(int axis)
        {
            int len = Pids.GetLength(1);
            float[] array = new float[len];

            for (int i = 0; i < len; i++)
            {
                array[i] = Pids[axis, i];
            }

            return array;
        }

        public int[] GetDACArray(int axis)
        {
            int len = DACSettings.GetLength(1);
            int[] array = new int[len];

            for (int i = 0; i < len; i++)
            {
                array[i] = DACSettings[axis, i];
            }

            return array;
        }

        public void SetPidSetting(float value, int axis, int index)
        {
            Pids.SetValue(value, axis, index);
        }

        public float GetPidSetting(int axis, int index)
        {
            return (float)Pids.GetValue(axis, index);
        }

        public void SetDACSetting(int value, int axis, int index)
        {
            DACSettings.SetValue(value, axis, index);
        }

        public int GetDACSetting(int axis, int index)
        {
            return (int)DACSettings.GetValue(axis, index);
        }

        public void SetPWMSetting(byte value, int index)
        {
            PWMSettings.SetValue(value, index);
        }

        public byte GetPWMSetting(int index)
        {
            return (byte)PWMSettings.GetValue(index);
        }

        public float GetFilterParam(int index)
        {
            return (float)FilterParameter.GetValue(index);
        }
        
        public void SetFilterParameter(float value, int index)
        {
            FilterParameter.SetValue(value, index);
        }

        public uint GetHomeSpeed()
        {
            return Home_Speed;
        }

        public void SetHomeSpeed(uint val)
        {
            Home_Speed = val;
        }


        /// <summary>
        /// Adds up every serialized field: 2 + 8 + 4 + 26 + 40 + 40 + 2 + 32 + 2, which is 156
        /// bytes. The 2×5 float and int tables take 4 bytes per cell.
        /// </summary>
        public int GetDataLenght()
        {
            // Calculating all data lenght used in Tourqe Calcualtion and command handling.
            TransmitterDataLen = 0;
            TransmitterDataLen += FWVersion.Length;               // Firmware Version
            TransmitterDataLen += AppConfigs.Length;              // GUi Configs
            TransmitterDataLen += 4;                              // Position Sensor Homing Speed
            TransmitterDataLen += Gains.GetLength(0)* Gains.GetLength(1); // Gain values
            TransmitterDataLen += Pids.GetLength(0) * Pids.GetLength(1) * 4; // PID Values
            TransmitterDataLen += DACSettings.GetLength(0) * DACSettings.GetLength(1) * 4;  // DAC Settings
            TransmitterDataLen += PWMSettings.Length;              // PWB Settings
            TransmitterDataLen += FilterParameter.Length * 4;      // Filter params
            TransmitterDataLen += 2;                               // Checksum 16 bits
            return TransmitterDataLen;
        }

        /// <summary>
        /// Computes a byte-at-a-time CRC-16/CCITT (polynomial 0x1021), starting from 0xFFFF with no
        /// final XOR, over the first length bytes of data_p.
        /// </summary>
        private ushort crc16(byte[] data_p, int length)
        {
            byte x;
            ushort crc = 0xFFFF;
            ushort conter = 0;
            while (length-- > 0)
            {
                x = (byte)((crc >> 8) ^ data_p[conter++]);
                x ^= (byte)(x >> 4);
                crc = (ushort)((crc << 8) ^ ((ushort)(x << 12)) ^ ((ushort)(x << 5)) ^ ((ushort)x));
            }
            return crc;
        }

        public byte[] CreatOutDataArray(int StartOffset)
        {
            int Offset = 0;
            int Lenght = 0;
            byte[] chkData;
            // The first StartOffset bytes stay zero for the caller to fill. For example,
            // StartOffset 1 gives a 157-byte array.
            byte[] _outDataArray = new byte[GetDataLenght() + StartOffset];
            // Holds only the payload, 154 bytes, so the CRC is computed without the prefix and
            // without the checksum itself.
            byte[] dataOut = new byte[GetDataLenght() - 2]; // minus chekcksum lenght

            // Firmware Version
            Lenght = FWVersion.Length;
            Buffer.BlockCopy(FWVersion, 0, dataOut, Offset, Lenght);
            Offset += Lenght;

            // App Configs
            Lenght = AppConfigs.Length;
            Buffer.BlockCopy(AppConfigs, 0, dataOut, Offset, Lenght);
            Offset += Lenght;

            Lenght = 4;
            // BitConverter uses the machine's byte order, which is little-endian on usual Windows
            // hosts. The reader uses the same converter.
            Buffer.BlockCopy(BitConverter.GetBytes(Home_Speed), 0, dataOut, Offset, Lenght);
            Offset += Lenght;

            // Gains
            Lenght = Gains.GetLength(0) * Gains.GetLength(1);
            // Buffer.BlockCopy walks a 2D array in row-major order, so the 13 X gains come before
            // the 13 Y gains. The same applies to Pids and DACSettings.
            Buffer.BlockCopy(Gains, 0, dataOut, Offset, Lenght);
            Offset += Lenght;

            // PIDs
            Lenght = Pids.GetLength(0) * 4 * Pids.GetLength(1);
            // Floats are copied as their raw IEEE-754 bytes, with no conversion.
            Buffer.BlockCopy(Pids, 0, dataOut, Offset, Lenght);
            Offset += Lenght;

            // DAC
            Lenght = DACSettings.GetLength(0) * DACSettings.GetLength(1) * 4;
            Buffer.BlockCopy(DACSettings, 0, dataOut, Offset, Lenght);
            Offset += Lenght;

            // PWB
            Lenght = PWMSettings.Length;
            Buffer.BlockCopy(PWMSettings, 0, dataOut, Offset, Lenght);
            Offset += Lenght;

            // Filter Params
            Lenght = FilterParameter.Length* 4;
            Buffer.BlockCopy(FilterParameter, 0, dataOut, Offset, Lenght);
            Offset += Lenght;

            // Checksum 16 bits
            Lenght = 2;
            // At this point Offset is 154, so the CRC covers exactly the payload.
            Checksum = crc16(dataOut, Offset);

            chkData = BitConverter.GetBytes(Checksum);
            // The payload lands at StartOffset and the checksum right after it. With StartOffset
            // 1, the payload occupies bytes 1 to 154 and the CRC occupies bytes 155 and 156.
            Buffer.BlockCopy(dataOut, 0, _outDataArray, StartOffset, Offset);
            Offset += StartOffset;
            Buffer.BlockCopy(chkData, 0, _outDataArray, Offset, Lenght);

            return _outDataArray;
        }

        /// <summary>
        /// Reads the fields in the same order and sizes as CreatOutDataArray, starting at
        /// Startoffset. The input must hold at least Startoffset + 156 bytes, otherwise BlockCopy
        /// or BitConverter throws ArgumentException.
        /// </summary>
        public void ProcessInDataArray(byte[] inDataArray, int Startoffset)
        {
            int Offset = Startoffset;
            int Length = 0;

            // Firmware Version
            Length = FWVersion.Length;
            // FWVersion is read back from the block like every other field, so a later
            // CreatOutDataArray sends back whatever version was received.
            Buffer.BlockCopy(inDataArray, Offset, FWVersion, 0, Length);
            Offset += Length;

            // App Configs
            Length = AppConfigs.Length;
            Buffer.BlockCopy(inDataArray, Offset, AppConfigs, 0, Length);
            Offset += Length;

            Length = 4;
            Home_Speed = BitConverter.ToUInt32(inDataArray, Offset);
            Offset += Length;

            // Gains
            Length = Gains.GetLength(0) * Gains.GetLength(1);
            Buffer.BlockCopy(inDataArray, Offset, Gains, 0, Length);
            Offset += Length;

            //// PIDs
            Length = Pids.GetLength(0) * 4 * Pids.GetLength(1);
            Buffer.BlockCopy(inDataArray, Offset, Pids, 0, Length);
            Offset += Length;

            //// DAC
            Length = DACSettings.GetLength(0) * 4 * DACSettings.GetLength(1);
            Buffer.BlockCopy(inDataArray, Offset, DACSettings, 0, Length);
            Offset += Length;

            //// PWB
            Length = PWMSettings.Length;
            Buffer.BlockCopy(inDataArray, Offset, PWMSettings, 0, Length);
            Offset += Length;

            //// Filter Params
            Length = FilterParameter.Length * 4;
            Buffer.BlockCopy(inDataArray, Offset, FilterParameter, 0, Length);
            Offset += Length;

            // Checksum 16 bits
            Length = 2;
            // Stores the received checksum without comparing it to a CRC of the bytes just read.
            Checksum = BitConverter.ToUInt16(inDataArray, Offset);
        }

        /// <summary>
        /// Clamps val into [min, max]. For example, constrain(300, 0, 255) returns 255. If min is
        /// greater than max, any val below min returns min.
        /// </summary>
        public long constrain(long val, long min, long max)
        {
            long result = 0;
            if (val < min)
            {
                result = min;
            }
            else if (val > max)
            {
                result = max;
            }
            else
            {
                result = val;
            }

            return result;
        }

    }
}
