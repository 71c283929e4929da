using AGaugeApp;
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ZE300
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Designer-built layout; serialPort and both 20 ms timers are wired to handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));

            this.groupBox_RealtimeInfo = new System.Windows.Forms.GroupBox();
            this.label_FaultCodeVal = new System.Windows.Forms.Label();
            this.label_MotorStatusVal = new System.Windows.Forms.Label();
            this.label_FaultCode = new System.Windows.Forms.Label();
            this.chart_Velocity = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label_MotorStatus = new System.Windows.Forms.Label();
            this.chart_Iq = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label_BusVoltage = new System.Windows.Forms.Label();
            this.label_BusCurrent = new System.Windows.Forms.Label();
            this.label_RunMode = new System.Windows.Forms.Label();
            this.label_RunModeVal = new System.Windows.Forms.Label();
            this.label_BusCurrentVal = new System.Windows.Forms.Label();
            this.label_TemperatureVal = new System.Windows.Forms.Label();
            this.label_BusVoltageVal = new System.Windows.Forms.Label();
            this.label_Temperature = new System.Windows.Forms.Label();
            this.label_IqVal = new System.Windows.Forms.Label();
            this.chart_Position = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label_Iq = new System.Windows.Forms.Label();
            this.label_Rawangle = new System.Windows.Forms.Label();
            this.label_RawangleRaw = new System.Windows.Forms.Label();
            this.label_PositionRaw = new System.Windows.Forms.Label();
            this.label_PositionVal = new System.Windows.Forms.Label();
            this.label_Velocity = new System.Windows.Forms.Label();
            this.label_VelocityVal = new System.Windows.Forms.Label();
            this.label_RawangleVal = new System.Windows.Forms.Label();
            this.label_Position = new System.Windows.Forms.Label();
            this.aGauge_EncderPosition = new AGaugeApp.AGauge();
            this.button_ClearFault = new System.Windows.Forms.Button();
            this.button_ShortestToHomePosition = new System.Windows.Forms.Button();
            this.button_Restart = new System.Windows.Forms.Button();
            this.button_CalibEncoder = new System.Windows.Forms.Button();
            this.button_SetZeroPosition = new System.Windows.Forms.Button();
            this.button_ResetPara = new System.Windows.Forms.Button();
            this.button_DisableMotor = new System.Windows.Forms.Button();
            this.tabControl_para = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox_TemperatureFaultSet = new System.Windows.Forms.GroupBox();
            this.numericUpDown_OverTemperTimes = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_maxTemper = new System.Windows.Forms.NumericUpDown();
            this.label52 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label_maxVal2 = new System.Windows.Forms.Label();
            this.label_OverTime2 = new System.Windows.Forms.Label();
            this.groupBox_CurrentFaultSet = new System.Windows.Forms.GroupBox();
            this.numericUpDown_OverCurrentTimes = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_maxBusCurrent = new System.Windows.Forms.NumericUpDown();
            this.label41 = new System.Windows.Forms.Label();
            this.label_maxVal1 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label_OverTime1 = new System.Windows.Forms.Label();
            this.groupBox_VoltageFaultSet = new System.Windows.Forms.GroupBox();
            this.numericUpDown_OverVoltageTimes = new System.Windows.Forms.NumericUpDown();
            this.label_OverTime0 = new System.Windows.Forms.Label();
            this.numericUpDown_maxBusVoltage = new System.Windows.Forms.NumericUpDown();
            this.label66 = new System.Windows.Forms.Label();
            this.label_maxVal0 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.groupBox_ReadOnlyPara = new System.Windows.Forms.GroupBox();
            this.label_phaseCoffsetVal = new System.Windows.Forms.Label();
            this.label_phaseBoffsetVal = new System.Windows.Forms.Label();
            this.label_phaseAoffsetVal = new System.Windows.Forms.Label();
            this.label_phaseCoffset = new System.Windows.Forms.Label();
            this.label_phaseBoffset = new System.Windows.Forms.Label();
            this.label_phaseAoffset = new System.Windows.Forms.Label();
            this.label_mecoffsetVal = new System.Windows.Forms.Label();
            this.label_mecoffset = new System.Windows.Forms.Label();
            this.label_elecoffsetVal = new System.Windows.Forms.Label();
            this.label_elecoffset = new System.Windows.Forms.Label();
            this.checkBox_CanOpen = new System.Windows.Forms.CheckBox();
            this.label_isCanOpen = new System.Windows.Forms.Label();
            this.numericUpDown_DeviceAddr = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_VelTc = new System.Windows.Forms.NumericUpDown();
            this.label_lpf = new System.Windows.Forms.Label();
            this.checkBox_isEnOuterPosSensor = new System.Windows.Forms.CheckBox();
            this.label_EnableOuterPosSensor = new System.Windows.Forms.Label();
            this.checkBox_encoderDir = new System.Windows.Forms.CheckBox();
            this.label_changeDir = new System.Windows.Forms.Label();
            this.label_TabconfigTip = new System.Windows.Forms.Label();
            this.comboBox_canBaurate = new System.Windows.Forms.ComboBox();
            this.label_CanBaud = new System.Windows.Forms.Label();
            this.label_Encoder = new System.Windows.Forms.Label();
            this.label_DeviceAddr = new System.Windows.Forms.Label();
            this.comboBox_Encoder = new System.Windows.Forms.ComboBox();
            this.label_Rs485Baud = new System.Windows.Forms.Label();
            this.comboBox_rs485Baurate = new System.Windows.Forms.ComboBox();
            this.button_WriteAndSaveUserPara = new System.Windows.Forms.Button();
            this.button_ReadUserPara = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label_MotorRSTip = new System.Windows.Forms.Label();
            this.label_MotorRlTip = new System.Windows.Forms.Label();
            this.label_MotorKtTip = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.button__WriteAndSaveMotorPara = new System.Windows.Forms.Button();
            this.button_SelectJsonFile = new System.Windows.Forms.Button();
            this.button_ReadMotorPara = new System.Windows.Forms.Button();
            this.numericUpDown_motorKt = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_motorRl = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_motorRs = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_MotorGr = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_motorNpp = new System.Windows.Forms.NumericUpDown();
            this.textBox_motorName = new System.Windows.Forms.TextBox();
            this.label_motorparaTip = new System.Windows.Forms.Label();
            this.label_MotorKt = new System.Windows.Forms.Label();
            this.label_MotorRl = new System.Windows.Forms.Label();
            this.label_MotorGR = new System.Windows.Forms.Label();
            this.label_MotorNpp = new System.Windows.Forms.Label();
            this.label_MotorRs = new System.Windows.Forms.Label();
            this.label_MotorName = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.button_WriteMotionCtrlPara = new System.Windows.Forms.Button();
            this.button_WriteAndSaveMotionCtrlPara = new System.Windows.Forms.Button();
            this.button_ReadMotionCtrlPara = new System.Windows.Forms.Button();
            this.groupBox_PIDControl = new System.Windows.Forms.GroupBox();
            this.label_VelOutLimitTip = new System.Windows.Forms.Label();
            this.label_PosOutLimitTip = new System.Windows.Forms.Label();
            this.label_PositionControl = new System.Windows.Forms.Label();
            this.label_VelocityControl = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.numericUpDown_VelKi = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_VelOutputLimit = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_VelKp = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_PosKp = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_PosKi = new System.Windows.Forms.NumericUpDown();
            this.label_OutLimit = new System.Windows.Forms.Label();
            this.numericUpDown_PosOutputLimit = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.button_ReadRevInfo = new System.Windows.Forms.Button();
            this.button_RestartUpdate = new System.Windows.Forms.Button();
            this.button_WriteBinFile = new System.Windows.Forms.Button();
            this.button_BrowseBinFile = new System.Windows.Forms.Button();
            this.button_ClearUpdateWindows = new System.Windows.Forms.Button();
            this.textBox_UpdateState = new System.Windows.Forms.TextBox();
            this.groupBox_Connect = new System.Windows.Forms.GroupBox();
            this.label_port = new System.Windows.Forms.Label();
            this.label_Baud = new System.Windows.Forms.Label();
            this.comboBox_SelectBauRate = new System.Windows.Forms.ComboBox();
            this.ComboBox_COM = new System.Windows.Forms.ComboBox();
            this.Button_OperateSerial = new System.Windows.Forms.Button();
            this.numericUpDown_ConnectAddr = new System.Windows.Forms.NumericUpDown();
            this.label_ConnAddr = new System.Windows.Forms.Label();
            this.label_HardwareVer = new System.Windows.Forms.Label();
            this.label_HadwareVer = new System.Windows.Forms.Label();
            this.label_SoftwareVer = new System.Windows.Forms.Label();
            this.label_Boot = new System.Windows.Forms.Label();
            this.label_firmwareVer = new System.Windows.Forms.Label();
            this.label_BootVer = new System.Windows.Forms.Label();
            this.label_CanProtocolVer = new System.Windows.Forms.Label();
            this.label_CanProtocol = new System.Windows.Forms.Label();
            this.label_RS485Protocol = new System.Windows.Forms.Label();
            this.label_485ProtocolVer = new System.Windows.Forms.Label();
            this.label_UidVer = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.label_iqSlope = new System.Windows.Forms.Label();
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.timer_uartcomm = new System.Windows.Forms.Timer(this.components);
            this.tabControl_Motion = new System.Windows.Forms.TabControl();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.numericUpDown_iqSlope = new System.Windows.Forms.NumericUpDown();
            this.label_CurrentControlTip = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.button_TorqueCtrl = new System.Windows.Forms.Button();
            this.label_TragetIq = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.numericUpDown_iq = new System.Windows.Forms.NumericUpDown();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.numericUpDown_tragetVelAcc = new System.Windows.Forms.NumericUpDown();
            this.label58 = new System.Windows.Forms.Label();
            this.label_VelocityAcc = new System.Windows.Forms.Label();
            this.label_TragetVelocity = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.numericUpDown_tragetVelVal = new System.Windows.Forms.NumericUpDown();
            this.button_VelCtrl = new System.Windows.Forms.Button();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.label_TragetDCount = new System.Windows.Forms.Label();
            this.comboBox_PosCtrlType = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.label_PosCtrlType = new System.Windows.Forms.Label();
            this.button_AbsolutePosCtrl = new System.Windows.Forms.Button();
            this.numericUpDown_AbsolutePosVal = new System.Windows.Forms.NumericUpDown();
            this.label_PosControlTip = new System.Windows.Forms.Label();
            this.label_commTimeoutNum = new System.Windows.Forms.Label();
            this.label_commTimeOut = new System.Windows.Forms.Label();
            this.timer_handler = new System.Windows.Forms.Timer(this.components);
            this.timer_test = new System.Windows.Forms.Timer(this.components);
            this.button_language = new System.Windows.Forms.Button();
            this.groupBox_Cmd = new System.Windows.Forms.GroupBox();
            this.groupBox_RealtimeInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Velocity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Iq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Position)).BeginInit();
            this.tabControl_para.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox_TemperatureFaultSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OverTemperTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_maxTemper)).BeginInit();
            this.groupBox_CurrentFaultSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OverCurrentTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_maxBusCurrent)).BeginInit();
            this.groupBox_VoltageFaultSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OverVoltageTimes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_maxBusVoltage)).BeginInit();
            this.groupBox_ReadOnlyPara.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DeviceAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_VelTc)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_motorKt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_motorRl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_motorRs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MotorGr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_motorNpp)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox_PIDControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_VelKi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_VelOutputLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_VelKp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PosKp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PosKi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PosOutputLimit)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox_Connect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConnectAddr)).BeginInit();
            this.tabControl_Motion.SuspendLayout();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_iqSlope)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_iq)).BeginInit();
            this.tabPage12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_tragetVelAcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_tragetVelVal)).BeginInit();
            this.tabPage13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AbsolutePosVal)).BeginInit();
            this.groupBox_Cmd.SuspendLayout();
            this.SuspendLayout();

            this.groupBox_RealtimeInfo.BackColor = System.Drawing.Color.White;
            this.groupBox_RealtimeInfo.Controls.Add(this.label_FaultCodeVal);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_MotorStatusVal);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_FaultCode);
            this.groupBox_RealtimeInfo.Controls.Add(this.chart_Velocity);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_MotorStatus);
            this.groupBox_RealtimeInfo.Controls.Add(this.chart_Iq);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_BusVoltage);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_BusCurrent);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_RunMode);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_RunModeVal);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_BusCurrentVal);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_TemperatureVal);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_BusVoltageVal);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_Temperature);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_IqVal);
            this.groupBox_RealtimeInfo.Controls.Add(this.chart_Position);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_Iq);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_Rawangle);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_RawangleRaw);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_PositionRaw);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_PositionVal);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_Velocity);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_VelocityVal);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_RawangleVal);
            this.groupBox_RealtimeInfo.Controls.Add(this.label_Position);
            this.groupBox_RealtimeInfo.Controls.Add(this.aGauge_EncderPosition);
            this.groupBox_RealtimeInfo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.groupBox_RealtimeInfo.Location = new System.Drawing.Point(5, 57);
            this.groupBox_RealtimeInfo.Name = "groupBox_RealtimeInfo";
            this.groupBox_RealtimeInfo.Size = new System.Drawing.Size(1171, 272);
            this.groupBox_RealtimeInfo.TabIndex = 2;
            this.groupBox_RealtimeInfo.TabStop = false;
            this.groupBox_RealtimeInfo.Text = "实时信息";
            // 
            // label_FaultCodeVal
            // 
            this.label_FaultCodeVal.AutoSize = true;
            this.label_FaultCodeVal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_FaultCodeVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_FaultCodeVal.Location = new System.Drawing.Point(1116, 12);
            this.label_FaultCodeVal.Name = "label_FaultCodeVal";
            this.label_FaultCodeVal.Size = new System.Drawing.Size(37, 20);
            this.label_FaultCodeVal.TabIndex = 102;
            this.label_FaultCodeVal.Text = "xxxx";
            this.toolTip.SetToolTip(this.label_FaultCodeVal, "0x01-电压故障\r\n0x02-电流故障\r\n0x04-温度故障\r\n0x08-编码器故障\r\n0x20-系统故障\r\n0x40-硬件故障\r\n0x80-软件故障");
            // 
            // label_MotorStatusVal
            // 
            this.label_MotorStatusVal.AutoSize = true;
            this.label_MotorStatusVal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_MotorStatusVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_MotorStatusVal.Location = new System.Drawing.Point(952, 12);
            this.label_MotorStatusVal.Name = "label_MotorStatusVal";
            this.label_MotorStatusVal.Size = new System.Drawing.Size(37, 20);
            this.label_MotorStatusVal.TabIndex = 104;
            this.label_MotorStatusVal.Text = "xxxx";
            // 
            // label_FaultCode
            // 
            this.label_FaultCode.AutoSize = true;
            this.label_FaultCode.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_FaultCode.ForeColor = System.Drawing.Color.Black;
            this.label_FaultCode.Location = new System.Drawing.Point(1033, 12);
            this.label_FaultCode.Name = "label_FaultCode";
            this.label_FaultCode.Size = new System.Drawing.Size(86, 20);
            this.label_FaultCode.TabIndex = 101;
            this.label_FaultCode.Text = "        故障码:";
            // 
            // chart_Velocity
            // 
            this.chart_Velocity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart_Velocity.BorderlineWidth = 0;
            chartArea1.AxisX.Maximum = 200D;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea1.AxisY.IsStartedFromZero = false;
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.Name = "ChartArea1";
            this.chart_Velocity.ChartAreas.Add(chartArea1);
            legend1.Alignment = System.Drawing.StringAlignment.Far;
            legend1.DockedToChartArea = "ChartArea1";
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            legend1.Enabled = false;
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend1";
            this.chart_Velocity.Legends.Add(legend1);
            this.chart_Velocity.Location = new System.Drawing.Point(495, 35);
            this.chart_Velocity.Margin = new System.Windows.Forms.Padding(1);
            this.chart_Velocity.Name = "chart_Velocity";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series1.Legend = "Legend1";
            series1.MarkerColor = System.Drawing.Color.Transparent;
            series1.MarkerSize = 8;
            series1.Name = "Velocity";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series1.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            this.chart_Velocity.Series.Add(series1);
            this.chart_Velocity.Size = new System.Drawing.Size(337, 210);
            this.chart_Velocity.TabIndex = 119;
            this.chart_Velocity.Text = "chart";
            // 
            // label_MotorStatus
            // 
            this.label_MotorStatus.AutoSize = true;
            this.label_MotorStatus.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_MotorStatus.ForeColor = System.Drawing.Color.Black;
            this.label_MotorStatus.Location = new System.Drawing.Point(851, 12);
            this.label_MotorStatus.Name = "label_MotorStatus";
            this.label_MotorStatus.Size = new System.Drawing.Size(104, 20);
            this.label_MotorStatus.TabIndex = 103;
            this.label_MotorStatus.Text = "         电机状态:";
            // 
            // chart_Iq
            // 
            this.chart_Iq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart_Iq.BorderlineWidth = 0;
            chartArea2.AxisX.Maximum = 200D;
            chartArea2.AxisX.Minimum = 0D;
            chartArea2.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea2.AxisY.IsStartedFromZero = false;
            chartArea2.CursorX.IsUserEnabled = true;
            chartArea2.CursorX.IsUserSelectionEnabled = true;
            chartArea2.Name = "ChartArea1";
            this.chart_Iq.ChartAreas.Add(chartArea2);
            legend2.Alignment = System.Drawing.StringAlignment.Far;
            legend2.DockedToChartArea = "ChartArea1";
            legend2.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            legend2.Enabled = false;
            legend2.IsTextAutoFit = false;
            legend2.Name = "Legend1";
            this.chart_Iq.Legends.Add(legend2);
            this.chart_Iq.Location = new System.Drawing.Point(825, 35);
            this.chart_Iq.Margin = new System.Windows.Forms.Padding(1);
            this.chart_Iq.Name = "chart_Iq";
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series2.Legend = "Legend1";
            series2.MarkerColor = System.Drawing.Color.Transparent;
            series2.MarkerSize = 8;
            series2.Name = "Iq";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series2.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            this.chart_Iq.Series.Add(series2);
            this.chart_Iq.Size = new System.Drawing.Size(337, 210);
            this.chart_Iq.TabIndex = 113;
            this.chart_Iq.Text = "chart";
            // 
            // label_BusVoltage
            // 
            this.label_BusVoltage.AutoSize = true;
            this.label_BusVoltage.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_BusVoltage.ForeColor = System.Drawing.Color.Black;
            this.label_BusVoltage.Location = new System.Drawing.Point(168, 12);
            this.label_BusVoltage.Name = "label_BusVoltage";
            this.label_BusVoltage.Size = new System.Drawing.Size(92, 20);
            this.label_BusVoltage.TabIndex = 82;
            this.label_BusVoltage.Text = "      母线电压:";
            // 
            // label_BusCurrent
            // 
            this.label_BusCurrent.AutoSize = true;
            this.label_BusCurrent.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_BusCurrent.ForeColor = System.Drawing.Color.Black;
            this.label_BusCurrent.Location = new System.Drawing.Point(334, 12);
            this.label_BusCurrent.Name = "label_BusCurrent";
            this.label_BusCurrent.Size = new System.Drawing.Size(92, 20);
            this.label_BusCurrent.TabIndex = 84;
            this.label_BusCurrent.Text = "      母线电流:";
            // 
            // label_RunMode
            // 
            this.label_RunMode.AutoSize = true;
            this.label_RunMode.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_RunMode.ForeColor = System.Drawing.Color.Black;
            this.label_RunMode.Location = new System.Drawing.Point(642, 12);
            this.label_RunMode.Name = "label_RunMode";
            this.label_RunMode.Size = new System.Drawing.Size(88, 20);
            this.label_RunMode.TabIndex = 88;
            this.label_RunMode.Text = "     运行模式:";
            // 
            // label_RunModeVal
            // 
            this.label_RunModeVal.AutoSize = true;
            this.label_RunModeVal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_RunModeVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_RunModeVal.Location = new System.Drawing.Point(727, 12);
            this.label_RunModeVal.Name = "label_RunModeVal";
            this.label_RunModeVal.Size = new System.Drawing.Size(37, 20);
            this.label_RunModeVal.TabIndex = 89;
            this.label_RunModeVal.Text = "xxxx";
            // 
            // label_BusCurrentVal
            // 
            this.label_BusCurrentVal.AutoSize = true;
            this.label_BusCurrentVal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_BusCurrentVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_BusCurrentVal.Location = new System.Drawing.Point(423, 12);
            this.label_BusCurrentVal.Name = "label_BusCurrentVal";
            this.label_BusCurrentVal.Size = new System.Drawing.Size(54, 20);
            this.label_BusCurrentVal.TabIndex = 85;
            this.label_BusCurrentVal.Text = "00.00A";
            // 
            // label_TemperatureVal
            // 
            this.label_TemperatureVal.AutoSize = true;
            this.label_TemperatureVal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_TemperatureVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_TemperatureVal.Location = new System.Drawing.Point(589, 12);
            this.label_TemperatureVal.Name = "label_TemperatureVal";
            this.label_TemperatureVal.Size = new System.Drawing.Size(39, 20);
            this.label_TemperatureVal.TabIndex = 87;
            this.label_TemperatureVal.Text = "00℃";
            // 
            // label_BusVoltageVal
            // 
            this.label_BusVoltageVal.AutoSize = true;
            this.label_BusVoltageVal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_BusVoltageVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_BusVoltageVal.Location = new System.Drawing.Point(258, 12);
            this.label_BusVoltageVal.Name = "label_BusVoltageVal";
            this.label_BusVoltageVal.Size = new System.Drawing.Size(53, 20);
            this.label_BusVoltageVal.TabIndex = 83;
            this.label_BusVoltageVal.Text = "00.00V";
            // 
            // label_Temperature
            // 
            this.label_Temperature.AutoSize = true;
            this.label_Temperature.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_Temperature.ForeColor = System.Drawing.Color.Black;
            this.label_Temperature.Location = new System.Drawing.Point(488, 12);
            this.label_Temperature.Name = "label_Temperature";
            this.label_Temperature.Size = new System.Drawing.Size(104, 20);
            this.label_Temperature.TabIndex = 86;
            this.label_Temperature.Text = "         工作温度:";
            // 
            // label_IqVal
            // 
            this.label_IqVal.AutoSize = true;
            this.label_IqVal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_IqVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_IqVal.Location = new System.Drawing.Point(1014, 245);
            this.label_IqVal.Name = "label_IqVal";
            this.label_IqVal.Size = new System.Drawing.Size(62, 20);
            this.label_IqVal.TabIndex = 104;
            this.label_IqVal.Text = "00.000A";
            // 
            // chart_Position
            // 
            this.chart_Position.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chart_Position.BorderlineWidth = 0;
            chartArea3.AxisX.Maximum = 200D;
            chartArea3.AxisX.Minimum = 0D;
            chartArea3.AxisX.ScrollBar.IsPositionedInside = false;
            chartArea3.AxisY.IsStartedFromZero = false;
            chartArea3.CursorX.IsUserEnabled = true;
            chartArea3.CursorX.IsUserSelectionEnabled = true;
            chartArea3.Name = "ChartArea1";
            this.chart_Position.ChartAreas.Add(chartArea3);
            legend3.Alignment = System.Drawing.StringAlignment.Far;
            legend3.DockedToChartArea = "ChartArea1";
            legend3.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Left;
            legend3.Enabled = false;
            legend3.IsTextAutoFit = false;
            legend3.Name = "Legend1";
            this.chart_Position.Legends.Add(legend3);
            this.chart_Position.Location = new System.Drawing.Point(165, 35);
            this.chart_Position.Margin = new System.Windows.Forms.Padding(1);
            this.chart_Position.Name = "chart_Position";
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
            series3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            series3.Legend = "Legend1";
            series3.MarkerColor = System.Drawing.Color.Transparent;
            series3.MarkerSize = 8;
            series3.Name = "Position";
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.UInt32;
            series3.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
            this.chart_Position.Series.Add(series3);
            this.chart_Position.Size = new System.Drawing.Size(337, 210);
            this.chart_Position.TabIndex = 111;
            this.chart_Position.Text = "chart";
            // 
            // label_Iq
            // 
            this.label_Iq.AutoSize = true;
            this.label_Iq.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_Iq.ForeColor = System.Drawing.Color.Black;
            this.label_Iq.Location = new System.Drawing.Point(938, 245);
            this.label_Iq.Name = "label_Iq";
            this.label_Iq.Size = new System.Drawing.Size(77, 20);
            this.label_Iq.TabIndex = 93;
            this.label_Iq.Text = "   Q轴电流:";
            // 
            // label_Rawangle
            // 
            this.label_Rawangle.AutoSize = true;
            this.label_Rawangle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_Rawangle.ForeColor = System.Drawing.Color.Black;
            this.label_Rawangle.Location = new System.Drawing.Point(5, 204);
            this.label_Rawangle.Name = "label_Rawangle";
            this.label_Rawangle.Size = new System.Drawing.Size(110, 20);
            this.label_Rawangle.TabIndex = 91;
            this.label_Rawangle.Text = "单圈绝对值角度:";
            // 
            // label_RawangleRaw
            // 
            this.label_RawangleRaw.AutoSize = true;
            this.label_RawangleRaw.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_RawangleRaw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_RawangleRaw.Location = new System.Drawing.Point(5, 249);
            this.label_RawangleRaw.Name = "label_RawangleRaw";
            this.label_RawangleRaw.Size = new System.Drawing.Size(86, 20);
            this.label_RawangleRaw.TabIndex = 90;
            this.label_RawangleRaw.Text = "0000 Count";
            // 
            // label_PositionRaw
            // 
            this.label_PositionRaw.AutoSize = true;
            this.label_PositionRaw.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_PositionRaw.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_PositionRaw.Location = new System.Drawing.Point(404, 245);
            this.label_PositionRaw.Name = "label_PositionRaw";
            this.label_PositionRaw.Size = new System.Drawing.Size(86, 20);
            this.label_PositionRaw.TabIndex = 88;
            this.label_PositionRaw.Text = "0000 Count";
            // 
            // label_PositionVal
            // 
            this.label_PositionVal.AutoSize = true;
            this.label_PositionVal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_PositionVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_PositionVal.Location = new System.Drawing.Point(288, 245);
            this.label_PositionVal.Name = "label_PositionVal";
            this.label_PositionVal.Size = new System.Drawing.Size(70, 20);
            this.label_PositionVal.TabIndex = 87;
            this.label_PositionVal.Text = "000.000 °";
            // 
            // label_Velocity
            // 
            this.label_Velocity.AutoSize = true;
            this.label_Velocity.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_Velocity.ForeColor = System.Drawing.Color.Black;
            this.label_Velocity.Location = new System.Drawing.Point(601, 245);
            this.label_Velocity.Name = "label_Velocity";
            this.label_Velocity.Size = new System.Drawing.Size(68, 20);
            this.label_Velocity.TabIndex = 85;
            this.label_Velocity.Text = "旋转速度:";
            // 
            // label_VelocityVal
            // 
            this.label_VelocityVal.AutoSize = true;
            this.label_VelocityVal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_VelocityVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_VelocityVal.Location = new System.Drawing.Point(669, 245);
            this.label_VelocityVal.Name = "label_VelocityVal";
            this.label_VelocityVal.Size = new System.Drawing.Size(91, 20);
            this.label_VelocityVal.TabIndex = 86;
            this.label_VelocityVal.Text = "0000.00Rpm";
            // 
            // label_RawangleVal
            // 
            this.label_RawangleVal.AutoSize = true;
            this.label_RawangleVal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_RawangleVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_RawangleVal.Location = new System.Drawing.Point(5, 227);
            this.label_RawangleVal.Name = "label_RawangleVal";
            this.label_RawangleVal.Size = new System.Drawing.Size(70, 20);
            this.label_RawangleVal.TabIndex = 83;
            this.label_RawangleVal.Text = "000.000 °";
            // 
            // label_Position
            // 
            this.label_Position.AutoSize = true;
            this.label_Position.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_Position.ForeColor = System.Drawing.Color.Black;
            this.label_Position.Location = new System.Drawing.Point(163, 245);
            this.label_Position.Name = "label_Position";
            this.label_Position.Size = new System.Drawing.Size(126, 20);
            this.label_Position.TabIndex = 84;
            this.label_Position.Text = "    多圈绝对值角度:";
            // 
            // aGauge_EncderPosition
            // 
            this.aGauge_EncderPosition.BackColor = System.Drawing.Color.White;
            this.aGauge_EncderPosition.BaseArcColor = System.Drawing.Color.DodgerBlue;
            this.aGauge_EncderPosition.BaseArcRadius = 70;
            this.aGauge_EncderPosition.BaseArcStart = -90;
            this.aGauge_EncderPosition.BaseArcSweep = 360;
            this.aGauge_EncderPosition.BaseArcWidth = 2;
            this.aGauge_EncderPosition.Cap_Idx = ((byte)(1));
            this.aGauge_EncderPosition.CapColors = new System.Drawing.Color[] {
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black,
        System.Drawing.Color.Black};
            this.aGauge_EncderPosition.CapPosition = new System.Drawing.Point(10, 10);
            this.aGauge_EncderPosition.CapsPosition = new System.Drawing.Point[] {
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10),
        new System.Drawing.Point(10, 10)};
            this.aGauge_EncderPosition.CapsText = new string[] {
        "",
        "",
        "",
        "",
        ""};
            this.aGauge_EncderPosition.CapText = "";
            this.aGauge_EncderPosition.Center = new System.Drawing.Point(75, 75);
            this.aGauge_EncderPosition.Location = new System.Drawing.Point(11, 39);
            this.aGauge_EncderPosition.MaxValue = 359.9999F;
            this.aGauge_EncderPosition.MinValue = 0F;
            this.aGauge_EncderPosition.Name = "aGauge_EncderPosition";
            this.aGauge_EncderPosition.NeedleColor1 = AGaugeApp.AGauge.NeedleColorEnum.Red;
            this.aGauge_EncderPosition.NeedleColor2 = System.Drawing.Color.Maroon;
            this.aGauge_EncderPosition.NeedleRadius = 42;
            this.aGauge_EncderPosition.NeedleType = 0;
            this.aGauge_EncderPosition.NeedleWidth = 2;
            this.aGauge_EncderPosition.Range_Idx = ((byte)(0));
            this.aGauge_EncderPosition.RangeColor = System.Drawing.Color.DodgerBlue;
            this.aGauge_EncderPosition.RangeEnabled = false;
            this.aGauge_EncderPosition.RangeEndValue = 300F;
            this.aGauge_EncderPosition.RangeInnerRadius = 70;
            this.aGauge_EncderPosition.RangeOuterRadius = 75;
            this.aGauge_EncderPosition.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.DodgerBlue,
        System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128))))),
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control,
        System.Drawing.SystemColors.Control};
            this.aGauge_EncderPosition.RangesEnabled = new bool[5];
            this.aGauge_EncderPosition.RangesEndValue = new float[] {
        300F,
        400F,
        0F,
        0F,
        0F};
            this.aGauge_EncderPosition.RangesInnerRadius = new int[] {
        70,
        1,
        70,
        70,
        70};
            this.aGauge_EncderPosition.RangesOuterRadius = new int[] {
        75,
        75,
        80,
        80,
        80};
            this.aGauge_EncderPosition.RangesStartValue = new float[] {
        -100F,
        300F,
        0F,
        0F,
        0F};
            this.aGauge_EncderPosition.RangeStartValue = -100F;
            this.aGauge_EncderPosition.ScaleLinesInterColor = System.Drawing.Color.Black;
            this.aGauge_EncderPosition.ScaleLinesInterInnerRadius = 62;
            this.aGauge_EncderPosition.ScaleLinesInterOuterRadius = 70;
            this.aGauge_EncderPosition.ScaleLinesInterWidth = 1;
            this.aGauge_EncderPosition.ScaleLinesMajorColor = System.Drawing.Color.Black;
            this.aGauge_EncderPosition.ScaleLinesMajorInnerRadius = 60;
            this.aGauge_EncderPosition.ScaleLinesMajorOuterRadius = 70;
            this.aGauge_EncderPosition.ScaleLinesMajorStepValue = 45F;
            this.aGauge_EncderPosition.ScaleLinesMajorWidth = 2;
            this.aGauge_EncderPosition.ScaleLinesMinorColor = System.Drawing.Color.Gray;
            this.aGauge_EncderPosition.ScaleLinesMinorInnerRadius = 65;
            this.aGauge_EncderPosition.ScaleLinesMinorNumOf = 9;
            this.aGauge_EncderPosition.ScaleLinesMinorOuterRadius = 70;
            this.aGauge_EncderPosition.ScaleLinesMinorWidth = 1;
            this.aGauge_EncderPosition.ScaleNumbersColor = System.Drawing.Color.Black;
            this.aGauge_EncderPosition.ScaleNumbersFormat = null;
            this.aGauge_EncderPosition.ScaleNumbersRadius = 50;
            this.aGauge_EncderPosition.ScaleNumbersRotation = 0;
            this.aGauge_EncderPosition.ScaleNumbersStartScaleLine = 0;
            this.aGauge_EncderPosition.ScaleNumbersStepScaleLines = 1;
            this.aGauge_EncderPosition.Size = new System.Drawing.Size(151, 151);
            this.aGauge_EncderPosition.TabIndex = 4;
            this.aGauge_EncderPosition.Text = "aGauge";
            this.aGauge_EncderPosition.Value = 0F;
            // 
            // button_ClearFault
            // 
            this.button_ClearFault.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_ClearFault.ForeColor = System.Drawing.Color.Black;
            this.button_ClearFault.Location = new System.Drawing.Point(14, 25);
            this.button_ClearFault.Name = "button_ClearFault";
            this.button_ClearFault.Size = new System.Drawing.Size(185, 28);
            this.button_ClearFault.TabIndex = 57;
            this.button_ClearFault.Text = "清除当前故障";
            this.button_ClearFault.UseVisualStyleBackColor = true;
            this.button_ClearFault.Click += new System.EventHandler(this.button_ResetFault_Click);
            // 
            // button_ShortestToHomePosition
            // 
            this.button_ShortestToHomePosition.ForeColor = System.Drawing.Color.Black;
            this.button_ShortestToHomePosition.Location = new System.Drawing.Point(14, 60);
            this.button_ShortestToHomePosition.Name = "button_ShortestToHomePosition";
            this.button_ShortestToHomePosition.Size = new System.Drawing.Size(185, 28);
            this.button_ShortestToHomePosition.TabIndex = 104;
            this.button_ShortestToHomePosition.Text = "最短距离回原点";
            this.button_ShortestToHomePosition.UseVisualStyleBackColor = true;
            this.button_ShortestToHomePosition.Click += new System.EventHandler(this.button_ShortestToHomePosition_Click);
            // 
            // button_Restart
            // 
            this.button_Restart.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_Restart.ForeColor = System.Drawing.Color.Black;
            this.button_Restart.Location = new System.Drawing.Point(14, 200);
            this.button_Restart.Name = "button_Restart";
            this.button_Restart.Size = new System.Drawing.Size(185, 28);
            this.button_Restart.TabIndex = 56;
            this.button_Restart.Text = "系统重启";
            this.button_Restart.UseVisualStyleBackColor = true;
            this.button_Restart.Click += new System.EventHandler(this.button_Restart_Click);
            // 
            // button_CalibEncoder
            // 
            this.button_CalibEncoder.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_CalibEncoder.ForeColor = System.Drawing.Color.Black;
            this.button_CalibEncoder.Location = new System.Drawing.Point(14, 130);
            this.button_CalibEncoder.Name = "button_CalibEncoder";
            this.button_CalibEncoder.Size = new System.Drawing.Size(185, 28);
            this.button_CalibEncoder.TabIndex = 54;
            this.button_CalibEncoder.Text = "编码器角度校准";
            this.button_CalibEncoder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_CalibEncoder.UseVisualStyleBackColor = true;
            this.button_CalibEncoder.Click += new System.EventHandler(this.button_CalibEncoder_Click);
            // 
            // button_SetZeroPosition
            // 
            this.button_SetZeroPosition.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_SetZeroPosition.ForeColor = System.Drawing.Color.Black;
            this.button_SetZeroPosition.Location = new System.Drawing.Point(14, 95);
            this.button_SetZeroPosition.Name = "button_SetZeroPosition";
            this.button_SetZeroPosition.Size = new System.Drawing.Size(185, 28);
            this.button_SetZeroPosition.TabIndex = 53;
            this.button_SetZeroPosition.Text = "设置当前位置为原点";
            this.button_SetZeroPosition.UseVisualStyleBackColor = true;
            this.button_SetZeroPosition.Click += new System.EventHandler(this.Button_SetZeroPosition_Click);
            // 
            // button_ResetPara
            // 
            this.button_ResetPara.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_ResetPara.ForeColor = System.Drawing.Color.Black;
            this.button_ResetPara.Location = new System.Drawing.Point(14, 165);
            this.button_ResetPara.Name = "button_ResetPara";
            this.button_ResetPara.Size = new System.Drawing.Size(185, 28);
            this.button_ResetPara.TabIndex = 55;
            this.button_ResetPara.Text = "参数恢复默认值";
            this.button_ResetPara.UseVisualStyleBackColor = true;
            this.button_ResetPara.Click += new System.EventHandler(this.button_ResetPara_Click);
            // 
            // button_DisableMotor
            // 
            this.button_DisableMotor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button_DisableMotor.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.button_DisableMotor.ForeColor = System.Drawing.Color.Red;
            this.button_DisableMotor.Location = new System.Drawing.Point(964, 638);
            this.button_DisableMotor.Name = "button_DisableMotor";
            this.button_DisableMotor.Size = new System.Drawing.Size(212, 37);
            this.button_DisableMotor.TabIndex = 103;
            this.button_DisableMotor.Text = "电机失能(OFF)";
            this.button_DisableMotor.UseVisualStyleBackColor = false;
            this.button_DisableMotor.Click += new System.EventHandler(this.button_DisableMotor_Click);
            // 
            // tabControl_para
            // 
            this.tabControl_para.Controls.Add(this.tabPage1);
            this.tabControl_para.Controls.Add(this.tabPage2);
            this.tabControl_para.Controls.Add(this.tabPage3);
            this.tabControl_para.Controls.Add(this.tabPage4);
            this.tabControl_para.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tabControl_para.Location = new System.Drawing.Point(5, 335);
            this.tabControl_para.Name = "tabControl_para";
            this.tabControl_para.SelectedIndex = 0;
            this.tabControl_para.Size = new System.Drawing.Size(580, 345);
            this.tabControl_para.TabIndex = 99;
            this.tabControl_para.SelectedIndexChanged += new System.EventHandler(this.tabControl_para_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.groupBox_TemperatureFaultSet);
            this.tabPage1.Controls.Add(this.groupBox_CurrentFaultSet);
            this.tabPage1.Controls.Add(this.groupBox_VoltageFaultSet);
            this.tabPage1.Controls.Add(this.groupBox_ReadOnlyPara);
            this.tabPage1.Controls.Add(this.checkBox_CanOpen);
            this.tabPage1.Controls.Add(this.label_isCanOpen);
            this.tabPage1.Controls.Add(this.numericUpDown_DeviceAddr);
            this.tabPage1.Controls.Add(this.numericUpDown_VelTc);
            this.tabPage1.Controls.Add(this.label_lpf);
            this.tabPage1.Controls.Add(this.checkBox_isEnOuterPosSensor);
            this.tabPage1.Controls.Add(this.label_EnableOuterPosSensor);
            this.tabPage1.Controls.Add(this.checkBox_encoderDir);
            this.tabPage1.Controls.Add(this.label_changeDir);
            this.tabPage1.Controls.Add(this.label_TabconfigTip);
            this.tabPage1.Controls.Add(this.comboBox_canBaurate);
            this.tabPage1.Controls.Add(this.label_CanBaud);
            this.tabPage1.Controls.Add(this.label_Encoder);
            this.tabPage1.Controls.Add(this.label_DeviceAddr);
            this.tabPage1.Controls.Add(this.comboBox_Encoder);
            this.tabPage1.Controls.Add(this.label_Rs485Baud);
            this.tabPage1.Controls.Add(this.comboBox_rs485Baurate);
            this.tabPage1.Controls.Add(this.button_WriteAndSaveUserPara);
            this.tabPage1.Controls.Add(this.button_ReadUserPara);
            this.tabPage1.Location = new System.Drawing.Point(4, 28);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(572, 313);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "用户参数";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(385, 196);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(170, 59);
            this.pictureBox1.TabIndex = 109;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox_TemperatureFaultSet
            // 
            this.groupBox_TemperatureFaultSet.BackColor = System.Drawing.Color.White;
            this.groupBox_TemperatureFaultSet.Controls.Add(this.numericUpDown_OverTemperTimes);
            this.groupBox_TemperatureFaultSet.Controls.Add(this.numericUpDown_maxTemper);
            this.groupBox_TemperatureFaultSet.Controls.Add(this.label52);
            this.groupBox_TemperatureFaultSet.Controls.Add(this.label80);
            this.groupBox_TemperatureFaultSet.Controls.Add(this.label_maxVal2);
            this.groupBox_TemperatureFaultSet.Controls.Add(this.label_OverTime2);
            this.groupBox_TemperatureFaultSet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.groupBox_TemperatureFaultSet.Location = new System.Drawing.Point(195, 180);
            this.groupBox_TemperatureFaultSet.Name = "groupBox_TemperatureFaultSet";
            this.groupBox_TemperatureFaultSet.Size = new System.Drawing.Size(175, 80);
            this.groupBox_TemperatureFaultSet.TabIndex = 326;
            this.groupBox_TemperatureFaultSet.TabStop = false;
            this.groupBox_TemperatureFaultSet.Text = "温度故障设置";
            // 
            // numericUpDown_OverTemperTimes
            // 
            this.numericUpDown_OverTemperTimes.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_OverTemperTimes.Location = new System.Drawing.Point(90, 49);
            this.numericUpDown_OverTemperTimes.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
            this.numericUpDown_OverTemperTimes.Name = "numericUpDown_OverTemperTimes";
            this.numericUpDown_OverTemperTimes.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_OverTemperTimes.TabIndex = 322;
            // 
            // numericUpDown_maxTemper
            // 
            this.numericUpDown_maxTemper.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_maxTemper.Location = new System.Drawing.Point(90, 21);
            this.numericUpDown_maxTemper.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
            this.numericUpDown_maxTemper.Name = "numericUpDown_maxTemper";
            this.numericUpDown_maxTemper.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_maxTemper.TabIndex = 290;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(148, 21);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(23, 20);
            this.label52.TabIndex = 292;
            this.label52.Text = "℃";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label80.ForeColor = System.Drawing.Color.Black;
            this.label80.Location = new System.Drawing.Point(149, 52);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(17, 20);
            this.label80.TabIndex = 323;
            this.label80.Text = "S";
            // 
            // label_maxVal2
            // 
            this.label_maxVal2.AutoSize = true;
            this.label_maxVal2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_maxVal2.ForeColor = System.Drawing.Color.Black;
            this.label_maxVal2.Location = new System.Drawing.Point(5, 21);
            this.label_maxVal2.Name = "label_maxVal2";
            this.label_maxVal2.Size = new System.Drawing.Size(54, 20);
            this.label_maxVal2.TabIndex = 291;
            this.label_maxVal2.Text = "最大值:";
            // 
            // label_OverTime2
            // 
            this.label_OverTime2.AutoSize = true;
            this.label_OverTime2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_OverTime2.ForeColor = System.Drawing.Color.Black;
            this.label_OverTime2.Location = new System.Drawing.Point(5, 49);
            this.label_OverTime2.Name = "label_OverTime2";
            this.label_OverTime2.Size = new System.Drawing.Size(68, 20);
            this.label_OverTime2.TabIndex = 308;
            this.label_OverTime2.Text = "持续时长:";
            // 
            // groupBox_CurrentFaultSet
            // 
            this.groupBox_CurrentFaultSet.BackColor = System.Drawing.Color.White;
            this.groupBox_CurrentFaultSet.Controls.Add(this.numericUpDown_OverCurrentTimes);
            this.groupBox_CurrentFaultSet.Controls.Add(this.numericUpDown_maxBusCurrent);
            this.groupBox_CurrentFaultSet.Controls.Add(this.label41);
            this.groupBox_CurrentFaultSet.Controls.Add(this.label_maxVal1);
            this.groupBox_CurrentFaultSet.Controls.Add(this.label32);
            this.groupBox_CurrentFaultSet.Controls.Add(this.label_OverTime1);
            this.groupBox_CurrentFaultSet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.groupBox_CurrentFaultSet.Location = new System.Drawing.Point(195, 100);
            this.groupBox_CurrentFaultSet.Name = "groupBox_CurrentFaultSet";
            this.groupBox_CurrentFaultSet.Size = new System.Drawing.Size(175, 80);
            this.groupBox_CurrentFaultSet.TabIndex = 325;
            this.groupBox_CurrentFaultSet.TabStop = false;
            this.groupBox_CurrentFaultSet.Text = "电流故障设置";
            // 
            // numericUpDown_OverCurrentTimes
            // 
            this.numericUpDown_OverCurrentTimes.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.numericUpDown_OverCurrentTimes.Location = new System.Drawing.Point(90, 49);
            this.numericUpDown_OverCurrentTimes.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
            this.numericUpDown_OverCurrentTimes.Name = "numericUpDown_OverCurrentTimes";
            this.numericUpDown_OverCurrentTimes.Size = new System.Drawing.Size(55, 25);
            this.numericUpDown_OverCurrentTimes.TabIndex = 320;
            // 
            // numericUpDown_maxBusCurrent
            // 
            this.numericUpDown_maxBusCurrent.DecimalPlaces = 2;
            this.numericUpDown_maxBusCurrent.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.numericUpDown_maxBusCurrent.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
            this.numericUpDown_maxBusCurrent.Location = new System.Drawing.Point(90, 21);
            this.numericUpDown_maxBusCurrent.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
            this.numericUpDown_maxBusCurrent.Name = "numericUpDown_maxBusCurrent";
            this.numericUpDown_maxBusCurrent.Size = new System.Drawing.Size(55, 25);
            this.numericUpDown_maxBusCurrent.TabIndex = 279;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(148, 21);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(19, 20);
            this.label41.TabIndex = 282;
            this.label41.Text = "A";
            // 
            // label_maxVal1
            // 
            this.label_maxVal1.AutoSize = true;
            this.label_maxVal1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_maxVal1.ForeColor = System.Drawing.Color.Black;
            this.label_maxVal1.Location = new System.Drawing.Point(5, 21);
            this.label_maxVal1.Name = "label_maxVal1";
            this.label_maxVal1.Size = new System.Drawing.Size(54, 20);
            this.label_maxVal1.TabIndex = 280;
            this.label_maxVal1.Text = "最大值:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(149, 52);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(17, 20);
            this.label32.TabIndex = 321;
            this.label32.Text = "S";
            // 
            // label_OverTime1
            // 
            this.label_OverTime1.AutoSize = true;
            this.label_OverTime1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_OverTime1.ForeColor = System.Drawing.Color.Black;
            this.label_OverTime1.Location = new System.Drawing.Point(5, 49);
            this.label_OverTime1.Name = "label_OverTime1";
            this.label_OverTime1.Size = new System.Drawing.Size(68, 20);
            this.label_OverTime1.TabIndex = 306;
            this.label_OverTime1.Text = "持续时长:";
            // 
            // groupBox_VoltageFaultSet
            // 
            this.groupBox_VoltageFaultSet.BackColor = System.Drawing.Color.White;
            this.groupBox_VoltageFaultSet.Controls.Add(this.numericUpDown_OverVoltageTimes);
            this.groupBox_VoltageFaultSet.Controls.Add(this.label_OverTime0);
            this.groupBox_VoltageFaultSet.Controls.Add(this.numericUpDown_maxBusVoltage);
            this.groupBox_VoltageFaultSet.Controls.Add(this.label66);
            this.groupBox_VoltageFaultSet.Controls.Add(this.label_maxVal0);
            this.groupBox_VoltageFaultSet.Controls.Add(this.label31);
            this.groupBox_VoltageFaultSet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.groupBox_VoltageFaultSet.Location = new System.Drawing.Point(195, 20);
            this.groupBox_VoltageFaultSet.Name = "groupBox_VoltageFaultSet";
            this.groupBox_VoltageFaultSet.Size = new System.Drawing.Size(175, 80);
            this.groupBox_VoltageFaultSet.TabIndex = 324;
            this.groupBox_VoltageFaultSet.TabStop = false;
            this.groupBox_VoltageFaultSet.Text = "电压故障设置";
            // 
            // numericUpDown_OverVoltageTimes
            // 
            this.numericUpDown_OverVoltageTimes.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_OverVoltageTimes.Location = new System.Drawing.Point(90, 49);
            this.numericUpDown_OverVoltageTimes.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
            this.numericUpDown_OverVoltageTimes.Name = "numericUpDown_OverVoltageTimes";
            this.numericUpDown_OverVoltageTimes.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_OverVoltageTimes.TabIndex = 318;
            // 
            // label_OverTime0
            // 
            this.label_OverTime0.AutoSize = true;
            this.label_OverTime0.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_OverTime0.ForeColor = System.Drawing.Color.Black;
            this.label_OverTime0.Location = new System.Drawing.Point(5, 49);
            this.label_OverTime0.Name = "label_OverTime0";
            this.label_OverTime0.Size = new System.Drawing.Size(68, 20);
            this.label_OverTime0.TabIndex = 304;
            this.label_OverTime0.Text = "持续时长:";
            // 
            // numericUpDown_maxBusVoltage
            // 
            this.numericUpDown_maxBusVoltage.DecimalPlaces = 2;
            this.numericUpDown_maxBusVoltage.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_maxBusVoltage.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
            this.numericUpDown_maxBusVoltage.Location = new System.Drawing.Point(90, 21);
            this.numericUpDown_maxBusVoltage.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
            this.numericUpDown_maxBusVoltage.Name = "numericUpDown_maxBusVoltage";
            this.numericUpDown_maxBusVoltage.Size = new System.Drawing.Size(55, 23);
            this.numericUpDown_maxBusVoltage.TabIndex = 312;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label66.ForeColor = System.Drawing.Color.Black;
            this.label66.Location = new System.Drawing.Point(148, 21);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(18, 20);
            this.label66.TabIndex = 314;
            this.label66.Text = "V";
            // 
            // label_maxVal0
            // 
            this.label_maxVal0.AutoSize = true;
            this.label_maxVal0.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_maxVal0.ForeColor = System.Drawing.Color.Black;
            this.label_maxVal0.Location = new System.Drawing.Point(5, 21);
            this.label_maxVal0.Name = "label_maxVal0";
            this.label_maxVal0.Size = new System.Drawing.Size(54, 20);
            this.label_maxVal0.TabIndex = 313;
            this.label_maxVal0.Text = "最大值:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(149, 52);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 20);
            this.label31.TabIndex = 319;
            this.label31.Text = "S";
            // 
            // groupBox_ReadOnlyPara
            // 
            this.groupBox_ReadOnlyPara.BackColor = System.Drawing.Color.White;
            this.groupBox_ReadOnlyPara.Controls.Add(this.label_phaseCoffsetVal);
            this.groupBox_ReadOnlyPara.Controls.Add(this.label_phaseBoffsetVal);
            this.groupBox_ReadOnlyPara.Controls.Add(this.label_phaseAoffsetVal);
            this.groupBox_ReadOnlyPara.Controls.Add(this.label_phaseCoffset);
            this.groupBox_ReadOnlyPara.Controls.Add(this.label_phaseBoffset);
            this.groupBox_ReadOnlyPara.Controls.Add(this.label_phaseAoffset);
            this.groupBox_ReadOnlyPara.Controls.Add(this.label_mecoffsetVal);
            this.groupBox_ReadOnlyPara.Controls.Add(this.label_mecoffset);
            this.groupBox_ReadOnlyPara.Controls.Add(this.label_elecoffsetVal);
            this.groupBox_ReadOnlyPara.Controls.Add(this.label_elecoffset);
            this.groupBox_ReadOnlyPara.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.groupBox_ReadOnlyPara.Location = new System.Drawing.Point(381, 20);
            this.groupBox_ReadOnlyPara.Name = "groupBox_ReadOnlyPara";
            this.groupBox_ReadOnlyPara.Size = new System.Drawing.Size(185, 160);
            this.groupBox_ReadOnlyPara.TabIndex = 317;
            this.groupBox_ReadOnlyPara.TabStop = false;
            this.groupBox_ReadOnlyPara.Text = "只读参数";
            // 
            // label_phaseCoffsetVal
            // 
            this.label_phaseCoffsetVal.AutoSize = true;
            this.label_phaseCoffsetVal.BackColor = System.Drawing.Color.White;
            this.label_phaseCoffsetVal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_phaseCoffsetVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_phaseCoffsetVal.Location = new System.Drawing.Point(132, 133);
            this.label_phaseCoffsetVal.Name = "label_phaseCoffsetVal";
            this.label_phaseCoffsetVal.Size = new System.Drawing.Size(44, 20);
            this.label_phaseCoffsetVal.TabIndex = 112;
            this.label_phaseCoffsetVal.Text = "xxxxx";
            // 
            // label_phaseBoffsetVal
            // 
            this.label_phaseBoffsetVal.AutoSize = true;
            this.label_phaseBoffsetVal.BackColor = System.Drawing.Color.White;
            this.label_phaseBoffsetVal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_phaseBoffsetVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_phaseBoffsetVal.Location = new System.Drawing.Point(132, 105);
            this.label_phaseBoffsetVal.Name = "label_phaseBoffsetVal";
            this.label_phaseBoffsetVal.Size = new System.Drawing.Size(44, 20);
            this.label_phaseBoffsetVal.TabIndex = 111;
            this.label_phaseBoffsetVal.Text = "xxxxx";
            // 
            // label_phaseAoffsetVal
            // 
            this.label_phaseAoffsetVal.AutoSize = true;
            this.label_phaseAoffsetVal.BackColor = System.Drawing.Color.White;
            this.label_phaseAoffsetVal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_phaseAoffsetVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_phaseAoffsetVal.Location = new System.Drawing.Point(132, 77);
            this.label_phaseAoffsetVal.Name = "label_phaseAoffsetVal";
            this.label_phaseAoffsetVal.Size = new System.Drawing.Size(44, 20);
            this.label_phaseAoffsetVal.TabIndex = 110;
            this.label_phaseAoffsetVal.Text = "xxxxx";
            // 
            // label_phaseCoffset
            // 
            this.label_phaseCoffset.AutoSize = true;
            this.label_phaseCoffset.BackColor = System.Drawing.Color.White;
            this.label_phaseCoffset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_phaseCoffset.ForeColor = System.Drawing.Color.Black;
            this.label_phaseCoffset.Location = new System.Drawing.Point(3, 133);
            this.label_phaseCoffset.Name = "label_phaseCoffset";
            this.label_phaseCoffset.Size = new System.Drawing.Size(96, 20);
            this.label_phaseCoffset.TabIndex = 109;
            this.label_phaseCoffset.Text = "W相电流偏移:";
            // 
            // label_phaseBoffset
            // 
            this.label_phaseBoffset.AutoSize = true;
            this.label_phaseBoffset.BackColor = System.Drawing.Color.White;
            this.label_phaseBoffset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_phaseBoffset.ForeColor = System.Drawing.Color.Black;
            this.label_phaseBoffset.Location = new System.Drawing.Point(3, 105);
            this.label_phaseBoffset.Name = "label_phaseBoffset";
            this.label_phaseBoffset.Size = new System.Drawing.Size(91, 20);
            this.label_phaseBoffset.TabIndex = 108;
            this.label_phaseBoffset.Text = "V相电流偏移:";
            // 
            // label_phaseAoffset
            // 
            this.label_phaseAoffset.AutoSize = true;
            this.label_phaseAoffset.BackColor = System.Drawing.Color.White;
            this.label_phaseAoffset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_phaseAoffset.ForeColor = System.Drawing.Color.Black;
            this.label_phaseAoffset.Location = new System.Drawing.Point(3, 77);
            this.label_phaseAoffset.Name = "label_phaseAoffset";
            this.label_phaseAoffset.Size = new System.Drawing.Size(92, 20);
            this.label_phaseAoffset.TabIndex = 107;
            this.label_phaseAoffset.Text = "U相电流偏移:";
            // 
            // label_mecoffsetVal
            // 
            this.label_mecoffsetVal.AutoSize = true;
            this.label_mecoffsetVal.BackColor = System.Drawing.Color.White;
            this.label_mecoffsetVal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_mecoffsetVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_mecoffsetVal.Location = new System.Drawing.Point(132, 49);
            this.label_mecoffsetVal.Name = "label_mecoffsetVal";
            this.label_mecoffsetVal.Size = new System.Drawing.Size(44, 20);
            this.label_mecoffsetVal.TabIndex = 106;
            this.label_mecoffsetVal.Text = "xxxxx";
            // 
            // label_mecoffset
            // 
            this.label_mecoffset.AutoSize = true;
            this.label_mecoffset.BackColor = System.Drawing.Color.White;
            this.label_mecoffset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_mecoffset.ForeColor = System.Drawing.Color.Black;
            this.label_mecoffset.Location = new System.Drawing.Point(3, 49);
            this.label_mecoffset.Name = "label_mecoffset";
            this.label_mecoffset.Size = new System.Drawing.Size(96, 20);
            this.label_mecoffset.TabIndex = 105;
            this.label_mecoffset.Text = "机械角度偏移:";
            // 
            // label_elecoffsetVal
            // 
            this.label_elecoffsetVal.AutoSize = true;
            this.label_elecoffsetVal.BackColor = System.Drawing.Color.White;
            this.label_elecoffsetVal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_elecoffsetVal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_elecoffsetVal.Location = new System.Drawing.Point(132, 18);
            this.label_elecoffsetVal.Name = "label_elecoffsetVal";
            this.label_elecoffsetVal.Size = new System.Drawing.Size(44, 20);
            this.label_elecoffsetVal.TabIndex = 104;
            this.label_elecoffsetVal.Text = "xxxxx";
            // 
            // label_elecoffset
            // 
            this.label_elecoffset.AutoSize = true;
            this.label_elecoffset.BackColor = System.Drawing.Color.White;
            this.label_elecoffset.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_elecoffset.ForeColor = System.Drawing.Color.Black;
            this.label_elecoffset.Location = new System.Drawing.Point(3, 21);
            this.label_elecoffset.Name = "label_elecoffset";
            this.label_elecoffset.Size = new System.Drawing.Size(82, 20);
            this.label_elecoffset.TabIndex = 103;
            this.label_elecoffset.Text = "电角度偏移:";
            // 
            // checkBox_CanOpen
            // 
            this.checkBox_CanOpen.AutoSize = true;
            this.checkBox_CanOpen.Location = new System.Drawing.Point(163, 241);
            this.checkBox_CanOpen.Name = "checkBox_CanOpen";
            this.checkBox_CanOpen.Size = new System.Drawing.Size(15, 14);
            this.checkBox_CanOpen.TabIndex = 316;
            this.checkBox_CanOpen.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_CanOpen.UseVisualStyleBackColor = true;
            this.checkBox_CanOpen.Visible = false;
            // 
            // label_isCanOpen
            // 
            this.label_isCanOpen.AutoSize = true;
            this.label_isCanOpen.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_isCanOpen.ForeColor = System.Drawing.Color.Navy;
            this.label_isCanOpen.Location = new System.Drawing.Point(4, 237);
            this.label_isCanOpen.Name = "label_isCanOpen";
            this.label_isCanOpen.Size = new System.Drawing.Size(131, 20);
            this.label_isCanOpen.TabIndex = 315;
            this.label_isCanOpen.Text = "使能CanOpen协议:";
            this.label_isCanOpen.Visible = false;
            // 
            // numericUpDown_DeviceAddr
            // 
            this.numericUpDown_DeviceAddr.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_DeviceAddr.Location = new System.Drawing.Point(126, 150);
            this.numericUpDown_DeviceAddr.Maximum = new decimal(new int[] {
        255,
        0,
        0,
        0});
            this.numericUpDown_DeviceAddr.Minimum = new decimal(new int[] {
        1,
        0,
        0,
        0});
            this.numericUpDown_DeviceAddr.Name = "numericUpDown_DeviceAddr";
            this.numericUpDown_DeviceAddr.Size = new System.Drawing.Size(50, 23);
            this.numericUpDown_DeviceAddr.TabIndex = 311;
            this.numericUpDown_DeviceAddr.Value = new decimal(new int[] {
        1,
        0,
        0,
        0});
            // 
            // numericUpDown_VelTc
            // 
            this.numericUpDown_VelTc.DecimalPlaces = 2;
            this.numericUpDown_VelTc.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_VelTc.Increment = new decimal(new int[] {
        1,
        0,
        0,
        131072});
            this.numericUpDown_VelTc.Location = new System.Drawing.Point(126, 120);
            this.numericUpDown_VelTc.Maximum = new decimal(new int[] {
        49,
        0,
        0,
        0});
            this.numericUpDown_VelTc.Name = "numericUpDown_VelTc";
            this.numericUpDown_VelTc.Size = new System.Drawing.Size(50, 23);
            this.numericUpDown_VelTc.TabIndex = 310;
            // 
            // label_lpf
            // 
            this.label_lpf.AutoSize = true;
            this.label_lpf.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_lpf.ForeColor = System.Drawing.Color.Black;
            this.label_lpf.Location = new System.Drawing.Point(4, 120);
            this.label_lpf.Name = "label_lpf";
            this.label_lpf.Size = new System.Drawing.Size(96, 20);
            this.label_lpf.TabIndex = 301;
            this.label_lpf.Text = "速度滤波系数:";
            // 
            // checkBox_isEnOuterPosSensor
            // 
            this.checkBox_isEnOuterPosSensor.AutoSize = true;
            this.checkBox_isEnOuterPosSensor.Location = new System.Drawing.Point(163, 95);
            this.checkBox_isEnOuterPosSensor.Name = "checkBox_isEnOuterPosSensor";
            this.checkBox_isEnOuterPosSensor.Size = new System.Drawing.Size(15, 14);
            this.checkBox_isEnOuterPosSensor.TabIndex = 296;
            this.checkBox_isEnOuterPosSensor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_isEnOuterPosSensor.UseVisualStyleBackColor = true;
            // 
            // label_EnableOuterPosSensor
            // 
            this.label_EnableOuterPosSensor.AutoSize = true;
            this.label_EnableOuterPosSensor.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_EnableOuterPosSensor.ForeColor = System.Drawing.Color.Navy;
            this.label_EnableOuterPosSensor.Location = new System.Drawing.Point(4, 90);
            this.label_EnableOuterPosSensor.Name = "label_EnableOuterPosSensor";
            this.label_EnableOuterPosSensor.Size = new System.Drawing.Size(110, 20);
            this.label_EnableOuterPosSensor.TabIndex = 295;
            this.label_EnableOuterPosSensor.Text = "使能第二编码器:";
            // 
            // checkBox_encoderDir
            // 
            this.checkBox_encoderDir.AutoSize = true;
            this.checkBox_encoderDir.Location = new System.Drawing.Point(163, 65);
            this.checkBox_encoderDir.Name = "checkBox_encoderDir";
            this.checkBox_encoderDir.Size = new System.Drawing.Size(15, 14);
            this.checkBox_encoderDir.TabIndex = 294;
            this.checkBox_encoderDir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.checkBox_encoderDir.UseVisualStyleBackColor = true;
            // 
            // label_changeDir
            // 
            this.label_changeDir.AutoSize = true;
            this.label_changeDir.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_changeDir.ForeColor = System.Drawing.Color.Black;
            this.label_changeDir.Location = new System.Drawing.Point(4, 60);
            this.label_changeDir.Name = "label_changeDir";
            this.label_changeDir.Size = new System.Drawing.Size(110, 20);
            this.label_changeDir.TabIndex = 293;
            this.label_changeDir.Text = "改变编码器方向:";
            // 
            // label_TabconfigTip
            // 
            this.label_TabconfigTip.AutoSize = true;
            this.label_TabconfigTip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_TabconfigTip.ForeColor = System.Drawing.Color.Green;
            this.label_TabconfigTip.Location = new System.Drawing.Point(4, 1);
            this.label_TabconfigTip.Name = "label_TabconfigTip";
            this.label_TabconfigTip.Size = new System.Drawing.Size(236, 17);
            this.label_TabconfigTip.TabIndex = 289;
            this.label_TabconfigTip.Text = "提示：蓝色字体参数修改后需重启才能生效";
            // 
            // comboBox_canBaurate
            // 
            this.comboBox_canBaurate.BackColor = System.Drawing.Color.LightGray;
            this.comboBox_canBaurate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_canBaurate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.comboBox_canBaurate.FormattingEnabled = true;
            this.comboBox_canBaurate.Items.AddRange(new object[] {
            "1MHz",
            "500KHz",
            "250KHz",
            "125KHz",
            "100KHz"});
            this.comboBox_canBaurate.Location = new System.Drawing.Point(109, 210);
            this.comboBox_canBaurate.Name = "comboBox_canBaurate";
            this.comboBox_canBaurate.Size = new System.Drawing.Size(68, 25);
            this.comboBox_canBaurate.TabIndex = 278;
            // 
            // label_CanBaud
            // 
            this.label_CanBaud.AutoSize = true;
            this.label_CanBaud.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_CanBaud.ForeColor = System.Drawing.Color.Navy;
            this.label_CanBaud.Location = new System.Drawing.Point(4, 210);
            this.label_CanBaud.Name = "label_CanBaud";
            this.label_CanBaud.Size = new System.Drawing.Size(84, 20);
            this.label_CanBaud.TabIndex = 276;
            this.label_CanBaud.Text = "CAN波特率:";
            // 
            // label_Encoder
            // 
            this.label_Encoder.AutoSize = true;
            this.label_Encoder.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_Encoder.ForeColor = System.Drawing.Color.Navy;
            this.label_Encoder.Location = new System.Drawing.Point(4, 30);
            this.label_Encoder.Name = "label_Encoder";
            this.label_Encoder.Size = new System.Drawing.Size(54, 20);
            this.label_Encoder.TabIndex = 283;
            this.label_Encoder.Text = "编码器:";
            // 
            // label_DeviceAddr
            // 
            this.label_DeviceAddr.AutoSize = true;
            this.label_DeviceAddr.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_DeviceAddr.ForeColor = System.Drawing.Color.Navy;
            this.label_DeviceAddr.Location = new System.Drawing.Point(4, 150);
            this.label_DeviceAddr.Name = "label_DeviceAddr";
            this.label_DeviceAddr.Size = new System.Drawing.Size(80, 20);
            this.label_DeviceAddr.TabIndex = 274;
            this.label_DeviceAddr.Text = "设 备 地 址:";
            // 
            // comboBox_Encoder
            // 
            this.comboBox_Encoder.BackColor = System.Drawing.Color.LightGray;
            this.comboBox_Encoder.DisplayMember = "3";
            this.comboBox_Encoder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Encoder.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.comboBox_Encoder.FormattingEnabled = true;
            this.comboBox_Encoder.Items.AddRange(new object[] {
            "AS504x_SPI",
            "Ma7xx_SPI",
            "MT6835_SPI",
            "TLE5012_SSI",
            "AS504x_PWM",
            "Tamgawa"});
            this.comboBox_Encoder.Location = new System.Drawing.Point(77, 29);
            this.comboBox_Encoder.Name = "comboBox_Encoder";
            this.comboBox_Encoder.Size = new System.Drawing.Size(100, 25);
            this.comboBox_Encoder.TabIndex = 284;
            // 
            // label_Rs485Baud
            // 
            this.label_Rs485Baud.AutoSize = true;
            this.label_Rs485Baud.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_Rs485Baud.ForeColor = System.Drawing.Color.Navy;
            this.label_Rs485Baud.Location = new System.Drawing.Point(4, 180);
            this.label_Rs485Baud.Name = "label_Rs485Baud";
            this.label_Rs485Baud.Size = new System.Drawing.Size(78, 20);
            this.label_Rs485Baud.TabIndex = 275;
            this.label_Rs485Baud.Text = "485波特率:";
            // 
            // comboBox_rs485Baurate
            // 
            this.comboBox_rs485Baurate.BackColor = System.Drawing.Color.LightGray;
            this.comboBox_rs485Baurate.DisplayMember = "3";
            this.comboBox_rs485Baurate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_rs485Baurate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.comboBox_rs485Baurate.FormattingEnabled = true;
            this.comboBox_rs485Baurate.Items.AddRange(new object[] {
            "921600",
            "460800",
            "115200",
            "57600",
            "38400",
            "19200",
            "9600"});
            this.comboBox_rs485Baurate.Location = new System.Drawing.Point(109, 179);
            this.comboBox_rs485Baurate.Name = "comboBox_rs485Baurate";
            this.comboBox_rs485Baurate.Size = new System.Drawing.Size(68, 25);
            this.comboBox_rs485Baurate.TabIndex = 277;
            // 
            // button_WriteAndSaveUserPara
            // 
            this.button_WriteAndSaveUserPara.Location = new System.Drawing.Point(444, 280);
            this.button_WriteAndSaveUserPara.Name = "button_WriteAndSaveUserPara";
            this.button_WriteAndSaveUserPara.Size = new System.Drawing.Size(120, 28);
            this.button_WriteAndSaveUserPara.TabIndex = 104;
            this.button_WriteAndSaveUserPara.Text = "写入并保存";
            this.button_WriteAndSaveUserPara.UseVisualStyleBackColor = true;
            this.button_WriteAndSaveUserPara.Click += new System.EventHandler(this.button_SaveUserPara_Click);
            // 
            // button_ReadUserPara
            // 
            this.button_ReadUserPara.Location = new System.Drawing.Point(304, 280);
            this.button_ReadUserPara.Name = "button_ReadUserPara";
            this.button_ReadUserPara.Size = new System.Drawing.Size(120, 28);
            this.button_ReadUserPara.TabIndex = 103;
            this.button_ReadUserPara.Text = "读取";
            this.button_ReadUserPara.UseVisualStyleBackColor = true;
            this.button_ReadUserPara.Click += new System.EventHandler(this.button_ReadUserPara_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.label_MotorRSTip);
            this.tabPage2.Controls.Add(this.label_MotorRlTip);
            this.tabPage2.Controls.Add(this.label_MotorKtTip);
            this.tabPage2.Controls.Add(this.label70);
            this.tabPage2.Controls.Add(this.label68);
            this.tabPage2.Controls.Add(this.label69);
            this.tabPage2.Controls.Add(this.button__WriteAndSaveMotorPara);
            this.tabPage2.Controls.Add(this.button_SelectJsonFile);
            this.tabPage2.Controls.Add(this.button_ReadMotorPara);
            this.tabPage2.Controls.Add(this.numericUpDown_motorKt);
            this.tabPage2.Controls.Add(this.numericUpDown_motorRl);
            this.tabPage2.Controls.Add(this.numericUpDown_motorRs);
            this.tabPage2.Controls.Add(this.numericUpDown_MotorGr);
            this.tabPage2.Controls.Add(this.numericUpDown_motorNpp);
            this.tabPage2.Controls.Add(this.textBox_motorName);
            this.tabPage2.Controls.Add(this.label_motorparaTip);
            this.tabPage2.Controls.Add(this.label_MotorKt);
            this.tabPage2.Controls.Add(this.label_MotorRl);
            this.tabPage2.Controls.Add(this.label_MotorGR);
            this.tabPage2.Controls.Add(this.label_MotorNpp);
            this.tabPage2.Controls.Add(this.label_MotorRs);
            this.tabPage2.Controls.Add(this.label_MotorName);
            this.tabPage2.Location = new System.Drawing.Point(4, 28);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(572, 313);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "电机硬件参数";
            // 
            // label_MotorRSTip
            // 
            this.label_MotorRSTip.AutoSize = true;
            this.label_MotorRSTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_MotorRSTip.ForeColor = System.Drawing.Color.Black;
            this.label_MotorRSTip.Location = new System.Drawing.Point(271, 90);
            this.label_MotorRSTip.Name = "label_MotorRSTip";
            this.label_MotorRSTip.Size = new System.Drawing.Size(145, 20);
            this.label_MotorRSTip.TabIndex = 323;
            this.label_MotorRSTip.Text = "(两相线之间的电阻/2)";
            // 
            // label_MotorRlTip
            // 
            this.label_MotorRlTip.AutoSize = true;
            this.label_MotorRlTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_MotorRlTip.ForeColor = System.Drawing.Color.Black;
            this.label_MotorRlTip.Location = new System.Drawing.Point(271, 120);
            this.label_MotorRlTip.Name = "label_MotorRlTip";
            this.label_MotorRlTip.Size = new System.Drawing.Size(145, 20);
            this.label_MotorRlTip.TabIndex = 322;
            this.label_MotorRlTip.Text = "(两相线之间的电感/2)";
            // 
            // label_MotorKtTip
            // 
            this.label_MotorKtTip.AutoSize = true;
            this.label_MotorKtTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_MotorKtTip.ForeColor = System.Drawing.Color.Black;
            this.label_MotorKtTip.Location = new System.Drawing.Point(271, 150);
            this.label_MotorKtTip.Name = "label_MotorKtTip";
            this.label_MotorKtTip.Size = new System.Drawing.Size(180, 20);
            this.label_MotorKtTip.TabIndex = 321;
            this.label_MotorKtTip.Text = "(力矩 = Q轴电流*力矩常数)";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label70.ForeColor = System.Drawing.Color.Black;
            this.label70.Location = new System.Drawing.Point(217, 150);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(49, 20);
            this.label70.TabIndex = 320;
            this.label70.Text = "Nm/A";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label68.ForeColor = System.Drawing.Color.Black;
            this.label68.Location = new System.Drawing.Point(217, 120);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(33, 20);
            this.label68.TabIndex = 319;
            this.label68.Text = "mH";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label69.ForeColor = System.Drawing.Color.Black;
            this.label69.Location = new System.Drawing.Point(217, 90);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(20, 20);
            this.label69.TabIndex = 318;
            this.label69.Text = "Ω";
            // 
            // button__WriteAndSaveMotorPara
            // 
            this.button__WriteAndSaveMotorPara.Location = new System.Drawing.Point(444, 280);
            this.button__WriteAndSaveMotorPara.Name = "button__WriteAndSaveMotorPara";
            this.button__WriteAndSaveMotorPara.Size = new System.Drawing.Size(120, 28);
            this.button__WriteAndSaveMotorPara.TabIndex = 317;
            this.button__WriteAndSaveMotorPara.Text = "写入并保存";
            this.button__WriteAndSaveMotorPara.UseVisualStyleBackColor = true;
            this.button__WriteAndSaveMotorPara.Click += new System.EventHandler(this.button_SaveMotorPara_Click);
            // 
            // button_SelectJsonFile
            // 
            this.button_SelectJsonFile.Location = new System.Drawing.Point(5, 211);
            this.button_SelectJsonFile.Name = "button_SelectJsonFile";
            this.button_SelectJsonFile.Size = new System.Drawing.Size(212, 29);
            this.button_SelectJsonFile.TabIndex = 316;
            this.button_SelectJsonFile.Text = "导入电机参数（JSON）";
            this.button_SelectJsonFile.UseVisualStyleBackColor = true;
            this.button_SelectJsonFile.Click += new System.EventHandler(this.button_BrowseJsonFile_Click);
            // 
            // button_ReadMotorPara
            // 
            this.button_ReadMotorPara.Location = new System.Drawing.Point(304, 280);
            this.button_ReadMotorPara.Name = "button_ReadMotorPara";
            this.button_ReadMotorPara.Size = new System.Drawing.Size(120, 28);
            this.button_ReadMotorPara.TabIndex = 315;
            this.button_ReadMotorPara.Text = "读取";
            this.button_ReadMotorPara.UseVisualStyleBackColor = true;
            this.button_ReadMotorPara.Click += new System.EventHandler(this.button_GetMotorPara_Click);
            // 
            // numericUpDown_motorKt
            // 
            this.numericUpDown_motorKt.DecimalPlaces = 5;
            this.numericUpDown_motorKt.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_motorKt.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown_motorKt.Location = new System.Drawing.Point(137, 150);
            this.numericUpDown_motorKt.Name = "numericUpDown_motorKt";
            this.numericUpDown_motorKt.Size = new System.Drawing.Size(80, 23);
            this.numericUpDown_motorKt.TabIndex = 314;
            // 
            // numericUpDown_motorRl
            // 
            this.numericUpDown_motorRl.DecimalPlaces = 5;
            this.numericUpDown_motorRl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_motorRl.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown_motorRl.Location = new System.Drawing.Point(137, 120);
            this.numericUpDown_motorRl.Name = "numericUpDown_motorRl";
            this.numericUpDown_motorRl.Size = new System.Drawing.Size(80, 23);
            this.numericUpDown_motorRl.TabIndex = 313;
            // 
            // numericUpDown_motorRs
            // 
            this.numericUpDown_motorRs.DecimalPlaces = 5;
            this.numericUpDown_motorRs.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_motorRs.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown_motorRs.Location = new System.Drawing.Point(137, 90);
            this.numericUpDown_motorRs.Name = "numericUpDown_motorRs";
            this.numericUpDown_motorRs.Size = new System.Drawing.Size(80, 23);
            this.numericUpDown_motorRs.TabIndex = 312;
            // 
            // numericUpDown_MotorGr
            // 
            this.numericUpDown_MotorGr.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_MotorGr.Location = new System.Drawing.Point(137, 180);
            this.numericUpDown_MotorGr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_MotorGr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_MotorGr.Name = "numericUpDown_MotorGr";
            this.numericUpDown_MotorGr.Size = new System.Drawing.Size(80, 23);
            this.numericUpDown_MotorGr.TabIndex = 311;
            this.numericUpDown_MotorGr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDown_motorNpp
            // 
            this.numericUpDown_motorNpp.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_motorNpp.Location = new System.Drawing.Point(137, 60);
            this.numericUpDown_motorNpp.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_motorNpp.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_motorNpp.Name = "numericUpDown_motorNpp";
            this.numericUpDown_motorNpp.Size = new System.Drawing.Size(80, 23);
            this.numericUpDown_motorNpp.TabIndex = 310;
            this.numericUpDown_motorNpp.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // textBox_motorName
            // 
            this.textBox_motorName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox_motorName.Location = new System.Drawing.Point(69, 30);
            this.textBox_motorName.Name = "textBox_motorName";
            this.textBox_motorName.Size = new System.Drawing.Size(148, 23);
            this.textBox_motorName.TabIndex = 309;
            // 
            // label_motorparaTip
            // 
            this.label_motorparaTip.AutoSize = true;
            this.label_motorparaTip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_motorparaTip.ForeColor = System.Drawing.Color.Green;
            this.label_motorparaTip.Location = new System.Drawing.Point(4, 1);
            this.label_motorparaTip.Name = "label_motorparaTip";
            this.label_motorparaTip.Size = new System.Drawing.Size(436, 17);
            this.label_motorparaTip.TabIndex = 308;
            this.label_motorparaTip.Text = "提示：请导入JSON格式参数或填入电机参数；修改并保存参数，重启才能生效。";
            // 
            // label_MotorKt
            // 
            this.label_MotorKt.AutoSize = true;
            this.label_MotorKt.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_MotorKt.ForeColor = System.Drawing.Color.Black;
            this.label_MotorKt.Location = new System.Drawing.Point(4, 150);
            this.label_MotorKt.Name = "label_MotorKt";
            this.label_MotorKt.Size = new System.Drawing.Size(68, 20);
            this.label_MotorKt.TabIndex = 307;
            this.label_MotorKt.Text = "力矩常数:";
            this.toolTip.SetToolTip(this.label_MotorKt, "力矩 = Q轴电流*力矩常数");
            // 
            // label_MotorRl
            // 
            this.label_MotorRl.AutoSize = true;
            this.label_MotorRl.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_MotorRl.ForeColor = System.Drawing.Color.Black;
            this.label_MotorRl.Location = new System.Drawing.Point(4, 120);
            this.label_MotorRl.Name = "label_MotorRl";
            this.label_MotorRl.Size = new System.Drawing.Size(54, 20);
            this.label_MotorRl.TabIndex = 306;
            this.label_MotorRl.Text = "相电感:";
            this.toolTip.SetToolTip(this.label_MotorRl, "两相之间的电感/2");
            // 
            // label_MotorGR
            // 
            this.label_MotorGR.AutoSize = true;
            this.label_MotorGR.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_MotorGR.ForeColor = System.Drawing.Color.Black;
            this.label_MotorGR.Location = new System.Drawing.Point(4, 180);
            this.label_MotorGR.Name = "label_MotorGR";
            this.label_MotorGR.Size = new System.Drawing.Size(54, 20);
            this.label_MotorGR.TabIndex = 305;
            this.label_MotorGR.Text = "减速比:";
            // 
            // label_MotorNpp
            // 
            this.label_MotorNpp.AutoSize = true;
            this.label_MotorNpp.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_MotorNpp.ForeColor = System.Drawing.Color.Black;
            this.label_MotorNpp.Location = new System.Drawing.Point(4, 60);
            this.label_MotorNpp.Name = "label_MotorNpp";
            this.label_MotorNpp.Size = new System.Drawing.Size(54, 20);
            this.label_MotorNpp.TabIndex = 304;
            this.label_MotorNpp.Text = "极对数:";
            // 
            // label_MotorRs
            // 
            this.label_MotorRs.AutoSize = true;
            this.label_MotorRs.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_MotorRs.ForeColor = System.Drawing.Color.Black;
            this.label_MotorRs.Location = new System.Drawing.Point(4, 90);
            this.label_MotorRs.Name = "label_MotorRs";
            this.label_MotorRs.Size = new System.Drawing.Size(54, 20);
            this.label_MotorRs.TabIndex = 303;
            this.label_MotorRs.Text = "相电阻:";
            this.toolTip.SetToolTip(this.label_MotorRs, "两相之间的电阻/2");
            // 
            // label_MotorName
            // 
            this.label_MotorName.AutoSize = true;
            this.label_MotorName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_MotorName.ForeColor = System.Drawing.Color.Black;
            this.label_MotorName.Location = new System.Drawing.Point(4, 30);
            this.label_MotorName.Name = "label_MotorName";
            this.label_MotorName.Size = new System.Drawing.Size(56, 20);
            this.label_MotorName.TabIndex = 302;
            this.label_MotorName.Text = "名    称:";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.button_WriteMotionCtrlPara);
            this.tabPage3.Controls.Add(this.button_WriteAndSaveMotionCtrlPara);
            this.tabPage3.Controls.Add(this.button_ReadMotionCtrlPara);
            this.tabPage3.Controls.Add(this.groupBox_PIDControl);
            this.tabPage3.Location = new System.Drawing.Point(4, 28);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(572, 313);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "运动控制参数";
            // 
            // button_WriteMotionCtrlPara
            // 
            this.button_WriteMotionCtrlPara.Location = new System.Drawing.Point(304, 280);
            this.button_WriteMotionCtrlPara.Name = "button_WriteMotionCtrlPara";
            this.button_WriteMotionCtrlPara.Size = new System.Drawing.Size(120, 28);
            this.button_WriteMotionCtrlPara.TabIndex = 323;
            this.button_WriteMotionCtrlPara.Text = "写入";
            this.button_WriteMotionCtrlPara.UseVisualStyleBackColor = true;
            this.button_WriteMotionCtrlPara.Click += new System.EventHandler(this.button_WriteMotionCtrlPara_Click);
            // 
            // button_WriteAndSaveMotionCtrlPara
            // 
            this.button_WriteAndSaveMotionCtrlPara.Location = new System.Drawing.Point(444, 280);
            this.button_WriteAndSaveMotionCtrlPara.Name = "button_WriteAndSaveMotionCtrlPara";
            this.button_WriteAndSaveMotionCtrlPara.Size = new System.Drawing.Size(120, 28);
            this.button_WriteAndSaveMotionCtrlPara.TabIndex = 322;
            this.button_WriteAndSaveMotionCtrlPara.Text = "写入并保存";
            this.button_WriteAndSaveMotionCtrlPara.UseVisualStyleBackColor = true;
            this.button_WriteAndSaveMotionCtrlPara.Click += new System.EventHandler(this.button_SaveMotionCtrlPara_Click);
            // 
            // button_ReadMotionCtrlPara
            // 
            this.button_ReadMotionCtrlPara.Location = new System.Drawing.Point(164, 280);
            this.button_ReadMotionCtrlPara.Name = "button_ReadMotionCtrlPara";
            this.button_ReadMotionCtrlPara.Size = new System.Drawing.Size(120, 28);
            this.button_ReadMotionCtrlPara.TabIndex = 321;
            this.button_ReadMotionCtrlPara.Text = "读取";
            this.button_ReadMotionCtrlPara.UseVisualStyleBackColor = true;
            this.button_ReadMotionCtrlPara.Click += new System.EventHandler(this.button_GetMotionCtrlPara_Click);
            // 
            // groupBox_PIDControl
            // 
            this.groupBox_PIDControl.Controls.Add(this.label_VelOutLimitTip);
            this.groupBox_PIDControl.Controls.Add(this.label_PosOutLimitTip);
            this.groupBox_PIDControl.Controls.Add(this.label_PositionControl);
            this.groupBox_PIDControl.Controls.Add(this.label_VelocityControl);
            this.groupBox_PIDControl.Controls.Add(this.label21);
            this.groupBox_PIDControl.Controls.Add(this.numericUpDown_VelKi);
            this.groupBox_PIDControl.Controls.Add(this.numericUpDown_VelOutputLimit);
            this.groupBox_PIDControl.Controls.Add(this.numericUpDown_VelKp);
            this.groupBox_PIDControl.Controls.Add(this.numericUpDown_PosKp);
            this.groupBox_PIDControl.Controls.Add(this.numericUpDown_PosKi);
            this.groupBox_PIDControl.Controls.Add(this.label_OutLimit);
            this.groupBox_PIDControl.Controls.Add(this.numericUpDown_PosOutputLimit);
            this.groupBox_PIDControl.Controls.Add(this.label30);
            this.groupBox_PIDControl.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.groupBox_PIDControl.Location = new System.Drawing.Point(5, 5);
            this.groupBox_PIDControl.Name = "groupBox_PIDControl";
            this.groupBox_PIDControl.Size = new System.Drawing.Size(560, 110);
            this.groupBox_PIDControl.TabIndex = 320;
            this.groupBox_PIDControl.TabStop = false;
            this.groupBox_PIDControl.Text = "PID控制";
            // 
            // label_VelOutLimitTip
            // 
            this.label_VelOutLimitTip.AutoSize = true;
            this.label_VelOutLimitTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_VelOutLimitTip.ForeColor = System.Drawing.Color.Black;
            this.label_VelOutLimitTip.Location = new System.Drawing.Point(367, 69);
            this.label_VelOutLimitTip.Name = "label_VelOutLimitTip";
            this.label_VelOutLimitTip.Size = new System.Drawing.Size(142, 20);
            this.label_VelOutLimitTip.TabIndex = 322;
            this.label_VelOutLimitTip.Text = "A (输出最大Q轴电流)";
            // 
            // label_PosOutLimitTip
            // 
            this.label_PosOutLimitTip.AutoSize = true;
            this.label_PosOutLimitTip.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_PosOutLimitTip.ForeColor = System.Drawing.Color.Black;
            this.label_PosOutLimitTip.Location = new System.Drawing.Point(367, 38);
            this.label_PosOutLimitTip.Name = "label_PosOutLimitTip";
            this.label_PosOutLimitTip.Size = new System.Drawing.Size(166, 20);
            this.label_PosOutLimitTip.TabIndex = 321;
            this.label_PosOutLimitTip.Text = "Rpm (位置模式最大速度)";
            // 
            // label_PositionControl
            // 
            this.label_PositionControl.AutoSize = true;
            this.label_PositionControl.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_PositionControl.ForeColor = System.Drawing.Color.Black;
            this.label_PositionControl.Location = new System.Drawing.Point(4, 39);
            this.label_PositionControl.Name = "label_PositionControl";
            this.label_PositionControl.Size = new System.Drawing.Size(68, 20);
            this.label_PositionControl.TabIndex = 263;
            this.label_PositionControl.Text = "位置控制:";
            // 
            // label_VelocityControl
            // 
            this.label_VelocityControl.AutoSize = true;
            this.label_VelocityControl.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_VelocityControl.ForeColor = System.Drawing.Color.Black;
            this.label_VelocityControl.Location = new System.Drawing.Point(4, 69);
            this.label_VelocityControl.Name = "label_VelocityControl";
            this.label_VelocityControl.Size = new System.Drawing.Size(68, 20);
            this.label_VelocityControl.TabIndex = 264;
            this.label_VelocityControl.Text = "速度控制:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(102, 12);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(27, 20);
            this.label21.TabIndex = 263;
            this.label21.Text = "Kp";
            // 
            // numericUpDown_VelKi
            // 
            this.numericUpDown_VelKi.DecimalPlaces = 3;
            this.numericUpDown_VelKi.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_VelKi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown_VelKi.Location = new System.Drawing.Point(173, 69);
            this.numericUpDown_VelKi.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_VelKi.Name = "numericUpDown_VelKi";
            this.numericUpDown_VelKi.Size = new System.Drawing.Size(80, 23);
            this.numericUpDown_VelKi.TabIndex = 317;
            // 
            // numericUpDown_VelOutputLimit
            // 
            this.numericUpDown_VelOutputLimit.DecimalPlaces = 3;
            this.numericUpDown_VelOutputLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_VelOutputLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown_VelOutputLimit.Location = new System.Drawing.Point(283, 69);
            this.numericUpDown_VelOutputLimit.Name = "numericUpDown_VelOutputLimit";
            this.numericUpDown_VelOutputLimit.Size = new System.Drawing.Size(80, 23);
            this.numericUpDown_VelOutputLimit.TabIndex = 82;
            // 
            // numericUpDown_VelKp
            // 
            this.numericUpDown_VelKp.DecimalPlaces = 3;
            this.numericUpDown_VelKp.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_VelKp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown_VelKp.Location = new System.Drawing.Point(81, 69);
            this.numericUpDown_VelKp.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_VelKp.Name = "numericUpDown_VelKp";
            this.numericUpDown_VelKp.Size = new System.Drawing.Size(80, 23);
            this.numericUpDown_VelKp.TabIndex = 316;
            // 
            // numericUpDown_PosKp
            // 
            this.numericUpDown_PosKp.DecimalPlaces = 3;
            this.numericUpDown_PosKp.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_PosKp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown_PosKp.Location = new System.Drawing.Point(81, 39);
            this.numericUpDown_PosKp.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_PosKp.Name = "numericUpDown_PosKp";
            this.numericUpDown_PosKp.Size = new System.Drawing.Size(80, 23);
            this.numericUpDown_PosKp.TabIndex = 316;
            // 
            // numericUpDown_PosKi
            // 
            this.numericUpDown_PosKi.DecimalPlaces = 3;
            this.numericUpDown_PosKi.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_PosKi.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown_PosKi.Location = new System.Drawing.Point(173, 39);
            this.numericUpDown_PosKi.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDown_PosKi.Name = "numericUpDown_PosKi";
            this.numericUpDown_PosKi.Size = new System.Drawing.Size(80, 23);
            this.numericUpDown_PosKi.TabIndex = 317;
            // 
            // label_OutLimit
            // 
            this.label_OutLimit.AutoSize = true;
            this.label_OutLimit.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_OutLimit.ForeColor = System.Drawing.Color.Black;
            this.label_OutLimit.Location = new System.Drawing.Point(351, 12);
            this.label_OutLimit.Name = "label_OutLimit";
            this.label_OutLimit.Size = new System.Drawing.Size(65, 20);
            this.label_OutLimit.TabIndex = 83;
            this.label_OutLimit.Text = "输出上限";
            // 
            // numericUpDown_PosOutputLimit
            // 
            this.numericUpDown_PosOutputLimit.DecimalPlaces = 2;
            this.numericUpDown_PosOutputLimit.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_PosOutputLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_PosOutputLimit.Location = new System.Drawing.Point(283, 39);
            this.numericUpDown_PosOutputLimit.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_PosOutputLimit.Name = "numericUpDown_PosOutputLimit";
            this.numericUpDown_PosOutputLimit.Size = new System.Drawing.Size(80, 23);
            this.numericUpDown_PosOutputLimit.TabIndex = 82;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(197, 12);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(22, 20);
            this.label30.TabIndex = 264;
            this.label30.Text = "Ki";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.button_ReadRevInfo);
            this.tabPage4.Controls.Add(this.button_RestartUpdate);
            this.tabPage4.Controls.Add(this.button_WriteBinFile);
            this.tabPage4.Controls.Add(this.button_BrowseBinFile);
            this.tabPage4.Controls.Add(this.button_ClearUpdateWindows);
            this.tabPage4.Controls.Add(this.textBox_UpdateState);
            this.tabPage4.Location = new System.Drawing.Point(4, 28);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(572, 313);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Text = "固件更新";
            // 
            // button_ReadRevInfo
            // 
            this.button_ReadRevInfo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_ReadRevInfo.Location = new System.Drawing.Point(16, 280);
            this.button_ReadRevInfo.Name = "button_ReadRevInfo";
            this.button_ReadRevInfo.Size = new System.Drawing.Size(122, 30);
            this.button_ReadRevInfo.TabIndex = 108;
            this.button_ReadRevInfo.Text = "读版本信息";
            this.button_ReadRevInfo.UseVisualStyleBackColor = true;
            this.button_ReadRevInfo.Click += new System.EventHandler(this.button_readRevInfo_Click);
            // 
            // button_RestartUpdate
            // 
            this.button_RestartUpdate.Enabled = false;
            this.button_RestartUpdate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_RestartUpdate.Location = new System.Drawing.Point(444, 280);
            this.button_RestartUpdate.Name = "button_RestartUpdate";
            this.button_RestartUpdate.Size = new System.Drawing.Size(122, 30);
            this.button_RestartUpdate.TabIndex = 107;
            this.button_RestartUpdate.Text = "重启更新";
            this.button_RestartUpdate.UseVisualStyleBackColor = true;
            this.button_RestartUpdate.Click += new System.EventHandler(this.button_Update_Click);
            // 
            // button_WriteBinFile
            // 
            this.button_WriteBinFile.Enabled = false;
            this.button_WriteBinFile.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_WriteBinFile.Location = new System.Drawing.Point(301, 280);
            this.button_WriteBinFile.Name = "button_WriteBinFile";
            this.button_WriteBinFile.Size = new System.Drawing.Size(122, 30);
            this.button_WriteBinFile.TabIndex = 106;
            this.button_WriteBinFile.Text = "写入固件";
            this.button_WriteBinFile.UseVisualStyleBackColor = true;
            this.button_WriteBinFile.Click += new System.EventHandler(this.button_WriteBinFile_Click);
            // 
            // button_BrowseBinFile
            // 
            this.button_BrowseBinFile.Enabled = false;
            this.button_BrowseBinFile.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_BrowseBinFile.Location = new System.Drawing.Point(158, 280);
            this.button_BrowseBinFile.Name = "button_BrowseBinFile";
            this.button_BrowseBinFile.Size = new System.Drawing.Size(122, 30);
            this.button_BrowseBinFile.TabIndex = 105;
            this.button_BrowseBinFile.Text = "选择固件";
            this.button_BrowseBinFile.UseVisualStyleBackColor = true;
            this.button_BrowseBinFile.Click += new System.EventHandler(this.button_BrowseBinFile_Click);
            // 
            // button_ClearUpdateWindows
            // 
            this.button_ClearUpdateWindows.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button_ClearUpdateWindows.Location = new System.Drawing.Point(470, 5);
            this.button_ClearUpdateWindows.Name = "button_ClearUpdateWindows";
            this.button_ClearUpdateWindows.Size = new System.Drawing.Size(77, 25);
            this.button_ClearUpdateWindows.TabIndex = 57;
            this.button_ClearUpdateWindows.Text = "清除窗口";
            this.button_ClearUpdateWindows.UseVisualStyleBackColor = true;
            this.button_ClearUpdateWindows.Click += new System.EventHandler(this.button_ClearUpdateWindows_Click);
            // 
            // textBox_UpdateState
            // 
            this.textBox_UpdateState.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.textBox_UpdateState.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.textBox_UpdateState.Location = new System.Drawing.Point(6, 4);
            this.textBox_UpdateState.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_UpdateState.Multiline = true;
            this.textBox_UpdateState.Name = "textBox_UpdateState";
            this.textBox_UpdateState.ReadOnly = true;
            this.textBox_UpdateState.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_UpdateState.Size = new System.Drawing.Size(560, 269);
            this.textBox_UpdateState.TabIndex = 34;
            this.textBox_UpdateState.TabStop = false;
            this.textBox_UpdateState.Text = "操作说明：\r\n1. 正确连接串口，单击\"读版本信息\"获取从机版本信息；\r\n2. 单击“选择固件”选择需更新的固件（请勿对文件重命名）；\r\n3. 单击 “写入固件”，把固" +
    "件写入到从机；\r\n4. 固件成功写入后，单击“重启更新”从机重启完成固件的更新；";
            // 
            // groupBox_Connect
            // 
            this.groupBox_Connect.BackColor = System.Drawing.Color.White;
            this.groupBox_Connect.Controls.Add(this.label_port);
            this.groupBox_Connect.Controls.Add(this.label_Baud);
            this.groupBox_Connect.Controls.Add(this.comboBox_SelectBauRate);
            this.groupBox_Connect.Controls.Add(this.ComboBox_COM);
            this.groupBox_Connect.Controls.Add(this.Button_OperateSerial);
            this.groupBox_Connect.Controls.Add(this.numericUpDown_ConnectAddr);
            this.groupBox_Connect.Controls.Add(this.label_ConnAddr);
            this.groupBox_Connect.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.groupBox_Connect.Location = new System.Drawing.Point(5, 2);
            this.groupBox_Connect.Name = "groupBox_Connect";
            this.groupBox_Connect.Size = new System.Drawing.Size(587, 55);
            this.groupBox_Connect.TabIndex = 1;
            this.groupBox_Connect.TabStop = false;
            this.groupBox_Connect.Text = "串口连接设置";
            // 
            // label_port
            // 
            this.label_port.AutoSize = true;
            this.label_port.BackColor = System.Drawing.Color.White;
            this.label_port.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_port.ForeColor = System.Drawing.Color.Black;
            this.label_port.Location = new System.Drawing.Point(9, 22);
            this.label_port.Name = "label_port";
            this.label_port.Size = new System.Drawing.Size(40, 20);
            this.label_port.TabIndex = 317;
            this.label_port.Text = "端口:";
            // 
            // label_Baud
            // 
            this.label_Baud.AutoSize = true;
            this.label_Baud.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_Baud.ForeColor = System.Drawing.Color.Black;
            this.label_Baud.Location = new System.Drawing.Point(309, 21);
            this.label_Baud.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_Baud.Name = "label_Baud";
            this.label_Baud.Size = new System.Drawing.Size(54, 20);
            this.label_Baud.TabIndex = 89;
            this.label_Baud.Text = "波特率:";
            // 
            // comboBox_SelectBauRate
            // 
            this.comboBox_SelectBauRate.BackColor = System.Drawing.Color.White;
            this.comboBox_SelectBauRate.DisplayMember = "3";
            this.comboBox_SelectBauRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SelectBauRate.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.comboBox_SelectBauRate.FormattingEnabled = true;
            this.comboBox_SelectBauRate.Items.AddRange(new object[] {
            "921600",
            "460800",
            "115200",
            "57600",
            "38400",
            "19200",
            "9600"});
            this.comboBox_SelectBauRate.Location = new System.Drawing.Point(365, 20);
            this.comboBox_SelectBauRate.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_SelectBauRate.Name = "comboBox_SelectBauRate";
            this.comboBox_SelectBauRate.Size = new System.Drawing.Size(77, 25);
            this.comboBox_SelectBauRate.TabIndex = 90;
            // 
            // ComboBox_COM
            // 
            this.ComboBox_COM.BackColor = System.Drawing.Color.White;
            this.ComboBox_COM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBox_COM.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.ComboBox_COM.FormattingEnabled = true;
            this.ComboBox_COM.Location = new System.Drawing.Point(51, 20);
            this.ComboBox_COM.Margin = new System.Windows.Forms.Padding(4);
            this.ComboBox_COM.Name = "ComboBox_COM";
            this.ComboBox_COM.Size = new System.Drawing.Size(72, 25);
            this.ComboBox_COM.TabIndex = 84;
            this.ComboBox_COM.Click += new System.EventHandler(this.ComboBox_COM_Click);
            // 
            // Button_OperateSerial
            // 
            this.Button_OperateSerial.BackColor = System.Drawing.Color.White;
            this.Button_OperateSerial.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Button_OperateSerial.ForeColor = System.Drawing.Color.Black;
            this.Button_OperateSerial.Location = new System.Drawing.Point(479, 18);
            this.Button_OperateSerial.Margin = new System.Windows.Forms.Padding(4);
            this.Button_OperateSerial.Name = "Button_OperateSerial";
            this.Button_OperateSerial.Size = new System.Drawing.Size(96, 28);
            this.Button_OperateSerial.TabIndex = 85;
            this.Button_OperateSerial.Text = "Connect";
            this.Button_OperateSerial.UseVisualStyleBackColor = false;
            this.Button_OperateSerial.Click += new System.EventHandler(this.Button_OperateSerial_Click);
            // 
            // numericUpDown_ConnectAddr
            // 
            this.numericUpDown_ConnectAddr.BackColor = System.Drawing.Color.White;
            this.numericUpDown_ConnectAddr.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_ConnectAddr.Location = new System.Drawing.Point(220, 22);
            this.numericUpDown_ConnectAddr.Margin = new System.Windows.Forms.Padding(4);
            this.numericUpDown_ConnectAddr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDown_ConnectAddr.Name = "numericUpDown_ConnectAddr";
            this.numericUpDown_ConnectAddr.Size = new System.Drawing.Size(51, 23);
            this.numericUpDown_ConnectAddr.TabIndex = 88;
            this.numericUpDown_ConnectAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label_ConnAddr
            // 
            this.label_ConnAddr.AutoSize = true;
            this.label_ConnAddr.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_ConnAddr.Location = new System.Drawing.Point(152, 22);
            this.label_ConnAddr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_ConnAddr.Name = "label_ConnAddr";
            this.label_ConnAddr.Size = new System.Drawing.Size(68, 20);
            this.label_ConnAddr.TabIndex = 87;
            this.label_ConnAddr.Text = "设备地址:";
            // 
            // label_HardwareVer
            // 
            this.label_HardwareVer.AutoSize = true;
            this.label_HardwareVer.BackColor = System.Drawing.Color.White;
            this.label_HardwareVer.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_HardwareVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_HardwareVer.Location = new System.Drawing.Point(681, 31);
            this.label_HardwareVer.Name = "label_HardwareVer";
            this.label_HardwareVer.Size = new System.Drawing.Size(37, 20);
            this.label_HardwareVer.TabIndex = 82;
            this.label_HardwareVer.Text = "xxxx";
            // 
            // label_HadwareVer
            // 
            this.label_HadwareVer.AutoSize = true;
            this.label_HadwareVer.BackColor = System.Drawing.Color.White;
            this.label_HadwareVer.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_HadwareVer.Location = new System.Drawing.Point(609, 31);
            this.label_HadwareVer.Name = "label_HadwareVer";
            this.label_HadwareVer.Size = new System.Drawing.Size(68, 20);
            this.label_HadwareVer.TabIndex = 81;
            this.label_HadwareVer.Text = "硬件版本:";
            // 
            // label_SoftwareVer
            // 
            this.label_SoftwareVer.AutoSize = true;
            this.label_SoftwareVer.BackColor = System.Drawing.Color.White;
            this.label_SoftwareVer.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_SoftwareVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_SoftwareVer.Location = new System.Drawing.Point(681, 10);
            this.label_SoftwareVer.Name = "label_SoftwareVer";
            this.label_SoftwareVer.Size = new System.Drawing.Size(37, 20);
            this.label_SoftwareVer.TabIndex = 80;
            this.label_SoftwareVer.Text = "xxxx";
            // 
            // label_Boot
            // 
            this.label_Boot.AutoSize = true;
            this.label_Boot.BackColor = System.Drawing.Color.White;
            this.label_Boot.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_Boot.Location = new System.Drawing.Point(911, 10);
            this.label_Boot.Name = "label_Boot";
            this.label_Boot.Size = new System.Drawing.Size(72, 20);
            this.label_Boot.TabIndex = 83;
            this.label_Boot.Text = "Boot版本:";
            // 
            // label_firmwareVer
            // 
            this.label_firmwareVer.AutoSize = true;
            this.label_firmwareVer.BackColor = System.Drawing.Color.White;
            this.label_firmwareVer.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_firmwareVer.Location = new System.Drawing.Point(609, 10);
            this.label_firmwareVer.Name = "label_firmwareVer";
            this.label_firmwareVer.Size = new System.Drawing.Size(68, 20);
            this.label_firmwareVer.TabIndex = 79;
            this.label_firmwareVer.Text = "固件版本:";
            // 
            // label_BootVer
            // 
            this.label_BootVer.AutoSize = true;
            this.label_BootVer.BackColor = System.Drawing.Color.White;
            this.label_BootVer.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_BootVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_BootVer.Location = new System.Drawing.Point(981, 10);
            this.label_BootVer.Name = "label_BootVer";
            this.label_BootVer.Size = new System.Drawing.Size(37, 20);
            this.label_BootVer.TabIndex = 84;
            this.label_BootVer.Text = "xxxx";
            // 
            // label_CanProtocolVer
            // 
            this.label_CanProtocolVer.AutoSize = true;
            this.label_CanProtocolVer.BackColor = System.Drawing.Color.White;
            this.label_CanProtocolVer.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_CanProtocolVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_CanProtocolVer.Location = new System.Drawing.Point(850, 31);
            this.label_CanProtocolVer.Name = "label_CanProtocolVer";
            this.label_CanProtocolVer.Size = new System.Drawing.Size(37, 20);
            this.label_CanProtocolVer.TabIndex = 86;
            this.label_CanProtocolVer.Text = "xxxx";
            // 
            // label_CanProtocol
            // 
            this.label_CanProtocol.AutoSize = true;
            this.label_CanProtocol.BackColor = System.Drawing.Color.White;
            this.label_CanProtocol.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_CanProtocol.Location = new System.Drawing.Point(749, 31);
            this.label_CanProtocol.Name = "label_CanProtocol";
            this.label_CanProtocol.Size = new System.Drawing.Size(98, 20);
            this.label_CanProtocol.TabIndex = 85;
            this.label_CanProtocol.Text = "CAN协议版本:";
            // 
            // label_RS485Protocol
            // 
            this.label_RS485Protocol.AutoSize = true;
            this.label_RS485Protocol.BackColor = System.Drawing.Color.White;
            this.label_RS485Protocol.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_RS485Protocol.Location = new System.Drawing.Point(737, 10);
            this.label_RS485Protocol.Name = "label_RS485Protocol";
            this.label_RS485Protocol.Size = new System.Drawing.Size(109, 20);
            this.label_RS485Protocol.TabIndex = 87;
            this.label_RS485Protocol.Text = "RS485协议版本:";
            // 
            // label_485ProtocolVer
            // 
            this.label_485ProtocolVer.AutoSize = true;
            this.label_485ProtocolVer.BackColor = System.Drawing.Color.White;
            this.label_485ProtocolVer.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_485ProtocolVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_485ProtocolVer.Location = new System.Drawing.Point(850, 10);
            this.label_485ProtocolVer.Name = "label_485ProtocolVer";
            this.label_485ProtocolVer.Size = new System.Drawing.Size(37, 20);
            this.label_485ProtocolVer.TabIndex = 88;
            this.label_485ProtocolVer.Text = "xxxx";
            // 
            // label_UidVer
            // 
            this.label_UidVer.AutoSize = true;
            this.label_UidVer.BackColor = System.Drawing.Color.White;
            this.label_UidVer.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_UidVer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_UidVer.Location = new System.Drawing.Point(946, 31);
            this.label_UidVer.Name = "label_UidVer";
            this.label_UidVer.Size = new System.Drawing.Size(37, 20);
            this.label_UidVer.TabIndex = 94;
            this.label_UidVer.Text = "xxxx";
            this.toolTip.SetToolTip(this.label_UidVer, "提示：单击可复制");
            this.label_UidVer.Click += new System.EventHandler(this.label_UidVer_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label8.Location = new System.Drawing.Point(911, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 20);
            this.label8.TabIndex = 93;
            this.label8.Text = "UID:";
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 100;
            // 
            // label_iqSlope
            // 
            this.label_iqSlope.AutoSize = true;
            this.label_iqSlope.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_iqSlope.ForeColor = System.Drawing.Color.Black;
            this.label_iqSlope.Location = new System.Drawing.Point(8, 55);
            this.label_iqSlope.Name = "label_iqSlope";
            this.label_iqSlope.Size = new System.Drawing.Size(68, 20);
            this.label_iqSlope.TabIndex = 317;
            this.label_iqSlope.Text = "电流斜率:";
            this.toolTip.SetToolTip(this.label_iqSlope, "Q轴电流输出的加速度");
            // 
            // serialPort
            // 
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // timer_uartcomm
            // 
            this.timer_uartcomm.Interval = 20;
            this.timer_uartcomm.Tick += new System.EventHandler(this.timer_uartcomm_Tick);
            // 
            // tabControl_Motion
            // 
            this.tabControl_Motion.Controls.Add(this.tabPage11);
            this.tabControl_Motion.Controls.Add(this.tabPage12);
            this.tabControl_Motion.Controls.Add(this.tabPage13);
            this.tabControl_Motion.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tabControl_Motion.Location = new System.Drawing.Point(597, 335);
            this.tabControl_Motion.Name = "tabControl_Motion";
            this.tabControl_Motion.SelectedIndex = 0;
            this.tabControl_Motion.Size = new System.Drawing.Size(351, 345);
            this.tabControl_Motion.TabIndex = 100;
            // 
            // tabPage11
            // 
            this.tabPage11.BackColor = System.Drawing.Color.White;
            this.tabPage11.Controls.Add(this.numericUpDown_iqSlope);
            this.tabPage11.Controls.Add(this.label_CurrentControlTip);
            this.tabPage11.Controls.Add(this.label28);
            this.tabPage11.Controls.Add(this.label_iqSlope);
            this.tabPage11.Controls.Add(this.button_TorqueCtrl);
            this.tabPage11.Controls.Add(this.label_TragetIq);
            this.tabPage11.Controls.Add(this.label72);
            this.tabPage11.Controls.Add(this.numericUpDown_iq);
            this.tabPage11.Location = new System.Drawing.Point(4, 28);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(343, 313);
            this.tabPage11.TabIndex = 0;
            this.tabPage11.Text = "Q轴电流控制";
            // 
            // numericUpDown_iqSlope
            // 
            this.numericUpDown_iqSlope.DecimalPlaces = 3;
            this.numericUpDown_iqSlope.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_iqSlope.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown_iqSlope.Location = new System.Drawing.Point(115, 55);
            this.numericUpDown_iqSlope.Name = "numericUpDown_iqSlope";
            this.numericUpDown_iqSlope.Size = new System.Drawing.Size(68, 23);
            this.numericUpDown_iqSlope.TabIndex = 318;
            // 
            // label_CurrentControlTip
            // 
            this.label_CurrentControlTip.AutoSize = true;
            this.label_CurrentControlTip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_CurrentControlTip.ForeColor = System.Drawing.Color.Green;
            this.label_CurrentControlTip.Location = new System.Drawing.Point(4, 3);
            this.label_CurrentControlTip.Name = "label_CurrentControlTip";
            this.label_CurrentControlTip.Size = new System.Drawing.Size(201, 17);
            this.label_CurrentControlTip.TabIndex = 315;
            this.label_CurrentControlTip.Text = "提示：(Q轴电流 x 力矩常数) = 力矩";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(185, 55);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(31, 20);
            this.label28.TabIndex = 319;
            this.label28.Text = "A/s";
            // 
            // button_TorqueCtrl
            // 
            this.button_TorqueCtrl.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_TorqueCtrl.Location = new System.Drawing.Point(215, 280);
            this.button_TorqueCtrl.Name = "button_TorqueCtrl";
            this.button_TorqueCtrl.Size = new System.Drawing.Size(120, 28);
            this.button_TorqueCtrl.TabIndex = 316;
            this.button_TorqueCtrl.Text = "发送命令";
            this.button_TorqueCtrl.UseVisualStyleBackColor = true;
            this.button_TorqueCtrl.Click += new System.EventHandler(this.button_torqueCtrl_Click);
            // 
            // label_TragetIq
            // 
            this.label_TragetIq.AutoSize = true;
            this.label_TragetIq.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_TragetIq.ForeColor = System.Drawing.Color.Black;
            this.label_TragetIq.Location = new System.Drawing.Point(7, 25);
            this.label_TragetIq.Name = "label_TragetIq";
            this.label_TragetIq.Size = new System.Drawing.Size(93, 20);
            this.label_TragetIq.TabIndex = 69;
            this.label_TragetIq.Text = "目标Q轴电流:";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label72.ForeColor = System.Drawing.Color.Black;
            this.label72.Location = new System.Drawing.Point(185, 25);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(19, 20);
            this.label72.TabIndex = 314;
            this.label72.Text = "A";
            // 
            // numericUpDown_iq
            // 
            this.numericUpDown_iq.DecimalPlaces = 3;
            this.numericUpDown_iq.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_iq.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown_iq.Location = new System.Drawing.Point(115, 25);
            this.numericUpDown_iq.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.numericUpDown_iq.Name = "numericUpDown_iq";
            this.numericUpDown_iq.Size = new System.Drawing.Size(68, 23);
            this.numericUpDown_iq.TabIndex = 311;
            // 
            // tabPage12
            // 
            this.tabPage12.BackColor = System.Drawing.Color.White;
            this.tabPage12.Controls.Add(this.numericUpDown_tragetVelAcc);
            this.tabPage12.Controls.Add(this.label58);
            this.tabPage12.Controls.Add(this.label_VelocityAcc);
            this.tabPage12.Controls.Add(this.label_TragetVelocity);
            this.tabPage12.Controls.Add(this.label42);
            this.tabPage12.Controls.Add(this.numericUpDown_tragetVelVal);
            this.tabPage12.Controls.Add(this.button_VelCtrl);
            this.tabPage12.Location = new System.Drawing.Point(4, 28);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(343, 313);
            this.tabPage12.TabIndex = 1;
            this.tabPage12.Text = "速度控制";
            // 
            // numericUpDown_tragetVelAcc
            // 
            this.numericUpDown_tragetVelAcc.DecimalPlaces = 2;
            this.numericUpDown_tragetVelAcc.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_tragetVelAcc.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDown_tragetVelAcc.Location = new System.Drawing.Point(100, 53);
            this.numericUpDown_tragetVelAcc.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_tragetVelAcc.Name = "numericUpDown_tragetVelAcc";
            this.numericUpDown_tragetVelAcc.Size = new System.Drawing.Size(68, 23);
            this.numericUpDown_tragetVelAcc.TabIndex = 322;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(169, 53);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(52, 20);
            this.label58.TabIndex = 323;
            this.label58.Text = "Rpm/s";
            // 
            // label_VelocityAcc
            // 
            this.label_VelocityAcc.AutoSize = true;
            this.label_VelocityAcc.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_VelocityAcc.ForeColor = System.Drawing.Color.Black;
            this.label_VelocityAcc.Location = new System.Drawing.Point(8, 53);
            this.label_VelocityAcc.Name = "label_VelocityAcc";
            this.label_VelocityAcc.Size = new System.Drawing.Size(54, 20);
            this.label_VelocityAcc.TabIndex = 321;
            this.label_VelocityAcc.Text = "加速度:";
            // 
            // label_TragetVelocity
            // 
            this.label_TragetVelocity.AutoSize = true;
            this.label_TragetVelocity.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_TragetVelocity.ForeColor = System.Drawing.Color.Black;
            this.label_TragetVelocity.Location = new System.Drawing.Point(7, 25);
            this.label_TragetVelocity.Name = "label_TragetVelocity";
            this.label_TragetVelocity.Size = new System.Drawing.Size(68, 20);
            this.label_TragetVelocity.TabIndex = 318;
            this.label_TragetVelocity.Text = "目标速度:";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Location = new System.Drawing.Point(170, 25);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(40, 20);
            this.label42.TabIndex = 320;
            this.label42.Text = "Rpm";
            // 
            // numericUpDown_tragetVelVal
            // 
            this.numericUpDown_tragetVelVal.DecimalPlaces = 2;
            this.numericUpDown_tragetVelVal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_tragetVelVal.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numericUpDown_tragetVelVal.Location = new System.Drawing.Point(100, 25);
            this.numericUpDown_tragetVelVal.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_tragetVelVal.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.numericUpDown_tragetVelVal.Name = "numericUpDown_tragetVelVal";
            this.numericUpDown_tragetVelVal.Size = new System.Drawing.Size(68, 23);
            this.numericUpDown_tragetVelVal.TabIndex = 319;
            // 
            // button_VelCtrl
            // 
            this.button_VelCtrl.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_VelCtrl.Location = new System.Drawing.Point(215, 280);
            this.button_VelCtrl.Name = "button_VelCtrl";
            this.button_VelCtrl.Size = new System.Drawing.Size(120, 28);
            this.button_VelCtrl.TabIndex = 317;
            this.button_VelCtrl.Text = "发送命令";
            this.button_VelCtrl.UseVisualStyleBackColor = true;
            this.button_VelCtrl.Click += new System.EventHandler(this.button_VelCtrl_Click);
            // 
            // tabPage13
            // 
            this.tabPage13.BackColor = System.Drawing.Color.White;
            this.tabPage13.Controls.Add(this.label_TragetDCount);
            this.tabPage13.Controls.Add(this.comboBox_PosCtrlType);
            this.tabPage13.Controls.Add(this.label59);
            this.tabPage13.Controls.Add(this.label_PosCtrlType);
            this.tabPage13.Controls.Add(this.button_AbsolutePosCtrl);
            this.tabPage13.Controls.Add(this.numericUpDown_AbsolutePosVal);
            this.tabPage13.Controls.Add(this.label_PosControlTip);
            this.tabPage13.Location = new System.Drawing.Point(4, 28);
            this.tabPage13.Name = "tabPage13";
            this.tabPage13.Size = new System.Drawing.Size(343, 313);
            this.tabPage13.TabIndex = 2;
            this.tabPage13.Text = "位置控制";
            // 
            // label_TragetDCount
            // 
            this.label_TragetDCount.AutoSize = true;
            this.label_TragetDCount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_TragetDCount.ForeColor = System.Drawing.Color.Black;
            this.label_TragetDCount.Location = new System.Drawing.Point(7, 59);
            this.label_TragetDCount.Name = "label_TragetDCount";
            this.label_TragetDCount.Size = new System.Drawing.Size(81, 20);
            this.label_TragetDCount.TabIndex = 326;
            this.label_TragetDCount.Text = "角度Count:";
            // 
            // comboBox_PosCtrlType
            // 
            this.comboBox_PosCtrlType.BackColor = System.Drawing.Color.LightGray;
            this.comboBox_PosCtrlType.DisplayMember = "3";
            this.comboBox_PosCtrlType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PosCtrlType.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.comboBox_PosCtrlType.FormattingEnabled = true;
            this.comboBox_PosCtrlType.Items.AddRange(new object[] {
            "绝对位置控制",
            "相对位置控制"});
            this.comboBox_PosCtrlType.Location = new System.Drawing.Point(105, 25);
            this.comboBox_PosCtrlType.Name = "comboBox_PosCtrlType";
            this.comboBox_PosCtrlType.Size = new System.Drawing.Size(181, 25);
            this.comboBox_PosCtrlType.TabIndex = 325;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(231, 59);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(50, 20);
            this.label59.TabIndex = 323;
            this.label59.Text = "Count";
            // 
            // label_PosCtrlType
            // 
            this.label_PosCtrlType.AutoSize = true;
            this.label_PosCtrlType.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_PosCtrlType.ForeColor = System.Drawing.Color.Black;
            this.label_PosCtrlType.Location = new System.Drawing.Point(7, 25);
            this.label_PosCtrlType.Name = "label_PosCtrlType";
            this.label_PosCtrlType.Size = new System.Drawing.Size(91, 20);
            this.label_PosCtrlType.TabIndex = 324;
            this.label_PosCtrlType.Text = "控 制 类 型：";
            // 
            // button_AbsolutePosCtrl
            // 
            this.button_AbsolutePosCtrl.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_AbsolutePosCtrl.Location = new System.Drawing.Point(215, 280);
            this.button_AbsolutePosCtrl.Name = "button_AbsolutePosCtrl";
            this.button_AbsolutePosCtrl.Size = new System.Drawing.Size(120, 28);
            this.button_AbsolutePosCtrl.TabIndex = 317;
            this.button_AbsolutePosCtrl.Text = "发送命令";
            this.button_AbsolutePosCtrl.UseVisualStyleBackColor = true;
            this.button_AbsolutePosCtrl.Click += new System.EventHandler(this.button_AbsolutePosCtrl_Click);
            // 
            // numericUpDown_AbsolutePosVal
            // 
            this.numericUpDown_AbsolutePosVal.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.numericUpDown_AbsolutePosVal.Location = new System.Drawing.Point(105, 58);
            this.numericUpDown_AbsolutePosVal.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numericUpDown_AbsolutePosVal.Minimum = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.numericUpDown_AbsolutePosVal.Name = "numericUpDown_AbsolutePosVal";
            this.numericUpDown_AbsolutePosVal.Size = new System.Drawing.Size(120, 23);
            this.numericUpDown_AbsolutePosVal.TabIndex = 322;
            // 
            // label_PosControlTip
            // 
            this.label_PosControlTip.AutoSize = true;
            this.label_PosControlTip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_PosControlTip.ForeColor = System.Drawing.Color.Green;
            this.label_PosControlTip.Location = new System.Drawing.Point(6, 3);
            this.label_PosControlTip.Name = "label_PosControlTip";
            this.label_PosControlTip.Size = new System.Drawing.Size(204, 17);
            this.label_PosControlTip.TabIndex = 319;
            this.label_PosControlTip.Text = "提示：电机旋转1圈Count值为16384";
            // 
            // label_commTimeoutNum
            // 
            this.label_commTimeoutNum.AutoSize = true;
            this.label_commTimeoutNum.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_commTimeoutNum.ForeColor = System.Drawing.Color.Black;
            this.label_commTimeoutNum.Location = new System.Drawing.Point(1044, 682);
            this.label_commTimeoutNum.Name = "label_commTimeoutNum";
            this.label_commTimeoutNum.Size = new System.Drawing.Size(17, 20);
            this.label_commTimeoutNum.TabIndex = 106;
            this.label_commTimeoutNum.Text = "0";
            // 
            // label_commTimeOut
            // 
            this.label_commTimeOut.AutoSize = true;
            this.label_commTimeOut.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.label_commTimeOut.ForeColor = System.Drawing.Color.Black;
            this.label_commTimeOut.Location = new System.Drawing.Point(967, 682);
            this.label_commTimeOut.Name = "label_commTimeOut";
            this.label_commTimeOut.Size = new System.Drawing.Size(68, 20);
            this.label_commTimeOut.TabIndex = 105;
            this.label_commTimeOut.Text = "通信超时:";
            // 
            // timer_handler
            // 
            this.timer_handler.Interval = 20;
            this.timer_handler.Tick += new System.EventHandler(this.timer_handler_Tick);
            // 
            // timer_test
            // 
            this.timer_test.Interval = 1;
            this.timer_test.Tick += new System.EventHandler(this.timer_test_Tick);
            // 
            // button_language
            // 
            this.button_language.BackColor = System.Drawing.Color.White;
            this.button_language.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.button_language.Location = new System.Drawing.Point(1096, 5);
            this.button_language.Name = "button_language";
            this.button_language.Size = new System.Drawing.Size(80, 28);
            this.button_language.TabIndex = 107;
            this.button_language.Text = "English";
            this.button_language.UseVisualStyleBackColor = false;
            this.button_language.Click += new System.EventHandler(this.button_language_Click);
            // 
            // groupBox_Cmd
            // 
            this.groupBox_Cmd.BackColor = System.Drawing.Color.White;
            this.groupBox_Cmd.Controls.Add(this.button_ClearFault);
            this.groupBox_Cmd.Controls.Add(this.button_CalibEncoder);
            this.groupBox_Cmd.Controls.Add(this.button_ResetPara);
            this.groupBox_Cmd.Controls.Add(this.button_SetZeroPosition);
            this.groupBox_Cmd.Controls.Add(this.button_ShortestToHomePosition);
            this.groupBox_Cmd.Controls.Add(this.button_Restart);
            this.groupBox_Cmd.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.groupBox_Cmd.Location = new System.Drawing.Point(964, 352);
            this.groupBox_Cmd.Name = "groupBox_Cmd";
            this.groupBox_Cmd.Size = new System.Drawing.Size(212, 280);
            this.groupBox_Cmd.TabIndex = 108;
            this.groupBox_Cmd.TabStop = false;
            this.groupBox_Cmd.Text = "功能命令";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1182, 705);
            this.Controls.Add(this.button_DisableMotor);
            this.Controls.Add(this.groupBox_Cmd);
            this.Controls.Add(this.button_language);
            this.Controls.Add(this.label_commTimeoutNum);
            this.Controls.Add(this.label_commTimeOut);
            this.Controls.Add(this.tabControl_Motion);
            this.Controls.Add(this.tabControl_para);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label_UidVer);
            this.Controls.Add(this.label_485ProtocolVer);
            this.Controls.Add(this.label_RS485Protocol);
            this.Controls.Add(this.label_CanProtocol);
            this.Controls.Add(this.label_CanProtocolVer);
            this.Controls.Add(this.label_BootVer);
            this.Controls.Add(this.label_firmwareVer);
            this.Controls.Add(this.label_Boot);
            this.Controls.Add(this.label_SoftwareVer);
            this.Controls.Add(this.label_HadwareVer);
            this.Controls.Add(this.label_HardwareVer);
            this.Controls.Add(this.groupBox_RealtimeInfo);
            this.Controls.Add(this.groupBox_Connect);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1198, 744);
            this.MinimumSize = new System.Drawing.Size(1128, 744);
            this.Name = "MainForm";
            this.Text = "ZE300_GUI_V3.02b";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.groupBox_RealtimeInfo.ResumeLayout(false);
            this.groupBox_RealtimeInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Velocity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Iq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Position)).EndInit();
            this.tabControl_para.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox_TemperatureFaultSet.ResumeLayout(false);
            this.groupBox_TemperatureFaultSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OverTemperTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_maxTemper)).EndInit();
            this.groupBox_CurrentFaultSet.ResumeLayout(false);
            this.groupBox_CurrentFaultSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OverCurrentTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_maxBusCurrent)).EndInit();
            this.groupBox_VoltageFaultSet.ResumeLayout(false);
            this.groupBox_VoltageFaultSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_OverVoltageTimes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_maxBusVoltage)).EndInit();
            this.groupBox_ReadOnlyPara.ResumeLayout(false);
            this.groupBox_ReadOnlyPara.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_DeviceAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_VelTc)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_motorKt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_motorRl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_motorRs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MotorGr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_motorNpp)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.groupBox_PIDControl.ResumeLayout(false);
            this.groupBox_PIDControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_VelKi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_VelOutputLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_VelKp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PosKp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PosKi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PosOutputLimit)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox_Connect.ResumeLayout(false);
            this.groupBox_Connect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_ConnectAddr)).EndInit();
            this.tabControl_Motion.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_iqSlope)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_iq)).EndInit();
            this.tabPage12.ResumeLayout(false);
            this.tabPage12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_tragetVelAcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_tragetVelVal)).EndInit();
            this.tabPage13.ResumeLayout(false);
            this.tabPage13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AbsolutePosVal)).EndInit();
            this.groupBox_Cmd.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
