/*
 * Builds and refreshes the display of a device configuration form: it creates the per-axis gain
 * and PID editors at runtime, copies values from the shared devData object into those and the
 * designer-made controls, writes them to the log list box, and shows connection state from
 * DeviceConnected. Initial_Control_Arrays must run before Update_MainForm_GUI, which writes into
 * the arrays it fills. Likewise Init_ComboBoxs_Setting_GUI fills the combo lists before
 * Update_ComboBox_GUI picks indices in them. Most updates check InvokeRequired and post through
 * BeginInvoke, so worker threads may call them, but the change then lands later on the UI thread.
 */
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGauges.Core.Base;
using HidSharp;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Timers;
using System.Windows.Forms;


namespace FFBJoystick_Config
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Values held in GLOBAL_STATUS; among the methods here, only update_WriteIndicator_status
        /// reads it, and it tests only WRITE_DEVIVE_REQUEST, to make the Write button blink.
        /// </summary>
        enum APP_STATE
        {
            NO_ACTION = 0,
            WRITE_DEVIVE_REQUEST = 1,
            READ_DEVICE_REQUEST = 2,
        }


        /// <summary>
        /// Creates one trackbar, label and text box per axis and gain, then one text box and label
        /// per axis and PID entry, placing them on a fixed pixel grid. Loop bounds come from the
        /// preallocated control arrays, and GAINNAME, PIDNAME and AXISNAME are indexed by the same
        /// positions, so each name list must be at least as long as the matching array dimension or
        /// ElementAt throws.
        /// </summary>
        private void Initial_Control_Arrays()
        {
            // Dynamicly Init Gain Controls 
            for (int k = 0; k < trackBarArray_Gains.GetLength(0); ++k)          // Each Axis
            {
                // The outer index k picks the axis and the column, and k_sub picks the gain and
                // the row, so every axis gets the same list of gains.
                for (int k_sub = 0; k_sub < trackBarArray_Gains.GetLength(1); ++k_sub)  // Each Force for specific axis.
                {
                    /* Dynamicly Initialize Gains  */
                    trackBarArray_Gains[k, k_sub] = new DevExpress.XtraEditors.TrackBarControl();
                    labelArray_Gains[k, k_sub] = new System.Windows.Forms.Label();
                    tboxArray_Gains[k, k_sub] = new DevExpress.XtraEditors.TextEdit();

                    // Names join the gain part and the axis part with no separator, with spaces
                    // turned into underscores: gain "A B" on axis "X" gives trb_A_BX, lb_A_BX and
                    // tb_A_BX.
                    trackBarArray_Gains[k, k_sub].Name = "trb_" + devData.GAINNAME.ElementAt(k_sub).Replace(" ", "_") + devData.AXISNAME.ElementAt(k).Replace(" ", "_");
                    labelArray_Gains[k, k_sub].Name = "lb_" + devData.GAINNAME.ElementAt(k_sub).Replace(" ", "_") + devData.AXISNAME.ElementAt(k).Replace(" ", "_");
                    tboxArray_Gains[k, k_sub].Name = "tb_" + devData.GAINNAME.ElementAt(k_sub).Replace(" ", "_") + devData.AXISNAME.ElementAt(k).Replace(" ", "_");

                    // Each axis gets a block of 13 tab stops starting at 80, and the text box sits
                    // one stop before its trackbar: k=0, k_sub=0 gives trackbar 81 and text box
                    // 80; k=1, k_sub=2 gives 96 and 95.
                    trackBarArray_Gains[k, k_sub].TabIndex = 80 + (k * 13) + (k_sub + 1);
                    tboxArray_Gains[k, k_sub].TabIndex = trackBarArray_Gains[k, k_sub].TabIndex - 1;

                    // Unlike the Name, the label keeps its spaces and ends with a colon.
                    labelArray_Gains[k, (k_sub)].Text = devData.GAINNAME.ElementAt(k_sub) + devData.AXISNAME.ElementAt(k) + ":";
                    //
                    // Set TrackBar to the control array
                    this.Controls.Add(trackBarArray_Gains[k, k_sub]);
                    // Adding to the form and then setting Parent moves each control into
                    // panelControlGains, since a WinForms control has one parent at a time; the
                    // text box gets only the Parent.
                    this.Controls.Add(labelArray_Gains[k, k_sub]);

                    trackBarArray_Gains[k, k_sub].Parent = this.panelControlGains;
                    labelArray_Gains[k, k_sub].Parent = this.panelControlGains;

                    tboxArray_Gains[k, k_sub].Parent = this.panelControlGains;

                    trackBarArray_Gains[k, k_sub].Size = new System.Drawing.Size(150, 40);          // Size for each trackbar. 
                    // Rows are 40 px apart, matching the 40 px trackbar height, and axes sit 400
                    // px apart: k=1, k_sub=2 puts the trackbar at (600, 128).
                    trackBarArray_Gains[k, k_sub].Location = new System.Drawing.Point(200 + (k * 400), 48 + (k_sub * 40));

                    //
                    // ToolTips
                    trackBarArray_Gains[k, k_sub].ToolTipTitle = devData.GAINNAME.ElementAt(k_sub) + devData.AXISNAME.ElementAt(k);
                    trackBarArray_Gains[k, k_sub].Properties.ShowValueToolTip = true;
                    // The 0 to 255 range fits the byte values that Update_MainForm_GUI reads with
                    // GetGainSetting and writes into Value.
                    trackBarArray_Gains[k, k_sub].Properties.Maximum = 255;
                    trackBarArray_Gains[k, k_sub].Properties.Minimum = 0;
                    trackBarArray_Gains[k, k_sub].Properties.TickFrequency = 25;
                    trackBarArray_Gains[k, k_sub].Properties.ShowLabels = true;
                    //
                    trackBarArray_Gains[k, k_sub].Properties.AutoSize = false;
                    // This tooltip text is taken once, from the value at creation, and nothing
                    // here refreshes it when the value changes.
                    trackBarArray_Gains[k, k_sub].ToolTip = trackBarArray_Gains[k, k_sub].Value.ToString();

                    labelArray_Gains[k, k_sub].Size = new System.Drawing.Size(130, 25);
                    tboxArray_Gains[k, k_sub].Size = new System.Drawing.Size(30, 25);

                    labelArray_Gains[k, k_sub].Location = new System.Drawing.Point(20 + (k * 400), 52 + k_sub * 40);
                    // The text box column uses a 395 px stride, not 400: for k=1 the label is at
                    // x=420, the text box at 555 and the trackbar at 600.
                    tboxArray_Gains[k, k_sub].Location = new System.Drawing.Point(160 + (k * 395), 50 + (k_sub) * 40);

                    // The text box starts as a copy of the trackbar value, so both show the same
                    // number before any device data arrives.
                    tboxArray_Gains[k, k_sub].Text = trackBarArray_Gains[k, k_sub].Value.ToString();
                    tboxArray_Gains[k, k_sub].ForeColor = Color.DarkOrange;

                    // ValueChanged fires on user drags and also when Update_MainForm_GUI sets
                    // Value from device data, if the new value differs.
                    trackBarArray_Gains[k, k_sub].ValueChanged += trackBarArray_Gains_ValueChanged;
                    trackBarArray_Gains[k, k_sub].MouseHover += TrackBarGain_MouseHover;
                    trackBarArray_Gains[k, k_sub].MouseUp += GUI_Control_MouseUp_Event;
                    // The mouse wheel can change the trackbar without a click, so it is routed to
                    // the same handler as a mouse release.
                    trackBarArray_Gains[k, k_sub].MouseWheel += GUI_Control_MouseUp_Event;
                    

                    // Typed gain values go through tboxArrayGains_KeyPress and
                    // tboxArrayGains_Leave, both shared by every gain text box.
                    tboxArray_Gains[k, k_sub].KeyPress += new System.Windows.Forms.KeyPressEventHandler(tboxArrayGains_KeyPress);
                    tboxArray_Gains[k, k_sub].MouseUp += GUI_Control_MouseUp_Event;
                    tboxArray_Gains[k, k_sub].Leave += new System.EventHandler(tboxArrayGains_Leave);
                }
            }

            // Dynamicly Init Pid Settings
            for (int pid = 0; pid < tboxArray_Pids.GetLength(0); ++pid)          // Each for each axis
            {
                // The same scheme is repeated for PID entries: pid picks the axis column and
                // pid_sub picks the row.
                for (int pid_sub = 0; pid_sub < tboxArray_Pids.GetLength(1); ++pid_sub)  // Each PID for specific axis.
                {
                    /* Dynamicly Initialize Pids  */
                    tboxArray_Pids[pid, pid_sub] = new DevExpress.XtraEditors.TextEdit();
                    labelArray_Pids[pid, pid_sub] = new System.Windows.Forms.Label();

                    // PID names follow the gain naming rule, with the tb_ and lb_ prefixes only.
                    tboxArray_Pids[pid, pid_sub].Name = "tb_" + devData.PIDNAME.ElementAt(pid_sub).Replace(" ", "_") + devData.AXISNAME.ElementAt(pid).Replace(" ", "_");
                    labelArray_Pids[pid, pid_sub].Name = "lb_" + devData.PIDNAME.ElementAt(pid_sub).Replace(" ", "_") + devData.AXISNAME.ElementAt(pid).Replace(" ", "_");

                    labelArray_Pids[pid, pid_sub].Text = devData.PIDNAME.ElementAt(pid_sub) + devData.AXISNAME.ElementAt(pid) + ":";

                    tboxArray_Pids[pid, (pid_sub)].ForeColor = Color.DarkOrange;
                    // "0.00" stands until Update_MainForm_GUI writes device values; there, entry 0
                    // is shown without fixed decimals and the others with two.
                    tboxArray_Pids[pid, (pid_sub)].Text = "0.00";

                    // Set TextEdit to the control array
                    this.Controls.Add(tboxArray_Pids[pid, pid_sub]);
                    this.Controls.Add(labelArray_Pids[pid, pid_sub]);

                    // As with the gains, setting Parent moves these controls from the form into
                    // groupControl_PID.
                    tboxArray_Pids[pid, pid_sub].Parent  = this.groupControl_PID;
                    labelArray_Pids[pid, pid_sub].Parent = this.groupControl_PID;

                    // Each axis takes five tab stops from 50: pid=1, pid_sub=3 gives 58. Axes do
                    // not overlap only while there are at most five entries per axis.
                    tboxArray_Pids[pid, pid_sub].TabIndex = 50 + (pid * 5) + (pid_sub);

                    tboxArray_Pids[pid, pid_sub].Size = new System.Drawing.Size(40, 25);
                    // Columns are 170 px apart and rows 25 px: pid=1, pid_sub=2 puts the text box
                    // at (280, 80) and its label at (190, 80).
                    tboxArray_Pids[pid, pid_sub].Location = new System.Drawing.Point((110 + pid * 170), (30 + pid_sub * 25));

                    labelArray_Pids[pid, pid_sub].Size = new System.Drawing.Size(80, 25);
                    labelArray_Pids[pid, pid_sub].Location = new System.Drawing.Point(20 + (pid * 170), 30 + pid_sub * 25);

                    // PID text boxes have their own KeyPress and Leave handlers, separate from the
                    // gain ones, and share the mouse-up handler.
                    tboxArray_Pids[pid, pid_sub].KeyPress += new System.Windows.Forms.KeyPressEventHandler(tboxArrayPids_KeyPress);
                    tboxArray_Pids[pid, pid_sub].Leave += new System.EventHandler(tboxArrayPids_Leave);
                    tboxArray_Pids[pid, pid_sub].MouseUp += GUI_Control_MouseUp_Event;
                }
            }
        }

        /// <summary>
        /// Shows Device_Name in green when DeviceConnected is true, otherwise a fixed not-found
        /// message in silver, and sets the USB indicator to match.
        /// </summary>
        private void Set_Status_Label()
        {
            if (DeviceConnected == true)
            {
                // This may be called from a non-UI thread. In that case the update is posted to
                // the UI thread with BeginInvoke and runs later, not before this method returns.
                // StateIndex 1 marks the USB indicator as connected, and 0 marks it as
                // disconnected; it is set with the label, on the UI thread.
                if (labelControlStatus.InvokeRequired) labelControlStatus.BeginInvoke(new MethodInvoker(() => { labelControlStatus.ForeColor = System.Drawing.Color.Green; labelControlStatus.Text = Device_Name; stateIndicator_USB.StateIndex = 1; }));
                else { labelControlStatus.ForeColor = System.Drawing.Color.Green; labelControlStatus.Text = Device_Name; stateIndicator_USB.StateIndex = 1; }
            }
            else
            {
                if (labelControlStatus.InvokeRequired) labelControlStatus.BeginInvoke(new MethodInvoker(() => {  labelControlStatus.ForeColor = System.Drawing.Color.Silver; labelControlStatus.Text = "STM32 FFBJoystick Not Found"; stateIndicator_USB.StateIndex = 0; }));
                else { labelControlStatus.ForeColor = System.Drawing.Color.Silver; labelControlStatus.Text = "STM32 FFBJoystick Not Found"; stateIndicator_USB.StateIndex = 0; }
            }
        }


        /// <summary>
        /// Selects each combo item by using the stored device value directly as the item position,
        /// so item i in each name list must match stored value i. The lists must be filled first,
        /// which Init_ComboBoxs_Setting_GUI does.
        /// </summary>
        private void Update_ComboBox_GUI()
        {
            // Motor Driver Type
            if (comboBox_Motor_Driver.InvokeRequired) comboBox_Motor_Driver.BeginInvoke(new MethodInvoker(() => { comboBox_Motor_Driver.SelectedIndex = devData.GetAppConfigs((int)FFBData.APPCONFIG.Motor_Driver_Type); }));
            else comboBox_Motor_Driver.SelectedIndex = devData.GetAppConfigs((int)FFBData.APPCONFIG.Motor_Driver_Type);

            // PWM Mode (Phase correct or Fast PWM)
            if (comboBox_PWM_Mode.InvokeRequired) comboBox_PWM_Mode.BeginInvoke(new MethodInvoker(() => { comboBox_PWM_Mode.SelectedIndex = devData.GetPWMSetting((int)FFBData.PWMSETTING.PwmMode); }));
            else comboBox_PWM_Mode.SelectedIndex = devData.GetPWMSetting((int)FFBData.PWMSETTING.PwmMode);

            // PWM Speed (Frequency)
            if (comboBox_PWM_Freq.InvokeRequired) comboBox_PWM_Freq.BeginInvoke(new MethodInvoker(() => { comboBox_PWM_Freq.SelectedIndex = devData.GetPWMSetting((int)FFBData.PWMSETTING.PwmSpeed); }));
            else comboBox_PWM_Freq.SelectedIndex = devData.GetPWMSetting((int)FFBData.PWMSETTING.PwmSpeed);
        }


        /// <summary>
        /// Rebuilds the three combo lists from devData's name lists, then selects the device's
        /// current values.
        /// </summary>
        private void Init_ComboBoxs_Setting_GUI()
        {
            // Clearing first lets this run again without doubling the items.
            comboBox_Motor_Driver.Properties.Items.Clear();
            comboBox_PWM_Mode.Properties.Items.Clear();
            comboBox_PWM_Freq.Properties.Items.Clear();

            // PWM Mode (Phase correct or Fast PWM)
            for (int i = 0; i < devData.PWM_MODES_NAME.Count; ++i)
            {
                comboBox_PWM_Mode.Properties.Items.Add(devData.PWM_MODES_NAME.ElementAt(i));
            }

            // PWM Speed (Frequency)
            for (int i = 0; i < devData.PWM_SPEED_NAME.Count; ++i)
            {
                comboBox_PWM_Freq.Properties.Items.Add(devData.PWM_SPEED_NAME.ElementAt(i));
            }

            // Motro Driver Mode
            for (int i = 0; i < devData.MOTOR_DRIVER.Count; ++i)
            {
                comboBox_Motor_Driver.Properties.Items.Add(devData.MOTOR_DRIVER.ElementAt(i));
            }

            
            // This has to come after the lists are filled, since SelectedIndex refers to positions
            // in them.
            Update_ComboBox_GUI();
            
        }


        /// <summary>
        /// Enables the Read, Write, Reset Default and Find Center buttons only while
        /// DeviceConnected is true, each through BeginInvoke when called off the UI thread.
        /// </summary>
        private void Buttons_State_Update()
        {
            if (DeviceConnected == true)
            {
                if (Button_Read.InvokeRequired) this.Button_Read.BeginInvoke(new MethodInvoker(() => { Button_Read.Enabled = true; }));
                else this.Button_Read.Enabled = true;
                // Giving Write the Read button's color on connect clears any red left by the
                // blinking write indicator.
                if (Button_Write.InvokeRequired) this.Button_Write.BeginInvoke(new MethodInvoker(() => { Button_Write.Enabled = true; Button_Write.ForeColor = Button_Read.ForeColor; }));
                else { this.Button_Write.Enabled = true; Button_Write.ForeColor = Button_Read.ForeColor; }
                if (Button_ResetDefault.InvokeRequired) this.Button_ResetDefault.BeginInvoke(new MethodInvoker(() => { Button_ResetDefault.Enabled = true; }));
                else this.Button_ResetDefault.Enabled = true;
                if (simpleButton_FindCenter.InvokeRequired) this.simpleButton_FindCenter.BeginInvoke(new MethodInvoker(() => { simpleButton_FindCenter.Enabled = true; }));
                else this.simpleButton_FindCenter.Enabled = true;
            }
            else
            {
                // The disconnect branch only disables the buttons; Write keeps whatever color it
                // had.
                if (Button_Read.InvokeRequired) this.Button_Read.BeginInvoke(new MethodInvoker(() => { Button_Read.Enabled = false; }));
                else this.Button_Read.Enabled = false;
                if (Button_Write.InvokeRequired) this.Button_Write.BeginInvoke(new MethodInvoker(() => { Button_Write.Enabled = false; }));
                else this.Button_Write.Enabled = false;
                if (Button_ResetDefault.InvokeRequired) this.Button_ResetDefault.BeginInvoke(new MethodInvoker(() => { Button_ResetDefault.Enabled = false; }));
                else this.Button_ResetDefault.Enabled = false;
                if (simpleButton_FindCenter.InvokeRequired) this.simpleButton_FindCenter.BeginInvoke(new MethodInvoker(() => { simpleButton_FindCenter.Enabled = false; }));
                else this.simpleButton_FindCenter.Enabled = false;
            }
        }

        /// <summary>
        /// Writes a snapshot of devData to lbLog at Info level: versions, raw app config, gains,
        /// PID, motor limits, PWM choice and filter parameters.
        /// </summary>
        private void Update_Listbox_Log()
        {
            lbLog.Log(ListBoxLog.Level.Info, "HW: {0} SW: {1}", devData.GetFWVersion((int)FFBData.FWVERSION.HW), devData.GetFWVersion((int)FFBData.FWVERSION.SW));

            // BitConverter.ToString gives hex pairs joined by dashes, so bytes 10 and 27 log as
            // "0A 1B".
            lbLog.Log(ListBoxLog.Level.Info, "App Config: " + BitConverter.ToString(devData.AppConfigs).Replace("-", " "));
            lbLog.Log(ListBoxLog.Level.Info, "Gains X: " + string.Join(", ", devData.GetGainsArray((int)FFBData.AXIS.X)));
            lbLog.Log(ListBoxLog.Level.Info, "Gains Y: " + string.Join(", ", devData.GetGainsArray((int)FFBData.AXIS.Y)));
            // MaxOutput is logged as is, and the other four PID values with two decimals, e.g. Kp
            // 1.5 as "1.50".
            lbLog.Log(ListBoxLog.Level.Info, "Pid X: {0} {1:0.00} {2:0.00} {3:0.00} {4:0.00}", devData.GetPidSetting((int)FFBData.AXIS.X, (int)FFBData.PID.MaxOutput),
                                                                                              devData.GetPidSetting((int)FFBData.AXIS.X, (int)FFBData.PID.SampleTime),
                                                                                              devData.GetPidSetting((int)FFBData.AXIS.X, (int)FFBData.PID.Kp),
                                                                                              devData.GetPidSetting((int)FFBData.AXIS.X, (int)FFBData.PID.Ki),
                                                                                              devData.GetPidSetting((int)FFBData.AXIS.X, (int)FFBData.PID.Kd));
            lbLog.Log(ListBoxLog.Level.Info, "Pid Y: {0} {1:0.00} {2:0.00} {3:0.00} {4:0.00}", devData.GetPidSetting((int)FFBData.AXIS.Y, (int)FFBData.PID.MaxOutput),
                                                                                              devData.GetPidSetting((int)FFBData.AXIS.Y, (int)FFBData.PID.SampleTime),
                                                                                              devData.GetPidSetting((int)FFBData.AXIS.Y, (int)FFBData.PID.Kp),
                                                                                              devData.GetPidSetting((int)FFBData.AXIS.Y, (int)FFBData.PID.Ki),
                                                                                              devData.GetPidSetting((int)FFBData.AXIS.Y, (int)FFBData.PID.Kd));

            
            lbLog.Log(ListBoxLog.Level.Info, "Motor X Speed Min: {0} - Max:{1}, Torque Min: {2} - Max:{3}", devData.GetDACSetting((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMin), devData.GetDACSetting((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMax), devData.GetDACSetting((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMin), devData.GetDACSetting((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMax));
            lbLog.Log(ListBoxLog.Level.Info, "Motor Y Speed Min: {0} - Max:{1}, Torque Min: {2} - Max:{3}", devData.GetDACSetting((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMin), devData.GetDACSetting((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMax), devData.GetDACSetting((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMin), devData.GetDACSetting((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMax));


            String msg_PWM_Mode;
            String msg_PWM_Speed;

            // PWM settings are taken from the combo text rather than from devData, so if
            // Update_ComboBox_GUI was posted with BeginInvoke and has not run yet, the log shows
            // the earlier selection.
            msg_PWM_Mode = comboBox_PWM_Mode.Text;
            msg_PWM_Speed = comboBox_PWM_Freq.Text;
            lbLog.Log(ListBoxLog.Level.Info, "PWM Settings: " + msg_PWM_Mode + ", " + msg_PWM_Speed );



            // Cut-off frequencies are logged with two decimals and sample times with three.
            lbLog.Log(ListBoxLog.Level.Info, "Constant CF Freq.: {0:0.00}, Constant SampleTime: {1:0.000}",  devData.GetFilterParam((int)FFBData.FILTER_PARAM.Constant_CF_Freq),
                                                                                                              devData.GetFilterParam((int)FFBData.FILTER_PARAM.Constant_SampleTime));
            lbLog.Log(ListBoxLog.Level.Info, "Damper CF Freq.  : {0:0.00}, Damper SampleTime  : {1:0.000}",  devData.GetFilterParam((int)FFBData.FILTER_PARAM.Damper_CF_Freq),
                                                                                                              devData.GetFilterParam((int)FFBData.FILTER_PARAM.Damper_SampleTime));
            lbLog.Log(ListBoxLog.Level.Info, "Inertia CF Freq. : {0:0.00}, Inertia SampleTime : {1:0.000}",  devData.GetFilterParam((int)FFBData.FILTER_PARAM.Inertia_CF_Freq),
                                                                                                              devData.GetFilterParam((int)FFBData.FILTER_PARAM.Inertia_SampleTime));
            lbLog.Log(ListBoxLog.Level.Info, "Friction CF Freq.: {0:0.00}, Friction SampleTime: {1:0.000}",  devData.GetFilterParam((int)FFBData.FILTER_PARAM.Friction_CF_Freq),
                                                                                                              devData.GetFilterParam((int)FFBData.FILTER_PARAM.Friction_SampleTime));

        }

        /// <summary>
        /// Copies all device values from devData into the gain, PID, version, toggle, combo, DAC
        /// and filter controls, marshalling each write to the UI thread where needed.
        /// </summary>
        private void Update_MainForm_GUI()
        {
            // The empty catch swallows any exception, so a failure partway stops the update and
            // leaves the remaining controls with their old values.
            try
            {
                // Update Gains
                for (int k = 0; k < devData.Gains.GetLength(0); ++k)                            // Each Axis
                {
                    // Lambdas capture variables, not values, and a for loop's k is one variable
                    // for all iterations; a posted lambda runs later and would see the final k,
                    // out of range. The per-iteration copies axis and gain, also used below, keep
                    // each lambda on its own cell.
                    int axis = k;
                    for (int k_sub = 0; k_sub < devData.Gains.GetLength(1); ++k_sub)                          // Each Force for specific axis.
                    {
                        int gain = k_sub;
                        // GetGainSetting returns a byte, which is within the trackbar's 0 to 255
                        // range.
                        byte val = devData.GetGainSetting(k, k_sub);         // Set Gains saved in device
                        if (val > 255)
                        {
                            val = 255;
                            devData.SetGainSetting(val, k, k_sub);
                        }
                        else if (val < 0)
                        {
                            val = 0;
                            devData.SetGainSetting(val, k, k_sub);
                        }

                        // The text box is written first because the next step parses its text into
                        // the trackbar. When both are posted, they queue to the UI thread in this
                        // order, so the text is set before it is parsed.
                        if (tboxArray_Gains[k, k_sub].InvokeRequired) tboxArray_Gains[k, k_sub].BeginInvoke(new MethodInvoker(() => { tboxArray_Gains[axis, gain].Text = devData.GetGainSetting(axis, gain).ToString(); }));
                        else tboxArray_Gains[k, k_sub].Text = devData.GetGainSetting(k, k_sub).ToString();

                        // Setting Value here raises trackBarArray_Gains_ValueChanged whenever the
                        // value changes.
                        if (trackBarArray_Gains[k, k_sub].InvokeRequired) trackBarArray_Gains[k, k_sub].BeginInvoke(new MethodInvoker(() => { trackBarArray_Gains[axis, gain].Value = int.Parse(tboxArray_Gains[axis, gain].Text); }));
                        else trackBarArray_Gains[k, k_sub].Value = int.Parse(tboxArray_Gains[k, k_sub].Text);

                        // Update forces any pending repaint of the trackbar to happen now.
                        if (trackBarArray_Gains[k, k_sub].InvokeRequired) trackBarArray_Gains[k, k_sub].BeginInvoke(new MethodInvoker(() => { trackBarArray_Gains[axis, gain].Update(); }));
                        else trackBarArray_Gains[k, k_sub].Update();
                    }

                    // Show Pids
                    string text_var = devData.GetPidSetting(k, (int)FFBData.PID.MaxOutput).ToString();
                    // MaxOutput, entry 0, is shown with plain ToString and no fixed decimals;
                    // text_var is declared inside the loop body, so each posted lambda keeps its
                    // own string.
                    if (tboxArray_Pids[k, 0].InvokeRequired) tboxArray_Pids[k, 0].BeginInvoke(new MethodInvoker(() => { tboxArray_Pids[axis, 0].Text = text_var; }));
                    else tboxArray_Pids[k, 0].Text = text_var;

                    // Starts at 1 because entry 0 was handled above; the rest get two decimals,
                    // e.g. 0.5 becomes "0.50".
                    for (int k_sub = 1; k_sub < devData.Pids.GetLength(1); ++k_sub)                          // each PIDS for each axis.
                    {
                        int pidIndex = k_sub;
                        string text = devData.GetPidSetting(k, k_sub).ToString("0.00");

                        if (tboxArray_Pids[k, k_sub].InvokeRequired) tboxArray_Pids[k, k_sub].BeginInvoke(new MethodInvoker(() => { tboxArray_Pids[axis, pidIndex].Text = text; }));
                        else tboxArray_Pids[k, k_sub].Text = text;
                    }
                }

                // Show FW Version
                if (labelControl_FWVersion.InvokeRequired) labelControl_FWVersion.BeginInvoke(new MethodInvoker(() => { labelControl_FWVersion.Text = "v." + devData.GetFWVersion((int)FFBData.FWVERSION.HW).ToString() + "." + devData.GetFWVersion((int)FFBData.FWVERSION.SW).ToString(); }));
                else labelControl_FWVersion.Text = "v." + devData.GetFWVersion((int)FFBData.FWVERSION.HW).ToString() + "." + devData.GetFWVersion((int)FFBData.FWVERSION.SW).ToString();

                //Show APP Config values
                if (togSwitch_INV_MOTOR_X.InvokeRequired) togSwitch_INV_MOTOR_X.BeginInvoke(new MethodInvoker(() => { togSwitch_INV_MOTOR_X.IsOn = Convert.ToBoolean(devData.GetAppConfigs((int)FFBData.APPCONFIG.Invert_Output_X)); }));
                else togSwitch_INV_MOTOR_X.IsOn = Convert.ToBoolean(devData.GetAppConfigs((int)FFBData.APPCONFIG.Invert_Output_X));

                // As with the X motor switch above, Convert.ToBoolean turns any non-zero config
                // value into on and zero into off.
                if (togSwitch_INV_MOTOR_Y.InvokeRequired) togSwitch_INV_MOTOR_Y.BeginInvoke(new MethodInvoker(() => { togSwitch_INV_MOTOR_Y.IsOn = Convert.ToBoolean(devData.GetAppConfigs((int)FFBData.APPCONFIG.Invert_Output_Y)); }));
                else togSwitch_INV_MOTOR_Y.IsOn = Convert.ToBoolean(devData.GetAppConfigs((int)FFBData.APPCONFIG.Invert_Output_Y));

                if (togSwitch_AutoCenter.InvokeRequired) togSwitch_AutoCenter.BeginInvoke(new MethodInvoker(() => { togSwitch_AutoCenter.IsOn = Convert.ToBoolean(devData.GetAppConfigs((int)FFBData.APPCONFIG.AutoCenter)); }));
                else togSwitch_AutoCenter.IsOn = Convert.ToBoolean(devData.GetAppConfigs((int)FFBData.APPCONFIG.AutoCenter));

                if (togSwitch_AUTO_CALIBRAION.InvokeRequired) togSwitch_AUTO_CALIBRAION.BeginInvoke(new MethodInvoker(() => { togSwitch_AUTO_CALIBRAION.IsOn = Convert.ToBoolean(devData.GetAppConfigs((int)FFBData.APPCONFIG.Auto_Calibration)); }));
                else togSwitch_AUTO_CALIBRAION.IsOn = Convert.ToBoolean(devData.GetAppConfigs((int)FFBData.APPCONFIG.Auto_Calibration));

                if (toggleSwitch_InvertAxisX.InvokeRequired) toggleSwitch_InvertAxisX.BeginInvoke(new MethodInvoker(() => { toggleSwitch_InvertAxisX.IsOn = Convert.ToBoolean(devData.GetAppConfigs((int)FFBData.APPCONFIG.Axis_Invert_X)); }));
                else toggleSwitch_InvertAxisX.IsOn = Convert.ToBoolean(devData.GetAppConfigs((int)FFBData.APPCONFIG.Axis_Invert_X));

                if (toggleSwitch_InvertAxisY.InvokeRequired) toggleSwitch_InvertAxisY.BeginInvoke(new MethodInvoker(() => { toggleSwitch_InvertAxisY.IsOn = Convert.ToBoolean(devData.GetAppConfigs((int)FFBData.APPCONFIG.Axis_Invert_Y)); }));
                else toggleSwitch_InvertAxisY.IsOn = Convert.ToBoolean(devData.GetAppConfigs((int)FFBData.APPCONFIG.Axis_Invert_Y));

                // Combo, DAC and filter controls are refreshed last, inside the same try, so an
                // earlier exception skips them.
                Update_ComboBox_GUI();
                Update_DAC_GUI();
                Update_Filter_GUI();
            }
            catch { }
        }
        
        /*
        *   Signals the user that data is waiting to be written to the device.
        *   The Write button blinks red while a write is requested.
        */
        private void update_WriteIndicator_status()
        {
            // Each call shows one phase of the blink, red or normal, chosen by Blink_state; this
            // method does not change Blink_state, and it sets Button_Write with no InvokeRequired
            // check, so it must be called on the UI thread.
            if (GLOBAL_STATUS == APP_STATE.WRITE_DEVIVE_REQUEST)
            {
                if (Blink_state == true)
                {
                    Button_Write.ForeColor = Color.Red;
                }
                else
                {
                    Button_Write.ForeColor = Button_Read.ForeColor;
                }
            }
            else
            {
                // In any other state the Write button takes the Read button's color, which ends
                // the blink.
                Button_Write.ForeColor = Button_Read.ForeColor;
            }
        }
    }
}
