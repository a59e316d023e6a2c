using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using HidSharp;

namespace FFBJoystick_Config
{
	public partial class MainForm : DevExpress.XtraEditors.XtraForm
    {

		#region Designer
		/// <summary>
		/// Designer-generated layout; edits here may be overwritten when the form is reopened in
		/// the designer.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState5 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			DevExpress.XtraGauges.Core.Model.IndicatorState indicatorState6 = new DevExpress.XtraGauges.Core.Model.IndicatorState();
			DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel9 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
			DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel10 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
			DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel11 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
			DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel12 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
			this.sidePanel1 = new DevExpress.XtraEditors.SidePanel();
			this.svgImageBox_Minimize = new DevExpress.XtraEditors.SvgImageBox();
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.labelControl_FWVersion = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.svgImageBox_Exit = new DevExpress.XtraEditors.SvgImageBox();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.listBoxLog = new System.Windows.Forms.ListBox();
			this.panelControlGains = new DevExpress.XtraEditors.PanelControl();
			this.labelControlGainGroup = new DevExpress.XtraEditors.LabelControl();
			this.Button_Read = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlStatus = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.timer_USB_Check = new System.Windows.Forms.Timer(this.components);
			this.Button_Save = new DevExpress.XtraEditors.SimpleButton();
			this.Buttun_Load = new DevExpress.XtraEditors.SimpleButton();
			this.Button_Write = new DevExpress.XtraEditors.SimpleButton();
			this.Button_ClearLog = new DevExpress.XtraEditors.SimpleButton();
			this.Button_ResetDefault = new DevExpress.XtraEditors.SimpleButton();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.cGauge1 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
			this.arcScaleBackgroundLayerComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
			this.arcScaleBackgroundLayerComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
			this.arcScaleNeedleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
			this.arcScaleComponent1 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
			this.circularGauge1 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
			this.arcScaleBackgroundLayerComponent3 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
			this.arcScaleBackgroundLayerComponent4 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
			this.arcScaleNeedleComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
			this.arcScaleComponent2 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
			this.circularGauge2 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
			this.arcScaleBackgroundLayerComponent5 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
			this.arcScaleBackgroundLayerComponent6 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
			this.arcScaleNeedleComponent3 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
			this.arcScaleComponent3 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
			this.circularGauge3 = new DevExpress.XtraGauges.Win.Gauges.Circular.CircularGauge();
			this.arcScaleBackgroundLayerComponent7 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
			this.arcScaleBackgroundLayerComponent8 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent();
			this.arcScaleNeedleComponent4 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent();
			this.arcScaleComponent4 = new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent();
			this.gaugeControl2 = new DevExpress.XtraGauges.Win.GaugeControl();
			this.linearGauge_X = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
			this.labelGauge_AxisX = new DevExpress.XtraGauges.Win.Base.LabelComponent();
			this.labelGauge_ForceX = new DevExpress.XtraGauges.Win.Base.LabelComponent();
			this.labelComponent1 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
			this.labelComponent3 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
			this.linearScaleRangeBar_ForceX = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
			this.linearScale_X_Force = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
			this.linearScaleRangeBarAxisX = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
			this.linearScale_X_Axis = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
			this.gaugeControl1 = new DevExpress.XtraGauges.Win.GaugeControl();
			this.linearGauge_Y = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearGauge();
			this.labelGauge_AxisY = new DevExpress.XtraGauges.Win.Base.LabelComponent();
			this.labelGauge_ForceY = new DevExpress.XtraGauges.Win.Base.LabelComponent();
			this.labelComponent2 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
			this.labelComponent4 = new DevExpress.XtraGauges.Win.Base.LabelComponent();
			this.linearScaleRangeBarForceY = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
			this.linearScale_Y_Force = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
			this.linearScaleRangeBarAxisY = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent();
			this.linearScale_Y_Axis = new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.gaugeControl3 = new DevExpress.XtraGauges.Win.GaugeControl();
			this.stateIndicatorUSBConnected = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorGauge();
			this.stateIndicator_USB = new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent();
			this.formAssistant1 = new DevExpress.XtraBars.FormAssistant();
			this.simpleButton_FindCenter = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage_MAINCONFIG = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
			this.spinEdit_Home_Speed = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.toggleSwitch_InvertAxisY = new DevExpress.XtraEditors.ToggleSwitch();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.toggleSwitch_InvertAxisX = new DevExpress.XtraEditors.ToggleSwitch();
			this.togSwitch_AUTO_CALIBRAION = new DevExpress.XtraEditors.ToggleSwitch();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.togSwitch_AutoCenter = new DevExpress.XtraEditors.ToggleSwitch();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.comboBox_Motor_Driver = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.togSwitch_INV_MOTOR_Y = new DevExpress.XtraEditors.ToggleSwitch();
			this.togSwitch_INV_MOTOR_X = new DevExpress.XtraEditors.ToggleSwitch();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabPage_PWM_PID = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
			this.comboBox_PWM_Freq = new DevExpress.XtraEditors.ComboBoxEdit();
			this.comboBox_PWM_Mode = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.groupControl_PID = new DevExpress.XtraEditors.GroupControl();
			this.xtraTabPage_DACMOTOR = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl5 = new DevExpress.XtraEditors.GroupControl();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_RPM_MAX_Y = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_RPM_MIN_Y = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_TORQUE_MAX_Y = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_TORQUE_MIN_Y = new DevExpress.XtraEditors.LabelControl();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.spinEdit_Dead_Zone_Y = new DevExpress.XtraEditors.SpinEdit();
			this.spinEdit_Min_Speed_Y = new DevExpress.XtraEditors.SpinEdit();
			this.rangeTrackBarTorque_Y = new DevExpress.XtraEditors.RangeTrackBarControl();
			this.spinEdit_Max_Speed_Y = new DevExpress.XtraEditors.SpinEdit();
			this.spinEdit_Max_Torque_Y = new DevExpress.XtraEditors.SpinEdit();
			this.spinEdit_Min_Torque_Y = new DevExpress.XtraEditors.SpinEdit();
			this.rangeTrackBarSpeed_Y = new DevExpress.XtraEditors.RangeTrackBarControl();
			this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
			this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_RPM_MAX_X = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_RPM_MIN_X = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_TORQUE_MAX_X = new DevExpress.XtraEditors.LabelControl();
			this.labelControl_TORQUE_MIN_X = new DevExpress.XtraEditors.LabelControl();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.spinEdit_Dead_Zone_X = new DevExpress.XtraEditors.SpinEdit();
			this.spinEdit_Min_Torque_X = new DevExpress.XtraEditors.SpinEdit();
			this.spinEdit_Max_Torque_X = new DevExpress.XtraEditors.SpinEdit();
			this.spinEdit_Min_Speed_X = new DevExpress.XtraEditors.SpinEdit();
			this.spinEdit_Max_Speed_X = new DevExpress.XtraEditors.SpinEdit();
			this.rangeTrackBarTorque_X = new DevExpress.XtraEditors.RangeTrackBarControl();
			this.rangeTrackBarSpeed_X = new DevExpress.XtraEditors.RangeTrackBarControl();
			this.xtraTabPage_Filters = new DevExpress.XtraTab.XtraTabPage();
			this.groupControl_Filter = new DevExpress.XtraEditors.GroupControl();
			this.labelControl30 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_Friction_SampleTime = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_Friction_CF_Freq = new DevExpress.XtraEditors.TextEdit();
			this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_Inertia_SampleTime = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_Inertia_CF_Freq = new DevExpress.XtraEditors.TextEdit();
			this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_Damper_SampleTime = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_Damper_CF_Freq = new DevExpress.XtraEditors.TextEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.textEdit_Constant_SampleTime = new DevExpress.XtraEditors.TextEdit();
			this.textEdit_Constant_CF_Freq = new DevExpress.XtraEditors.TextEdit();
			this.sidePanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox_Minimize)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox_Exit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlGains)).BeginInit();
			this.panelControlGains.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cGauge1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.circularGauge2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.circularGauge3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearGauge_X)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelGauge_AxisX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelGauge_ForceX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelComponent1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelComponent3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBar_ForceX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScale_X_Force)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarAxisX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScale_X_Axis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearGauge_Y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelGauge_AxisY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelGauge_ForceY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelComponent2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.labelComponent4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarForceY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScale_Y_Force)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarAxisY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScale_Y_Axis)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
			this.panelControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.stateIndicatorUSBConnected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stateIndicator_USB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage_MAINCONFIG.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
			this.groupControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Home_Speed.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.toggleSwitch_InvertAxisY.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.toggleSwitch_InvertAxisX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.togSwitch_AUTO_CALIBRAION.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.togSwitch_AutoCenter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBox_Motor_Driver.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.togSwitch_INV_MOTOR_Y.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.togSwitch_INV_MOTOR_X.Properties)).BeginInit();
			this.xtraTabPage_PWM_PID.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
			this.groupControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBox_PWM_Freq.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBox_PWM_Mode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_PID)).BeginInit();
			this.xtraTabPage_DACMOTOR.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl5)).BeginInit();
			this.groupControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Dead_Zone_Y.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Min_Speed_Y.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarTorque_Y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarTorque_Y.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Max_Speed_Y.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Max_Torque_Y.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Min_Torque_Y.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarSpeed_Y)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarSpeed_Y.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
			this.groupControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Dead_Zone_X.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Min_Torque_X.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Max_Torque_X.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Min_Speed_X.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Max_Speed_X.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarTorque_X)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarTorque_X.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarSpeed_X)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarSpeed_X.Properties)).BeginInit();
			this.xtraTabPage_Filters.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_Filter)).BeginInit();
			this.groupControl_Filter.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Friction_SampleTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Friction_CF_Freq.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Inertia_SampleTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Inertia_CF_Freq.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Damper_SampleTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Damper_CF_Freq.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Constant_SampleTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Constant_CF_Freq.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// sidePanel1
			// 
			this.sidePanel1.AllowResize = false;
			this.sidePanel1.Controls.Add(this.svgImageBox_Minimize);
			this.sidePanel1.Controls.Add(this.pictureEdit1);
			this.sidePanel1.Controls.Add(this.labelControl_FWVersion);
			this.sidePanel1.Controls.Add(this.labelControl9);
			this.sidePanel1.Controls.Add(this.svgImageBox_Exit);
			this.sidePanel1.Controls.Add(this.labelControl1);
			this.sidePanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.sidePanel1.Location = new System.Drawing.Point(0, 0);
			this.sidePanel1.Name = "sidePanel1";
			this.sidePanel1.Size = new System.Drawing.Size(1170, 55);
			this.sidePanel1.TabIndex = 0;
			this.sidePanel1.TabStop = false;
			this.sidePanel1.Text = "sidePanelTop";
			this.sidePanel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sidePanel1_MouseDown);
			// 
			// svgImageBox_Minimize
			// 
			this.svgImageBox_Minimize.Dock = System.Windows.Forms.DockStyle.Right;
			this.svgImageBox_Minimize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.svgImageBox_Minimize.Location = new System.Drawing.Point(1060, 0);
			this.svgImageBox_Minimize.Name = "svgImageBox_Minimize";
			this.svgImageBox_Minimize.Size = new System.Drawing.Size(55, 54);
			this.svgImageBox_Minimize.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox_Minimize.SvgImage")));
			this.svgImageBox_Minimize.TabIndex = 23;
			this.svgImageBox_Minimize.Text = "svgImageBox1";
			this.svgImageBox_Minimize.Click += new System.EventHandler(this.svgImageBox_Minimize_Click);
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.EditValue = global::FFBJoystick_Config.Properties.Resources.Yoke_White_Black_256x256_Alpha;
			this.pictureEdit1.Location = new System.Drawing.Point(0, 0);
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
			this.pictureEdit1.Size = new System.Drawing.Size(52, 52);
			this.pictureEdit1.TabIndex = 1;
			// 
			// labelControl_FWVersion
			// 
			this.labelControl_FWVersion.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.labelControl_FWVersion.Appearance.Options.UseFont = true;
			this.labelControl_FWVersion.Location = new System.Drawing.Point(980, 17);
			this.labelControl_FWVersion.Name = "labelControl_FWVersion";
			this.labelControl_FWVersion.Size = new System.Drawing.Size(59, 19);
			this.labelControl_FWVersion.TabIndex = 22;
			this.labelControl_FWVersion.Text = "000.000";
			this.labelControl_FWVersion.ToolTip = "Harware and Software Version";
			// 
			// labelControl9
			// 
			this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.labelControl9.Appearance.Options.UseFont = true;
			this.labelControl9.Location = new System.Drawing.Point(902, 18);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(72, 19);
			this.labelControl9.TabIndex = 21;
			this.labelControl9.Text = "Firmware:";
			// 
			// svgImageBox_Exit
			// 
			this.svgImageBox_Exit.Dock = System.Windows.Forms.DockStyle.Right;
			this.svgImageBox_Exit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.svgImageBox_Exit.Location = new System.Drawing.Point(1115, 0);
			this.svgImageBox_Exit.Name = "svgImageBox_Exit";
			this.svgImageBox_Exit.Size = new System.Drawing.Size(55, 54);
			this.svgImageBox_Exit.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageBox_Exit.SvgImage")));
			this.svgImageBox_Exit.TabIndex = 2;
			this.svgImageBox_Exit.Text = "svgImageBox2";
			this.svgImageBox_Exit.Click += new System.EventHandler(this.svgImageBox_Exit_Click);
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold);
			this.labelControl1.Appearance.Options.UseFont = true;
			this.labelControl1.Location = new System.Drawing.Point(59, 13);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(274, 25);
			this.labelControl1.TabIndex = 1;
			this.labelControl1.Text = "STM32 FFBJoystick Config";
			// 
			// listBoxLog
			// 
			this.listBoxLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.listBoxLog.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.listBoxLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.listBoxLog.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.listBoxLog.ForeColor = System.Drawing.SystemColors.Info;
			this.listBoxLog.FormattingEnabled = true;
			this.listBoxLog.ItemHeight = 15;
			this.listBoxLog.Location = new System.Drawing.Point(383, 635);
			this.listBoxLog.Margin = new System.Windows.Forms.Padding(5);
			this.listBoxLog.Name = "listBoxLog";
			this.listBoxLog.Size = new System.Drawing.Size(771, 152);
			this.listBoxLog.TabIndex = 18;
			this.listBoxLog.TabStop = false;
			// 
			// panelControlGains
			// 
			this.panelControlGains.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.panelControlGains.Controls.Add(this.labelControlGainGroup);
			this.panelControlGains.Location = new System.Drawing.Point(383, 67);
			this.panelControlGains.Name = "panelControlGains";
			this.panelControlGains.Size = new System.Drawing.Size(771, 560);
			this.panelControlGains.TabIndex = 4;
			// 
			// labelControlGainGroup
			// 
			this.labelControlGainGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.labelControlGainGroup.Appearance.Font = new System.Drawing.Font("Segoe UI", 14.25F);
			this.labelControlGainGroup.Appearance.Options.UseFont = true;
			this.labelControlGainGroup.Location = new System.Drawing.Point(341, 5);
			this.labelControlGainGroup.Name = "labelControlGainGroup";
			this.labelControlGainGroup.Size = new System.Drawing.Size(111, 25);
			this.labelControlGainGroup.TabIndex = 0;
			this.labelControlGainGroup.Text = "Gains Setting";
			// 
			// Button_Read
			// 
			this.Button_Read.Location = new System.Drawing.Point(5, 5);
			this.Button_Read.Name = "Button_Read";
			this.Button_Read.Size = new System.Drawing.Size(75, 23);
			this.Button_Read.TabIndex = 7;
			this.Button_Read.Text = "Read ";
			this.Button_Read.ToolTip = "Read from FFB Device";
			this.Button_Read.Click += new System.EventHandler(this.ButtonReadUSB_Click);
			// 
			// labelControlStatus
			// 
			this.labelControlStatus.Location = new System.Drawing.Point(53, 14);
			this.labelControlStatus.Name = "labelControlStatus";
			this.labelControlStatus.Size = new System.Drawing.Size(153, 13);
			this.labelControlStatus.TabIndex = 1;
			this.labelControlStatus.Text = "STM32 FFBJoystick Not Found";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(9, 14);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(38, 13);
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "Status: ";
			// 
			// timer_USB_Check
			// 
			this.timer_USB_Check.Interval = 200;
			this.timer_USB_Check.Tick += new System.EventHandler(this.timer_USB_Check_Tick);
			// 
			// Button_Save
			// 
			this.Button_Save.Location = new System.Drawing.Point(5, 92);
			this.Button_Save.Name = "Button_Save";
			this.Button_Save.Size = new System.Drawing.Size(75, 23);
			this.Button_Save.TabIndex = 10;
			this.Button_Save.Text = "Save";
			this.Button_Save.ToolTip = "Save Config to Files";
			this.Button_Save.Click += new System.EventHandler(this.Button_Save_Click);
			// 
			// Buttun_Load
			// 
			this.Buttun_Load.Location = new System.Drawing.Point(5, 63);
			this.Buttun_Load.Name = "Buttun_Load";
			this.Buttun_Load.Size = new System.Drawing.Size(75, 23);
			this.Buttun_Load.TabIndex = 9;
			this.Buttun_Load.Text = "Load";
			this.Buttun_Load.ToolTip = "Load Config From Files";
			this.Buttun_Load.Click += new System.EventHandler(this.Buttun_Load_Click);
			// 
			// Button_Write
			// 
			this.Button_Write.Location = new System.Drawing.Point(5, 34);
			this.Button_Write.Name = "Button_Write";
			this.Button_Write.Size = new System.Drawing.Size(75, 23);
			this.Button_Write.TabIndex = 8;
			this.Button_Write.Text = "Write";
			this.Button_Write.ToolTip = "Write to FFB Device";
			this.Button_Write.Click += new System.EventHandler(this.Button_Write_Click);
			// 
			// Button_ClearLog
			// 
			this.Button_ClearLog.Location = new System.Drawing.Point(5, 356);
			this.Button_ClearLog.Name = "Button_ClearLog";
			this.Button_ClearLog.Size = new System.Drawing.Size(75, 23);
			this.Button_ClearLog.TabIndex = 12;
			this.Button_ClearLog.Text = "Clear Log";
			this.Button_ClearLog.ToolTip = "Clear Log Window";
			this.Button_ClearLog.Click += new System.EventHandler(this.Button_ClearLog_Click);
			// 
			// Button_ResetDefault
			// 
			this.Button_ResetDefault.Location = new System.Drawing.Point(5, 147);
			this.Button_ResetDefault.Name = "Button_ResetDefault";
			this.Button_ResetDefault.Size = new System.Drawing.Size(75, 23);
			this.Button_ResetDefault.TabIndex = 11;
			this.Button_ResetDefault.Text = "Set Default";
			this.Button_ResetDefault.ToolTip = "Reset Device to Defaut Config";
			this.Button_ResetDefault.Click += new System.EventHandler(this.Button_ResetDefault_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// cGauge1
			// 
			this.cGauge1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent1,
            this.arcScaleBackgroundLayerComponent2});
			this.cGauge1.Bounds = new System.Drawing.Rectangle(4, 3, 243, 60);
			this.cGauge1.Name = "cGauge1";
			this.cGauge1.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponent1});
			this.cGauge1.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent1});
			// 
			// arcScaleBackgroundLayerComponent1
			// 
			this.arcScaleBackgroundLayerComponent1.Name = "bg1";
			this.arcScaleBackgroundLayerComponent1.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 1.815F);
			this.arcScaleBackgroundLayerComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CircularQuarter_BaseThree;
			this.arcScaleBackgroundLayerComponent1.Size = new System.Drawing.SizeF(242F, 128F);
			this.arcScaleBackgroundLayerComponent1.ZOrder = 1000;
			// 
			// arcScaleBackgroundLayerComponent2
			// 
			this.arcScaleBackgroundLayerComponent2.Name = "bg2";
			this.arcScaleBackgroundLayerComponent2.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 1.815F);
			this.arcScaleBackgroundLayerComponent2.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CircularQuarter_BaseThree_Border;
			this.arcScaleBackgroundLayerComponent2.Size = new System.Drawing.SizeF(250F, 132F);
			this.arcScaleBackgroundLayerComponent2.ZOrder = -500;
			// 
			// arcScaleNeedleComponent1
			// 
			this.arcScaleNeedleComponent1.EndOffset = 10F;
			this.arcScaleNeedleComponent1.Name = "Needle1";
			this.arcScaleNeedleComponent1.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.CupidArrow;
			this.arcScaleNeedleComponent1.StartOffset = 155F;
			this.arcScaleNeedleComponent1.ZOrder = -50;
			// 
			// arcScaleComponent1
			// 
			this.arcScaleComponent1.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.arcScaleComponent1.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.arcScaleComponent1.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.arcScaleComponent1.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.arcScaleComponent1.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 12F);
			this.arcScaleComponent1.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#C0C0FF");
			this.arcScaleComponent1.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 295F);
			this.arcScaleComponent1.EndAngle = -68F;
			this.arcScaleComponent1.MajorTickCount = 7;
			this.arcScaleComponent1.MajorTickmark.AllowTickOverlap = true;
			this.arcScaleComponent1.MajorTickmark.FormatString = "{0:F0}";
			this.arcScaleComponent1.MajorTickmark.ShapeOffset = -8F;
			this.arcScaleComponent1.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style14;
			this.arcScaleComponent1.MajorTickmark.TextOffset = -20F;
			this.arcScaleComponent1.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.LeftToRight;
			this.arcScaleComponent1.MaxValue = 80F;
			this.arcScaleComponent1.MinorTickCount = 4;
			this.arcScaleComponent1.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style13;
			this.arcScaleComponent1.MinValue = 20F;
			this.arcScaleComponent1.Name = "scale1";
			this.arcScaleComponent1.RadiusX = 250F;
			this.arcScaleComponent1.RadiusY = 200F;
			this.arcScaleComponent1.StartAngle = -112F;
			this.arcScaleComponent1.Value = 50F;
			// 
			// circularGauge1
			// 
			this.circularGauge1.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent3,
            this.arcScaleBackgroundLayerComponent4});
			this.circularGauge1.Bounds = new System.Drawing.Rectangle(4, 3, 243, 60);
			this.circularGauge1.Name = "circularGauge1";
			this.circularGauge1.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponent2});
			this.circularGauge1.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent2});
			// 
			// arcScaleBackgroundLayerComponent3
			// 
			this.arcScaleBackgroundLayerComponent3.Name = "bg1";
			this.arcScaleBackgroundLayerComponent3.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 1.815F);
			this.arcScaleBackgroundLayerComponent3.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CircularQuarter_BaseThree;
			this.arcScaleBackgroundLayerComponent3.Size = new System.Drawing.SizeF(242F, 128F);
			this.arcScaleBackgroundLayerComponent3.ZOrder = 1000;
			// 
			// arcScaleBackgroundLayerComponent4
			// 
			this.arcScaleBackgroundLayerComponent4.Name = "bg2";
			this.arcScaleBackgroundLayerComponent4.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 1.815F);
			this.arcScaleBackgroundLayerComponent4.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CircularQuarter_BaseThree_Border;
			this.arcScaleBackgroundLayerComponent4.Size = new System.Drawing.SizeF(250F, 132F);
			this.arcScaleBackgroundLayerComponent4.ZOrder = -500;
			// 
			// arcScaleNeedleComponent2
			// 
			this.arcScaleNeedleComponent2.EndOffset = 10F;
			this.arcScaleNeedleComponent2.Name = "Needle1";
			this.arcScaleNeedleComponent2.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.CupidArrow;
			this.arcScaleNeedleComponent2.StartOffset = 155F;
			this.arcScaleNeedleComponent2.ZOrder = -50;
			// 
			// arcScaleComponent2
			// 
			this.arcScaleComponent2.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.arcScaleComponent2.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.arcScaleComponent2.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.arcScaleComponent2.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.arcScaleComponent2.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 12F);
			this.arcScaleComponent2.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#C0C0FF");
			this.arcScaleComponent2.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 295F);
			this.arcScaleComponent2.EndAngle = -68F;
			this.arcScaleComponent2.MajorTickCount = 7;
			this.arcScaleComponent2.MajorTickmark.AllowTickOverlap = true;
			this.arcScaleComponent2.MajorTickmark.FormatString = "{0:F0}";
			this.arcScaleComponent2.MajorTickmark.ShapeOffset = -8F;
			this.arcScaleComponent2.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style14;
			this.arcScaleComponent2.MajorTickmark.TextOffset = -20F;
			this.arcScaleComponent2.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.LeftToRight;
			this.arcScaleComponent2.MaxValue = 80F;
			this.arcScaleComponent2.MinorTickCount = 4;
			this.arcScaleComponent2.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style13;
			this.arcScaleComponent2.MinValue = 20F;
			this.arcScaleComponent2.Name = "scale1";
			this.arcScaleComponent2.RadiusX = 250F;
			this.arcScaleComponent2.RadiusY = 200F;
			this.arcScaleComponent2.StartAngle = -112F;
			this.arcScaleComponent2.Value = 50F;
			// 
			// circularGauge2
			// 
			this.circularGauge2.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent5,
            this.arcScaleBackgroundLayerComponent6});
			this.circularGauge2.Bounds = new System.Drawing.Rectangle(4, 3, 243, 60);
			this.circularGauge2.Name = "circularGauge2";
			this.circularGauge2.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponent3});
			this.circularGauge2.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent3});
			// 
			// arcScaleBackgroundLayerComponent5
			// 
			this.arcScaleBackgroundLayerComponent5.Name = "bg1";
			this.arcScaleBackgroundLayerComponent5.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 1.815F);
			this.arcScaleBackgroundLayerComponent5.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CircularQuarter_BaseThree;
			this.arcScaleBackgroundLayerComponent5.Size = new System.Drawing.SizeF(242F, 128F);
			this.arcScaleBackgroundLayerComponent5.ZOrder = 1000;
			// 
			// arcScaleBackgroundLayerComponent6
			// 
			this.arcScaleBackgroundLayerComponent6.Name = "bg2";
			this.arcScaleBackgroundLayerComponent6.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 1.815F);
			this.arcScaleBackgroundLayerComponent6.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CircularQuarter_BaseThree_Border;
			this.arcScaleBackgroundLayerComponent6.Size = new System.Drawing.SizeF(250F, 132F);
			this.arcScaleBackgroundLayerComponent6.ZOrder = -500;
			// 
			// arcScaleNeedleComponent3
			// 
			this.arcScaleNeedleComponent3.EndOffset = 10F;
			this.arcScaleNeedleComponent3.Name = "Needle1";
			this.arcScaleNeedleComponent3.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.CupidArrow;
			this.arcScaleNeedleComponent3.StartOffset = 155F;
			this.arcScaleNeedleComponent3.ZOrder = -50;
			// 
			// arcScaleComponent3
			// 
			this.arcScaleComponent3.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.arcScaleComponent3.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.arcScaleComponent3.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.arcScaleComponent3.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.arcScaleComponent3.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 12F);
			this.arcScaleComponent3.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#C0C0FF");
			this.arcScaleComponent3.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 295F);
			this.arcScaleComponent3.EndAngle = -68F;
			this.arcScaleComponent3.MajorTickCount = 7;
			this.arcScaleComponent3.MajorTickmark.AllowTickOverlap = true;
			this.arcScaleComponent3.MajorTickmark.FormatString = "{0:F0}";
			this.arcScaleComponent3.MajorTickmark.ShapeOffset = -8F;
			this.arcScaleComponent3.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style14;
			this.arcScaleComponent3.MajorTickmark.TextOffset = -20F;
			this.arcScaleComponent3.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.LeftToRight;
			this.arcScaleComponent3.MaxValue = 80F;
			this.arcScaleComponent3.MinorTickCount = 4;
			this.arcScaleComponent3.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style13;
			this.arcScaleComponent3.MinValue = 20F;
			this.arcScaleComponent3.Name = "scale1";
			this.arcScaleComponent3.RadiusX = 250F;
			this.arcScaleComponent3.RadiusY = 200F;
			this.arcScaleComponent3.StartAngle = -112F;
			this.arcScaleComponent3.Value = 50F;
			// 
			// circularGauge3
			// 
			this.circularGauge3.BackgroundLayers.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleBackgroundLayerComponent[] {
            this.arcScaleBackgroundLayerComponent7,
            this.arcScaleBackgroundLayerComponent8});
			this.circularGauge3.Bounds = new System.Drawing.Rectangle(4, 3, 243, 60);
			this.circularGauge3.Name = "circularGauge3";
			this.circularGauge3.Needles.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleNeedleComponent[] {
            this.arcScaleNeedleComponent4});
			this.circularGauge3.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Circular.ArcScaleComponent[] {
            this.arcScaleComponent4});
			// 
			// arcScaleBackgroundLayerComponent7
			// 
			this.arcScaleBackgroundLayerComponent7.Name = "bg1";
			this.arcScaleBackgroundLayerComponent7.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 1.815F);
			this.arcScaleBackgroundLayerComponent7.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CircularQuarter_BaseThree;
			this.arcScaleBackgroundLayerComponent7.Size = new System.Drawing.SizeF(242F, 128F);
			this.arcScaleBackgroundLayerComponent7.ZOrder = 1000;
			// 
			// arcScaleBackgroundLayerComponent8
			// 
			this.arcScaleBackgroundLayerComponent8.Name = "bg2";
			this.arcScaleBackgroundLayerComponent8.ScaleCenterPos = new DevExpress.XtraGauges.Core.Base.PointF2D(0.5F, 1.815F);
			this.arcScaleBackgroundLayerComponent8.ShapeType = DevExpress.XtraGauges.Core.Model.BackgroundLayerShapeType.CircularQuarter_BaseThree_Border;
			this.arcScaleBackgroundLayerComponent8.Size = new System.Drawing.SizeF(250F, 132F);
			this.arcScaleBackgroundLayerComponent8.ZOrder = -500;
			// 
			// arcScaleNeedleComponent4
			// 
			this.arcScaleNeedleComponent4.EndOffset = 10F;
			this.arcScaleNeedleComponent4.Name = "Needle1";
			this.arcScaleNeedleComponent4.ShapeType = DevExpress.XtraGauges.Core.Model.NeedleShapeType.CupidArrow;
			this.arcScaleNeedleComponent4.StartOffset = 155F;
			this.arcScaleNeedleComponent4.ZOrder = -50;
			// 
			// arcScaleComponent4
			// 
			this.arcScaleComponent4.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.arcScaleComponent4.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.arcScaleComponent4.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.arcScaleComponent4.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.arcScaleComponent4.AppearanceTickmarkText.Font = new System.Drawing.Font("Tahoma", 12F);
			this.arcScaleComponent4.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:#C0C0FF");
			this.arcScaleComponent4.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 295F);
			this.arcScaleComponent4.EndAngle = -68F;
			this.arcScaleComponent4.MajorTickCount = 7;
			this.arcScaleComponent4.MajorTickmark.AllowTickOverlap = true;
			this.arcScaleComponent4.MajorTickmark.FormatString = "{0:F0}";
			this.arcScaleComponent4.MajorTickmark.ShapeOffset = -8F;
			this.arcScaleComponent4.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style14;
			this.arcScaleComponent4.MajorTickmark.TextOffset = -20F;
			this.arcScaleComponent4.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.LeftToRight;
			this.arcScaleComponent4.MaxValue = 80F;
			this.arcScaleComponent4.MinorTickCount = 4;
			this.arcScaleComponent4.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style13;
			this.arcScaleComponent4.MinValue = 20F;
			this.arcScaleComponent4.Name = "scale1";
			this.arcScaleComponent4.RadiusX = 250F;
			this.arcScaleComponent4.RadiusY = 200F;
			this.arcScaleComponent4.StartAngle = -112F;
			this.arcScaleComponent4.Value = 50F;
			// 
			// gaugeControl2
			// 
			this.gaugeControl2.AutoLayout = false;
			this.gaugeControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.gaugeControl2.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.linearGauge_X});
			this.gaugeControl2.Location = new System.Drawing.Point(12, 403);
			this.gaugeControl2.Name = "gaugeControl2";
			this.gaugeControl2.Size = new System.Drawing.Size(272, 190);
			this.gaugeControl2.TabIndex = 2;
			// 
			// linearGauge_X
			// 
			this.linearGauge_X.Bounds = new System.Drawing.Rectangle(5, 5, 262, 180);
			this.linearGauge_X.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelGauge_AxisX,
            this.labelGauge_ForceX,
            this.labelComponent1,
            this.labelComponent3});
			this.linearGauge_X.Name = "linearGauge_X";
			this.linearGauge_X.OptionsToolTip.Tooltip = "Axis X Force Feedback";
			this.linearGauge_X.Orientation = DevExpress.XtraGauges.Core.Model.ScaleOrientation.Horizontal;
			this.linearGauge_X.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
            this.linearScaleRangeBar_ForceX,
            this.linearScaleRangeBarAxisX});
			this.linearGauge_X.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScale_X_Axis,
            this.linearScale_X_Force});
			// 
			// labelGauge_AxisX
			// 
			this.labelGauge_AxisX.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.labelGauge_AxisX.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:DarkOrange");
			this.labelGauge_AxisX.Name = "lGauge1_Label1";
			this.labelGauge_AxisX.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 130F);
			this.labelGauge_AxisX.Size = new System.Drawing.SizeF(80F, 25F);
			this.labelGauge_AxisX.Text = "00000";
			this.labelGauge_AxisX.ZOrder = -1001;
			// 
			// labelGauge_ForceX
			// 
			this.labelGauge_ForceX.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.labelGauge_ForceX.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:DarkOrange");
			this.labelGauge_ForceX.Name = "lGauge1_Label2";
			this.labelGauge_ForceX.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 12F);
			this.labelGauge_ForceX.Size = new System.Drawing.SizeF(80F, 25F);
			this.labelGauge_ForceX.Text = "00000";
			this.labelGauge_ForceX.ZOrder = -1001;
			// 
			// labelComponent1
			// 
			this.labelComponent1.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.labelComponent1.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Silver");
			this.labelComponent1.Name = "labelGauge_AxisXCopy0";
			this.labelComponent1.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(70F, 130F);
			this.labelComponent1.Size = new System.Drawing.SizeF(70F, 25F);
			this.labelComponent1.Text = "Axis X:";
			this.labelComponent1.ZOrder = -1001;
			// 
			// labelComponent3
			// 
			this.labelComponent3.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.labelComponent3.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Silver");
			this.labelComponent3.Name = "linearGauge1_Label4";
			this.labelComponent3.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(70F, 12F);
			this.labelComponent3.Size = new System.Drawing.SizeF(70F, 25F);
			this.labelComponent3.Text = "Force X:";
			this.labelComponent3.ZOrder = -1001;
			// 
			// linearScaleRangeBar_ForceX
			// 
			this.linearScaleRangeBar_ForceX.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:DarkOrange");
			this.linearScaleRangeBar_ForceX.LinearScale = this.linearScale_X_Force;
			this.linearScaleRangeBar_ForceX.Name = "lGauge1_RangeBar1";
			this.linearScaleRangeBar_ForceX.Value = 10000F;
			// 
			// linearScale_X_Force
			// 
			this.linearScale_X_Force.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScale_X_Force.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScale_X_Force.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScale_X_Force.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScale_X_Force.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Silver");
			this.linearScale_X_Force.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(60F, 20F);
			this.linearScale_X_Force.MajorTickCount = 3;
			this.linearScale_X_Force.MajorTickmark.FormatString = "{0:F0}";
			this.linearScale_X_Force.MajorTickmark.ShapeOffset = -15F;
			this.linearScale_X_Force.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style18;
			this.linearScale_X_Force.MajorTickmark.TextOffset = -32F;
			this.linearScale_X_Force.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.BottomToTop;
			this.linearScale_X_Force.MaxValue = 32767F;
			this.linearScale_X_Force.MinorTickCount = 3;
			this.linearScale_X_Force.MinorTickmark.ShapeOffset = -10F;
			this.linearScale_X_Force.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style17;
			this.linearScale_X_Force.MinValue = -32767F;
			this.linearScale_X_Force.Name = "scale2";
			this.linearScale_X_Force.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(60F, 230F);
			this.linearScale_X_Force.Value = 1000F;
			// 
			// linearScaleRangeBarAxisX
			// 
			this.linearScaleRangeBarAxisX.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:DarkOrange");
			this.linearScaleRangeBarAxisX.LinearScale = this.linearScale_X_Axis;
			this.linearScaleRangeBarAxisX.Name = "lGauge1_RangeBar2";
			this.linearScaleRangeBarAxisX.Value = -3000F;
			this.linearScaleRangeBarAxisX.ZOrder = -100;
			// 
			// linearScale_X_Axis
			// 
			this.linearScale_X_Axis.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScale_X_Axis.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScale_X_Axis.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScale_X_Axis.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScale_X_Axis.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Silver");
			this.linearScale_X_Axis.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(80F, 20F);
			this.linearScale_X_Axis.MajorTickCount = 3;
			this.linearScale_X_Axis.MajorTickmark.FormatString = "{0:F0}";
			this.linearScale_X_Axis.MajorTickmark.ShapeOffset = 13F;
			this.linearScale_X_Axis.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style16;
			this.linearScale_X_Axis.MajorTickmark.TextOffset = 35F;
			this.linearScale_X_Axis.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.BottomToTop;
			this.linearScale_X_Axis.MaxValue = 10000F;
			this.linearScale_X_Axis.MinorTickCount = 3;
			this.linearScale_X_Axis.MinorTickmark.ShapeOffset = 14F;
			this.linearScale_X_Axis.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style17;
			this.linearScale_X_Axis.MinValue = -10000F;
			this.linearScale_X_Axis.Name = "scale1";
			this.linearScale_X_Axis.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(80F, 230F);
			// 
			// gaugeControl1
			// 
			this.gaugeControl1.AutoLayout = false;
			this.gaugeControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.gaugeControl1.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.linearGauge_Y});
			this.gaugeControl1.Location = new System.Drawing.Point(12, 597);
			this.gaugeControl1.Name = "gaugeControl1";
			this.gaugeControl1.Size = new System.Drawing.Size(272, 190);
			this.gaugeControl1.TabIndex = 19;
			// 
			// linearGauge_Y
			// 
			this.linearGauge_Y.Bounds = new System.Drawing.Rectangle(5, 5, 262, 180);
			this.linearGauge_Y.Labels.AddRange(new DevExpress.XtraGauges.Win.Base.LabelComponent[] {
            this.labelGauge_AxisY,
            this.labelGauge_ForceY,
            this.labelComponent2,
            this.labelComponent4});
			this.linearGauge_Y.Name = "linearGauge_Y";
			this.linearGauge_Y.OptionsToolTip.Tooltip = "Axis Y Force Feedback";
			this.linearGauge_Y.Orientation = DevExpress.XtraGauges.Core.Model.ScaleOrientation.Horizontal;
			this.linearGauge_Y.RangeBars.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleRangeBarComponent[] {
            this.linearScaleRangeBarForceY,
            this.linearScaleRangeBarAxisY});
			this.linearGauge_Y.Scales.AddRange(new DevExpress.XtraGauges.Win.Gauges.Linear.LinearScaleComponent[] {
            this.linearScale_Y_Axis,
            this.linearScale_Y_Force});
			// 
			// labelGauge_AxisY
			// 
			this.labelGauge_AxisY.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.labelGauge_AxisY.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:DarkOrange");
			this.labelGauge_AxisY.Name = "lGauge1_Label1";
			this.labelGauge_AxisY.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 130F);
			this.labelGauge_AxisY.Size = new System.Drawing.SizeF(80F, 25F);
			this.labelGauge_AxisY.Text = "00000";
			this.labelGauge_AxisY.ZOrder = -1001;
			// 
			// labelGauge_ForceY
			// 
			this.labelGauge_ForceY.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.labelGauge_ForceY.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:DarkOrange");
			this.labelGauge_ForceY.Name = "lGauge1_Label2";
			this.labelGauge_ForceY.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(125F, 12F);
			this.labelGauge_ForceY.Size = new System.Drawing.SizeF(80F, 25F);
			this.labelGauge_ForceY.Text = "00000";
			this.labelGauge_ForceY.ZOrder = -1001;
			// 
			// labelComponent2
			// 
			this.labelComponent2.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.labelComponent2.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Silver");
			this.labelComponent2.Name = "labelGauge_AxisYCopy0";
			this.labelComponent2.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(70F, 130F);
			this.labelComponent2.Size = new System.Drawing.SizeF(70F, 25F);
			this.labelComponent2.Text = "Axis Y:";
			this.labelComponent2.ZOrder = -1001;
			// 
			// labelComponent4
			// 
			this.labelComponent4.AppearanceText.Font = new System.Drawing.Font("Segoe UI", 9.75F);
			this.labelComponent4.AppearanceText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Silver");
			this.labelComponent4.Name = "linearGauge2_Label4";
			this.labelComponent4.Position = new DevExpress.XtraGauges.Core.Base.PointF2D(70F, 12F);
			this.labelComponent4.Text = "Force Y:";
			this.labelComponent4.ZOrder = -1001;
			// 
			// linearScaleRangeBarForceY
			// 
			this.linearScaleRangeBarForceY.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:DarkOrange");
			this.linearScaleRangeBarForceY.LinearScale = this.linearScale_Y_Force;
			this.linearScaleRangeBarForceY.Name = "lGauge1_RangeBar1";
			this.linearScaleRangeBarForceY.Value = 10000F;
			// 
			// linearScale_Y_Force
			// 
			this.linearScale_Y_Force.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScale_Y_Force.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScale_Y_Force.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScale_Y_Force.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScale_Y_Force.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Silver");
			this.linearScale_Y_Force.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(60F, 20F);
			this.linearScale_Y_Force.MajorTickCount = 3;
			this.linearScale_Y_Force.MajorTickmark.FormatString = "{0:F0}";
			this.linearScale_Y_Force.MajorTickmark.ShapeOffset = -15F;
			this.linearScale_Y_Force.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style18;
			this.linearScale_Y_Force.MajorTickmark.TextOffset = -32F;
			this.linearScale_Y_Force.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.BottomToTop;
			this.linearScale_Y_Force.MaxValue = 32767F;
			this.linearScale_Y_Force.MinorTickCount = 3;
			this.linearScale_Y_Force.MinorTickmark.ShapeOffset = -10F;
			this.linearScale_Y_Force.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style17;
			this.linearScale_Y_Force.MinValue = -32767F;
			this.linearScale_Y_Force.Name = "scale2";
			this.linearScale_Y_Force.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(60F, 230F);
			this.linearScale_Y_Force.Value = 1000F;
			// 
			// linearScaleRangeBarAxisY
			// 
			this.linearScaleRangeBarAxisY.AppearanceRangeBar.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:DarkOrange");
			this.linearScaleRangeBarAxisY.LinearScale = this.linearScale_Y_Axis;
			this.linearScaleRangeBarAxisY.Name = "lGauge1_RangeBar2";
			this.linearScaleRangeBarAxisY.Value = -3000F;
			this.linearScaleRangeBarAxisY.ZOrder = -100;
			// 
			// linearScale_Y_Axis
			// 
			this.linearScale_Y_Axis.AppearanceMajorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScale_Y_Axis.AppearanceMajorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScale_Y_Axis.AppearanceMinorTickmark.BorderBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScale_Y_Axis.AppearanceMinorTickmark.ContentBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:White");
			this.linearScale_Y_Axis.AppearanceTickmarkText.TextBrush = new DevExpress.XtraGauges.Core.Drawing.SolidBrushObject("Color:Silver");
			this.linearScale_Y_Axis.EndPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(80F, 20F);
			this.linearScale_Y_Axis.MajorTickCount = 3;
			this.linearScale_Y_Axis.MajorTickmark.FormatString = "{0:F0}";
			this.linearScale_Y_Axis.MajorTickmark.ShapeOffset = 13F;
			this.linearScale_Y_Axis.MajorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style16;
			this.linearScale_Y_Axis.MajorTickmark.TextOffset = 35F;
			this.linearScale_Y_Axis.MajorTickmark.TextOrientation = DevExpress.XtraGauges.Core.Model.LabelOrientation.BottomToTop;
			this.linearScale_Y_Axis.MaxValue = 32767F;
			this.linearScale_Y_Axis.MinorTickCount = 3;
			this.linearScale_Y_Axis.MinorTickmark.ShapeOffset = 14F;
			this.linearScale_Y_Axis.MinorTickmark.ShapeType = DevExpress.XtraGauges.Core.Model.TickmarkShapeType.Style17;
			this.linearScale_Y_Axis.MinValue = -32767F;
			this.linearScale_Y_Axis.Name = "scale1";
			this.linearScale_Y_Axis.StartPoint = new DevExpress.XtraGauges.Core.Base.PointF2D(80F, 230F);
			// 
			// panelControl4
			// 
			this.panelControl4.Controls.Add(this.gaugeControl3);
			this.panelControl4.Controls.Add(this.labelControlStatus);
			this.panelControl4.Controls.Add(this.labelControl2);
			this.panelControl4.Location = new System.Drawing.Point(12, 357);
			this.panelControl4.Name = "panelControl4";
			this.panelControl4.Size = new System.Drawing.Size(363, 40);
			this.panelControl4.TabIndex = 21;
			// 
			// gaugeControl3
			// 
			this.gaugeControl3.Gauges.AddRange(new DevExpress.XtraGauges.Base.IGauge[] {
            this.stateIndicatorUSBConnected});
			this.gaugeControl3.Location = new System.Drawing.Point(323, 0);
			this.gaugeControl3.Name = "gaugeControl3";
			this.gaugeControl3.Size = new System.Drawing.Size(40, 40);
			this.gaugeControl3.TabIndex = 1;
			// 
			// stateIndicatorUSBConnected
			// 
			this.stateIndicatorUSBConnected.Bounds = new System.Drawing.Rectangle(6, 6, 28, 28);
			this.stateIndicatorUSBConnected.Indicators.AddRange(new DevExpress.XtraGauges.Win.Gauges.State.StateIndicatorComponent[] {
            this.stateIndicator_USB});
			this.stateIndicatorUSBConnected.Name = "stateIndicatorUSBConnected";
			// 
			// stateIndicator_USB
			// 
			this.stateIndicator_USB.Center = new DevExpress.XtraGauges.Core.Base.PointF2D(124F, 124F);
			this.stateIndicator_USB.Name = "stateIndicatorComponent1";
			this.stateIndicator_USB.Size = new System.Drawing.SizeF(200F, 200F);
			this.stateIndicator_USB.StateIndex = 1;
			indicatorState5.Name = "Off";
			indicatorState5.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Style1;
			indicatorState6.Name = "On";
			indicatorState6.ShapeType = DevExpress.XtraGauges.Core.Model.StateIndicatorShapeType.Style4;
			this.stateIndicator_USB.States.AddRange(new DevExpress.XtraGauges.Core.Model.IIndicatorState[] {
            indicatorState5,
            indicatorState6});
			// 
			// simpleButton_FindCenter
			// 
			this.simpleButton_FindCenter.Location = new System.Drawing.Point(5, 176);
			this.simpleButton_FindCenter.Name = "simpleButton_FindCenter";
			this.simpleButton_FindCenter.Size = new System.Drawing.Size(75, 23);
			this.simpleButton_FindCenter.TabIndex = 22;
			this.simpleButton_FindCenter.Text = "Find Center";
			this.simpleButton_FindCenter.ToolTip = "Reset Device to Defaut Config";
			this.simpleButton_FindCenter.Click += new System.EventHandler(this.simpleButton_FindCenter_Click);
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.Button_ClearLog);
			this.panelControl1.Controls.Add(this.Button_Save);
			this.panelControl1.Controls.Add(this.Button_ResetDefault);
			this.panelControl1.Controls.Add(this.Buttun_Load);
			this.panelControl1.Controls.Add(this.simpleButton_FindCenter);
			this.panelControl1.Controls.Add(this.Button_Write);
			this.panelControl1.Controls.Add(this.Button_Read);
			this.panelControl1.Location = new System.Drawing.Point(290, 403);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(85, 384);
			this.panelControl1.TabIndex = 22;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Location = new System.Drawing.Point(12, 67);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage_MAINCONFIG;
			this.xtraTabControl1.Size = new System.Drawing.Size(363, 284);
			this.xtraTabControl1.TabIndex = 23;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_MAINCONFIG,
            this.xtraTabPage_PWM_PID,
            this.xtraTabPage_DACMOTOR,
            this.xtraTabPage_Filters});
			// 
			// xtraTabPage_MAINCONFIG
			// 
			this.xtraTabPage_MAINCONFIG.Controls.Add(this.groupControl2);
			this.xtraTabPage_MAINCONFIG.Controls.Add(this.groupControl1);
			this.xtraTabPage_MAINCONFIG.Name = "xtraTabPage_MAINCONFIG";
			this.xtraTabPage_MAINCONFIG.Size = new System.Drawing.Size(361, 259);
			this.xtraTabPage_MAINCONFIG.Text = "Main Config";
			// 
			// groupControl2
			// 
			this.groupControl2.Controls.Add(this.spinEdit_Home_Speed);
			this.groupControl2.Controls.Add(this.labelControl10);
			this.groupControl2.Controls.Add(this.labelControl7);
			this.groupControl2.Controls.Add(this.toggleSwitch_InvertAxisY);
			this.groupControl2.Controls.Add(this.labelControl6);
			this.groupControl2.Controls.Add(this.labelControl4);
			this.groupControl2.Controls.Add(this.toggleSwitch_InvertAxisX);
			this.groupControl2.Controls.Add(this.togSwitch_AUTO_CALIBRAION);
			this.groupControl2.Location = new System.Drawing.Point(3, 116);
			this.groupControl2.Name = "groupControl2";
			this.groupControl2.Size = new System.Drawing.Size(354, 140);
			this.groupControl2.TabIndex = 30;
			this.groupControl2.Text = "App Settings";
			// 
			// spinEdit_Home_Speed
			// 
			this.spinEdit_Home_Speed.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.spinEdit_Home_Speed.Location = new System.Drawing.Point(234, 83);
			this.spinEdit_Home_Speed.Name = "spinEdit_Home_Speed";
			this.spinEdit_Home_Speed.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.spinEdit_Home_Speed.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEdit_Home_Speed.Properties.IsFloatValue = false;
			this.spinEdit_Home_Speed.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.spinEdit_Home_Speed.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spinEdit_Home_Speed.Properties.MaxLength = 4;
			this.spinEdit_Home_Speed.Properties.MaxValue = new decimal(new int[] {
            3000,
            0,
            0,
            0});
			this.spinEdit_Home_Speed.Properties.NullText = "0";
			this.spinEdit_Home_Speed.Properties.NullValuePrompt = "Value Range [0-3000] RPM";
			this.spinEdit_Home_Speed.Properties.ValueChanged += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Home_Speed.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GUI_Controls_Properties_KeyPress);
			this.spinEdit_Home_Speed.Properties.Leave += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Home_Speed.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Home_Speed.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Home_Speed.Size = new System.Drawing.Size(73, 20);
			this.spinEdit_Home_Speed.TabIndex = 35;
			this.spinEdit_Home_Speed.ToolTip = "FindCenter Ouput in (µV)";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(104, 86);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(124, 13);
			this.labelControl10.TabIndex = 34;
			this.labelControl10.Text = "FindCenter Output (µV):";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(125, 33);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.ShowToolTips = false;
			this.labelControl7.Size = new System.Drawing.Size(82, 13);
			this.labelControl7.TabIndex = 32;
			this.labelControl7.Text = "Invert Encoder Y";
			// 
			// toggleSwitch_InvertAxisY
			// 
			this.toggleSwitch_InvertAxisY.Location = new System.Drawing.Point(123, 52);
			this.toggleSwitch_InvertAxisY.Name = "toggleSwitch_InvertAxisY";
			this.toggleSwitch_InvertAxisY.Properties.OffText = "Off";
			this.toggleSwitch_InvertAxisY.Properties.OnText = "On";
			this.toggleSwitch_InvertAxisY.Properties.Toggled += new System.EventHandler(this.toggleSwitch_InvertAxisY_Toggled);
			this.toggleSwitch_InvertAxisY.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.toggleSwitch_InvertAxisY.Size = new System.Drawing.Size(95, 25);
			this.toggleSwitch_InvertAxisY.TabIndex = 5;
			this.toggleSwitch_InvertAxisY.ToolTip = "Invert Encoder Axis Y Direction";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(11, 33);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.ShowToolTips = false;
			this.labelControl6.Size = new System.Drawing.Size(83, 13);
			this.labelControl6.TabIndex = 31;
			this.labelControl6.Text = "Invert Encoder X";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(234, 33);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.ShowToolTips = false;
			this.labelControl4.Size = new System.Drawing.Size(85, 13);
			this.labelControl4.TabIndex = 30;
			this.labelControl4.Text = "Auto Calibration";
			// 
			// toggleSwitch_InvertAxisX
			// 
			this.toggleSwitch_InvertAxisX.Location = new System.Drawing.Point(11, 52);
			this.toggleSwitch_InvertAxisX.Name = "toggleSwitch_InvertAxisX";
			this.toggleSwitch_InvertAxisX.Properties.OffText = "Off";
			this.toggleSwitch_InvertAxisX.Properties.OnText = "On";
			this.toggleSwitch_InvertAxisX.Properties.Toggled += new System.EventHandler(this.toggleSwitch_InvertAxisX_Toggled);
			this.toggleSwitch_InvertAxisX.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.toggleSwitch_InvertAxisX.Size = new System.Drawing.Size(95, 25);
			this.toggleSwitch_InvertAxisX.TabIndex = 4;
			this.toggleSwitch_InvertAxisX.ToolTip = "Invert Encoder Axis X Direction";
			// 
			// togSwitch_AUTO_CALIBRAION
			// 
			this.togSwitch_AUTO_CALIBRAION.Location = new System.Drawing.Point(234, 52);
			this.togSwitch_AUTO_CALIBRAION.Name = "togSwitch_AUTO_CALIBRAION";
			this.togSwitch_AUTO_CALIBRAION.Properties.OffText = "Off";
			this.togSwitch_AUTO_CALIBRAION.Properties.OnText = "On";
			this.togSwitch_AUTO_CALIBRAION.Properties.Toggled += new System.EventHandler(this.togSwitch_AUTO_CALIBRAION_Toggled);
			this.togSwitch_AUTO_CALIBRAION.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.togSwitch_AUTO_CALIBRAION.Size = new System.Drawing.Size(95, 25);
			this.togSwitch_AUTO_CALIBRAION.TabIndex = 6;
			this.togSwitch_AUTO_CALIBRAION.ToolTip = "Auto Calibration at start On/Off";
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.togSwitch_AutoCenter);
			this.groupControl1.Controls.Add(this.labelControl16);
			this.groupControl1.Controls.Add(this.comboBox_Motor_Driver);
			this.groupControl1.Controls.Add(this.labelControl8);
			this.groupControl1.Controls.Add(this.togSwitch_INV_MOTOR_Y);
			this.groupControl1.Controls.Add(this.togSwitch_INV_MOTOR_X);
			this.groupControl1.Controls.Add(this.labelControl3);
			this.groupControl1.Controls.Add(this.labelControl5);
			this.groupControl1.Location = new System.Drawing.Point(3, 3);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(354, 107);
			this.groupControl1.TabIndex = 29;
			this.groupControl1.Text = "Motor Output";
			// 
			// togSwitch_AutoCenter
			// 
			this.togSwitch_AutoCenter.Location = new System.Drawing.Point(232, 77);
			this.togSwitch_AutoCenter.Name = "togSwitch_AutoCenter";
			this.togSwitch_AutoCenter.Properties.OffText = "Off";
			this.togSwitch_AutoCenter.Properties.OnText = "On";
			this.togSwitch_AutoCenter.Properties.Toggled += new System.EventHandler(this.togSwitch_AutoCenter_Toggled);
			this.togSwitch_AutoCenter.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.togSwitch_AutoCenter.Size = new System.Drawing.Size(95, 25);
			this.togSwitch_AutoCenter.TabIndex = 28;
			this.togSwitch_AutoCenter.ToolTip = "Swap Force X<>Y";
			// 
			// labelControl16
			// 
			this.labelControl16.Location = new System.Drawing.Point(43, 35);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new System.Drawing.Size(95, 13);
			this.labelControl16.TabIndex = 27;
			this.labelControl16.Text = "Motor Driver Type:";
			// 
			// comboBox_Motor_Driver
			// 
			this.comboBox_Motor_Driver.Location = new System.Drawing.Point(144, 32);
			this.comboBox_Motor_Driver.Name = "comboBox_Motor_Driver";
			this.comboBox_Motor_Driver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBox_Motor_Driver.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBox_Motor_Driver.Size = new System.Drawing.Size(163, 20);
			this.comboBox_Motor_Driver.TabIndex = 0;
			this.comboBox_Motor_Driver.ToolTip = "Select Motor Output Type";
			this.comboBox_Motor_Driver.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.comboBox_Motor_Driver_Closed);
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(234, 58);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.ShowToolTips = false;
			this.labelControl8.Size = new System.Drawing.Size(59, 13);
			this.labelControl8.TabIndex = 25;
			this.labelControl8.Text = "AutoCenter";
			// 
			// togSwitch_INV_MOTOR_Y
			// 
			this.togSwitch_INV_MOTOR_Y.Location = new System.Drawing.Point(123, 77);
			this.togSwitch_INV_MOTOR_Y.Name = "togSwitch_INV_MOTOR_Y";
			this.togSwitch_INV_MOTOR_Y.Properties.OffText = "Off";
			this.togSwitch_INV_MOTOR_Y.Properties.OnText = "On";
			this.togSwitch_INV_MOTOR_Y.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.togSwitch_INV_MOTOR_Y.Size = new System.Drawing.Size(95, 25);
			this.togSwitch_INV_MOTOR_Y.TabIndex = 2;
			this.togSwitch_INV_MOTOR_Y.ToolTip = "Invert Output Y Direction";
			this.togSwitch_INV_MOTOR_Y.Toggled += new System.EventHandler(this.togSwitch_INV_MOTOR_Y_Toggled);
			// 
			// togSwitch_INV_MOTOR_X
			// 
			this.togSwitch_INV_MOTOR_X.Location = new System.Drawing.Point(12, 77);
			this.togSwitch_INV_MOTOR_X.Name = "togSwitch_INV_MOTOR_X";
			this.togSwitch_INV_MOTOR_X.Properties.OffText = "Off";
			this.togSwitch_INV_MOTOR_X.Properties.OnText = "On";
			this.togSwitch_INV_MOTOR_X.Properties.Toggled += new System.EventHandler(this.togSwitch_INV_MOTOR_X_Toggled);
			this.togSwitch_INV_MOTOR_X.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.togSwitch_INV_MOTOR_X.Size = new System.Drawing.Size(95, 25);
			this.togSwitch_INV_MOTOR_X.TabIndex = 1;
			this.togSwitch_INV_MOTOR_X.ToolTip = "Invert Output X Direction";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(12, 58);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.ShowToolTips = false;
			this.labelControl3.Size = new System.Drawing.Size(79, 13);
			this.labelControl3.TabIndex = 21;
			this.labelControl3.Text = "Invert Output X";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(125, 58);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.ShowToolTips = false;
			this.labelControl5.Size = new System.Drawing.Size(78, 13);
			this.labelControl5.TabIndex = 23;
			this.labelControl5.Text = "Invert Output Y";
			// 
			// xtraTabPage_PWM_PID
			// 
			this.xtraTabPage_PWM_PID.Controls.Add(this.groupControl3);
			this.xtraTabPage_PWM_PID.Controls.Add(this.groupControl_PID);
			this.xtraTabPage_PWM_PID.Name = "xtraTabPage_PWM_PID";
			this.xtraTabPage_PWM_PID.Size = new System.Drawing.Size(361, 259);
			this.xtraTabPage_PWM_PID.Text = "PWM, PID";
			// 
			// groupControl3
			// 
			this.groupControl3.Controls.Add(this.comboBox_PWM_Freq);
			this.groupControl3.Controls.Add(this.comboBox_PWM_Mode);
			this.groupControl3.Controls.Add(this.labelControl18);
			this.groupControl3.Controls.Add(this.labelControl17);
			this.groupControl3.Location = new System.Drawing.Point(3, 3);
			this.groupControl3.Name = "groupControl3";
			this.groupControl3.Size = new System.Drawing.Size(354, 79);
			this.groupControl3.TabIndex = 9;
			this.groupControl3.Text = "PWM Mode and Frequency";
			// 
			// comboBox_PWM_Freq
			// 
			this.comboBox_PWM_Freq.Location = new System.Drawing.Point(128, 48);
			this.comboBox_PWM_Freq.Name = "comboBox_PWM_Freq";
			this.comboBox_PWM_Freq.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBox_PWM_Freq.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBox_PWM_Freq.Size = new System.Drawing.Size(152, 20);
			this.comboBox_PWM_Freq.TabIndex = 33;
			this.comboBox_PWM_Freq.ToolTip = "Select PWM Frequency";
			this.comboBox_PWM_Freq.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.comboBox_PWM_Freq_Closed);
			// 
			// comboBox_PWM_Mode
			// 
			this.comboBox_PWM_Mode.Location = new System.Drawing.Point(128, 22);
			this.comboBox_PWM_Mode.Name = "comboBox_PWM_Mode";
			this.comboBox_PWM_Mode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.comboBox_PWM_Mode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.comboBox_PWM_Mode.Size = new System.Drawing.Size(152, 20);
			this.comboBox_PWM_Mode.TabIndex = 32;
			this.comboBox_PWM_Mode.ToolTip = "Select PWM Mode";
			this.comboBox_PWM_Mode.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.comboBox_PWM_Mode_Closed);
			// 
			// labelControl18
			// 
			this.labelControl18.Location = new System.Drawing.Point(59, 51);
			this.labelControl18.Name = "labelControl18";
			this.labelControl18.Size = new System.Drawing.Size(59, 13);
			this.labelControl18.TabIndex = 8;
			this.labelControl18.Text = "PWM Freq.:";
			// 
			// labelControl17
			// 
			this.labelControl17.Location = new System.Drawing.Point(59, 25);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new System.Drawing.Size(63, 13);
			this.labelControl17.TabIndex = 9;
			this.labelControl17.Text = "PWM Mode:";
			// 
			// groupControl_PID
			// 
			this.groupControl_PID.Location = new System.Drawing.Point(4, 78);
			this.groupControl_PID.Name = "groupControl_PID";
			this.groupControl_PID.Size = new System.Drawing.Size(353, 178);
			this.groupControl_PID.TabIndex = 1;
			this.groupControl_PID.Text = "PID";
			// 
			// xtraTabPage_DACMOTOR
			// 
			this.xtraTabPage_DACMOTOR.Controls.Add(this.groupControl5);
			this.xtraTabPage_DACMOTOR.Controls.Add(this.groupControl4);
			this.xtraTabPage_DACMOTOR.Name = "xtraTabPage_DACMOTOR";
			this.xtraTabPage_DACMOTOR.Size = new System.Drawing.Size(361, 259);
			this.xtraTabPage_DACMOTOR.Text = "AC Servo";
			// 
			// groupControl5
			// 
			this.groupControl5.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.groupControl5.AppearanceCaption.Options.UseFont = true;
			this.groupControl5.Controls.Add(this.labelControl24);
			this.groupControl5.Controls.Add(this.labelControl23);
			this.groupControl5.Controls.Add(this.labelControl21);
			this.groupControl5.Controls.Add(this.labelControl11);
			this.groupControl5.Controls.Add(this.labelControl_RPM_MAX_Y);
			this.groupControl5.Controls.Add(this.labelControl_RPM_MIN_Y);
			this.groupControl5.Controls.Add(this.labelControl_TORQUE_MAX_Y);
			this.groupControl5.Controls.Add(this.labelControl_TORQUE_MIN_Y);
			this.groupControl5.Controls.Add(this.labelControl20);
			this.groupControl5.Controls.Add(this.spinEdit_Dead_Zone_Y);
			this.groupControl5.Controls.Add(this.spinEdit_Min_Speed_Y);
			this.groupControl5.Controls.Add(this.rangeTrackBarTorque_Y);
			this.groupControl5.Controls.Add(this.spinEdit_Max_Speed_Y);
			this.groupControl5.Controls.Add(this.spinEdit_Max_Torque_Y);
			this.groupControl5.Controls.Add(this.spinEdit_Min_Torque_Y);
			this.groupControl5.Controls.Add(this.rangeTrackBarSpeed_Y);
			this.groupControl5.Location = new System.Drawing.Point(4, 128);
			this.groupControl5.Name = "groupControl5";
			this.groupControl5.Size = new System.Drawing.Size(353, 128);
			this.groupControl5.TabIndex = 1;
			this.groupControl5.Text = "Axis Y";
			// 
			// labelControl24
			// 
			this.labelControl24.Location = new System.Drawing.Point(48, 31);
			this.labelControl24.Name = "labelControl24";
			this.labelControl24.Size = new System.Drawing.Size(23, 13);
			this.labelControl24.TabIndex = 48;
			this.labelControl24.Text = "RPM";
			// 
			// labelControl23
			// 
			this.labelControl23.Location = new System.Drawing.Point(257, 31);
			this.labelControl23.Name = "labelControl23";
			this.labelControl23.Size = new System.Drawing.Size(23, 13);
			this.labelControl23.TabIndex = 47;
			this.labelControl23.Text = "RPM";
			// 
			// labelControl21
			// 
			this.labelControl21.Location = new System.Drawing.Point(48, 99);
			this.labelControl21.Name = "labelControl21";
			this.labelControl21.Size = new System.Drawing.Size(9, 13);
			this.labelControl21.TabIndex = 45;
			this.labelControl21.Text = "%";
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(257, 99);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(9, 13);
			this.labelControl11.TabIndex = 42;
			this.labelControl11.Text = "%";
			// 
			// labelControl_RPM_MAX_Y
			// 
			this.labelControl_RPM_MAX_Y.Appearance.Options.UseTextOptions = true;
			this.labelControl_RPM_MAX_Y.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl_RPM_MAX_Y.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl_RPM_MAX_Y.Location = new System.Drawing.Point(217, 31);
			this.labelControl_RPM_MAX_Y.Name = "labelControl_RPM_MAX_Y";
			this.labelControl_RPM_MAX_Y.Size = new System.Drawing.Size(34, 12);
			this.labelControl_RPM_MAX_Y.TabIndex = 41;
			this.labelControl_RPM_MAX_Y.Text = "100";
			// 
			// labelControl_RPM_MIN_Y
			// 
			this.labelControl_RPM_MIN_Y.Appearance.Options.UseTextOptions = true;
			this.labelControl_RPM_MIN_Y.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl_RPM_MIN_Y.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl_RPM_MIN_Y.Location = new System.Drawing.Point(11, 31);
			this.labelControl_RPM_MIN_Y.Name = "labelControl_RPM_MIN_Y";
			this.labelControl_RPM_MIN_Y.Size = new System.Drawing.Size(34, 12);
			this.labelControl_RPM_MIN_Y.TabIndex = 40;
			this.labelControl_RPM_MIN_Y.Text = "100";
			// 
			// labelControl_TORQUE_MAX_Y
			// 
			this.labelControl_TORQUE_MAX_Y.Appearance.Options.UseTextOptions = true;
			this.labelControl_TORQUE_MAX_Y.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl_TORQUE_MAX_Y.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl_TORQUE_MAX_Y.Location = new System.Drawing.Point(217, 99);
			this.labelControl_TORQUE_MAX_Y.Name = "labelControl_TORQUE_MAX_Y";
			this.labelControl_TORQUE_MAX_Y.Size = new System.Drawing.Size(34, 12);
			this.labelControl_TORQUE_MAX_Y.TabIndex = 39;
			this.labelControl_TORQUE_MAX_Y.Text = "100";
			// 
			// labelControl_TORQUE_MIN_Y
			// 
			this.labelControl_TORQUE_MIN_Y.Appearance.Options.UseTextOptions = true;
			this.labelControl_TORQUE_MIN_Y.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl_TORQUE_MIN_Y.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl_TORQUE_MIN_Y.Location = new System.Drawing.Point(11, 99);
			this.labelControl_TORQUE_MIN_Y.Name = "labelControl_TORQUE_MIN_Y";
			this.labelControl_TORQUE_MIN_Y.Size = new System.Drawing.Size(34, 12);
			this.labelControl_TORQUE_MIN_Y.TabIndex = 38;
			this.labelControl_TORQUE_MIN_Y.Text = "100";
			// 
			// labelControl20
			// 
			this.labelControl20.Appearance.Options.UseTextOptions = true;
			this.labelControl20.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl20.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControl20.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl20.Location = new System.Drawing.Point(278, 52);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(57, 21);
			this.labelControl20.TabIndex = 33;
			this.labelControl20.Text = "Dead Zone";
			// 
			// spinEdit_Dead_Zone_Y
			// 
			this.spinEdit_Dead_Zone_Y.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.spinEdit_Dead_Zone_Y.Location = new System.Drawing.Point(278, 75);
			this.spinEdit_Dead_Zone_Y.Name = "spinEdit_Dead_Zone_Y";
			this.spinEdit_Dead_Zone_Y.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEdit_Dead_Zone_Y.Properties.IsFloatValue = false;
			this.spinEdit_Dead_Zone_Y.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.spinEdit_Dead_Zone_Y.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spinEdit_Dead_Zone_Y.Properties.MaxLength = 4;
			this.spinEdit_Dead_Zone_Y.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.spinEdit_Dead_Zone_Y.Properties.NullText = "0";
			this.spinEdit_Dead_Zone_Y.Properties.NullValuePrompt = "Value Range [0-9999]";
			this.spinEdit_Dead_Zone_Y.Properties.ValueChanged += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Dead_Zone_Y.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GUI_Controls_Properties_KeyPress);
			this.spinEdit_Dead_Zone_Y.Properties.Leave += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Dead_Zone_Y.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Dead_Zone_Y.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Dead_Zone_Y.Size = new System.Drawing.Size(48, 20);
			this.spinEdit_Dead_Zone_Y.TabIndex = 33;
			this.spinEdit_Dead_Zone_Y.ToolTip = "Dead Zone Y";
			// 
			// spinEdit_Min_Speed_Y
			// 
			this.spinEdit_Min_Speed_Y.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEdit_Min_Speed_Y.Location = new System.Drawing.Point(11, 49);
			this.spinEdit_Min_Speed_Y.Name = "spinEdit_Min_Speed_Y";
			this.spinEdit_Min_Speed_Y.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEdit_Min_Speed_Y.Properties.IsFloatValue = false;
			this.spinEdit_Min_Speed_Y.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.spinEdit_Min_Speed_Y.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spinEdit_Min_Speed_Y.Properties.MaxLength = 5;
			this.spinEdit_Min_Speed_Y.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.spinEdit_Min_Speed_Y.Properties.NullText = "0";
			this.spinEdit_Min_Speed_Y.Properties.NullValuePrompt = "Value Range [0-10000] µV";
			this.spinEdit_Min_Speed_Y.Properties.ValueChanged += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Min_Speed_Y.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GUI_Controls_Properties_KeyPress);
			this.spinEdit_Min_Speed_Y.Properties.Leave += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Min_Speed_Y.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Min_Speed_Y.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Min_Speed_Y.Size = new System.Drawing.Size(52, 20);
			this.spinEdit_Min_Speed_Y.TabIndex = 27;
			this.spinEdit_Min_Speed_Y.ToolTip = "Min Speed Motor Y [0-3000] RPM";
			// 
			// rangeTrackBarTorque_Y
			// 
			this.rangeTrackBarTorque_Y.EditValue = new DevExpress.XtraEditors.Repository.TrackBarRange(50, 100);
			this.rangeTrackBarTorque_Y.Location = new System.Drawing.Point(67, 75);
			this.rangeTrackBarTorque_Y.Name = "rangeTrackBarTorque_Y";
			this.rangeTrackBarTorque_Y.Properties.AutoSize = false;
			this.rangeTrackBarTorque_Y.Properties.LabelAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.rangeTrackBarTorque_Y.Properties.LabelAppearance.Options.UseForeColor = true;
			this.rangeTrackBarTorque_Y.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.rangeTrackBarTorque_Y.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			trackBarLabel9.Label = "Torque (µV)";
			trackBarLabel9.Value = 5000;
			this.rangeTrackBarTorque_Y.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel9});
			this.rangeTrackBarTorque_Y.Properties.Maximum = 10000;
			this.rangeTrackBarTorque_Y.Properties.ShowLabels = true;
			this.rangeTrackBarTorque_Y.Properties.ShowValueToolTip = true;
			this.rangeTrackBarTorque_Y.Properties.SmallChangeUseMode = DevExpress.XtraEditors.Repository.SmallChangeUseMode.AccordingToModifierKey;
			this.rangeTrackBarTorque_Y.Properties.TickFrequency = 2500;
			this.rangeTrackBarTorque_Y.Properties.ValueToolTipFormatString = "Torque Y: Min={0}, Max={1}";
			this.rangeTrackBarTorque_Y.Properties.ValueChanged += new System.EventHandler(this.rangeTrackBarTorque_Y_Properties_ValueChanged);
			this.rangeTrackBarTorque_Y.Properties.MouseHover += new System.EventHandler(this.rangeTrackBarTorque_Y_MouseHover);
			this.rangeTrackBarTorque_Y.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.rangeTrackBarTorque_Y.Size = new System.Drawing.Size(144, 44);
			this.rangeTrackBarTorque_Y.TabIndex = 31;
			this.rangeTrackBarTorque_Y.TabStop = false;
			this.rangeTrackBarTorque_Y.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(50, 100);
			// 
			// spinEdit_Max_Speed_Y
			// 
			this.spinEdit_Max_Speed_Y.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.spinEdit_Max_Speed_Y.Location = new System.Drawing.Point(217, 49);
			this.spinEdit_Max_Speed_Y.Name = "spinEdit_Max_Speed_Y";
			this.spinEdit_Max_Speed_Y.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEdit_Max_Speed_Y.Properties.IsFloatValue = false;
			this.spinEdit_Max_Speed_Y.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.spinEdit_Max_Speed_Y.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spinEdit_Max_Speed_Y.Properties.MaxLength = 5;
			this.spinEdit_Max_Speed_Y.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.spinEdit_Max_Speed_Y.Properties.NullText = "0";
			this.spinEdit_Max_Speed_Y.Properties.NullValuePrompt = "Value Range [0-10000] µV";
			this.spinEdit_Max_Speed_Y.Properties.ValueChanged += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Max_Speed_Y.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GUI_Controls_Properties_KeyPress);
			this.spinEdit_Max_Speed_Y.Properties.Leave += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Max_Speed_Y.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Max_Speed_Y.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Max_Speed_Y.Size = new System.Drawing.Size(52, 20);
			this.spinEdit_Max_Speed_Y.TabIndex = 29;
			this.spinEdit_Max_Speed_Y.ToolTip = "Max Speed Motor Y [0-3000] RPM";
			// 
			// spinEdit_Max_Torque_Y
			// 
			this.spinEdit_Max_Torque_Y.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.spinEdit_Max_Torque_Y.Location = new System.Drawing.Point(217, 75);
			this.spinEdit_Max_Torque_Y.Name = "spinEdit_Max_Torque_Y";
			this.spinEdit_Max_Torque_Y.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEdit_Max_Torque_Y.Properties.IsFloatValue = false;
			this.spinEdit_Max_Torque_Y.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.spinEdit_Max_Torque_Y.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spinEdit_Max_Torque_Y.Properties.MaxLength = 5;
			this.spinEdit_Max_Torque_Y.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.spinEdit_Max_Torque_Y.Properties.NullText = "0";
			this.spinEdit_Max_Torque_Y.Properties.NullValuePrompt = "Value Range [0-10000] µV";
			this.spinEdit_Max_Torque_Y.Properties.ValueChanged += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Max_Torque_Y.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GUI_Controls_Properties_KeyPress);
			this.spinEdit_Max_Torque_Y.Properties.Leave += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Max_Torque_Y.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Max_Torque_Y.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Max_Torque_Y.Size = new System.Drawing.Size(52, 20);
			this.spinEdit_Max_Torque_Y.TabIndex = 32;
			this.spinEdit_Max_Torque_Y.ToolTip = "Max Torque Motor Y";
			// 
			// spinEdit_Min_Torque_Y
			// 
			this.spinEdit_Min_Torque_Y.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEdit_Min_Torque_Y.Location = new System.Drawing.Point(11, 75);
			this.spinEdit_Min_Torque_Y.Name = "spinEdit_Min_Torque_Y";
			this.spinEdit_Min_Torque_Y.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEdit_Min_Torque_Y.Properties.IsFloatValue = false;
			this.spinEdit_Min_Torque_Y.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.spinEdit_Min_Torque_Y.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spinEdit_Min_Torque_Y.Properties.MaxLength = 5;
			this.spinEdit_Min_Torque_Y.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.spinEdit_Min_Torque_Y.Properties.NullText = "0";
			this.spinEdit_Min_Torque_Y.Properties.NullValuePrompt = "Value Range [0-10000] µV";
			this.spinEdit_Min_Torque_Y.Properties.ValueChanged += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Min_Torque_Y.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GUI_Controls_Properties_KeyPress);
			this.spinEdit_Min_Torque_Y.Properties.Leave += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Min_Torque_Y.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Min_Torque_Y.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Min_Torque_Y.Size = new System.Drawing.Size(52, 20);
			this.spinEdit_Min_Torque_Y.TabIndex = 30;
			this.spinEdit_Min_Torque_Y.ToolTip = "Min Torque Motor Y";
			// 
			// rangeTrackBarSpeed_Y
			// 
			this.rangeTrackBarSpeed_Y.EditValue = new DevExpress.XtraEditors.Repository.TrackBarRange(0, 1000);
			this.rangeTrackBarSpeed_Y.Location = new System.Drawing.Point(67, 26);
			this.rangeTrackBarSpeed_Y.Name = "rangeTrackBarSpeed_Y";
			this.rangeTrackBarSpeed_Y.Properties.AutoSize = false;
			this.rangeTrackBarSpeed_Y.Properties.LabelAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.rangeTrackBarSpeed_Y.Properties.LabelAppearance.Options.UseForeColor = true;
			this.rangeTrackBarSpeed_Y.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.rangeTrackBarSpeed_Y.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			trackBarLabel10.Label = "Speed (µV)";
			trackBarLabel10.Value = 5000;
			this.rangeTrackBarSpeed_Y.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel10});
			this.rangeTrackBarSpeed_Y.Properties.Maximum = 10000;
			this.rangeTrackBarSpeed_Y.Properties.ShowLabels = true;
			this.rangeTrackBarSpeed_Y.Properties.ShowValueToolTip = true;
			this.rangeTrackBarSpeed_Y.Properties.SmallChangeUseMode = DevExpress.XtraEditors.Repository.SmallChangeUseMode.AccordingToModifierKey;
			this.rangeTrackBarSpeed_Y.Properties.TickFrequency = 2500;
			this.rangeTrackBarSpeed_Y.Properties.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.rangeTrackBarSpeed_Y.Properties.ValueToolTipFormatString = "Speed Y: Min={0}, Max={1}";
			this.rangeTrackBarSpeed_Y.Properties.ValueChanged += new System.EventHandler(this.rangeTrackBarSpeed_Y_Properties_ValueChanged);
			this.rangeTrackBarSpeed_Y.Properties.MouseHover += new System.EventHandler(this.rangeTrackBarSpeed_Y_MouseHover);
			this.rangeTrackBarSpeed_Y.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.rangeTrackBarSpeed_Y.Size = new System.Drawing.Size(144, 43);
			this.rangeTrackBarSpeed_Y.TabIndex = 28;
			this.rangeTrackBarSpeed_Y.TabStop = false;
			this.rangeTrackBarSpeed_Y.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(0, 1000);
			// 
			// groupControl4
			// 
			this.groupControl4.AppearanceCaption.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold);
			this.groupControl4.AppearanceCaption.Options.UseFont = true;
			this.groupControl4.Controls.Add(this.labelControl25);
			this.groupControl4.Controls.Add(this.labelControl22);
			this.groupControl4.Controls.Add(this.labelControl13);
			this.groupControl4.Controls.Add(this.labelControl12);
			this.groupControl4.Controls.Add(this.labelControl_RPM_MAX_X);
			this.groupControl4.Controls.Add(this.labelControl_RPM_MIN_X);
			this.groupControl4.Controls.Add(this.labelControl_TORQUE_MAX_X);
			this.groupControl4.Controls.Add(this.labelControl_TORQUE_MIN_X);
			this.groupControl4.Controls.Add(this.labelControl19);
			this.groupControl4.Controls.Add(this.spinEdit_Dead_Zone_X);
			this.groupControl4.Controls.Add(this.spinEdit_Min_Torque_X);
			this.groupControl4.Controls.Add(this.spinEdit_Max_Torque_X);
			this.groupControl4.Controls.Add(this.spinEdit_Min_Speed_X);
			this.groupControl4.Controls.Add(this.spinEdit_Max_Speed_X);
			this.groupControl4.Controls.Add(this.rangeTrackBarTorque_X);
			this.groupControl4.Controls.Add(this.rangeTrackBarSpeed_X);
			this.groupControl4.Location = new System.Drawing.Point(3, 3);
			this.groupControl4.Name = "groupControl4";
			this.groupControl4.Size = new System.Drawing.Size(353, 124);
			this.groupControl4.TabIndex = 1;
			this.groupControl4.Text = "Axis X";
			// 
			// labelControl25
			// 
			this.labelControl25.Location = new System.Drawing.Point(49, 26);
			this.labelControl25.Name = "labelControl25";
			this.labelControl25.Size = new System.Drawing.Size(23, 13);
			this.labelControl25.TabIndex = 47;
			this.labelControl25.Text = "RPM";
			// 
			// labelControl22
			// 
			this.labelControl22.Location = new System.Drawing.Point(258, 26);
			this.labelControl22.Name = "labelControl22";
			this.labelControl22.Size = new System.Drawing.Size(23, 13);
			this.labelControl22.TabIndex = 46;
			this.labelControl22.Text = "RPM";
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(49, 95);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(9, 13);
			this.labelControl13.TabIndex = 44;
			this.labelControl13.Text = "%";
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(258, 95);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(9, 13);
			this.labelControl12.TabIndex = 43;
			this.labelControl12.Text = "%";
			// 
			// labelControl_RPM_MAX_X
			// 
			this.labelControl_RPM_MAX_X.Appearance.Options.UseTextOptions = true;
			this.labelControl_RPM_MAX_X.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl_RPM_MAX_X.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl_RPM_MAX_X.Location = new System.Drawing.Point(218, 26);
			this.labelControl_RPM_MAX_X.Name = "labelControl_RPM_MAX_X";
			this.labelControl_RPM_MAX_X.Size = new System.Drawing.Size(34, 12);
			this.labelControl_RPM_MAX_X.TabIndex = 37;
			this.labelControl_RPM_MAX_X.Text = "100";
			// 
			// labelControl_RPM_MIN_X
			// 
			this.labelControl_RPM_MIN_X.Appearance.Options.UseTextOptions = true;
			this.labelControl_RPM_MIN_X.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl_RPM_MIN_X.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl_RPM_MIN_X.Location = new System.Drawing.Point(12, 26);
			this.labelControl_RPM_MIN_X.Name = "labelControl_RPM_MIN_X";
			this.labelControl_RPM_MIN_X.Size = new System.Drawing.Size(34, 12);
			this.labelControl_RPM_MIN_X.TabIndex = 36;
			this.labelControl_RPM_MIN_X.Text = "100";
			// 
			// labelControl_TORQUE_MAX_X
			// 
			this.labelControl_TORQUE_MAX_X.Appearance.Options.UseTextOptions = true;
			this.labelControl_TORQUE_MAX_X.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl_TORQUE_MAX_X.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl_TORQUE_MAX_X.Location = new System.Drawing.Point(218, 95);
			this.labelControl_TORQUE_MAX_X.Name = "labelControl_TORQUE_MAX_X";
			this.labelControl_TORQUE_MAX_X.Size = new System.Drawing.Size(34, 12);
			this.labelControl_TORQUE_MAX_X.TabIndex = 35;
			this.labelControl_TORQUE_MAX_X.Text = "100";
			// 
			// labelControl_TORQUE_MIN_X
			// 
			this.labelControl_TORQUE_MIN_X.Appearance.Options.UseTextOptions = true;
			this.labelControl_TORQUE_MIN_X.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl_TORQUE_MIN_X.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl_TORQUE_MIN_X.Location = new System.Drawing.Point(12, 95);
			this.labelControl_TORQUE_MIN_X.Name = "labelControl_TORQUE_MIN_X";
			this.labelControl_TORQUE_MIN_X.Size = new System.Drawing.Size(34, 12);
			this.labelControl_TORQUE_MIN_X.TabIndex = 34;
			this.labelControl_TORQUE_MIN_X.Text = "100";
			// 
			// labelControl19
			// 
			this.labelControl19.Appearance.Options.UseTextOptions = true;
			this.labelControl19.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl19.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControl19.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.labelControl19.Location = new System.Drawing.Point(279, 52);
			this.labelControl19.Name = "labelControl19";
			this.labelControl19.Size = new System.Drawing.Size(57, 13);
			this.labelControl19.TabIndex = 32;
			this.labelControl19.Text = "Dead Zone";
			// 
			// spinEdit_Dead_Zone_X
			// 
			this.spinEdit_Dead_Zone_X.EditValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
			this.spinEdit_Dead_Zone_X.Location = new System.Drawing.Point(279, 70);
			this.spinEdit_Dead_Zone_X.Name = "spinEdit_Dead_Zone_X";
			this.spinEdit_Dead_Zone_X.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEdit_Dead_Zone_X.Properties.IsFloatValue = false;
			this.spinEdit_Dead_Zone_X.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.spinEdit_Dead_Zone_X.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spinEdit_Dead_Zone_X.Properties.MaxLength = 4;
			this.spinEdit_Dead_Zone_X.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.spinEdit_Dead_Zone_X.Properties.NullText = "0";
			this.spinEdit_Dead_Zone_X.Properties.NullValuePrompt = "Value Range [0-9999]";
			this.spinEdit_Dead_Zone_X.Properties.ValueChanged += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Dead_Zone_X.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GUI_Controls_Properties_KeyPress);
			this.spinEdit_Dead_Zone_X.Properties.Leave += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Dead_Zone_X.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Dead_Zone_X.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Dead_Zone_X.Size = new System.Drawing.Size(48, 20);
			this.spinEdit_Dead_Zone_X.TabIndex = 26;
			this.spinEdit_Dead_Zone_X.ToolTip = "Dead Zone X";
			// 
			// spinEdit_Min_Torque_X
			// 
			this.spinEdit_Min_Torque_X.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEdit_Min_Torque_X.Location = new System.Drawing.Point(12, 70);
			this.spinEdit_Min_Torque_X.Name = "spinEdit_Min_Torque_X";
			this.spinEdit_Min_Torque_X.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEdit_Min_Torque_X.Properties.IsFloatValue = false;
			this.spinEdit_Min_Torque_X.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.spinEdit_Min_Torque_X.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spinEdit_Min_Torque_X.Properties.MaxLength = 5;
			this.spinEdit_Min_Torque_X.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.spinEdit_Min_Torque_X.Properties.NullText = "0";
			this.spinEdit_Min_Torque_X.Properties.NullValuePrompt = "Value Range [0-10000] µV";
			this.spinEdit_Min_Torque_X.Properties.ValueChanged += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Min_Torque_X.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GUI_Controls_Properties_KeyPress);
			this.spinEdit_Min_Torque_X.Properties.Leave += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Min_Torque_X.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Min_Torque_X.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Min_Torque_X.Size = new System.Drawing.Size(52, 20);
			this.spinEdit_Min_Torque_X.TabIndex = 23;
			this.spinEdit_Min_Torque_X.ToolTip = "Min Torque Motor X";
			// 
			// spinEdit_Max_Torque_X
			// 
			this.spinEdit_Max_Torque_X.EditValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.spinEdit_Max_Torque_X.Location = new System.Drawing.Point(218, 70);
			this.spinEdit_Max_Torque_X.Name = "spinEdit_Max_Torque_X";
			this.spinEdit_Max_Torque_X.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEdit_Max_Torque_X.Properties.IsFloatValue = false;
			this.spinEdit_Max_Torque_X.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.spinEdit_Max_Torque_X.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spinEdit_Max_Torque_X.Properties.MaxLength = 5;
			this.spinEdit_Max_Torque_X.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.spinEdit_Max_Torque_X.Properties.NullText = "0";
			this.spinEdit_Max_Torque_X.Properties.NullValuePrompt = "Value Range [0-10000] µV";
			this.spinEdit_Max_Torque_X.Properties.ValueChanged += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Max_Torque_X.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GUI_Controls_Properties_KeyPress);
			this.spinEdit_Max_Torque_X.Properties.Leave += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Max_Torque_X.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Max_Torque_X.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Max_Torque_X.Size = new System.Drawing.Size(52, 20);
			this.spinEdit_Max_Torque_X.TabIndex = 25;
			this.spinEdit_Max_Torque_X.ToolTip = "Max Torque Motor X";
			// 
			// spinEdit_Min_Speed_X
			// 
			this.spinEdit_Min_Speed_X.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spinEdit_Min_Speed_X.Location = new System.Drawing.Point(12, 44);
			this.spinEdit_Min_Speed_X.Name = "spinEdit_Min_Speed_X";
			this.spinEdit_Min_Speed_X.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEdit_Min_Speed_X.Properties.IsFloatValue = false;
			this.spinEdit_Min_Speed_X.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.spinEdit_Min_Speed_X.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spinEdit_Min_Speed_X.Properties.MaxLength = 5;
			this.spinEdit_Min_Speed_X.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.spinEdit_Min_Speed_X.Properties.NullText = "0";
			this.spinEdit_Min_Speed_X.Properties.NullValuePrompt = "Value Range [0-10000] µV";
			this.spinEdit_Min_Speed_X.Properties.ValueChanged += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Min_Speed_X.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GUI_Controls_Properties_KeyPress);
			this.spinEdit_Min_Speed_X.Properties.Leave += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Min_Speed_X.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Min_Speed_X.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Min_Speed_X.Size = new System.Drawing.Size(52, 20);
			this.spinEdit_Min_Speed_X.TabIndex = 20;
			this.spinEdit_Min_Speed_X.ToolTip = "Min Speed Motor X [0-3000] RPM";
			// 
			// spinEdit_Max_Speed_X
			// 
			this.spinEdit_Max_Speed_X.EditValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.spinEdit_Max_Speed_X.Location = new System.Drawing.Point(218, 44);
			this.spinEdit_Max_Speed_X.Name = "spinEdit_Max_Speed_X";
			this.spinEdit_Max_Speed_X.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.spinEdit_Max_Speed_X.Properties.IsFloatValue = false;
			this.spinEdit_Max_Speed_X.Properties.Mask.AutoComplete = DevExpress.XtraEditors.Mask.AutoCompleteType.None;
			this.spinEdit_Max_Speed_X.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
			this.spinEdit_Max_Speed_X.Properties.MaxLength = 5;
			this.spinEdit_Max_Speed_X.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.spinEdit_Max_Speed_X.Properties.NullText = "0";
			this.spinEdit_Max_Speed_X.Properties.NullValuePrompt = "Value Range [0-10000] µV";
			this.spinEdit_Max_Speed_X.Properties.ValueChanged += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Max_Speed_X.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.GUI_Controls_Properties_KeyPress);
			this.spinEdit_Max_Speed_X.Properties.Leave += new System.EventHandler(this.spinEdit_Properties_ValueChanged);
			this.spinEdit_Max_Speed_X.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Max_Speed_X.Properties.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.spinEdit_Max_Speed_X.Size = new System.Drawing.Size(52, 20);
			this.spinEdit_Max_Speed_X.TabIndex = 22;
			this.spinEdit_Max_Speed_X.ToolTip = "Max Speed Motor X [0-3000] RPM";
			// 
			// rangeTrackBarTorque_X
			// 
			this.rangeTrackBarTorque_X.EditValue = new DevExpress.XtraEditors.Repository.TrackBarRange(50, 100);
			this.rangeTrackBarTorque_X.Location = new System.Drawing.Point(68, 71);
			this.rangeTrackBarTorque_X.Name = "rangeTrackBarTorque_X";
			this.rangeTrackBarTorque_X.Properties.AutoSize = false;
			this.rangeTrackBarTorque_X.Properties.LabelAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.rangeTrackBarTorque_X.Properties.LabelAppearance.Options.UseForeColor = true;
			this.rangeTrackBarTorque_X.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.rangeTrackBarTorque_X.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			trackBarLabel11.Label = "Torque (µV)";
			trackBarLabel11.Value = 5000;
			this.rangeTrackBarTorque_X.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel11});
			this.rangeTrackBarTorque_X.Properties.Maximum = 10000;
			this.rangeTrackBarTorque_X.Properties.ShowLabels = true;
			this.rangeTrackBarTorque_X.Properties.ShowValueToolTip = true;
			this.rangeTrackBarTorque_X.Properties.SmallChangeUseMode = DevExpress.XtraEditors.Repository.SmallChangeUseMode.AccordingToModifierKey;
			this.rangeTrackBarTorque_X.Properties.TickFrequency = 2500;
			this.rangeTrackBarTorque_X.Properties.ValueToolTipFormatString = "Torque X: Min={0}, Max={1}";
			this.rangeTrackBarTorque_X.Properties.ValueChanged += new System.EventHandler(this.rangeTrackBarTorque_X_Properties_ValueChanged);
			this.rangeTrackBarTorque_X.Properties.MouseHover += new System.EventHandler(this.rangeTrackBarTorque_X_MouseHover);
			this.rangeTrackBarTorque_X.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.rangeTrackBarTorque_X.Size = new System.Drawing.Size(144, 44);
			this.rangeTrackBarTorque_X.TabIndex = 24;
			this.rangeTrackBarTorque_X.TabStop = false;
			this.rangeTrackBarTorque_X.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(50, 100);
			// 
			// rangeTrackBarSpeed_X
			// 
			this.rangeTrackBarSpeed_X.EditValue = new DevExpress.XtraEditors.Repository.TrackBarRange(0, 1000);
			this.rangeTrackBarSpeed_X.Location = new System.Drawing.Point(68, 21);
			this.rangeTrackBarSpeed_X.Name = "rangeTrackBarSpeed_X";
			this.rangeTrackBarSpeed_X.Properties.AutoSize = false;
			this.rangeTrackBarSpeed_X.Properties.LabelAppearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.rangeTrackBarSpeed_X.Properties.LabelAppearance.Options.UseForeColor = true;
			this.rangeTrackBarSpeed_X.Properties.LabelAppearance.Options.UseTextOptions = true;
			this.rangeTrackBarSpeed_X.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			trackBarLabel12.Label = "Speed (µV)";
			trackBarLabel12.Value = 5000;
			this.rangeTrackBarSpeed_X.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel12});
			this.rangeTrackBarSpeed_X.Properties.Maximum = 10000;
			this.rangeTrackBarSpeed_X.Properties.ShowLabels = true;
			this.rangeTrackBarSpeed_X.Properties.ShowValueToolTip = true;
			this.rangeTrackBarSpeed_X.Properties.SmallChangeUseMode = DevExpress.XtraEditors.Repository.SmallChangeUseMode.AccordingToModifierKey;
			this.rangeTrackBarSpeed_X.Properties.TickFrequency = 2500;
			this.rangeTrackBarSpeed_X.Properties.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
			this.rangeTrackBarSpeed_X.Properties.ValueToolTipFormatString = "Speed X: Min={0}, Max={1}";
			this.rangeTrackBarSpeed_X.Properties.ValueChanged += new System.EventHandler(this.rangeTrackBarSpeed_X_Properties_ValueChanged);
			this.rangeTrackBarSpeed_X.Properties.MouseHover += new System.EventHandler(this.rangeTrackBarSpeed_X_MouseHover);
			this.rangeTrackBarSpeed_X.Properties.MouseUp += new System.Windows.Forms.MouseEventHandler(this.GUI_Control_MouseUp_Event);
			this.rangeTrackBarSpeed_X.Size = new System.Drawing.Size(144, 44);
			this.rangeTrackBarSpeed_X.TabIndex = 21;
			this.rangeTrackBarSpeed_X.TabStop = false;
			this.rangeTrackBarSpeed_X.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(0, 1000);
			// 
			// xtraTabPage_Filters
			// 
			this.xtraTabPage_Filters.Controls.Add(this.groupControl_Filter);
			this.xtraTabPage_Filters.Name = "xtraTabPage_Filters";
			this.xtraTabPage_Filters.Size = new System.Drawing.Size(361, 259);
			this.xtraTabPage_Filters.Text = "Filters";
			// 
			// groupControl_Filter
			// 
			this.groupControl_Filter.Controls.Add(this.labelControl30);
			this.groupControl_Filter.Controls.Add(this.labelControl31);
			this.groupControl_Filter.Controls.Add(this.textEdit_Friction_SampleTime);
			this.groupControl_Filter.Controls.Add(this.textEdit_Friction_CF_Freq);
			this.groupControl_Filter.Controls.Add(this.labelControl28);
			this.groupControl_Filter.Controls.Add(this.labelControl29);
			this.groupControl_Filter.Controls.Add(this.textEdit_Inertia_SampleTime);
			this.groupControl_Filter.Controls.Add(this.textEdit_Inertia_CF_Freq);
			this.groupControl_Filter.Controls.Add(this.labelControl26);
			this.groupControl_Filter.Controls.Add(this.labelControl27);
			this.groupControl_Filter.Controls.Add(this.textEdit_Damper_SampleTime);
			this.groupControl_Filter.Controls.Add(this.textEdit_Damper_CF_Freq);
			this.groupControl_Filter.Controls.Add(this.labelControl15);
			this.groupControl_Filter.Controls.Add(this.labelControl14);
			this.groupControl_Filter.Controls.Add(this.textEdit_Constant_SampleTime);
			this.groupControl_Filter.Controls.Add(this.textEdit_Constant_CF_Freq);
			this.groupControl_Filter.Location = new System.Drawing.Point(4, 3);
			this.groupControl_Filter.Name = "groupControl_Filter";
			this.groupControl_Filter.Size = new System.Drawing.Size(353, 253);
			this.groupControl_Filter.TabIndex = 9;
			this.groupControl_Filter.Text = "Filter";
			// 
			// labelControl30
			// 
			this.labelControl30.Location = new System.Drawing.Point(139, 203);
			this.labelControl30.Name = "labelControl30";
			this.labelControl30.Size = new System.Drawing.Size(53, 13);
			this.labelControl30.TabIndex = 28;
			this.labelControl30.Text = "Friction Q:";
			// 
			// labelControl31
			// 
			this.labelControl31.Location = new System.Drawing.Point(113, 177);
			this.labelControl31.Name = "labelControl31";
			this.labelControl31.Size = new System.Drawing.Size(79, 13);
			this.labelControl31.TabIndex = 27;
			this.labelControl31.Text = "Friction Lp (Hz):";
			// 
			// textEdit_Friction_SampleTime
			// 
			this.textEdit_Friction_SampleTime.EditValue = "0.001";
			this.textEdit_Friction_SampleTime.Location = new System.Drawing.Point(198, 200);
			this.textEdit_Friction_SampleTime.Name = "textEdit_Friction_SampleTime";
			this.textEdit_Friction_SampleTime.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Friction_SampleTime_Properties_KeyPress);
			this.textEdit_Friction_SampleTime.Properties.Leave += new System.EventHandler(this.textEdit_Friction_SampleTime_Properties_Leave);
			this.textEdit_Friction_SampleTime.Size = new System.Drawing.Size(45, 20);
			this.textEdit_Friction_SampleTime.TabIndex = 26;
			this.textEdit_Friction_SampleTime.ToolTip = "Set Sampling Time for filter.";
			// 
			// textEdit_Friction_CF_Freq
			// 
			this.textEdit_Friction_CF_Freq.EditValue = "5.0";
			this.textEdit_Friction_CF_Freq.Location = new System.Drawing.Point(198, 174);
			this.textEdit_Friction_CF_Freq.Name = "textEdit_Friction_CF_Freq";
			this.textEdit_Friction_CF_Freq.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Friction_CF_Freq_Properties_KeyPress);
			this.textEdit_Friction_CF_Freq.Properties.Leave += new System.EventHandler(this.textEdit_Friction_CF_Freq_Properties_Leave);
			this.textEdit_Friction_CF_Freq.Size = new System.Drawing.Size(45, 20);
			this.textEdit_Friction_CF_Freq.TabIndex = 25;
			this.textEdit_Friction_CF_Freq.ToolTip = "Set Cutoff Filter in Frequency Hz";
			// 
			// labelControl28
			// 
			this.labelControl28.Location = new System.Drawing.Point(145, 151);
			this.labelControl28.Name = "labelControl28";
			this.labelControl28.Size = new System.Drawing.Size(47, 13);
			this.labelControl28.TabIndex = 24;
			this.labelControl28.Text = "Inertia Q:";
			// 
			// labelControl29
			// 
			this.labelControl29.Location = new System.Drawing.Point(119, 125);
			this.labelControl29.Name = "labelControl29";
			this.labelControl29.Size = new System.Drawing.Size(73, 13);
			this.labelControl29.TabIndex = 23;
			this.labelControl29.Text = "Inertia Lp (Hz):";
			// 
			// textEdit_Inertia_SampleTime
			// 
			this.textEdit_Inertia_SampleTime.EditValue = "0.001";
			this.textEdit_Inertia_SampleTime.Location = new System.Drawing.Point(198, 148);
			this.textEdit_Inertia_SampleTime.Name = "textEdit_Inertia_SampleTime";
			this.textEdit_Inertia_SampleTime.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Inertia_SampleTime_Properties_KeyPress);
			this.textEdit_Inertia_SampleTime.Properties.Leave += new System.EventHandler(this.textEdit_Inertia_SampleTime_Properties_Leave);
			this.textEdit_Inertia_SampleTime.Size = new System.Drawing.Size(45, 20);
			this.textEdit_Inertia_SampleTime.TabIndex = 22;
			this.textEdit_Inertia_SampleTime.ToolTip = "Set Sampling Time for filter.";
			// 
			// textEdit_Inertia_CF_Freq
			// 
			this.textEdit_Inertia_CF_Freq.EditValue = "5.0";
			this.textEdit_Inertia_CF_Freq.Location = new System.Drawing.Point(198, 122);
			this.textEdit_Inertia_CF_Freq.Name = "textEdit_Inertia_CF_Freq";
			this.textEdit_Inertia_CF_Freq.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Inertia_CF_Freq_Properties_KeyPress);
			this.textEdit_Inertia_CF_Freq.Properties.Leave += new System.EventHandler(this.textEdit_Inertia_CF_Freq_Properties_Leave);
			this.textEdit_Inertia_CF_Freq.Size = new System.Drawing.Size(45, 20);
			this.textEdit_Inertia_CF_Freq.TabIndex = 21;
			this.textEdit_Inertia_CF_Freq.ToolTip = "Set Cutoff Filter in Frequency Hz";
			// 
			// labelControl26
			// 
			this.labelControl26.Location = new System.Drawing.Point(138, 99);
			this.labelControl26.Name = "labelControl26";
			this.labelControl26.Size = new System.Drawing.Size(54, 13);
			this.labelControl26.TabIndex = 20;
			this.labelControl26.Text = "Damper Q;";
			// 
			// labelControl27
			// 
			this.labelControl27.Location = new System.Drawing.Point(112, 73);
			this.labelControl27.Name = "labelControl27";
			this.labelControl27.Size = new System.Drawing.Size(80, 13);
			this.labelControl27.TabIndex = 19;
			this.labelControl27.Text = "Damper Lp (Hz):";
			// 
			// textEdit_Damper_SampleTime
			// 
			this.textEdit_Damper_SampleTime.EditValue = "0.001";
			this.textEdit_Damper_SampleTime.Location = new System.Drawing.Point(198, 96);
			this.textEdit_Damper_SampleTime.Name = "textEdit_Damper_SampleTime";
			this.textEdit_Damper_SampleTime.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Damper_SampleTime_Properties_KeyPress);
			this.textEdit_Damper_SampleTime.Properties.Leave += new System.EventHandler(this.textEdit_Damper_SampleTime_Properties_Leave);
			this.textEdit_Damper_SampleTime.Size = new System.Drawing.Size(45, 20);
			this.textEdit_Damper_SampleTime.TabIndex = 18;
			this.textEdit_Damper_SampleTime.ToolTip = "Set Sampling Time for filter.";
			// 
			// textEdit_Damper_CF_Freq
			// 
			this.textEdit_Damper_CF_Freq.EditValue = "5.0";
			this.textEdit_Damper_CF_Freq.Location = new System.Drawing.Point(198, 70);
			this.textEdit_Damper_CF_Freq.Name = "textEdit_Damper_CF_Freq";
			this.textEdit_Damper_CF_Freq.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Damper_CF_Freq_Properties_KeyPress);
			this.textEdit_Damper_CF_Freq.Properties.Leave += new System.EventHandler(this.textEdit_Damper_CF_Freq_Properties_Leave);
			this.textEdit_Damper_CF_Freq.Size = new System.Drawing.Size(45, 20);
			this.textEdit_Damper_CF_Freq.TabIndex = 17;
			this.textEdit_Damper_CF_Freq.ToolTip = "Set Cutoff Filter in Frequency Hz";
			// 
			// labelControl15
			// 
			this.labelControl15.Location = new System.Drawing.Point(131, 47);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new System.Drawing.Size(61, 13);
			this.labelControl15.TabIndex = 16;
			this.labelControl15.Text = "Constant Q:";
			// 
			// labelControl14
			// 
			this.labelControl14.Location = new System.Drawing.Point(105, 21);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new System.Drawing.Size(87, 13);
			this.labelControl14.TabIndex = 15;
			this.labelControl14.Text = "Constant Lp (Hz):";
			// 
			// textEdit_Constant_SampleTime
			// 
			this.textEdit_Constant_SampleTime.EditValue = "0.001";
			this.textEdit_Constant_SampleTime.Location = new System.Drawing.Point(198, 44);
			this.textEdit_Constant_SampleTime.Name = "textEdit_Constant_SampleTime";
			this.textEdit_Constant_SampleTime.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Constant_SampleTime_Properties_KeyPress);
			this.textEdit_Constant_SampleTime.Properties.Leave += new System.EventHandler(this.textEdit_Constant_SampleTime_Properties_Leave);
			this.textEdit_Constant_SampleTime.Size = new System.Drawing.Size(45, 20);
			this.textEdit_Constant_SampleTime.TabIndex = 14;
			this.textEdit_Constant_SampleTime.ToolTip = "Set Sampling Time for filter.";
			// 
			// textEdit_Constant_CF_Freq
			// 
			this.textEdit_Constant_CF_Freq.EditValue = "5.0";
			this.textEdit_Constant_CF_Freq.Location = new System.Drawing.Point(198, 18);
			this.textEdit_Constant_CF_Freq.Name = "textEdit_Constant_CF_Freq";
			this.textEdit_Constant_CF_Freq.Properties.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textEdit_Constant_CF_Freq_Properties_KeyPress);
			this.textEdit_Constant_CF_Freq.Properties.Leave += new System.EventHandler(this.textEdit_Constant_CF_Freq_Properties_Leave);
			this.textEdit_Constant_CF_Freq.Size = new System.Drawing.Size(45, 20);
			this.textEdit_Constant_CF_Freq.TabIndex = 13;
			this.textEdit_Constant_CF_Freq.ToolTip = "Set Cutoff Filter in Frequency Hz";
			// 
			// MainForm
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1170, 800);
			this.ControlBox = false;
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.listBoxLog);
			this.Controls.Add(this.gaugeControl1);
			this.Controls.Add(this.gaugeControl2);
			this.Controls.Add(this.panelControl4);
			this.Controls.Add(this.panelControlGains);
			this.Controls.Add(this.sidePanel1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainForm.IconOptions.Icon")));
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FFBJoystick Config";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.sidePanel1.ResumeLayout(false);
			this.sidePanel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox_Minimize)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageBox_Exit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControlGains)).EndInit();
			this.panelControlGains.ResumeLayout(false);
			this.panelControlGains.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cGauge1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.circularGauge1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.circularGauge2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.circularGauge3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleBackgroundLayerComponent8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleNeedleComponent4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.arcScaleComponent4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearGauge_X)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelGauge_AxisX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelGauge_ForceX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelComponent1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelComponent3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBar_ForceX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScale_X_Force)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarAxisX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScale_X_Axis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearGauge_Y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelGauge_AxisY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelGauge_ForceY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelComponent2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.labelComponent4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarForceY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScale_Y_Force)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScaleRangeBarAxisY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.linearScale_Y_Axis)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			this.panelControl4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.stateIndicatorUSBConnected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stateIndicator_USB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage_MAINCONFIG.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
			this.groupControl2.ResumeLayout(false);
			this.groupControl2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Home_Speed.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.toggleSwitch_InvertAxisY.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.toggleSwitch_InvertAxisX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.togSwitch_AUTO_CALIBRAION.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			this.groupControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.togSwitch_AutoCenter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBox_Motor_Driver.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.togSwitch_INV_MOTOR_Y.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.togSwitch_INV_MOTOR_X.Properties)).EndInit();
			this.xtraTabPage_PWM_PID.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
			this.groupControl3.ResumeLayout(false);
			this.groupControl3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBox_PWM_Freq.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBox_PWM_Mode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl_PID)).EndInit();
			this.xtraTabPage_DACMOTOR.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl5)).EndInit();
			this.groupControl5.ResumeLayout(false);
			this.groupControl5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Dead_Zone_Y.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Min_Speed_Y.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarTorque_Y.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarTorque_Y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Max_Speed_Y.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Max_Torque_Y.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Min_Torque_Y.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarSpeed_Y.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarSpeed_Y)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
			this.groupControl4.ResumeLayout(false);
			this.groupControl4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Dead_Zone_X.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Min_Torque_X.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Max_Torque_X.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Min_Speed_X.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEdit_Max_Speed_X.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarTorque_X.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarTorque_X)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarSpeed_X.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rangeTrackBarSpeed_X)).EndInit();
			this.xtraTabPage_Filters.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl_Filter)).EndInit();
			this.groupControl_Filter.ResumeLayout(false);
			this.groupControl_Filter.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Friction_SampleTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Friction_CF_Freq.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Inertia_SampleTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Inertia_CF_Freq.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Damper_SampleTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Damper_CF_Freq.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Constant_SampleTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_Constant_CF_Freq.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
