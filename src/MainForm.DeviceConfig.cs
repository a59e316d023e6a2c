/*
 * Moves data between the force-feedback device and this form's controls. One method loops forever,
 * draining a queue of 16-byte input reports and showing the forces and axis positions on gauges.
 * The Update_* methods copy filter and DAC settings from the shared devData model into editors,
 * using BeginInvoke to get onto the UI thread when called from another thread. Read_Device_Config
 * pulls a feature report, checks it with crc16, loads it into devData and refreshes the form;
 * Write_Device_Config sends devData back with a command byte and sets GLOBAL_STATUS. The gain
 * handlers keep a grid of track bars, text boxes and devData gains in step, and committing a typed
 * gain writes the whole configuration to the device.
 */
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;
using DevExpress.LookAndFeel;
using DevExpress.XtraGauges.Base;
using DevExpress.XtraGauges.Win;
using DevExpress.XtraGauges.Core.Model;

namespace FFBJoystick_Config
{
    public partial class MainForm : XtraForm
    {
		/// <summary>
		/// Never returns, because the outer while(true) has no exit, so it must run on its own
		/// thread or it would block whatever thread calls it. Reports are turned into four Int32
		/// values kept in xy_forces and AxisPosision, then shown on the X gauge and the Y gauge.
		/// </summary>
		private void updateFFBData_Gauges()
		{
			byte[] myReport = new byte[16];
			
			// When the queue is empty the outer loop just spins and checks IsEmpty again; there is
			// no wait between checks.
			while (true)
			{
				while (!queue_HidReport.IsEmpty)
				{
					Buffer.BlockCopy(INReport_buffer, 1, myReport, 0, 16);

					// The dequeued array replaces myReport, so the report must hold at least 16
					// bytes or one of the ToInt32 reads below throws.
					myReport = queue_HidReport.Dequeue();

					// Byte layout read with BitConverter: force X at offset 0, force Y at 4, axis
					// X at 8 and axis Y at 12, each four bytes.
					xy_forces[0] = BitConverter.ToInt32(myReport, 0);
					xy_forces[1] = BitConverter.ToInt32(myReport, 4);
					AxisPosision[0] = BitConverter.ToInt32(myReport, 8);
					AxisPosision[1] = BitConverter.ToInt32(myReport, 12);


					// BeginInvoke only queues the delegate, and the delegate reads the shared
					// arrays when it runs, so it shows whatever report last wrote them, which may
					// be a later one than this loop pass.
					if (gaugeControl2.InvokeRequired )
					{
						gaugeControl2.BeginInvoke((MethodInvoker)delegate ()
						{
							linearScaleRangeBar_ForceX.Value = xy_forces[0];
							labelGauge_ForceX.Text = xy_forces[0].ToString();

							linearScaleRangeBarAxisX.Value = AxisPosision[0];
							labelGauge_AxisX.Text = AxisPosision[0].ToString();
						});
					}
					else
					{
						linearScaleRangeBar_ForceX.Value = xy_forces[0];
						labelGauge_ForceX.Text = xy_forces[0].ToString();

						linearScaleRangeBarAxisX.Value = AxisPosision[0];
						labelGauge_AxisX.Text = AxisPosision[0].ToString();
					}

					// Same pattern for the Y gauge, keyed on gaugeControl1's thread.
					if (gaugeControl1.InvokeRequired)
					{
						gaugeControl1.BeginInvoke((MethodInvoker)delegate ()
						{
							linearScaleRangeBarForceY.Value = xy_forces[1];
							labelGauge_ForceY.Text = xy_forces[1].ToString();

							linearScaleRangeBarAxisY.Value = AxisPosision[1];
							labelGauge_AxisY.Text = AxisPosision[1].ToString();
						});
					}
					else
					{
						linearScaleRangeBarForceY.Value = xy_forces[1];
						labelGauge_ForceY.Text = xy_forces[1].ToString();

						linearScaleRangeBarAxisY.Value = AxisPosision[1];
						labelGauge_AxisY.Text = AxisPosision[1].ToString();
					}
				}
			}
		}

		/// <summary>
		/// Refreshes the eight filter text boxes (cutoff frequency and sample time for Constant,
		/// Damper, Inertia and Friction) from devData. Each box is written directly on the UI
		/// thread, or through BeginInvoke from any other thread.
		/// </summary>
		private void Update_Filter_GUI()
		{
			if (textEdit_Constant_CF_Freq.InvokeRequired)
			{
				// The "0.00" format gives two decimals with rounding: 12.5 shows as "12.50" and
				// 3.456 as "3.46". Inside BeginInvoke the value is read from devData when the
				// delegate runs, not when it is queued.
				textEdit_Constant_CF_Freq.BeginInvoke((MethodInvoker)delegate () { textEdit_Constant_CF_Freq.Text = devData.GetFilterParam((int)FFBData.FILTER_PARAM.Constant_CF_Freq).ToString("0.00"); });
			}
			else
			{
				textEdit_Constant_CF_Freq.Text = devData.GetFilterParam((int)FFBData.FILTER_PARAM.Constant_CF_Freq).ToString("0.00");
			}
			
			if (textEdit_Constant_SampleTime.InvokeRequired)
			{
				textEdit_Constant_SampleTime.BeginInvoke((MethodInvoker)delegate () { textEdit_Constant_SampleTime.Text = devData.GetFilterParam((int)FFBData.FILTER_PARAM.Constant_SampleTime).ToString("0.00"); });
			}
			else
			{
				textEdit_Constant_SampleTime.Text = devData.GetFilterParam((int)FFBData.FILTER_PARAM.Constant_SampleTime).ToString("0.00");
			}

			if (textEdit_Damper_CF_Freq.InvokeRequired)
			{
				textEdit_Damper_CF_Freq.BeginInvoke((MethodInvoker)delegate () { textEdit_Damper_CF_Freq.Text = devData.GetFilterParam((int)FFBData.FILTER_PARAM.Damper_CF_Freq).ToString("0.00"); });
			}
			else
			{
				textEdit_Damper_CF_Freq.Text = devData.GetFilterParam((int)FFBData.FILTER_PARAM.Damper_CF_Freq).ToString("0.00");
			}

			if (textEdit_Damper_SampleTime.InvokeRequired)
			{
				textEdit_Damper_SampleTime.BeginInvoke((MethodInvoker)delegate () { textEdit_Damper_SampleTime.Text = devData.GetFilterParam((int)FFBData.FILTER_PARAM.Damper_SampleTime).ToString("0.00"); });
			}
			else
			{
				textEdit_Damper_SampleTime.Text = devData.GetFilterParam((int)FFBData.FILTER_PARAM.Damper_SampleTime).ToString("0.00");
			}

			if (textEdit_Inertia_CF_Freq.InvokeRequired)
			{
				textEdit_Inertia_CF_Freq.BeginInvoke((MethodInvoker)delegate () { textEdit_Inertia_CF_Freq.Text = devData.GetFilterParam((int)FFBData.FILTER_PARAM.Inertia_CF_Freq).ToString("0.00"); });
			}
			else
			{
				textEdit_Inertia_CF_Freq.Text = devData.GetFilterParam((int)FFBData.FILTER_PARAM.Inertia_CF_Freq).ToString("0.00");
			}
			
			if (textEdit_Inertia_SampleTime.InvokeRequired)
			{
				textEdit_Inertia_SampleTime.BeginInvoke((MethodInvoker)delegate () { textEdit_Inertia_SampleTime.Text = devData.GetFilterParam((int)FFBData.FILTER_PARAM.Inertia_SampleTime).ToString("0.00"); });
			}
			else
			{
				textEdit_Inertia_SampleTime.Text = devData.GetFilterParam((int)FFBData.FILTER_PARAM.Inertia_SampleTime).ToString("0.00");
			}

			if (textEdit_Friction_CF_Freq.InvokeRequired)
			{
				textEdit_Friction_CF_Freq.BeginInvoke((MethodInvoker)delegate () { textEdit_Friction_CF_Freq.Text = devData.GetFilterParam((int)FFBData.FILTER_PARAM.Friction_CF_Freq).ToString("0.00"); });
			}
			else
			{
				textEdit_Friction_CF_Freq.Text = devData.GetFilterParam((int)FFBData.FILTER_PARAM.Friction_CF_Freq).ToString("0.00");
			}

			if (textEdit_Friction_SampleTime.InvokeRequired)
			{
				textEdit_Friction_SampleTime.BeginInvoke((MethodInvoker)delegate () { textEdit_Friction_SampleTime.Text = devData.GetFilterParam((int)FFBData.FILTER_PARAM.Friction_SampleTime).ToString("0.00"); });
			}
			else
			{
				textEdit_Friction_SampleTime.Text = devData.GetFilterParam((int)FFBData.FILTER_PARAM.Friction_SampleTime).ToString("0.00");
			}
		}

		/// <summary>
		/// Pushes the DAC speed and torque limits, dead zones and home speed from devData into
		/// labels, range track bars and spin edits. Before anything is shown it reorders each
		/// min/max pair inside devData, so this method changes the model as well as the display.
		/// </summary>
		private void Update_DAC_GUI()
		{
			// Scratch variable for the four min/max swaps below.
			int Temp = 0;

			// Check DAC Min Max values, swap if wrong
			if (devData.DACSettings[(int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMin] > devData.DACSettings[(int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMax])
			{
				Temp = devData.DACSettings[(int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMin];
				devData.DACSettings[(int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMin] = devData.DACSettings[(int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMax];
				devData.DACSettings[(int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMax] = Temp;
			}

			if (devData.DACSettings[(int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMin] > devData.DACSettings[(int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMax])
			{
				Temp = devData.DACSettings[(int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMin];
				devData.DACSettings[(int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMin] = devData.DACSettings[(int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMax];
				devData.DACSettings[(int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMax] = Temp;
			}

			if (devData.DACSettings[(int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMin] > devData.DACSettings[(int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMax])
			{
				Temp = devData.DACSettings[(int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMin];
				devData.DACSettings[(int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMin] = devData.DACSettings[(int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMax];
				devData.DACSettings[(int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMax] = Temp;
			}

			if (devData.DACSettings[(int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMin] > devData.DACSettings[(int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMax])
			{
				Temp = devData.DACSettings[(int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMin];
				devData.DACSettings[(int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMin] = devData.DACSettings[(int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMax];
				devData.DACSettings[(int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMax] = Temp;
			}

			// Label values are scaled by integer division before the cast to uint: speed by 10 and
			// torque by 30. For example, 1234 / 10 shows 123 and 95 / 30 shows 3, with the
			// remainder dropped.
			uint RPM_MIN_X = (uint)(devData.GetDACSetting((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMin) / 10);
			uint RPM_MAX_X = (uint)(devData.GetDACSetting((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMax) / 10);

			uint RPM_MIN_Y = (uint)(devData.GetDACSetting((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMin) / 10);
			uint RPM_MAX_Y = (uint)(devData.GetDACSetting((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMax) / 10);

			uint TORQUE_MIN_X = (uint)(devData.GetDACSetting((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMin) / 30);
			uint TORQUE_MAX_X = (uint)(devData.GetDACSetting((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMax) / 30);

			uint TORQUE_MIN_Y = (uint)(devData.GetDACSetting((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMin) / 30);
			uint TORQUE_MAX_Y = (uint)(devData.GetDACSetting((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMax) / 30);

			// These labels capture locals computed above, so a queued BeginInvoke shows the values
			// from this call even if devData changes before it runs.
			if (labelControl_RPM_MIN_X.InvokeRequired)
			{
				labelControl_RPM_MIN_X.BeginInvoke((MethodInvoker)delegate () { labelControl_RPM_MIN_X.Text = RPM_MIN_X.ToString(); });
			}
			else
			{
				labelControl_RPM_MIN_X.Text = RPM_MIN_X.ToString();
			}
			
			if (labelControl_RPM_MAX_X.InvokeRequired)
			{
				labelControl_RPM_MAX_X.BeginInvoke((MethodInvoker)delegate () { labelControl_RPM_MAX_X.Text = RPM_MAX_X.ToString(); });
			}
			else
			{
				labelControl_RPM_MAX_X.Text = RPM_MAX_X.ToString();
			}

			if (labelControl_RPM_MIN_Y.InvokeRequired)
			{
				labelControl_RPM_MIN_Y.BeginInvoke((MethodInvoker)delegate () { labelControl_RPM_MIN_Y.Text = RPM_MIN_Y.ToString(); });
			}
			else
			{
				labelControl_RPM_MIN_Y.Text = RPM_MIN_Y.ToString();
			}

			if (labelControl_RPM_MAX_Y.InvokeRequired)
			{
				labelControl_RPM_MAX_Y.BeginInvoke((MethodInvoker)delegate () { labelControl_RPM_MAX_Y.Text = RPM_MAX_Y.ToString(); });
			}
			else
			{
				labelControl_RPM_MAX_Y.Text = RPM_MAX_Y.ToString();
			}

			if (labelControl_TORQUE_MIN_X.InvokeRequired)
			{
				labelControl_TORQUE_MIN_X.BeginInvoke((MethodInvoker)delegate () { labelControl_TORQUE_MIN_X.Text = TORQUE_MIN_X.ToString(); });
			}
			else
			{
				labelControl_TORQUE_MIN_X.Text = TORQUE_MIN_X.ToString();
			}

			if (labelControl_TORQUE_MAX_X.InvokeRequired)
			{
				labelControl_TORQUE_MAX_X.BeginInvoke((MethodInvoker)delegate () { labelControl_TORQUE_MAX_X.Text = TORQUE_MAX_X.ToString(); });
			}
			else
			{
				labelControl_TORQUE_MAX_X.Text = TORQUE_MAX_X.ToString();
			}

			if (labelControl_TORQUE_MIN_Y.InvokeRequired)
			{
				labelControl_TORQUE_MIN_Y.BeginInvoke((MethodInvoker)delegate () { labelControl_TORQUE_MIN_Y.Text = TORQUE_MIN_Y.ToString(); });
			}
			else
			{
				labelControl_TORQUE_MIN_Y.Text = TORQUE_MIN_Y.ToString();
			}

			if (labelControl_TORQUE_MAX_Y.InvokeRequired)
			{
				labelControl_TORQUE_MAX_Y.BeginInvoke((MethodInvoker)delegate () { labelControl_TORQUE_MAX_Y.Text = TORQUE_MAX_Y.ToString(); });
			}
			else
			{
				labelControl_TORQUE_MAX_Y.Text = TORQUE_MAX_Y.ToString();
			}

			// Unlike the labels, the track bar and spin edit delegates read devData.DACSettings
			// again when they run on the UI thread.
			if (rangeTrackBarSpeed_X.InvokeRequired)
			{
				rangeTrackBarSpeed_X.BeginInvoke((MethodInvoker)delegate ()
				{
					// GetValue returns object, hence the (int) casts. The range uses raw setting
					// values, not the scaled label values.
					rangeTrackBarSpeed_X.Value = new TrackBarRange((int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMin), (int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMax));
				});
			}
			else
			{
				rangeTrackBarSpeed_X.Value = new TrackBarRange((int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMin), (int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMax));
			}

			if (rangeTrackBarSpeed_Y.InvokeRequired)
			{
				rangeTrackBarSpeed_Y.BeginInvoke((MethodInvoker)delegate ()
				{
					rangeTrackBarSpeed_Y.Value = new TrackBarRange((int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMin), (int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMax));
				});
			}
			else
			{
				rangeTrackBarSpeed_Y.Value = new TrackBarRange((int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMin), (int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMax));
			}

			if (rangeTrackBarTorque_X.InvokeRequired)
			{
				rangeTrackBarTorque_X.BeginInvoke((MethodInvoker)delegate ()
				{
					rangeTrackBarTorque_X.Value = new TrackBarRange((int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMin), (int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMax));
				});
			}
			else
			{
				rangeTrackBarTorque_X.Value = new TrackBarRange((int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMin), (int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMax));
			}

			if (rangeTrackBarTorque_Y.InvokeRequired)
			{
				rangeTrackBarTorque_Y.BeginInvoke((MethodInvoker)delegate ()
				{
					rangeTrackBarTorque_Y.Value = new TrackBarRange((int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMin), (int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMax));
				});
			}
			else
			{
				rangeTrackBarTorque_Y.Value = new TrackBarRange((int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMin), (int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMax));
			}

			// Spin edits show raw values limited by devData.constrain to
			// MIN_DAC_OUT_VOLT..MAX_DAC_OUT_VOLT, so a stored value outside that range is
			// displayed clamped while devData keeps the original.
			if (spinEdit_Max_Speed_X.InvokeRequired)
			{
				spinEdit_Max_Speed_X.BeginInvoke((MethodInvoker)delegate () { spinEdit_Max_Speed_X.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMax), MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT); });
			}
			else
			{
				spinEdit_Max_Speed_X.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMax), MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT);
			}

			if (spinEdit_Min_Speed_X.InvokeRequired)
			{
				spinEdit_Min_Speed_X.BeginInvoke((MethodInvoker)delegate () { spinEdit_Min_Speed_X.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMin), MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT); });
			}
			else
			{
				spinEdit_Min_Speed_X.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.SpeedMin), MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT);
			}

			if (spinEdit_Max_Speed_Y.InvokeRequired)
			{
				spinEdit_Max_Speed_Y.BeginInvoke((MethodInvoker)delegate () { spinEdit_Max_Speed_Y.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMax), MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT); });
			}
			else
			{
				spinEdit_Max_Speed_Y.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMax), MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT);
			}

			if (spinEdit_Min_Speed_Y.InvokeRequired)
			{
				spinEdit_Min_Speed_Y.BeginInvoke((MethodInvoker)delegate () { spinEdit_Min_Speed_Y.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMin), MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT); });
			}
			else
			{
				spinEdit_Min_Speed_Y.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.SpeedMin), MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT);
			}

			if (spinEdit_Max_Torque_X.InvokeRequired)
			{
				spinEdit_Max_Torque_X.BeginInvoke((MethodInvoker)delegate () { spinEdit_Max_Torque_X.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMax), MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT); });
			}
			else
			{
				spinEdit_Max_Torque_X.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMax), MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT);
			}

			if (spinEdit_Min_Torque_X.InvokeRequired)
			{
				spinEdit_Min_Torque_X.BeginInvoke((MethodInvoker)delegate () { spinEdit_Min_Torque_X.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMin), MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT); });
			}
			else
			{
				spinEdit_Min_Torque_X.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, (int)FFBData.DACSETTING.TorqueMin), MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT);
			}

			if (spinEdit_Max_Torque_Y.InvokeRequired)
			{
				spinEdit_Max_Torque_Y.BeginInvoke((MethodInvoker)delegate () { spinEdit_Max_Torque_Y.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMax), MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT); });
			}
			else
			{
				spinEdit_Max_Torque_Y.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMax), MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT);
			}

			if (spinEdit_Min_Torque_Y.InvokeRequired)
			{
				spinEdit_Min_Torque_Y.BeginInvoke((MethodInvoker)delegate () { spinEdit_Min_Torque_Y.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMin), MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT); });
			}
			else
			{
				spinEdit_Min_Torque_Y.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, (int)FFBData.DACSETTING.TorqueMin), MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT);
			}

			if (spinEdit_Dead_Zone_X.InvokeRequired)
			{
				// Column 4 of DACSettings is read by index rather than through a DACSETTING name,
				// and is limited to 0..9999 for display.
				spinEdit_Dead_Zone_X.BeginInvoke((MethodInvoker)delegate () { spinEdit_Dead_Zone_X.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, 4), 0, 9999); });
			}
			else
			{
				spinEdit_Dead_Zone_X.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.X, 4), 0, 9999);
			}

			if (spinEdit_Dead_Zone_Y.InvokeRequired)
			{
				spinEdit_Dead_Zone_Y.BeginInvoke((MethodInvoker)delegate () { spinEdit_Dead_Zone_Y.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, 4), 0, 9999); });
			}
			else
			{
				spinEdit_Dead_Zone_Y.Value = (int)devData.constrain((int)devData.DACSettings.GetValue((int)FFBData.AXIS.Y, 4), 0, 9999);
			}

			if (spinEdit_Home_Speed.InvokeRequired)
			{
				spinEdit_Dead_Zone_Y.BeginInvoke((MethodInvoker)delegate () { spinEdit_Home_Speed.Value = (int)devData.constrain(devData.Home_Speed, 
					MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT); });
			}
			else
			{
				// Home speed comes from devData.Home_Speed, not from DACSettings, and uses the
				// same voltage limits as the speed and torque edits.
				spinEdit_Home_Speed.Value = (int)devData.constrain(devData.Home_Speed, MIN_DAC_OUT_VOLT, MAX_DAC_OUT_VOLT);
			}
		}

		/// <summary>
		/// Does nothing, not even log, when no device is connected. Otherwise it makes up to three
		/// read attempts, and only a read that passes the CRC check reaches devData, the GUI
		/// refresh and the GLOBAL_STATUS reset.
		/// </summary>
		private void Read_Device_Config()
		{
			if (DeviceConnected)
			{
				lbLog.Log(ListBoxLog.Level.Warning, "Read from FFB Device.");

				int retries = 3;
				// Post-decrement gives exactly three passes: the test sees 3, 2 and 1, and stops
				// when it sees 0.
				while (retries-- > 0)
				{
					// The buffer is sized as the data length plus one byte.
					byte[] buffRead = USBGetFeature(0, devData.GetDataLenght() + 1);	// Ignore return on first byte.

					// Check CRC
					UInt16 crc_usb = BitConverter.ToUInt16(buffRead, devData.GetDataLenght() - 2);
					// CRC is computed over the first length-2 bytes of the buffer and compared
					// with the UInt16 that BitConverter reads at offset length-2, using the
					// machine's byte order.
					UInt16 crc = crc16(buffRead, devData.GetDataLenght() - 2);

					if (crc_usb == crc)
					{
						// Setting retries to zero ends the retry loop as well, but the return below
						// leaves first, so the error log line after the loop never runs on
						// success.
						retries = 0;

						// The verified buffer is parsed starting at offset 0, and only then are
						// the form and log refreshed from the new devData contents.
						devData.ProcessInDataArray(buffRead, 0);

						Update_MainForm_GUI();
						Update_Listbox_Log();
						GLOBAL_STATUS = APP_STATE.NO_ACTION;
						return;
					}
					else
					{
						// A failed check waits 1 ms before the next attempt; after the third
						// failure the loop ends and the error below is logged, leaving devData and
						// GLOBAL_STATUS unchanged.
						Thread.Sleep(1);
					}
				}

				lbLog.Log(ListBoxLog.Level.Error, "Read from FFB Device Error.");
			}
		}

		/// <summary>
		/// Byte-wise CRC-16 using polynomial 0x1021, starting at 0xFFFF, with no reflection and no
		/// final XOR. Read_Device_Config uses it to validate device reads. With length 0 the loop
		/// never runs and the result is 0xFFFF.
		/// </summary>
		private ushort crc16(byte[] data_p, int length)
		{
			byte x;
			ushort crc = 0xFFFF;
			// The index is a ushort, so it wraps after 65535 bytes.
			ushort data_p_counter = 0;

			while (length-- > 0)
			{
				x = (byte)(crc >> 8 ^ data_p[data_p_counter++]);
				x ^= (byte)(x >> 4);
				// Shifts of 12, 5 and 0 are the terms of 0x1021 applied to the folded byte, so one
				// step updates the CRC for a whole byte without a table.
				crc = (ushort)((crc << 8) ^ ((ushort)(x << 12)) ^ ((ushort)(x << 5)) ^ ((ushort)x));
			}
			return crc;
		}

		/// <summary>
		/// Sends devData to the device as one feature report. cmd selects the request, and Log
		/// controls whether a log line is written; the gain text-box path passes false so that each
		/// change does not add a log entry.
		/// </summary>
		private void Write_Device_Config(byte cmd, bool Log)
		{
			if (DeviceConnected)
			{
				// The data array is requested with an argument of 2; bytes 0 and 1 are then set to
				// the command and the length as the header the device reads.
				byte[] outBuffer = devData.CreatOutDataArray(2);
				outBuffer[0] = cmd;																// First byte Write Command ID
				// The length is stored in one byte, so only its low 8 bits are sent.
				outBuffer[1] = (byte)devData.GetDataLenght();                                   // Second byte Data Lenght
				
				USBSetFeature(0, outBuffer);													// First byte defaults to HID Report Index 0 for FFB.

				if(Log)
				{
					lbLog.Log(ListBoxLog.Level.Warning, "Write to FFB Device.");
					Update_Listbox_Log();
				}

				// Only these two commands change GLOBAL_STATUS. NORESET clears it, APPLY marks a
				// pending write request, and any other cmd leaves it as it was before the write
				// indicator is refreshed.
				if (cmd == (int)FFBData.REQUEST.WRITE_DEVICE_NORESET)
				{
					GLOBAL_STATUS = APP_STATE.NO_ACTION;
				}
				else if (cmd == (int)FFBData.REQUEST.WRITE_DEVICE_APPLY)
				{
					GLOBAL_STATUS = APP_STATE.WRITE_DEVIVE_REQUEST;
				}

				update_WriteIndicator_status();
			}
		}

		/// <summary>
		/// Sends a fixed two-byte command report and then reads the configuration back, so the form
		/// shows whatever the device now holds. The read-back is skipped quietly when no device is
		/// connected, but the log line and the USBSetFeature call still run.
		/// </summary>
		private void Set_Default_config()
		{
			lbLog.Log(ListBoxLog.Level.Warning, "Set FFB Device to Default Config.");

			byte[] outBuffer = new byte[2];
			outBuffer[0] = 18;
			outBuffer[1] = 0;

			USBSetFeature(0, outBuffer);

			Read_Device_Config();
		}

		/// <summary>
		/// Shows the current value as the tooltip of the hovered gain track bar. The control is
		/// found by comparing Name across the whole grid, and every entry with a matching name is
		/// updated.
		/// </summary>
		private void TrackBarGain_MouseHover(object sender, EventArgs e)
		{
			var tbTrackbar = sender as TrackBarControl;
			
			for (int row = 0; row < trackBarArray_Gains.GetLength(0); row++)
			{
				for (int col = 0; col < trackBarArray_Gains.GetLength(1); col++)
				{
					if (trackBarArray_Gains[row, col].Name == tbTrackbar.Name)
					{
						trackBarArray_Gains[row, col].ToolTip = trackBarArray_Gains[row, col].Value.ToString();
					}
				}
			}
		}

		/// <summary>
		/// Keeps the text box at the same row and column in step with the moved track bar and
		/// stores the value in devData as a byte. It does not write to the device; that only
		/// happens when a gain is committed from the text box.
		/// </summary>
		private void trackBarArray_Gains_ValueChanged(object sender, EventArgs e)
		{
			var tbTrackbar = sender as TrackBarControl;

			for (int row = 0; row < trackBarArray_Gains.GetLength(0); row++)
			{
				for (int col = 0; col < trackBarArray_Gains.GetLength(1); col++)
				{
					if (trackBarArray_Gains[row, col].Name == tbTrackbar.Name)
					{
						trackBarArray_Gains[row, col].ToolTip = trackBarArray_Gains[row, col].Value.ToString();
						tboxArray_Gains[row, col].Text = trackBarArray_Gains[row, col].Value.ToString();
						devData.SetGainSetting((byte)trackBarArray_Gains[row, col].Value, row, col);
					}
				}
			}
		}

		/// <summary>
		/// Commits a typed gain. The sender's name with its first three characters removed (for
		/// example "abcGain1" becomes "Gain1") selects the target through a substring match, so
		/// every text box whose name contains that text is updated.
		/// </summary>
		private void tboxArrayGains_Leave(object sender, EventArgs e)
		{
			TextEdit tbText = sender as TextEdit;
			string cut = tbText.Name.Remove(0, 3);

			int value;
			// Text that does not parse as an int is left as typed, with no change to the track
			// bar, devData or the device.
			if (!int.TryParse(tbText.Text, out value))
			{
				return;
			}

			for (int row = 0; row < tboxArray_Gains.GetLength(0); row++)
			{
				for (int col = 0; col < tboxArray_Gains.GetLength(1); col++)
				{
					if (tboxArray_Gains[row, col].Name.Contains(cut))
					{
						// The text box value is applied to the track bar first, and the stored
						// gain is then taken back from the track bar's Value.
						trackBarArray_Gains[row, col].Value = value;
						trackBarArray_Gains[row, col].Update();
						devData.SetGainSetting((byte)trackBarArray_Gains[row, col].Value, row, col);
						// Each matching entry triggers a full configuration write with APPLY and
						// no log line, which sets GLOBAL_STATUS to the write-request state.
						Write_Device_Config((int)FFBData.REQUEST.WRITE_DEVICE_APPLY, false);
					}
				}
			}
		}

		/// <summary>
		/// Enter commits the gain the same way leaving the box does; other keys are ignored.
		/// </summary>
		private void tboxArrayGains_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != (char)Keys.Enter)
			{
				return;
			}

			// KeyPressEventArgs is passed through as plain EventArgs; the Leave handler uses only
			// the sender.
			tboxArrayGains_Leave(sender, e);
		}
	}
}
