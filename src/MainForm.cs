/*
 * Configures a USB force-feedback joystick over HID and shows its live force and axis data on
 * gauges. The constructor subscribes to local device-list changes; each change re-runs FindDevice,
 * which picks the device by vendor ID, product ID and interface path, opens a stream and starts an
 * asynchronous input read. The read callback splits each input report: 16 bytes of force and
 * position data go into a circular queue, and axis minimum and maximum values go into the scales
 * of the two linear gauges. The callback then starts the next read, so one read is pending at a
 * time, tracked by the shared result field. Configuration moves through feature reports, which
 * USBSetFeature and USBGetFeature split into chunks on a short-lived stream of their own.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGauges.Core.Base;
using HidSharp;
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using TextBox = System.Windows.Forms.TextBox;

namespace FFBJoystick_Config
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Win32 entry point used with ReleaseCapture by sidePanel1_MouseDown to let the form be
        /// dragged.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        [DllImportAttribute("user32.dll")]
        public static extern bool ReleaseCapture();
        /// <summary>
        /// Standard Win32 values: the non-client left-button-down message and the hit-test code for
        /// the caption area.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;
        public const int HT_CAPTION = 0x2;
        /// <summary>
        /// Together with the product ID and the path substring below, this selects the device in
        /// FindDevice; all three must match.
        /// </summary>
        private const UInt16 FFBJoystick_VID = 0x2906;
        private const UInt16 FFBJoystick_PID = 0x1969;
        /// <summary>
        /// Windows HID device paths contain "mi_NN" for an interface of a composite device, so this
        /// substring limits the match to one interface.
        /// </summary>
        private const String FFBJoystick_DeviceString = "vid_2906&pid_1969&mi_01";
        /// <summary>
        /// Static and created in MainForm_Load, so it is null until the form has loaded;
        /// FormClosing disposes it.
        /// </summary>
        public static ListBoxLog lbLog;
        /// <summary>
        /// Background thread started in MainForm_Load; it only sleeps in a loop, and FormClosing
        /// suspends it.
        /// </summary>
        private Thread thread_Logger;
        /// <summary>
        /// Background thread running updateFFBData_Gauges, started in MainForm_Load and suspended
        /// in FormClosing.
        /// </summary>
        private Thread thread_UpdateUI;
        /// <summary>
        /// Handle of the pending asynchronous input read, shared by FindDevice, Async_USBRead and
        /// device_dataReceived; null means no read is pending, and each of them starts a new read
        /// only in that case.
        /// </summary>
        private IAsyncResult result;

        private String Device_Name;

        /// <summary>
        /// Set true only when FindDevice opens the stream, and cleared on every device-list change;
        /// the USB helper methods return early while it is false.
        /// </summary>
        private Boolean DeviceConnected = false;

        private HidDevice FFBJoystick_Device;

        /// <summary>
        /// Receives every asynchronous input report, with the report ID in byte 0; FindDevice sizes
        /// it to the device's maximum input report length.
        /// </summary>
        private byte[] INReport_buffer;

        /// <summary>
        /// Full feature report length including the report-ID byte, as reported by the device; each
        /// feature chunk carries one byte less of payload.
        /// </summary>
        private int MaxFeatureBufferSize;

        private int MaxINBufferSize;

        private int MaxOUTBufferSize;

        private HidStream FFBJoystik_Stream;

        private byte current_HW_version = 100;

        private byte current_SW_version = 100;

        private HidSharp.DeviceList devicelist;

        public int MAX_DAC_OUT_VOLT = 10000, MIN_DAC_OUT_VOLT = 0;

        /// <summary>
        /// Each array holds two values: index 0 belongs to the X axis and index 1 to the Y axis, as
        /// Update_LinearScales_AxisMinMax uses them. The read callback fills Axis_min and Axis_max
        /// with raw bytes from the input report.
        /// </summary>
        public int[] xy_forces = new int[2], AxisPosision = new int[2], Axis_min = new int[2], Axis_max = new int[2];

        private TrackBarControl[,] trackBarArray_Gains = new TrackBarControl[2, 13];
        private Label[,] labelArray_Gains = new Label[2, 13];
        private TextEdit[,] tboxArray_Gains = new TextEdit[2, 13];
        private TextEdit[,] tboxArray_Pids = new TextEdit[2, 5];
        private Label[,] labelArray_Pids = new Label[2, 5];



        /// <summary>
        /// Set to READ_DEVICE_REQUEST on load and on each device change; if it equals
        /// WRITE_DEVIVE_REQUEST at closing, the user is asked whether to write settings first.
        /// </summary>
        private APP_STATE GLOBAL_STATUS;
        bool Blink_state = false;


        /// <summary>
        /// Holds the 16-byte data part of each input report that is received, with room for 1000
        /// entries.
        /// </summary>
        private CircularBuffer.CircularBuffer<byte[]> queue_HidReport;
        private FFBData devData = new FFBData();

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SidePanel sidePanel1;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox_Exit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.ListBox listBoxLog;
        private DevExpress.XtraEditors.PanelControl panelControlGains;
        private DevExpress.XtraEditors.LabelControl labelControlGainGroup;
        private DevExpress.XtraEditors.LabelControl labelControlStatus;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Timer timer_USB_Check;
        private DevExpress.XtraEditors.SimpleButton Button_Read;
        private DevExpress.XtraEditors.SimpleButton Button_ClearLog;
        private DevExpress.XtraEditors.SimpleButton Button_ResetDefault;
        private DevExpress.XtraEditors.SimpleButton Button_Save;
        private DevExpress.XtraEditors.SimpleButton Buttun_Load;
        private DevExpress.XtraEditors.SimpleButton Button_Write;
        private DevExpress.XtraEditors.LabelControl labelControl_FWVersion;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge cGauge1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge1;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge2;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent5;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent6;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge circularGauge3;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent7;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent arcScaleComponent4;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent arcScaleBackgroundLayerComponent8;
        private DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent arcScaleNeedleComponent4;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl2;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge linearGauge_X;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelGauge_AxisX;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelGauge_ForceX;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent linearScaleRangeBar_ForceX;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScale_X_Force;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent linearScaleRangeBarAxisX;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScale_X_Axis;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl1;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge linearGauge_Y;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelGauge_AxisY;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelGauge_ForceY;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent linearScaleRangeBarForceY;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScale_Y_Force;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent linearScaleRangeBarAxisY;
        private DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent linearScale_Y_Axis;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent1;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraGauges.Win.GaugeControl gaugeControl3;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge stateIndicatorUSBConnected;
        private DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent stateIndicator_USB;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent3;
        private DevExpress.XtraGauges.Win.Base.LabelComponent labelComponent4;
        private DevExpress.XtraBars.FormAssistant formAssistant1;
        private DevExpress.XtraEditors.SvgImageBox svgImageBox_Minimize;
        private DevExpress.XtraEditors.SimpleButton simpleButton_FindCenter;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_MAINCONFIG;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch_InvertAxisY;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitch_InvertAxisX;
        private DevExpress.XtraEditors.ToggleSwitch togSwitch_AUTO_CALIBRAION;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ToggleSwitch togSwitch_AutoCenter;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_Motor_Driver;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ToggleSwitch togSwitch_INV_MOTOR_Y;
        private DevExpress.XtraEditors.ToggleSwitch togSwitch_INV_MOTOR_X;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_PWM_PID;
        private DevExpress.XtraEditors.GroupControl groupControl_PID;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_DACMOTOR;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Dead_Zone_Y;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Min_Speed_Y;
        private DevExpress.XtraEditors.RangeTrackBarControl rangeTrackBarTorque_Y;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Max_Speed_Y;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Max_Torque_Y;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Min_Torque_Y;
        private DevExpress.XtraEditors.RangeTrackBarControl rangeTrackBarSpeed_Y;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Dead_Zone_X;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Min_Torque_X;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Max_Torque_X;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Min_Speed_X;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Max_Speed_X;
        private DevExpress.XtraEditors.RangeTrackBarControl rangeTrackBarTorque_X;
        private DevExpress.XtraEditors.RangeTrackBarControl rangeTrackBarSpeed_X;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Filters;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.SpinEdit spinEdit_Home_Speed;
        private DevExpress.XtraEditors.LabelControl labelControl_TORQUE_MAX_X;
        private DevExpress.XtraEditors.LabelControl labelControl_TORQUE_MIN_X;
        private DevExpress.XtraEditors.LabelControl labelControl_RPM_MAX_Y;
        private DevExpress.XtraEditors.LabelControl labelControl_RPM_MIN_Y;
        private DevExpress.XtraEditors.LabelControl labelControl_TORQUE_MAX_Y;
        private DevExpress.XtraEditors.LabelControl labelControl_TORQUE_MIN_Y;
        private DevExpress.XtraEditors.LabelControl labelControl_RPM_MAX_X;
        private DevExpress.XtraEditors.LabelControl labelControl_RPM_MIN_X;
        private DevExpress.XtraEditors.LabelControl labelControl24;
        private DevExpress.XtraEditors.LabelControl labelControl23;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl22;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_PWM_Freq;
        private DevExpress.XtraEditors.ComboBoxEdit comboBox_PWM_Mode;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.GroupControl groupControl_Filter;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textEdit_Constant_SampleTime;
        private DevExpress.XtraEditors.TextEdit textEdit_Constant_CF_Freq;
        private DevExpress.XtraEditors.LabelControl labelControl30;
        private DevExpress.XtraEditors.LabelControl labelControl31;
        private DevExpress.XtraEditors.TextEdit textEdit_Friction_SampleTime;
        private DevExpress.XtraEditors.TextEdit textEdit_Friction_CF_Freq;
        private DevExpress.XtraEditors.LabelControl labelControl28;
        private DevExpress.XtraEditors.LabelControl labelControl29;
        private DevExpress.XtraEditors.TextEdit textEdit_Inertia_SampleTime;
        private DevExpress.XtraEditors.TextEdit textEdit_Inertia_CF_Freq;
        private DevExpress.XtraEditors.LabelControl labelControl26;
        private DevExpress.XtraEditors.LabelControl labelControl27;
        private DevExpress.XtraEditors.TextEdit textEdit_Damper_SampleTime;
        private DevExpress.XtraEditors.TextEdit textEdit_Damper_CF_Freq;

        /// <summary>
        /// The device list is subscribed to only after the queue exists, because a change event
        /// leads to reads whose callback enqueues into it.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            Initial_Control_Arrays();
            Init_ComboBoxs_Setting_GUI();
            queue_HidReport = new CircularBuffer.CircularBuffer<byte[]>(1000);
            devicelist = DeviceList.Local;
            devicelist.Changed += DeviceListChanged;
        }

        /// <summary>
        /// Creates the log wrapper and starts both background threads before any state or UI
        /// update, then starts the USB check timer.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            lbLog = new ListBoxLog(listBoxLog);
            thread_Logger = new Thread(new ThreadStart(LogStuffThread));
            // Background threads do not keep the process alive, so the application can exit while
            // they are still looping.
            thread_Logger.IsBackground = true;
            thread_Logger.Start();

            thread_UpdateUI = new Thread(new ThreadStart(updateFFBData_Gauges));
            thread_UpdateUI.IsBackground = true;
            thread_UpdateUI.Start();

            // Startup state asks for a device read; the button and status updates below depend on
            // it.
            GLOBAL_STATUS = APP_STATE.READ_DEVICE_REQUEST;
            Buttons_State_Update();
            Update_MainForm_GUI();
            update_WriteIndicator_status();

            // The USB check timer ticks every 500 ms.
            timer_USB_Check.Interval = 500;
            timer_USB_Check.Enabled = true;
            timer_USB_Check.Start();
            result = null;

        }

        /// <summary>
        /// On close, offers a final write if settings are pending, closes the input stream,
        /// disposes the log and suspends both threads. Any exception in these steps is caught and
        /// ignored, so the form still closes.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (GLOBAL_STATUS == APP_STATE.WRITE_DEVIVE_REQUEST)
                {
                    string message = "Do you want to write your setting to Device before exit?";
                    string caption = "Exit FFBJoystick Configuration.";
                    MessageBoxButtons buttons = MessageBoxButtons.YesNo;
                    if (MessageBox.Show(message, caption, buttons) == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Uses the no-reset write request, with the same method and flag used
                        // elsewhere for writing the device configuration.
                        Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_NORESET, true);
                    }
                }
                if (FFBJoystik_Stream != null)
                {
                    FFBJoystik_Stream.Close();
                    FFBJoystik_Stream.Dispose();
                }
                lbLog.Dispose();
                thread_Logger.Suspend();
                thread_UpdateUI.Suspend();
            }
            catch (System.Exception t)
            {
            }
        }

        private void svgImageBox_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void svgImageBox_Minimize_Click(object sender, EventArgs e)
        {
            WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }
        /// <summary>
        /// Releasing mouse capture and sending a caption hit as a non-client button-down makes
        /// Windows start its own window move, so dragging the side panel moves the form.
        /// </summary>
        private void sidePanel1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ReleaseCapture();
                SendMessage(this.Handle, MainForm.WM_NCLBUTTONDOWN, MainForm.HT_CAPTION, 0);
            }
        }
        private void LogStuffThread()
        {
            while (true)
            {
                Thread.Sleep(1000);
            }
        }
        #region Device handling

        /// <summary>
        /// Any device arrival or removal clears the connection and rescans. FindDevice sets
        /// DeviceConnected back to true only if the joystick is still present and opens.
        /// </summary>
        private void DeviceListChanged(object sender, EventArgs e)
        {
            GLOBAL_STATUS = APP_STATE.READ_DEVICE_REQUEST;
            DeviceConnected = false;
            FindDevice();
        }
        /// <summary>
        /// Scans a snapshot of local HID devices. The loop does not stop at the first match, so if
        /// several devices match, the last one wins. The status label and buttons are updated after
        /// the scan even when no device is found or an exception is swallowed.
        /// </summary>
        public void FindDevice()
        {
            try
            {
                foreach (HidDevice device in DeviceList.Local.GetHidDevices().ToArray())
                {
                    if (device.VendorID == FFBJoystick_VID && device.ProductID == FFBJoystick_PID && device.DevicePath.Contains(FFBJoystick_DeviceString))
                    {
                        this.FFBJoystick_Device = device;
                        Device_Name = device.GetProductName();
                        // Report lengths are taken from the device, because the feature-report and
                        // input-report code sizes its buffers from them.
                        this.MaxFeatureBufferSize = this.FFBJoystick_Device.MaxFeatureReportLength;
                        this.MaxOUTBufferSize = this.FFBJoystick_Device.MaxOutputReportLength;
                        this.MaxINBufferSize = this.FFBJoystick_Device.MaxInputReportLength;
                        this.INReport_buffer = new byte[this.MaxINBufferSize];
                        // A scan after a device change opens a new stream, so the previous one is
                        // closed first.
                        if (FFBJoystik_Stream != null)
                        {
                            FFBJoystik_Stream.Close();
                        }
                        // The read is started only if the open succeeds; otherwise DeviceConnected
                        // stays false and result keeps its old value.
                        if (FFBJoystick_Device.TryOpen(out FFBJoystik_Stream))
                        {
                            this.DeviceConnected = true;
                            // Starts the first read of the chain; device_dataReceived re-arms it
                            // after each report.
                            result = FFBJoystik_Stream.BeginRead(this.INReport_buffer, 0, this.MaxINBufferSize, new AsyncCallback(device_dataReceived), null);
                        }

                    }
                }
            }
            catch (System.Exception t)
            {
            }
            Set_Status_Label();
            Buttons_State_Update();
        }
        /// <summary>
        /// Polling variant of the read chain: if the pending read has finished, it ends it and
        /// queues the 16 bytes after the report ID, then starts a new read if none is pending. The
        /// 16 bytes match the size the callback computes for two forces and two positions.
        /// </summary>
        private void Async_USBRead()
        {

            if (result != null)
            {
                if (result.IsCompleted)
                {
                    FFBJoystik_Stream.EndRead(result);
                    byte[] report = new byte[16];
                    Buffer.BlockCopy(INReport_buffer, 1, report, 0, report.Length);
                    queue_HidReport.Enqueue(report);
                    result = null;
                }
            }
            if (result == null)
            {
                result = FFBJoystik_Stream.BeginRead(this.INReport_buffer, 0, this.MaxINBufferSize, new AsyncCallback(device_dataReceived), null);
            }
        }

        /// <summary>
        /// Runs when an asynchronous read completes, and its parameter shadows the result field.
        /// The completed read is ended, the report is split and the chain is re-armed. Exceptions
        /// are caught so that the callback thread does not fail.
        /// </summary>
        private void device_dataReceived(IAsyncResult result)
        {
            try
            {
                // The copy starts after the report-ID byte; the first block is (2 forces + 2
                // positions) × 4 bytes = 16 bytes.
                int copy_offset = 1, copy_size = (xy_forces.Length + AxisPosision.Length) * 4;
                if (this.result != null)
                {
                    if (this.result.IsCompleted)
                    {
                        FFBJoystik_Stream.EndRead(result);
                        byte[] report = new byte[copy_size];
                        Buffer.BlockCopy(INReport_buffer, copy_offset, report, 0, copy_size);
                        queue_HidReport.Enqueue(report);
                        // Report layout traced: bytes 1–16 go to the queue, bytes 17–24 to
                        // Axis_min (two 4-byte ints) and bytes 25–32 to Axis_max. The ints are
                        // copied as raw bytes in the machine's byte order.
                        copy_offset += copy_size;
                        copy_size = this.Axis_min.Length * 4;
                        Buffer.BlockCopy(INReport_buffer, copy_offset, Axis_min, 0, copy_size);
                        copy_offset += copy_size;
                        copy_size = Axis_max.Length * 4;
                        Buffer.BlockCopy(INReport_buffer, copy_offset, Axis_max, 0, copy_size);
                        // Scales are updated before the field is cleared; the update only posts to
                        // the UI thread when called from the read thread.
                        Update_LinearScales_AxisMinMax();
                        // Clearing the handle lets the check below start the next read.
                        this.result = null;
                    }
                }

                if (this.result == null)
                {
                    this.result = FFBJoystik_Stream.BeginRead(this.INReport_buffer, 0, this.MaxINBufferSize, new AsyncCallback(device_dataReceived), null);
                }
            }
            catch (System.Exception t)
            {
            }
        }
        /// <summary>
        /// Called from the read callback, which is not the UI thread, so each gauge's update is
        /// marshalled with BeginInvoke. The delegate reads Axis_min and Axis_max when it runs, so a
        /// newer report may already have overwritten them by then.
        /// </summary>
        private void Update_LinearScales_AxisMinMax()
        {
            if (gaugeControl2.InvokeRequired)
            {
                gaugeControl2.BeginInvoke(new MethodInvoker(
                   delegate ()
                   {
                       // Each scale bound is assigned only when it differs, so an unchanged report
                       // does not modify the gauge.
                       if (linearScale_X_Axis.MinValue != this.Axis_min[0])
                       {
                           linearScale_X_Axis.MinValue = this.Axis_min[0];
                       }
                       if (linearScale_X_Axis.MaxValue != this.Axis_max[0])
                       {
                           linearScale_X_Axis.MaxValue = this.Axis_max[0];
                       }
                   }
                   ));
            }
            else
            {
                if (linearScale_X_Axis.MinValue != this.Axis_min[0])
                {
                    linearScale_X_Axis.MinValue = this.Axis_min[0];
                }
                if (linearScale_X_Axis.MaxValue != this.Axis_max[0])
                {
                    linearScale_X_Axis.MaxValue = this.Axis_max[0];
                }
            }

            // Same steps for the Y gauge, using index 1 of the min and max arrays.
            if (gaugeControl1.InvokeRequired)
            {
                gaugeControl1.BeginInvoke(new MethodInvoker(
                   delegate ()
                   {
                       if (linearScale_Y_Axis.MinValue != this.Axis_min[1])
                       {
                           linearScale_Y_Axis.MinValue = this.Axis_min[1];
                       }
                       if (linearScale_Y_Axis.MaxValue != this.Axis_max[1])
                       {
                           linearScale_Y_Axis.MaxValue = this.Axis_max[1];
                       }
                   }
                   ));
            }
            else
            {
                if (linearScale_Y_Axis.MinValue != this.Axis_min[1])
                {
                    linearScale_Y_Axis.MinValue = this.Axis_min[1];
                }
                if (linearScale_Y_Axis.MaxValue != this.Axis_max[1])
                {
                    linearScale_Y_Axis.MaxValue = this.Axis_max[1];
                }
            }
        }

        /// <summary>
        /// Sends data as one or more feature reports. Every chunk gets the report ID in byte 0 and
        /// is padded to the full feature length, so each carries up to MaxFeatureBufferSize - 1
        /// payload bytes starting at index 1, as USBGetFeature reads them.
        /// </summary>
        public void USBSetFeature(byte Report_ID, byte[] data)
        {
            // Nothing is sent while disconnected; the caller gets no indication.
            if (this.DeviceConnected == false)
            {
                return;
            }
            try
            {
                HidStream featureStream;
                // Opens a separate stream for each call, independent of the input-read stream; if
                // the open fails, nothing is sent.
                if (FFBJoystick_Device.TryOpen(out featureStream))
                using (featureStream)
                {
                    // Each SetFeature call may block for up to 10 seconds before timing out.
                    featureStream.WriteTimeout = 10000;
                    int offset = 0;
                    int packetsizedata = 0;
                    // Worked example with a 65-byte feature length and 100 data bytes: the first
                    // report carries 64 bytes, and the second carries 36 bytes followed by 28 zero
                    // bytes. Empty data sends no report.
                    while (offset < data.Length)
                    {
                        int remain = data.Length - offset;
                        packetsizedata = remain > MaxFeatureBufferSize - 1 ? MaxFeatureBufferSize - 1 : remain;
                        // A new zeroed buffer per chunk ensures that the padding after a short
                        // last chunk is zero, not leftover data from the previous chunk.
                        byte[] transmitBuffer = new byte[MaxFeatureBufferSize];
                        transmitBuffer[0] = Report_ID;
                        Buffer.BlockCopy(data, offset, transmitBuffer, 1, packetsizedata);
                        featureStream.SetFeature(transmitBuffer, 0, MaxFeatureBufferSize);
                        offset += packetsizedata;
                    }
                    featureStream.Close();
                }
            }
            catch (System.Exception t)
            {
            }
        }
        public void USBWrite(byte Report_ID, byte[] data)
        {
            if (this.DeviceConnected == false)
            {
                return;
            }
            int offset = 0;
            int packetsizedata = 0;
            while (offset < data.Length)
            {
                int remain = data.Length - offset;
                packetsizedata = remain > MaxINBufferSize ? MaxINBufferSize : remain;
                byte[] transmitBuffer = new byte[packetsizedata + 1];
                transmitBuffer[0] = Report_ID;
                Buffer.BlockCopy(data, offset, transmitBuffer, 1, packetsizedata);
                offset += packetsizedata;
            }
        }
        /// <summary>
        /// Reads count bytes as a sequence of feature reports with the same report ID and joins
        /// their payloads in order. Returns null when disconnected. If the open fails or an
        /// exception occurs, it returns the count-sized array with whatever was filled so far and
        /// zeros for the rest.
        /// </summary>
        public byte[] USBGetFeature(byte Report_ID, int count)
        {
            if (this.DeviceConnected == false)
            {
                return null;
            }
            int offset = 0;
            byte[] frombuffer = new byte[count];
            int packetsizedata = 0;
            try
            {
                HidStream featureStream;
                if (FFBJoystick_Device.TryOpen(out featureStream))
                using (featureStream)
                {
                    // Each GetFeature call may block for up to 10 seconds.
                    featureStream.ReadTimeout = 10000;
                    while (offset < count)
                    {
                        byte[] buffer = new byte[MaxFeatureBufferSize];
                        // Byte 0 names the report to fetch; the payload then starts at index 1,
                        // matching the chunk layout USBSetFeature writes.
                        buffer[0] = Report_ID;
                        featureStream.GetFeature(buffer, 0, MaxFeatureBufferSize);
                        // For a chunk that is not the last one, MaxFeatureBufferSize - 1 payload
                        // bytes are taken and offset advances by that amount. For example, with a
                        // 65-byte feature length and count 100: the first pass takes 64 bytes, and
                        // the second has remain 36, so it copies all 36.
                        int remain = offset + MaxFeatureBufferSize - 1 < count ? MaxFeatureBufferSize - 1 : count - offset;
                        packetsizedata = remain;
                        Buffer.BlockCopy(buffer, 1, frombuffer, offset, packetsizedata);
                        offset += packetsizedata;
                    }
                    featureStream.Close();
                }
            }
            catch (System.Exception t)
            {
            }
            return frombuffer;
        }
        public byte[] USBRead(byte Report_ID, int count)
        {
            if (this.DeviceConnected == false)
            {
                return null;
            }
            int offset = 0;
            byte[] frombuffer = new byte[count];
            int packetsizedata = 0;
            while (offset < count)
            {
                byte[] buffer = new byte[MaxOUTBufferSize];
                buffer[0] = Report_ID;
                int remain = offset + buffer.Length < count ? buffer.Length : count - offset;
                packetsizedata = remain;
                Buffer.BlockCopy(buffer, 1, frombuffer, offset, packetsizedata - 1);
                offset += packetsizedata == buffer.Length ? packetsizedata - 1 : packetsizedata;
            }
            return frombuffer;
        }

        #endregion
    }
}
