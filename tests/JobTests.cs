/*
 * Drives the configuration program end to end, one xUnit fact for each user task, against the
 * JoystickDevice that DeviceList.Local is made to list. Each fact opens an App, reaches named
 * controls and fields of the main window, acts on them, and then checks three places: the window's
 * controls, the log lines, and the joystick's Live, Saved, Center and LastCommand. The expected
 * numbers are those of the JoystickDevice's factory block, which it holds as both live and saved
 * until a command changes them. Its commands decide what each check proves: 16 stores and saves a
 * block, 17 only changes the live block, 18 restores the factory block and 19 centres the axes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraGauges.Win.Gauges.Linear;
using DevExpress.XtraGauges.Win.Gauges.State;
using Xunit;

namespace FFBJoystick_Config.Tests
{
    /// <summary>
    /// One test for each thing a user does with the program, each through the main window as the
    /// program builds it.
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Each call makes its own folder, named with a new GUID under the temp path, so files from
        /// different facts or repeated runs never share a folder.
        /// </summary>
        private static string TempFile(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), "ffbjoystick-config-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }

        [Fact]
        public void Start_OpensTheMainWindowWithHidSharpFromInsideTheExe()
        {
            // The exe and what it needs, but no HidSharp.dll, started as a user starts it.
            string folder = Path.GetDirectoryName(TempFile("x"));
            // CodeBase gives a file URI, and Uri.LocalPath turns it into the folder that holds the
            // built exe and its libraries.
            string built = Path.GetDirectoryName(new Uri(typeof(MainForm).Assembly.CodeBase).LocalPath);
            // Only the exe and the DevExpress., CircularBuffer. and System. files are copied;
            // leaving HidSharp.dll out means the window can only open if the exe supplies HidSharp
            // from inside itself.
            foreach (string file in Directory.GetFiles(built).Where(f => f.EndsWith("FFBJoystick-Config.exe") || Path.GetFileName(f).StartsWith("DevExpress.") || Path.GetFileName(f).StartsWith("CircularBuffer.") || Path.GetFileName(f).StartsWith("System.")))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
            // The exe is started under mono with the copied folder as its working directory; its
            // standard error is redirected and never read here.
            using (Process program = Process.Start(new ProcessStartInfo("mono", "FFBJoystick-Config.exe") { WorkingDirectory = folder, UseShellExecute = false, RedirectStandardError = true }))
            {
                try
                {
                    // The condition is that xwininfo -root -tree, which prints the X display's
                    // window tree, names a window titled "FFBJoystick Config"; HasExited then
                    // shows the process is still running.
                    Ui.Until(() => Process.Start(new ProcessStartInfo("xwininfo", "-root -tree") { UseShellExecute = false, RedirectStandardOutput = true }).StandardOutput.ReadToEnd().Contains("\"FFBJoystick Config\""), "the window", 30000);
                    Assert.False(program.HasExited);
                }
                finally
                {
                    // Kill runs whether or not the window appeared, so a failed check leaves no
                    // program running for later facts.
                    program.Kill();
                }
            }

            // The second half checks the window's build in-process: 26 sliders and 26 text boxes
            // are 13 gains for each of two axes, and the 10 PID text boxes are 5 values for each
            // axis, matching the settings block.
            using (var app = new App())
            {
                Assert.Equal("FFBJoystick Config", Ui.Run(() => app.Form.Text));
                Assert.Equal(new[] { "Main Config", "PWM, PID", "AC Servo", "Filters" }, Ui.Run(() => app.Get<TabControl>("xtraTabControl1").TabPages.Cast<TabPage>().Select(p => p.Text).ToArray()));
                Assert.Equal(26, Ui.Run(() => app.Get<PanelControl>("panelControlGains").Controls.OfType<TrackBarControl>().Count()));
                Assert.Equal(26, Ui.Run(() => app.Get<PanelControl>("panelControlGains").Controls.OfType<TextEdit>().Count()));
                Assert.Equal(10, Ui.Run(() => app.Get<GroupControl>("groupControl_PID").Controls.OfType<TextEdit>().Count()));
                Assert.Single(app.Get<DevExpress.XtraGauges.Win.GaugeControl>("gaugeControl2").Gauges.OfType<LinearGauge>());
                Assert.Single(app.Get<DevExpress.XtraGauges.Win.GaugeControl>("gaugeControl1").Gauges.OfType<LinearGauge>());
            }
        }

        [Fact]
        public void DeviceStatus_FollowsTheJoystickBeingPluggedAndUnplugged()
        {
            // The JoystickDevice's list filter hides it while its plugged flag is false, so the
            // checks begin from the not-found state.
            using (var app = new App(plugged: false))
            {
                var status = app.Get<LabelControl>("labelControlStatus");
                var usb = app.Field<StateIndicatorComponent>("stateIndicator_USB");
                // These four buttons all talk to the joystick, and each must follow the connection
                // state.
                string[] buttons = { "Button_Read", "Button_Write", "Button_ResetDefault", "simpleButton_FindCenter" };

                Ui.Until(() => status.Text == "STM32 FFBJoystick Not Found" && status.ForeColor == Color.Silver, "not found");
                Assert.Equal(0, usb.StateIndex);
                Assert.All(buttons, b => Assert.False(Ui.Run(() => app.Get<Button>(b).Enabled)));

                // Plug copies the saved block into the live one before raising the list change, so
                // the program reconnects to the settings last saved.
                app.Joystick.Plug();
                Ui.Until(() => status.Text == "STM32 FFBJoystick (stand-in)", "the joystick's name");
                Assert.Equal(Color.Green, Ui.Run(() => status.ForeColor));
                Assert.Equal(1, usb.StateIndex);
                Ui.Until(() => buttons.All(b => app.Get<Button>(b).Enabled), "the buttons enabled");

                // Unplug only clears the flag and raises the change; streams that are already open
                // then throw IOException on their next call.
                app.Joystick.Unplug();
                Ui.Until(() => status.Text == "STM32 FFBJoystick Not Found" && !app.Get<Button>("Button_Read").Enabled, "not found again");
                Assert.Equal(0, usb.StateIndex);
            }
        }

        [Fact]
        public void ReadSettings_FillsEveryControlOnConnectAndOnRead()
        {
            using (var app = new App())
            {
                // Each value traces to the factory block. Total gain X is the first X gain byte,
                // 255. Spring gain Y is the ninth Y byte, 210. Max output Y is the first Y PID
                // float, 7000. Kp X is the third X PID float, 1.2, shown with two decimals. FW
                // bytes 1 and 7 give v.1.7.
                Ui.Run(() =>
                {
                    Assert.Equal("255", app.Get<TextEdit>("tb_Total_Gains_X").Text);
                    Assert.Equal(210, app.Get<TrackBarControl>("trb_Spring_Gain_Y").Value);
                    Assert.Equal("7000", app.Get<TextEdit>("tb_MaxOutput_Y").Text);
                    Assert.Equal("1.20", app.Get<TextEdit>("tb_Kp_X").Text);
                    Assert.Equal("v.1.7", app.Get<LabelControl>("labelControl_FWVersion").Text);
                    // The toggles follow the app config bytes 1, 0, 1, 1, 0, 1, 1, 0, and the PWM
                    // mode and frequency indexes follow the PWM bytes 1 and 2.
                    Assert.True(app.Get<ToggleSwitch>("togSwitch_INV_MOTOR_X").IsOn);
                    Assert.False(app.Get<ToggleSwitch>("togSwitch_INV_MOTOR_Y").IsOn);
                    Assert.True(app.Get<ToggleSwitch>("togSwitch_AutoCenter").IsOn);
                    Assert.True(app.Get<ToggleSwitch>("togSwitch_AUTO_CALIBRAION").IsOn);
                    Assert.False(app.Get<ToggleSwitch>("toggleSwitch_InvertAxisX").IsOn);
                    Assert.True(app.Get<ToggleSwitch>("toggleSwitch_InvertAxisY").IsOn);
                    Assert.Equal("AC Servo - DAC856x", app.Get<ComboBoxEdit>("comboBox_Motor_Driver").Text);
                    Assert.Equal(1, app.Get<ComboBoxEdit>("comboBox_PWM_Mode").SelectedIndex);
                    Assert.Equal(2, app.Get<ComboBoxEdit>("comboBox_PWM_Freq").SelectedIndex);
                    Assert.Equal("900", app.Get<LabelControl>("labelControl_RPM_MAX_X").Text);
                    Assert.Equal("310", app.Get<LabelControl>("labelControl_TORQUE_MAX_Y").Text);
                    // Dead zone X 150 and max torque X 9600 are the fifth and fourth X DAC ints
                    // (500, 9000, 300, 9600, 150); the Y speed range 600..8500 is the first two Y
                    // DAC ints, and 1500 is the home speed.
                    Assert.Equal(150m, app.Get<SpinEdit>("spinEdit_Dead_Zone_X").Value);
                    Assert.Equal(9600m, app.Get<SpinEdit>("spinEdit_Max_Torque_X").Value);
                    Assert.Equal(1500m, app.Get<SpinEdit>("spinEdit_Home_Speed").Value);
                    Assert.Equal(new[] { 600, 8500 }, new[] { app.Get<RangeTrackBarControl>("rangeTrackBarSpeed_Y").Value.Minimum, app.Get<RangeTrackBarControl>("rangeTrackBarSpeed_Y").Value.Maximum });
                    // 40.00 is the seventh filter float, 40, written with two decimals.
                    Assert.Equal("40.00", app.Get<TextEdit>("textEdit_Friction_CF_Freq").Text);
                });
                Assert.Contains(app.Log, line => line.Contains("HW: 1 SW: 7"));
                Assert.Contains(app.Log, line => line.Contains("Gains X: 255, 200, 180"));
                // 156 bytes is the whole block with its CRC, which the JoystickStream serves in
                // 64-byte feature reports, in order.
                Assert.Equal(app.Joystick.Live, app.Form.USBGetFeature(0, 156));

                // The changed block goes straight into the joystick's live block without passing
                // through the program, so only the Read click can bring 33 into the ramp gain Y
                // slider and text box.
                FFBData changed = app.Live;
                changed.SetGainSetting(33, 1, (int)FFBData.GAIN.RampGain);
                app.Joystick.Live = changed.CreatOutDataArray(0);
                app.Click("Button_Read");
                Ui.Until(() => app.Get<TrackBarControl>("trb_Ramp_Gain_Y").Value == 33 && app.Get<TextEdit>("tb_Ramp_Gain_Y").Text == "33", "the new gain");
            }
        }

        [Fact]
        public void WriteSettings_StoresTheWholeBlockOnTheJoystick()
        {
            using (var app = new App())
            {
                Ui.Run(() => app.Get<TrackBarControl>("trb_Damper_Gain_X").Value = 99);
                Ui.Run(() => app.Get<TextEdit>("tb_Kd_Y").Text = "0.75");
                Ui.Run(() => Ui.Enter(app.Get<TextEdit>("tb_Kd_Y")));
                // The red Write button is the sign of unsaved edits that is checked before
                // writing.
                Ui.Until(() => app.Get<Button>("Button_Write").ForeColor == Color.Red, "the Write button blinking");

                app.Click("Button_Write");

                // The joystick accepts command 16 only for a 156-byte block whose CRC checks, so
                // the damper gain X of 99 and Kd Y of 0.75 read back from Saved also prove that
                // the block was whole; Live then equals Saved.
                Assert.Equal(16, app.Joystick.LastCommand);
                FFBData saved = App.Parse(app.Joystick.Saved);
                Assert.Equal(99, saved.GetGainSetting(0, (int)FFBData.GAIN.DamperGain));
                Assert.Equal(0.75f, saved.GetPidSetting(1, (int)FFBData.PID.Kd));
                Assert.Equal(app.Joystick.Live, app.Joystick.Saved);
                Assert.Contains(app.Log, line => line.Contains("Write to FFB Device."));
                // Three samples 400 ms apart, with Read and Write the same colour each time, show
                // that the Write button no longer stands out after the write.
                for (int tick = 0; tick < 3; tick++)
                {
                    Thread.Sleep(400);
                    Assert.Equal(Ui.Run(() => app.Get<Button>("Button_Read").ForeColor), Ui.Run(() => app.Get<Button>("Button_Write").ForeColor));
                }
            }
        }

        [Fact]
        public void LiveEdit_AppliesTheGainOnReleaseAndLeavesWriteBlinking()
        {
            using (var app = new App())
            {
                // Saved is copied before the edit, to prove that the live edit leaves it alone.
                byte[] saved = app.Joystick.Saved;
                Ui.Run(() =>
                {
                    var slider = app.Get<TrackBarControl>("trb_Sine_Gain_X");
                    slider.Value = 77;
                    Ui.Release(slider);
                });

                // Command 17 changes only the live block, so Saved staying equal shows nothing was
                // stored; the Write button turning red and back shows it blinks for the unsaved
                // change.
                Assert.Equal(17, app.Joystick.LastCommand);
                Assert.Equal(77, app.Live.GetGainSetting(0, (int)FFBData.GAIN.SineGain));
                Assert.Equal(saved, app.Joystick.Saved);
                Assert.Equal("77", Ui.Run(() => app.Get<TextEdit>("tb_Sine_Gain_X").Text));
                Ui.Until(() => app.Get<Button>("Button_Write").ForeColor == Color.Red, "the Write button red");
                Ui.Until(() => app.Get<Button>("Button_Write").ForeColor != Color.Red, "the Write button blinking back");
            }
        }

        [Fact]
        public void PwmMode_SwitchesTheFrequencyList()
        {
            using (var app = new App())
            {
                var mode = app.Get<ComboBoxEdit>("comboBox_PWM_Mode");
                var frequency = app.Get<ComboBoxEdit>("comboBox_PWM_Freq");
                // items reads the frequency list's strings anew on each call, so it sees the list
                // as it stands after each mode change.
                Func<string[]> items = () => Ui.Run(() => frequency.Properties.Items.Cast<string>().ToArray());

                // The list, the chosen 10ms and command 17 are checked after OnDropDownClosed is
                // raised with the index already set.
                Ui.Run(() => { mode.SelectedIndex = 0; Ui.Raise(mode, "OnDropDownClosed", EventArgs.Empty); });
                Assert.Equal(new[] { "20ms", "15ms", "10ms", "5ms" }, items());
                Assert.Equal("10ms", Ui.Run(() => frequency.Text));
                Assert.Equal(17, app.Joystick.LastCommand);
                Assert.Equal(0, app.Live.GetPWMSetting((int)FFBData.PWMSETTING.PwmMode));

                // Mode 3 switches to the kHz list; only the live PWM mode is checked here, not the
                // command.
                Ui.Run(() => { mode.SelectedIndex = 3; Ui.Raise(mode, "OnDropDownClosed", EventArgs.Empty); });
                Assert.Equal(new[] { "3khz", "9khz", "17khz", "24khz" }, items());
                Assert.Equal(3, app.Live.GetPWMSetting((int)FFBData.PWMSETTING.PwmMode));
            }
        }

        [Fact]
        public void SetDefault_BringsTheFactorySettingsBack()
        {
            using (var app = new App())
            {
                // Live still holds the factory block at this point, so it serves as the copy to
                // compare against after the reset.
                byte[] factory = app.Joystick.Live;
                Ui.Run(() => app.Get<TrackBarControl>("trb_Total_Gains_Y").Value = 12);
                app.Click("Button_Write");
                // Writing a total gain Y of 12 changes Saved, so the reset's effect on Saved can
                // be seen.
                Assert.Equal(12, App.Parse(app.Joystick.Saved).GetGainSetting(1, 0));

                app.Click("Button_ResetDefault");

                Assert.Equal(18, app.Joystick.LastCommand);
                // Command 18 rebuilds both live and saved from the factory values; 240 is the
                // first Y gain byte.
                Assert.Equal(factory, app.Joystick.Saved);
                Assert.Equal(240, Ui.Run(() => app.Get<TrackBarControl>("trb_Total_Gains_Y").Value));
                Assert.Contains(app.Log, line => line.Contains("Set FFB Device to Default Config."));
            }
        }

        [Fact]
        public void FindCenter_RecentresTheAxes()
        {
            using (var app = new App())
            {
                // Until centred, each axis rests a third of the way from its minimum: -7500 +
                // 15000 / 3 = -2500 for X and -6000 + 12000 / 3 = -2000 for Y.
                Assert.NotEqual(new[] { 0, 0 }, app.Joystick.Center);

                app.Click("simpleButton_FindCenter");

                Assert.Equal(19, app.Joystick.LastCommand);
                // Command 19 sets each centre to the midpoint of its range: (-7500 + 7500) / 2 =
                // 0, and likewise 0 for Y.
                Assert.Equal(new[] { 0, 0 }, app.Joystick.Center);
                Assert.Contains(app.Log, line => line.Contains("Send Command Manual Finding Center Axis."));
            }
        }

        [Fact]
        public void Save_WritesTheSettingsBlockToTheChosenFile()
        {
            string path = TempFile("saved.ffb");
            using (var app = new App())
            {
                // A modal ShowDialog does not return until the dialog closes, so the click is
                // posted and the dialog answered apart, by typing the temp path into the combo box
                // that shows default.ffb.
                Ui.Post(() => app.Get<Button>("Button_Save").PerformClick());
                Ui.Answer("Save", dialog => Ui.All(dialog).OfType<ComboBox>().Single(c => c.Text == "default.ffb").Text = path);
                Ui.Until(() => app.Log.Any(line => line.EndsWith("Save FFBJoystick Config to file: " + path)), "the log line naming the file");

                // The file must hold exactly the live block, CRC included.
                Assert.Equal(app.Joystick.Live, File.ReadAllBytes(path));
            }
        }

        [Fact]
        public void Load_ShowsTheFileAndNoDeviceReadOverwritesIt()
        {
            string path = TempFile("loaded.ffb");
            using (var app = new App())
            {
                // The file is built from the live block with friction gain X set to 42 and damper
                // CF freq set to 3.5, values the joystick itself does not hold.
                FFBData file = app.Live;
                file.SetGainSetting(42, 0, (int)FFBData.GAIN.FrictionGain);
                file.SetFilterParameter(3.5f, (int)FFBData.FILTER_PARAM.Damper_CF_Freq);
                File.WriteAllBytes(path, file.CreatOutDataArray(0));

                Ui.Post(() => app.Get<Button>("Buttun_Load").PerformClick());
                Ui.Answer("Open", dialog => Ui.All(dialog).OfType<ComboBox>().Single(c => c.Text == "default.ffb").Text = path);
                Ui.Until(() => app.Log.Any(line => line.EndsWith("Load FFBJoystick Config from file: " + path)), "the log line naming the file");

                // The wait gives any device read time to run; the file's 42 and 3.50 must still
                // show after it, so they were not replaced by the joystick's values.
                Thread.Sleep(1200);
                Assert.Equal(42, Ui.Run(() => app.Get<TrackBarControl>("trb_Friction_Gain_X").Value));
                Assert.Equal("3.50", Ui.Run(() => app.Get<TextEdit>("textEdit_Damper_CF_Freq").Text));
                Assert.Contains(app.Log, line => line.Contains("Damper CF Freq.  : 3.50"));
            }
        }

        [Fact]
        public void LiveGauges_FollowTheInputReports()
        {
            using (var app = new App())
            {
                var axisX = app.Field<LinearScaleComponent>("linearScale_X_Axis");
                var axisY = app.Field<LinearScaleComponent>("linearScale_Y_Axis");
                // The scales take their ranges from the min and max fields of the input reports:
                // -7500..7500 for X and -6000..6000 for Y.
                Ui.Until(() => axisX.MinValue == -7500 && axisX.MaxValue == 7500 && axisY.MinValue == -6000 && axisY.MaxValue == 6000, "the calibrated scales");

                var positionX = app.Field<LabelComponent>("labelGauge_AxisX");
                var forceX = app.Field<LabelComponent>("labelGauge_ForceX");
                var positionBar = app.Field<LinearScaleRangeBarComponent>("linearScaleRangeBarAxisX");
                string first = Ui.Run(() => positionX.Text);
                // Input reports come every 20 ms with the position on a sine about the centre, so
                // the text changes between reads.
                Ui.Until(() => positionX.Text != first, "the position to move");
                // X swings about its centre of -2500 by 7500 * 0.5 * sine, staying within
                // -6250..1250. At -2500 the X force is -(-2500 - 0) * 4 * (220 * 255) / 65025 =
                // 8627, turned to -8627 because app config byte 0 is 1; only a position of exactly
                // 0 gives zero force.
                Ui.Run(() =>
                {
                    int position = int.Parse(positionX.Text);
                    Assert.InRange(position, -7500, 7500);
                    Assert.Equal(position, positionBar.Value);
                    Assert.NotEqual("00000", forceX.Text);
                });
            }
        }

        [Fact]
        public void ClearLog_EmptiesTheLog()
        {
            using (var app = new App())
            {
                // Connecting has already written log lines, so the log is not empty before the
                // click.
                Assert.NotEmpty(app.Log);
                app.Click("Button_ClearLog");
                Assert.Empty(app.Log);
            }
        }

        [Fact]
        public void Window_MinimizesAndOffersToWriteOnExit()
        {
            using (var app = new App())
            {
                // Dragging by the top panel hands the move to Windows' user32, which Mono lacks.
                var exception = Assert.ThrowsAny<Exception>(() => Ui.Run(() => Ui.Raise(app.Get<SidePanel>("sidePanel1"), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0))));
                Assert.Contains("ReleaseCapture", exception.GetBaseException().Message);

                // Xvfb has no window manager to iconify the window: the click is made, the state
                // cannot be seen.
                Ui.Run(() => Ui.Raise(app.Get<SvgImageBox>("svgImageBox_Minimize"), "OnClick", EventArgs.Empty));

                Ui.Run(() =>
                {
                    // AutoCenter starts on, from the factory block's app configs.
                    var autoCenter = app.Get<ToggleSwitch>("togSwitch_AutoCenter");
                    Ui.Release(autoCenter);
                });
                // The exit click is posted because it opens a question box that must be answered
                // Yes before the window closes.
                Ui.Post(() => Ui.Raise(app.Get<SvgImageBox>("svgImageBox_Exit"), "OnClick", EventArgs.Empty));
                Ui.Answer("Yes");
                Ui.Until(() => app.Form.IsDisposed, "the window to close");

                // Yes led to command 16, and AutoCenter 0 in the saved block shows the switch's
                // new state was written before the window closed.
                Assert.Equal(16, app.Joystick.LastCommand);
                Assert.Equal(0, App.Parse(app.Joystick.Saved).GetAppConfigs((int)FFBData.APPCONFIG.AutoCenter));
            }
        }
    }
}
