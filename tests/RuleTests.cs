/*
 * Drives the configuration window through the protected event methods that a user's keys, wheel
 * turns, mouse releases and closed drop-downs reach, then checks the device's live block by
 * parsing it with FFBData. Each test builds an App, which waits for the first read, and does all
 * control work inside Ui.Run on the UI thread. Type and Pick are the shared input helpers. The
 * tests cover editors applying values, switches, clamps, and a read whose block fails its check.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Xunit;

namespace FFBJoystick_Config.Tests
{
    /// <summary>
    /// The rules and branches the jobs rest on: each kind of editor's way to the device, the
    /// clamps, and the read that fails its CRC.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Types text one key at a time, as a user does, then presses Enter or leaves the box.
        /// </summary>
        private static void Type(TextBox box, string text, bool enter)
        {
            // Each key press is raised before Text gains that character, as with a real key press,
            // so a key handler sees the text typed so far without the new key.
            for (int i = 0; i < text.Length; i++)
            {
                Ui.Raise(box, "OnKeyPress", new KeyPressEventArgs(text[i]));
                box.Text = text.Substring(0, i + 1);
            }
            // Enter arrives as a carriage-return key press, while the other path raises OnLeave,
            // so a test can show that an editor applies its value either way.
            if (enter)
            {
                Ui.Enter(box);
            }
            else
            {
                Ui.Raise(box, "OnLeave", EventArgs.Empty);
            }
        }

        /// <summary>
        /// Setting SelectedIndex is followed by OnDropDownClosed, the user action after which the
        /// tests expect the choice on the device.
        /// </summary>
        private static void Pick(ComboBoxEdit combo, int index)
        {
            combo.SelectedIndex = index;
            Ui.Raise(combo, "OnDropDownClosed", EventArgs.Empty);
        }

        [Fact]
        public void LiveEdits_EveryKindOfEditorAppliesItsValue()
        {
            using (var app = new App())
            {
                // The saved block is kept so that the edits below can be shown to leave it
                // unchanged.
                byte[] saved = app.Joystick.Saved;
                var speedX = app.Get<RangeTrackBarControl>("rangeTrackBarSpeed_X");
                // Typing 8000 into the spin edit must change both the device's X speed range and
                // the range track bar, with the minimum staying at 500.
                Ui.Run(() => Type(app.Get<SpinEdit>("spinEdit_Max_Speed_X"), "8000", enter: true));
                Assert.Equal(17, app.Joystick.LastCommand);
                Assert.Equal(new[] { 500, 8000 }, new[] { app.Live.GetDACSetting(0, (int)FFBData.DACSETTING.SpeedMin), app.Live.GetDACSetting(0, (int)FFBData.DACSETTING.SpeedMax) });
                Assert.Equal(new[] { 500, 8000 }, Ui.Run(() => new[] { speedX.Value.Minimum, speedX.Value.Maximum }));
                Ui.Run(() =>
                {
                    // One wheel notch, delta 120, on the Y custom gain bar is expected to leave
                    // the device at 76.
                    Ui.Raise(app.Get<TrackBarControl>("trb_Custom_Gain_Y"), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 120));
                    // A typed gain must also move its matching track bar, as the check on
                    // trb_Ramp_Gain_X shows below.
                    Type(app.Get<TextEdit>("tb_Ramp_Gain_X"), "66", enter: true);
                    Type(app.Get<TextEdit>("tb_Square_Gain_Y"), "55", enter: false);
                    Type(app.Get<TextEdit>("textEdit_Inertia_SampleTime"), "0.33", enter: true);
                    Type(app.Get<TextEdit>("textEdit_Constant_CF_Freq"), "7.5", enter: false);
                    Type(app.Get<SpinEdit>("spinEdit_Min_Torque_Y"), "444", enter: true);
                    // One wheel notch on the home speed spin edit is expected to give 1501 on the
                    // device.
                    Ui.Raise(app.Get<SpinEdit>("spinEdit_Home_Speed"), "OnMouseWheel", new MouseEventArgs(MouseButtons.None, 0, 5, 5, 120));
                    // The new range is followed by a mouse release, and the device must then hold
                    // 1000 and 5000 while the max speed spin edit shows 5000.
                    speedX.Value = new TrackBarRange(1000, 5000);
                    Ui.Release(speedX);
                    Pick(app.Get<ComboBoxEdit>("comboBox_Motor_Driver"), 2);
                    Pick(app.Get<ComboBoxEdit>("comboBox_PWM_Freq"), 1);
                });

                Assert.Equal(17, app.Joystick.LastCommand);
                // Live edits reach only the live settings, so the saved block must match its
                // earlier copy byte for byte.
                Assert.Equal(saved, app.Joystick.Saved);
                FFBData live = app.Live;
                Assert.Equal(76, live.GetGainSetting(1, (int)FFBData.GAIN.CustomGain));
                Assert.Equal(66, live.GetGainSetting(0, (int)FFBData.GAIN.RampGain));
                Assert.Equal(66, Ui.Run(() => app.Get<TrackBarControl>("trb_Ramp_Gain_X").Value));
                Assert.Equal(55, live.GetGainSetting(1, (int)FFBData.GAIN.SquareGain));
                Assert.Equal(0.33f, live.GetFilterParam((int)FFBData.FILTER_PARAM.Inertia_SampleTime));
                Assert.Equal(7.5f, live.GetFilterParam((int)FFBData.FILTER_PARAM.Constant_CF_Freq));
                Assert.Equal(444, live.GetDACSetting(1, (int)FFBData.DACSETTING.TorqueMin));
                Assert.Equal(444, Ui.Run(() => app.Get<RangeTrackBarControl>("rangeTrackBarTorque_Y").Value.Minimum));
                Assert.Equal(1501u, live.GetHomeSpeed());
                Assert.Equal(1000, live.GetDACSetting(0, (int)FFBData.DACSETTING.SpeedMin));
                Assert.Equal(5000, live.GetDACSetting(0, (int)FFBData.DACSETTING.SpeedMax));
                Assert.Equal(5000m, Ui.Run(() => app.Get<SpinEdit>("spinEdit_Max_Speed_X").Value));
                Assert.Equal(2, live.GetAppConfigs((int)FFBData.APPCONFIG.Motor_Driver_Type));
                Assert.Equal(1, live.GetPWMSetting((int)FFBData.PWMSETTING.PwmSpeed));
            }
        }

        [Fact]
        public void Switches_EachStoresItsOwnState()
        {
            using (var app = new App())
            {
                var invertY = app.Get<ToggleSwitch>("toggleSwitch_InvertAxisY");
                // The first release is expected to leave Axis_Invert_Y at 0 and the second to set
                // it to 1, so the stored value is checked after each one.
                Ui.Run(() => Ui.Release(invertY));
                Assert.Equal(0, app.Live.GetAppConfigs((int)FFBData.APPCONFIG.Axis_Invert_Y));
                Ui.Run(() => Ui.Release(invertY));

                Assert.Equal(17, app.Joystick.LastCommand);
                Assert.Equal(1, app.Live.GetAppConfigs((int)FFBData.APPCONFIG.Axis_Invert_Y));
                // X staying 0 shows that the Y switch writes only its own entry.
                Assert.Equal(0, app.Live.GetAppConfigs((int)FFBData.APPCONFIG.Axis_Invert_X));
                Assert.Equal(Color.DarkOrange, Ui.Run(() => invertY.ForeColor));

                // One release on the Y motor invert switch is expected to set Invert_Output_Y to
                // 1.
                Ui.Run(() => Ui.Release(app.Get<ToggleSwitch>("togSwitch_INV_MOTOR_Y")));
                Assert.Equal(1, app.Live.GetAppConfigs((int)FFBData.APPCONFIG.Invert_Output_Y));
            }
        }

        [Fact]
        public void Clamps_KeepPidColumnZeroAndDeadZoneInRange()
        {
            using (var app = new App())
            {
                Ui.Run(() =>
                {
                    // 20000 is over the limit and must come back as 10000 in the box and on the
                    // device, while -5 in the Y box must become 0.
                    Type(app.Get<TextEdit>("tb_MaxOutput_X"), "20000", enter: true);
                    Type(app.Get<TextEdit>("tb_MaxOutput_Y"), "-5", enter: false);
                    Type(app.Get<TextEdit>("tb_Ki_Y"), "0.42", enter: true);
                    // The Y max output box is emptied between PID edits; afterwards it must read
                    // 0, the Ki and Kd values must still apply, and Y Kp must stay at 1.5.
                    app.Get<TextEdit>("tb_MaxOutput_Y").Text = "";
                    Type(app.Get<TextEdit>("tb_Kd_X"), "0.9", enter: false);
                    app.Get<TextEdit>("tb_MaxOutput_Y").Text = "";
                    Type(app.Get<TextEdit>("tb_Kd_Y"), "0.8", enter: true);
                    // 12000 in the X dead zone is expected to be stored as 9999, read back through
                    // raw index 4.
                    Type(app.Get<SpinEdit>("spinEdit_Dead_Zone_X"), "12000", enter: true);
                });

                FFBData live = app.Live;
                Assert.Equal("10000", Ui.Run(() => app.Get<TextEdit>("tb_MaxOutput_X").Text));
                Assert.Equal(10000f, live.GetPidSetting(0, (int)FFBData.PID.MaxOutput));
                Assert.Equal("0", Ui.Run(() => app.Get<TextEdit>("tb_MaxOutput_Y").Text));
                Assert.Equal(0f, live.GetPidSetting(1, (int)FFBData.PID.MaxOutput));
                Assert.Equal(0.42f, live.GetPidSetting(1, (int)FFBData.PID.Ki));
                Assert.Equal(1.5f, live.GetPidSetting(1, (int)FFBData.PID.Kp));
                Assert.Equal(0.9f, live.GetPidSetting(0, (int)FFBData.PID.Kd));
                Assert.Equal(0.8f, live.GetPidSetting(1, (int)FFBData.PID.Kd));
                Assert.Equal(9999, live.GetDACSetting(0, 4));
            }
        }

        [Fact]
        public void Read_KeepsTheControlsWhenTheBlockFailsItsCrc()
        {
            using (var app = new App())
            {
                // One byte of the device's live block is changed and written back, so the next
                // read gets a block that fails its CRC.
                byte[] corrupt = app.Joystick.Live;
                corrupt[14] = 1;
                app.Joystick.Live = corrupt;

                app.Click("Button_Read");

                // After the failed read the log must hold the error line, and the X total gain bar
                // and box must still show 255.
                Assert.Contains(app.Log, line => line.Contains("Read from FFB Device Error."));
                Assert.Equal(255, Ui.Run(() => app.Get<TrackBarControl>("trb_Total_Gains_X").Value));
                Assert.Equal("255", Ui.Run(() => app.Get<TextEdit>("tb_Total_Gains_X").Text));
            }
        }
    }
}
