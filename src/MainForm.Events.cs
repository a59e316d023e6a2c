/*
 * Event handlers for the main configuration form, which copy each edit from its text boxes, spin
 * editors, range track bars, toggle switches and combo boxes into the shared devData settings
 * object. Store-only handlers (toggles, spin editors, track bar value changes) just record the
 * value, and the mouse-up, Enter and combo-close handlers then send it to the device with a
 * WRITE_DEVICE_APPLY request. PID and filter boxes store and send together on Enter or on leaving
 * the box. A timer polls for the device, and its read step runs while GLOBAL_STATUS is
 * READ_DEVICE_REQUEST. Load and Save move the whole configuration between devData and a file as a
 * raw byte array.
 */
using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace FFBJoystick_Config
{
    public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Commits one PID box when focus leaves it. The axis row comes from the box name, and
        /// column 0 of both rows is clamped to the DAC limits and written back. The box is then
        /// found by name in its axis row, and its value is stored with SetPidSetting(value, axis,
        /// column) and sent with an apply write. If the name matches no box in that row, nothing is
        /// stored or sent, although the column-0 clamping has already run.
        /// </summary>
        private void tboxArrayPids_Leave(object sender, EventArgs e)
        {
            // Starts at 0, so a name that contains neither "_X" nor "_Y" is handled as the X row.
            int axis = 0;
            DevExpress.XtraEditors.TextEdit tbox = sender as DevExpress.XtraEditors.TextEdit;

            // "_X" is tested first, so a name containing both suffixes counts as X.
            if (tbox.Name.Contains("_X"))
            {
                axis = 0;
            }
            else if (tbox.Name.Contains("_Y"))
            {
                axis = 1;
            }

            // The clamp covers only column 0 of rows 0 and 1, whichever box was left, and the row
            // count of 2 is fixed here rather than taken from the array.
            for (int iter = 0; iter < 2; iter++)
            {
                // float.Parse uses the current culture and throws on empty or non-numeric text, so
                // an empty column-0 box is taken as 0, as the empty-text default further down.
                float iter_pid = tboxArray_Pids[iter, 0].Text == "" ? 0 : float.Parse(tboxArray_Pids[iter, 0].Text);

                // A value above MAX_DAC_OUT_VOLT is replaced by that limit, and one below
                // MIN_DAC_OUT_VOLT by the lower limit. In-range values pass unchanged.
                if (iter_pid > this.MAX_DAC_OUT_VOLT)
                {
                    iter_pid = MAX_DAC_OUT_VOLT;
                }
                else if (iter_pid < this.MIN_DAC_OUT_VOLT)
                {
                    iter_pid = this.MIN_DAC_OUT_VOLT;
                }

                // Writing the number back also normalises the text, so an empty column-0 box now
                // reads "0". Because of this, the empty-text branch below can only be reached for
                // boxes in other columns.
                tboxArray_Pids[iter, 0].Text = iter_pid.ToString();
            }

            // GetLength(1) is the number of parameter columns, so every column of the chosen axis
            // row is checked against the sender.
            for (int param = 0; param < this.tboxArray_Pids.GetLength(1); param++)
            {
                // Matching is by control Name, not by reference, so two boxes with the same name
                // in one row would each be stored and each trigger a write.
                if (tboxArray_Pids[axis, param].Name == tbox.Name)
                {
                    // An empty box is filled with "0.00" before parsing, because float.Parse would
                    // throw on the empty string. A 0 value is then stored.
                    if (tbox.Text == "")
                    {
                        tbox.Text = "0.00";
                        devData.SetPidSetting(float.Parse(tboxArray_Pids[axis, param].Text), axis, param);
                    }
                    else
                    {
                        devData.SetPidSetting(float.Parse(tboxArray_Pids[axis, param].Text), axis, param);
                    }

                    // The apply write runs inside the match, right after the value is stored in
                    // devData, so the device receives the settings including this edit.
                    Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
                }
            }
        }

        /// <summary>
        /// Same steps as tboxArrayPids_Leave, triggered only by the Enter key. Any other key
        /// returns before the axis lookup, clamping or parsing, so typing does not change text or
        /// send anything.
        /// </summary>
        private void tboxArrayPids_KeyPress(object sender, KeyPressEventArgs e)
        {
            int axis = 0;
            DevExpress.XtraEditors.TextEdit tbox = sender as DevExpress.XtraEditors.TextEdit;

            if (e.KeyChar != (char)Keys.Enter)
            {
                return;
            }

            if (tbox.Name.Contains("_X"))
            {
                axis = 0;
            }
            else if (tbox.Name.Contains("_Y"))
            {
                axis = 1;
            }

            for (int iter = 0; iter < 2; iter++)
            {
                float iter_pid = tboxArray_Pids[iter, 0].Text == "" ? 0 : float.Parse(tboxArray_Pids[iter, 0].Text);

                if (iter_pid > this.MAX_DAC_OUT_VOLT)
                {
                    iter_pid = MAX_DAC_OUT_VOLT;
                }
                else if (iter_pid < this.MIN_DAC_OUT_VOLT)
                {
                    iter_pid = this.MIN_DAC_OUT_VOLT;
                }

                tboxArray_Pids[iter, 0].Text = iter_pid.ToString();
            }

            for (int param = 0; param < this.tboxArray_Pids.GetLength(1); param++)
            {
                if (tboxArray_Pids[axis, param].Name == tbox.Name)
                {
                    if (tbox.Text == "")
                    {
                        tbox.Text = "0.00";
                        devData.SetPidSetting(float.Parse(tboxArray_Pids[axis, param].Text), axis, param);
                    }
                    else
                    {
                        devData.SetPidSetting(float.Parse(tboxArray_Pids[axis, param].Text), axis, param);
                    }

                    Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
                }
            }
        }

        /// <summary>
        /// Timer tick. It flips Blink_state and redraws the write indicator, retries FindDevice
        /// while DeviceConnected is false, and runs Read_Device_Config while GLOBAL_STATUS is
        /// READ_DEVICE_REQUEST.
        /// </summary>
        private void timer_USB_Check_Tick(object sender, EventArgs e)
        {
            // Blink_state changes on every tick, so the indicator's blink phase changes at the
            // timer interval.
            if (this.Blink_state)
            {
                this.Blink_state = false;
            }
            else
            {
                this.Blink_state = true;
            }

            // The indicator is refreshed before the device search and read, so it uses the state
            // left by the previous tick.
            this.update_WriteIndicator_status();

            // The search repeats on each tick until DeviceConnected turns true.
            if (this.DeviceConnected == false)
            {
                FindDevice();
            }

            // While GLOBAL_STATUS is READ_DEVICE_REQUEST, each tick runs Read_Device_Config.
            if (GLOBAL_STATUS == APP_STATE.READ_DEVICE_REQUEST)
            {
                Read_Device_Config();
            }
        }

        private void ButtonReadUSB_Click(object sender, EventArgs e)
        {
            // Runs the same read the timer performs for a READ_DEVICE_REQUEST, but straight away
            // and regardless of GLOBAL_STATUS.
            Read_Device_Config();
        }

        private void Button_Write_Click(object sender, EventArgs e)
        {
            // The only write in this file that uses WRITE_DEVICE_NORESET with true as the second
            // argument. Every other write here is WRITE_DEVICE_APPLY with false.
            Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_NORESET, true);
        }

        private void Button_ClearLog_Click(object sender, EventArgs e)
        {
            // Clears only the on-screen list. Nothing here touches lbLog, whose contents are
            // copied to the list by Update_Listbox_Log.
            listBoxLog.Items.Clear();
        }

        private void Button_ResetDefault_Click(object sender, EventArgs e)
        {
            // Set_Default_config decides what is reset and whether it is sent; this handler adds
            // no write of its own.
            Set_Default_config();
        }

        private void togSwitch_INV_MOTOR_X_Toggled(object sender, EventArgs e)
        {
            // Each switch maps IsOn to 1 or 0, shows orange when on, and stores that byte in its
            // APPCONFIG slot. Nothing is sent to the device from a toggle.
            int val = ((this.togSwitch_INV_MOTOR_X.IsOn) ? (1) : (0));
            this.togSwitch_INV_MOTOR_X.ForeColor = ((val == 1) ? (Color.DarkOrange) : (Color.White));

            this.devData.SetAppConfigs((byte)(val), (int)FFBData.APPCONFIG.Invert_Output_X);
        }

        private void togSwitch_INV_MOTOR_Y_Toggled(object sender, EventArgs e)
        {
            // Same pattern as the X motor switch, stored in the Invert_Output_Y slot.
            int val = ((this.togSwitch_INV_MOTOR_Y.IsOn) ? (1) : (0));
            this.togSwitch_INV_MOTOR_Y.ForeColor = ((val == 1) ? (Color.DarkOrange) : (Color.White));

            this.devData.SetAppConfigs((byte)(val), (int)FFBData.APPCONFIG.Invert_Output_Y);
        }

        private void togSwitch_AutoCenter_Toggled(object sender, EventArgs e)
        {
            // Stores the auto-centre flag as 1 or 0, with no device write from this handler.
            int val = ((this.togSwitch_AutoCenter.IsOn) ? (1) : (0));
            this.togSwitch_AutoCenter.ForeColor = ((val == 1) ? (Color.DarkOrange) : (Color.White));

            this.devData.SetAppConfigs((byte)(val), (int)FFBData.APPCONFIG.AutoCenter);
        }

        private void togSwitch_AUTO_CALIBRAION_Toggled(object sender, EventArgs e)
        {
            // Stores the auto-calibration flag as 1 or 0, with no device write from this handler.
            int val = ((this.togSwitch_AUTO_CALIBRAION.IsOn) ? (1) : (0));
            this.togSwitch_AUTO_CALIBRAION.ForeColor = ((val == 1) ? (Color.DarkOrange) : (Color.White));

            this.devData.SetAppConfigs((byte)(val), (int)FFBData.APPCONFIG.Auto_Calibration);
        }

        private void toggleSwitch_InvertAxisX_Toggled(object sender, EventArgs e)
        {
            // Uses the Axis_Invert_X slot, which is separate from the Invert_Output_X slot written
            // by the motor switch above.
            int val = ((this.toggleSwitch_InvertAxisX.IsOn) ? (1) : (0));
            this.toggleSwitch_InvertAxisX.ForeColor = ((val == 1) ? (Color.DarkOrange) : (Color.White));

            this.devData.SetAppConfigs((byte)(val), (int)FFBData.APPCONFIG.Axis_Invert_X);
        }

        private void toggleSwitch_InvertAxisY_Toggled(object sender, EventArgs e)
        {
            // Uses the Axis_Invert_Y slot, which is separate from the Invert_Output_Y slot.
            int val = ((this.toggleSwitch_InvertAxisY.IsOn) ? (1) : (0));
            this.toggleSwitch_InvertAxisY.ForeColor = ((val == 1) ? (Color.DarkOrange) : (Color.White));

            this.devData.SetAppConfigs((byte)(val), (int)FFBData.APPCONFIG.Axis_Invert_Y);
        }

        private void Buttun_Load_Click(object sender, EventArgs e)
        {
            // Set custom load path
            string outMsg = String.Empty;
            // The executable's folder is the dialog's starting folder and the base for the
            // relative path shown in the log.
            string assemblyFolder = Path.GetDirectoryName(Application.ExecutablePath);
            openFileDialog1.InitialDirectory = assemblyFolder + "\\";
            openFileDialog1.Filter = "ffb files (*.ffb)|*.ffb|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            // Offers "default.ffb" as the proposed name. RestoreDirectory makes the dialog put the
            // process's current directory back when it closes.
            openFileDialog1.FileName = "default.ffb";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string fileName = openFileDialog1.FileName;
                // Opens the chosen file through the dialog and closes it at once. The data itself
                // is read through the separate stream opened next.
                openFileDialog1.OpenFile().Close();

                FileStream openFileStream = File.OpenRead(fileName);
                // The buffer is sized to the whole file length, and a single Read call fills it
                // from offset 0.
                byte[] loadFileData = new byte[openFileStream.Length];
                openFileStream.Read(loadFileData, 0, loadFileData.Length);
                openFileStream.Close();

                // The loaded bytes replace the values held in devData. Nothing is sent to the
                // device; only the GUI is refreshed from the new values below.
                this.devData.ProcessInDataArray(loadFileData, 0);

                // Removing the executable folder prefix gives a path relative to it. For example,
                // folder "C:\App" and file "C:\App\cfg\a.ffb" give ".\cfg\a.ffb". A file in
                // another folder is named in full.
                outMsg = "Load FFBJoystick Config from file: " + (fileName.StartsWith(assemblyFolder + "\\") ? "." + fileName.Remove(0, assemblyFolder.Length) : fileName);
                // The message is logged at Warning level and then copied into the visible list box
                // by Update_Listbox_Log.
                lbLog.Log(ListBoxLog.Level.Warning, outMsg);
                this.Update_Listbox_Log();

                this.Update_MainForm_GUI();
                // Setting NO_ACTION means a pending READ_DEVICE_REQUEST is no longer seen by the
                // timer tick, so a device read does not replace the values just loaded.
                GLOBAL_STATUS = APP_STATE.NO_ACTION;
            }
        }

        private void Button_Save_Click(object sender, EventArgs e)
        {
            string outMsg = String.Empty;
            SaveFileDialog fSaveDialog = new SaveFileDialog();

            // Set custom save path
            string assemblyFolder = Path.GetDirectoryName(Application.ExecutablePath);
            fSaveDialog.InitialDirectory = assemblyFolder + "\\";
            fSaveDialog.Filter = "ffb files (*.ffb)|*.ffb|All files (*.*)|*.*";
            fSaveDialog.FilterIndex = 1;
            fSaveDialog.RestoreDirectory = true;
            fSaveDialog.FileName = "default.ffb";
            // The byte array is built before the dialog opens, so the file holds the settings as
            // they were when the button was pressed.
            byte[] cfgData = this.devData.CreatOutDataArray(0);

            if (fSaveDialog.ShowDialog() == DialogResult.OK)
            {
                // The using block closes the stream even if Write throws.
                using (Stream strm = File.OpenWrite(fSaveDialog.FileName))
                {
                    strm.Write(cfgData, 0, cfgData.Length);
                }

                // Builds the same relative-or-full path text as the load message. For example,
                // folder "C:\App" and file "C:\App\x.ffb" give ".\x.ffb".
                outMsg = "Save FFBJoystick Config to file: " + (fSaveDialog.FileName.StartsWith(assemblyFolder + "\\") ? "." + fSaveDialog.FileName.Remove(0, assemblyFolder.Length) : fSaveDialog.FileName);
                lbLog.Log(ListBoxLog.Level.Warning, outMsg);
                this.Update_Listbox_Log();
            }
        }

        /// <summary>
        /// The tooltip is rebuilt on each hover from the values stored in devData, not from the
        /// track bar position, so it shows what the store holds.
        /// </summary>
        private void rangeTrackBarSpeed_X_MouseHover(object sender, EventArgs e)
        {
            this.rangeTrackBarSpeed_X.ToolTip = "Motor X Speed Min: " + this.devData.GetDACSetting((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMin) + ", Max: " + this.devData.GetDACSetting((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMax);
            this.rangeTrackBarSpeed_X.ShowToolTips = true;
        }

        private void rangeTrackBarSpeed_Y_MouseHover(object sender, EventArgs e)
        {
            this.rangeTrackBarSpeed_Y.ToolTip = "Motor Y Speed Min: " + this.devData.GetDACSetting((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMin) + ", Max: " + this.devData.GetDACSetting((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMax);
            this.rangeTrackBarSpeed_Y.ShowToolTips = true;
        }

        private void rangeTrackBarTorque_X_MouseHover(object sender, EventArgs e)
        {
            this.rangeTrackBarTorque_X.ToolTip = "Motor X Torque Min: " + this.devData.GetDACSetting((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMin) + ", Max: " + this.devData.GetDACSetting((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMax);
            this.rangeTrackBarTorque_X.ShowToolTips = true;
        }

        private void rangeTrackBarTorque_Y_MouseHover(object sender, EventArgs e)
        {
            this.rangeTrackBarTorque_Y.ToolTip = "Motor Y Torque Min: " + this.devData.GetDACSetting((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMin) + ", Max: " + this.devData.GetDACSetting((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMax);
            this.rangeTrackBarTorque_Y.ShowToolTips = true;
        }

        /// <summary>
        /// Routes a spin editor change by control name, clamps the value into that setting's range,
        /// stores it in devData and refreshes the DAC controls. A name that matches no case stores
        /// nothing, but Update_DAC_GUI still runs. Nothing is sent to the device here.
        /// </summary>
        private void spinEdit_ValueChanged_handler(string spinEdit_name, int val)
        {
            switch (spinEdit_name)
            {
                case "spinEdit_Max_Speed_X":
                    // The lower limit is checked first; a value inside [MIN_DAC_OUT_VOLT,
                    // MAX_DAC_OUT_VOLT] passes unchanged.
                    if (val < this.MIN_DAC_OUT_VOLT)
                    {
                        val = this.MIN_DAC_OUT_VOLT;
                    }
                    else if (val > this.MAX_DAC_OUT_VOLT)
                    {
                        val = this.MAX_DAC_OUT_VOLT;
                    }
                    this.devData.SetDACSetting(val, (int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMax);
                    break;

                case "spinEdit_Min_Speed_X":
                    if (val < this.MIN_DAC_OUT_VOLT)
                    {
                        val = this.MIN_DAC_OUT_VOLT;
                    }
                    else if (val > this.MAX_DAC_OUT_VOLT)
                    {
                        val = this.MAX_DAC_OUT_VOLT;
                    }
                    this.devData.SetDACSetting(val, (int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMin);
                    break;

                case "spinEdit_Max_Speed_Y":
                    if (val < this.MIN_DAC_OUT_VOLT)
                    {
                        val = this.MIN_DAC_OUT_VOLT;
                    }
                    else if (val > this.MAX_DAC_OUT_VOLT)
                    {
                        val = this.MAX_DAC_OUT_VOLT;
                    }
                    this.devData.SetDACSetting(val, (int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMax);
                    break;

                case "spinEdit_Min_Speed_Y":
                    if (val < this.MIN_DAC_OUT_VOLT)
                    {
                        val = this.MIN_DAC_OUT_VOLT;
                    }
                    else if (val > this.MAX_DAC_OUT_VOLT)
                    {
                        val = this.MAX_DAC_OUT_VOLT;
                    }
                    this.devData.SetDACSetting(val, (int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMin);
                    break;

                case "spinEdit_Max_Torque_X":
                    if (val < this.MIN_DAC_OUT_VOLT)
                    {
                        val = this.MIN_DAC_OUT_VOLT;
                    }
                    else if (val > this.MAX_DAC_OUT_VOLT)
                    {
                        val = this.MAX_DAC_OUT_VOLT;
                    }
                    this.devData.SetDACSetting(val, (int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMax);
                    break;

                case "spinEdit_Min_Torque_X":
                    if (val < this.MIN_DAC_OUT_VOLT)
                    {
                        val = this.MIN_DAC_OUT_VOLT;
                    }
                    else if (val > this.MAX_DAC_OUT_VOLT)
                    {
                        val = this.MAX_DAC_OUT_VOLT;
                    }
                    this.devData.SetDACSetting(val, (int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMin);
                    break;

                case "spinEdit_Max_Torque_Y":
                    if (val < this.MIN_DAC_OUT_VOLT)
                    {
                        val = this.MIN_DAC_OUT_VOLT;
                    }
                    else if (val > this.MAX_DAC_OUT_VOLT)
                    {
                        val = this.MAX_DAC_OUT_VOLT;
                    }
                    this.devData.SetDACSetting(val, (int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMax);
                    break;

                case "spinEdit_Min_Torque_Y":
                    if (val < this.MIN_DAC_OUT_VOLT)
                    {
                        val = this.MIN_DAC_OUT_VOLT;
                    }
                    else if (val > this.MAX_DAC_OUT_VOLT)
                    {
                        val = this.MAX_DAC_OUT_VOLT;
                    }
                    this.devData.SetDACSetting(val, (int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMin);
                    break;

                case "spinEdit_Dead_Zone_X":
                    // Dead zone has its own range of 0 to 9999, not the DAC voltage limits. For
                    // example, 12000 is stored as 9999 and -5 as 0.
                    if (val < 0)
                    {
                        val = 0;
                    }
                    else if (val > 9999)
                    {
                        val = 9999;
                    }
                    // The dead zone goes into DAC setting slot 4, given as a plain number rather
                    // than a DACSETTING member. The Y case uses the same slot.
                    this.devData.SetDACSetting(val, (int)FFBData.AXIS.X, 4);
                    break;

                case "spinEdit_Dead_Zone_Y":
                    if (val < 0)
                    {
                        val = 0;
                    }
                    else if (val > 9999)
                    {
                        val = 9999;
                    }
                    this.devData.SetDACSetting(val, (int)FFBData.AXIS.Y, 4);
                    break;

                // Home speed uses the DAC voltage limits but has no axis and is stored through
                // SetHomeSpeed.
                case "spinEdit_Home_Speed":
                    if (val < this.MIN_DAC_OUT_VOLT)
                    {
                        val = this.MIN_DAC_OUT_VOLT;
                    }
                    else if (val > this.MAX_DAC_OUT_VOLT)
                    {
                        val = this.MAX_DAC_OUT_VOLT;
                    }
                    // The clamped int is cast to uint for SetHomeSpeed.
                    this.devData.SetHomeSpeed((uint)val);
                    break;
            }
            // Runs after every call, so the track bars and spin editors are refreshed from the
            // stored, clamped values. For example, an out-of-range entry is shown at its limit.
            this.Update_DAC_GUI();
        }

        private void spinEdit_Properties_ValueChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.SpinEdit sp_tbox = sender as DevExpress.XtraEditors.SpinEdit;

            // The control's Name selects the setting. The cast drops any fraction toward zero, so
            // 12.7 becomes 12 before clamping.
            this.spinEdit_ValueChanged_handler(sp_tbox.Name, (int)sp_tbox.Value);
        }

        private void rangeTrackBarTorque_Y_Properties_ValueChanged(object sender, EventArgs e)
        {
            // Both ends of the range are stored without clamping, then the DAC controls are
            // refreshed. No device write happens here.
            this.devData.SetDACSetting(this.rangeTrackBarTorque_Y.Value.Minimum, (int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMin);
            this.devData.SetDACSetting(this.rangeTrackBarTorque_Y.Value.Maximum, (int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMax);

            this.Update_DAC_GUI();
        }

        private void rangeTrackBarSpeed_Y_Properties_ValueChanged(object sender, EventArgs e)
        {
            // Same as the Y torque bar, for the Y speed minimum and maximum.
            this.devData.SetDACSetting(this.rangeTrackBarSpeed_Y.Value.Minimum, (int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMin);
            this.devData.SetDACSetting(this.rangeTrackBarSpeed_Y.Value.Maximum, (int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMax);

            this.Update_DAC_GUI();
        }

        private void rangeTrackBarTorque_X_Properties_ValueChanged(object sender, EventArgs e)
        {
            // Same as the Y torque bar, for the X torque minimum and maximum.
            this.devData.SetDACSetting(this.rangeTrackBarTorque_X.Value.Minimum, (int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMin);
            this.devData.SetDACSetting(this.rangeTrackBarTorque_X.Value.Maximum, (int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMax);

            this.Update_DAC_GUI();
        }

        private void rangeTrackBarSpeed_X_Properties_ValueChanged(object sender, EventArgs e)
        {
            // Same as the Y torque bar, for the X speed minimum and maximum.
            this.devData.SetDACSetting(this.rangeTrackBarSpeed_X.Value.Minimum, (int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMin);
            this.devData.SetDACSetting(this.rangeTrackBarSpeed_X.Value.Maximum, (int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMax);

            this.Update_DAC_GUI();
        }

        private void GUI_Control_MouseUp_Event(object sender, MouseEventArgs e)
        {
            // Sends whatever devData holds when the mouse button is released. The ValueChanged
            // handlers above only store values, so this is where a dragged value reaches the
            // device.
            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void GUI_Controls_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys other than Enter return, so only Enter sends the current devData.
            if (e.KeyChar != (char)Keys.Enter)
            {
                return;
            }

            Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void comboBox_PWM_Mode_change()
        {
            // The frequency list is cleared and rebuilt because its entries depend on the selected
            // output mode.
            this.comboBox_PWM_Freq.Properties.Items.Clear();

            // RC_SERVO mode fills the list from RC_SPEED_NAME; every other mode uses
            // PWM_SPEED_NAME.
            if (this.comboBox_PWM_Mode.SelectedIndex == (int)FFBData.PWMOutMode_Type.RC_SERVO)
            {
                for (int iter = 0; iter < this.devData.RC_SPEED_NAME.Count; iter++)
                {
                    this.comboBox_PWM_Freq.Properties.Items.Add(this.devData.RC_SPEED_NAME.ElementAt(iter));
                }
            }
            else
            {
                for (int iter = 0; iter < this.devData.PWM_SPEED_NAME.Count; iter++)
                {
                    this.comboBox_PWM_Freq.Properties.Items.Add(this.devData.PWM_SPEED_NAME.ElementAt(iter));
                }
            }
            // Reselects the stored PwmSpeed index in the rebuilt list. The same index number can
            // name a different entry after a mode change.
            this.comboBox_PWM_Freq.SelectedIndex = this.devData.GetPWMSetting((int)(FFBData.PWMSETTING.PwmSpeed));
            // The mode is stored only after the list is rebuilt. It is the combo's selected index
            // as a byte.
            this.devData.SetPWMSetting((byte)(this.comboBox_PWM_Mode.SelectedIndex), (int)(FFBData.PWMSETTING.PwmMode));
        }

        private void comboBox_PWM_Mode_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // The frequency list is rebuilt and the mode stored before the write, so the apply
            // write carries the new mode.
            comboBox_PWM_Mode_change();
            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void comboBox_Motor_Driver_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // The selected index is stored as a byte in the Motor_Driver_Type slot, then sent by
            // the apply write.
            this.devData.SetAppConfigs((byte)this.comboBox_Motor_Driver.SelectedIndex, (int)FFBData.APPCONFIG.Motor_Driver_Type);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void comboBox_PWM_Freq_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
            // Stores the selected entry's index, whose meaning depends on whether the RC or PWM
            // list is loaded.
            this.devData.SetPWMSetting((byte)this.comboBox_PWM_Freq.SelectedIndex, (int)(FFBData.PWMSETTING.PwmSpeed));
            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void simpleButton_FindCenter_Click(object sender, EventArgs e)
        {
            // The command is logged before it is sent.
            lbLog.Log(ListBoxLog.Level.Warning, "Send Command Manual Finding Center Axis.");

            // A two-byte buffer is sent as is through USBSetFeature with 0 as its first argument.
            // devData is not changed, so no apply write follows.
            byte[] command_data = new byte[2];
            command_data[0] = 19;
            command_data[1] = 0;
            this.USBSetFeature(0, command_data);
        }

        #region "texboxes"

        /// <summary>
        /// Each filter value commits both on Leave and on Enter. Both paths parse the text, store
        /// it in its FILTER_PARAM slot and send an apply write. float.Parse throws on empty or
        /// non-numeric text.
        /// </summary>
        private void textEdit_Constant_CF_Freq_Properties_Leave(object sender, EventArgs e)
        {
            // Same parse, store and apply write as the Enter path below.
            this.devData.SetFilterParameter(float.Parse(this.textEdit_Constant_CF_Freq.Text), (int)FFBData.FILTER_PARAM.Constant_CF_Freq);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void textEdit_Constant_CF_Freq_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
            {
                return;
            }
            this.devData.SetFilterParameter(float.Parse(this.textEdit_Constant_CF_Freq.Text), (int)FFBData.FILTER_PARAM.Constant_CF_Freq);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void textEdit_Constant_SampleTime_Properties_Leave(object sender, EventArgs e)
        {
            this.devData.SetFilterParameter(float.Parse(this.textEdit_Constant_SampleTime.Text), (int)FFBData.FILTER_PARAM.Constant_SampleTime);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void textEdit_Constant_SampleTime_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
            {
                return;
            }
            this.devData.SetFilterParameter(float.Parse(this.textEdit_Constant_SampleTime.Text), (int)FFBData.FILTER_PARAM.Constant_SampleTime);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void textEdit_Damper_CF_Freq_Properties_Leave(object sender, EventArgs e)
        {
            this.devData.SetFilterParameter(float.Parse(this.textEdit_Damper_CF_Freq.Text), (int)FFBData.FILTER_PARAM.Damper_CF_Freq);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void textEdit_Damper_CF_Freq_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
            {
                return;
            }
            this.devData.SetFilterParameter(float.Parse(this.textEdit_Damper_CF_Freq.Text), (int)FFBData.FILTER_PARAM.Damper_CF_Freq);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void textEdit_Damper_SampleTime_Properties_Leave(object sender, EventArgs e)
        {
            this.devData.SetFilterParameter(float.Parse(this.textEdit_Damper_SampleTime.Text), (int)FFBData.FILTER_PARAM.Damper_SampleTime);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void textEdit_Damper_SampleTime_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
            {
                return;
            }
            this.devData.SetFilterParameter(float.Parse(this.textEdit_Damper_SampleTime.Text), (int)FFBData.FILTER_PARAM.Damper_SampleTime);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void textEdit_Inertia_CF_Freq_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
            {
                return;
            }
            // Same parse, store and apply write as the matching Leave handler.
            this.devData.SetFilterParameter(float.Parse(this.textEdit_Inertia_CF_Freq.Text), (int)FFBData.FILTER_PARAM.Inertia_CF_Freq);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void textEdit_Inertia_CF_Freq_Properties_Leave(object sender, EventArgs e)
        {
            this.devData.SetFilterParameter(float.Parse(this.textEdit_Inertia_CF_Freq.Text), (int)FFBData.FILTER_PARAM.Inertia_CF_Freq);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void textEdit_Inertia_SampleTime_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
            {
                return;
            }
            // Same as the Inertia_CF_Freq pair, for the Inertia_SampleTime slot.
            this.devData.SetFilterParameter(float.Parse(this.textEdit_Inertia_SampleTime.Text), (int)FFBData.FILTER_PARAM.Inertia_SampleTime);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void textEdit_Inertia_SampleTime_Properties_Leave(object sender, EventArgs e)
        {
            this.devData.SetFilterParameter(float.Parse(this.textEdit_Inertia_SampleTime.Text), (int)FFBData.FILTER_PARAM.Inertia_SampleTime);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void textEdit_Friction_CF_Freq_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
            {
                return;
            }
            // Same as the Inertia_CF_Freq pair, for the Friction_CF_Freq slot.
            this.devData.SetFilterParameter(float.Parse(this.textEdit_Friction_CF_Freq.Text), (int)FFBData.FILTER_PARAM.Friction_CF_Freq);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void textEdit_Friction_CF_Freq_Properties_Leave(object sender, EventArgs e)
        {
            this.devData.SetFilterParameter(float.Parse(this.textEdit_Friction_CF_Freq.Text), (int)FFBData.FILTER_PARAM.Friction_CF_Freq);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void textEdit_Friction_SampleTime_Properties_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter)
            {
                return;
            }
            // Same as the Inertia_CF_Freq pair, for the Friction_SampleTime slot.
            this.devData.SetFilterParameter(float.Parse(this.textEdit_Friction_SampleTime.Text), (int)FFBData.FILTER_PARAM.Friction_SampleTime);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }

        private void textEdit_Friction_SampleTime_Properties_Leave(object sender, EventArgs e)
        {
            this.devData.SetFilterParameter(float.Parse(this.textEdit_Friction_SampleTime.Text), (int)FFBData.FILTER_PARAM.Friction_SampleTime);

            this.Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
        }
        #endregion "texboxes"

        /// <summary>
        /// Releases unmanaged and - optionally - managed resources.
        /// </summary>
        /// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            // The form's components are disposed only when disposing is true and the container
            // exists; the base call runs in both cases.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
