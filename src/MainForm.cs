/*
 * Runs the main window of a tool whose controls configure and watch a motor drive over a serial
 * port. The code here mainly handles its two-language interface. The Chinese captions are not
 * written in the source. At load, Get_Chinese_Text copies them from the controls as the designer
 * built them, while the English captions sit in initialised fields. MainForm_Load then chooses a
 * language from the current culture and passes it to Reload_Windows. The stored app_language
 * string decides which wording Disp_label_RunMode and Disp_label_MotorStatus write, and the class
 * also holds header bytes and volatile counters for serial frames.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Globalization;
using System.Resources;

namespace ZE300
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Header byte for outgoing frames, as the name gives it. It differs from the receive
        /// header on the next line. Being const, each use is compiled in as a literal, so changing
        /// it needs a rebuild of every place that reads it.
        /// </summary>
        private const byte tx_protocol_header = 0xAE;
        /// <summary>
        /// Receive-side header byte, kept separate from tx_protocol_header so the two values can
        /// change on their own.
        /// </summary>
        private const byte rx_protocol_header = 0xAC;
        /// <summary>
        /// Where timeout_num starts when a frame begins to wait for its reply; timer_uartcomm_Tick
        /// counts it down and gives up below zero.
        /// </summary>
        private const byte max_timout_num = 6;
        /// <summary>
        /// Marked volatile, like the next two fields, so a write on one thread is seen by reads on
        /// another instead of a cached copy. SerialPort raises DataReceived on a pool thread while
        /// Windows Forms timers tick on the UI thread, so a field shared by such handlers needs
        /// this. Volatile only orders single reads and writes: a read-modify-write such as a
        /// decrement is still not atomic.
        /// </summary>
        private volatile bool comm_is_lock;
        /// <summary>
        /// A byte, so any count kept here wraps from 255 back to 0 instead of growing past the byte
        /// range.
        /// </summary>
        private volatile byte tx_pack_num;
        /// <summary>
        /// Declared int rather than byte so it can hold values below zero. A byte would wrap 0 - 1
        /// to 255 and would never read as negative.
        /// </summary>
        private volatile int timeout_num;
        private int mcu_flash_size;

        /*string constant*/


        //中文
        private string cn_groupBox_Connect_text;
        /// <summary>
        /// The Chinese captions have no initial value and are filled only by Get_Chinese_Text,
        /// which reads the controls' current text. Read before MainForm_Load runs, each of these
        /// fields is still null.
        /// </summary>
        private string cn_label_port_text;
        private string cn_label_ConnAddr_text;
        private string cn_label_Baud_text;
        private string cn_label_firmwareVer_text;
        private string cn_label_HadwareVer_text;
        private string cn_label_RS485Protocol_text;
        private string cn_label_CanProtocol_text;
        private string cn_label_Boot_text;
        private string cn_button_language_text;

        /// <summary>
        /// Captions for the real-time group, copied the same way from the labels that show bus
        /// voltage, current, temperature, run state, motor state and fault code.
        /// </summary>
        private string cn_groupBox_RealtimeInfo_text;
        private string cn_label_BusVoltage_text;
        private string cn_label_BusCurrent_text;
        private string cn_label_Temperature_text;
        private string cn_label_RunMode_text;
        private string cn_label_MotorStatus_text;
        private string cn_label_FaultCode_text;
        /// <summary>
        /// Copied with toolTip.GetToolTip instead of a Text property, because tooltip text is
        /// stored on the ToolTip component against the label, not on the label itself.
        /// </summary>
        private string cn_label_FaultCodeVal_toolTip_Text;

        /// <summary>
        /// Captions for the angle, position, velocity and Iq readouts, each taken from its own
        /// label.
        /// </summary>
        private string cn_label_Rawangle_text;
        private string cn_label_Position_text;
        private string cn_label_Velocity_text;
        private string cn_label_Iq_text;

        /// <summary>
        /// One field per page of tabControl_para, filled by index 0 to 3 rather than by control
        /// name, so reordering the pages changes which caption lands in which field.
        /// </summary>
        private string cn_tabControl_para_tabpage1_text;
        private string cn_tabControl_para_tabpage2_text;
        private string cn_tabControl_para_tabpage3_text;
        private string cn_tabControl_para_tabpage4_text;

        /// <summary>
        /// Captions for the configuration page, including the tip label and the encoder, direction,
        /// second-sensor, filter, address, baud and CanOpen labels.
        /// </summary>
        private string cn_label_configTip_text;
        private string cn_label_Encoder_text;
        private string cn_label_changeDir_text;
        private string cn_label_EnableOuterPosSensor_text;
        private string cn_label_lpf_text;
        private string cn_label_DeviceAddr_text;
        private string cn_label_Rs485Baud_text;
        private string cn_label_CanBaud_text;
        private string cn_label_isCanOpen_text;

        /// <summary>
        /// The three fault groups share one max-value caption and one over-time caption below.
        /// Get_Chinese_Text reads them only from label_maxVal0 and label_OverTime0.
        /// </summary>
        private string cn_groupBox_VoltageFaultSet_text;
        private string cn_groupBox_CurrentFaultSet_text;
        private string cn_groupBox_TemperatureFaultSet_text;
        private string cn_label_maxVal_text;
        private string cn_label_OverTime_text;

        /// <summary>
        /// Captions of the read-only offsets group, copied from the labels, not from the value
        /// labels beside them.
        /// </summary>
        private string cn_groupBox_ReadOnlyPara_text;
        private string cn_label_elecoffset_text;
        private string cn_label_mecoffset_text;
        private string cn_label_phaseAoffset_text;
        private string cn_label_phaseBoffset_text;
        private string cn_label_phaseCoffset_text;

        /// <summary>
        /// Motor-page captions, including the three hint labels that explain how resistance,
        /// inductance and torque constant are meant.
        /// </summary>
        private string cn_label_motorparaTip_text;
        private string cn_label_MotorName_text;
        private string cn_label_MotorNpp_text;
        private string cn_label_MotorRs_text;
        private string cn_label_MotorRl_text;
        private string cn_label_MotorKt_text;
        private string cn_label_MotorGR_text;
        private string cn_label_MotorRSTip_text;
        private string cn_label_MotorRlTip_text;
        private string cn_label_MotorKtTip_text;
        private string cn_groupBox_PIDControl_text;
        private string cn_label_PositionControl_text;
        private string cn_label_VelocityControl_text;
        private string cn_label_OutLimit_text;
        private string cn_label_PosOutLimitTip_text;
        private string cn_label_VelOutLimitTip_text;
        /// <summary>
        /// Holds the whole content of the update text box, not a short caption. That text box
        /// doubles as the instruction area before an update starts.
        /// </summary>
        private string cn_textBox_UpdateState_text;
        /// <summary>
        /// Generic Read, Write and Write And Save captions, all taken from the motion-control
        /// parameter buttons. These fields therefore stand for every button that uses the same
        /// words.
        /// </summary>
        private string cn_button_Read_text;
        private string cn_button_Write_text;
        private string cn_button_WriteAndSave_text;
        private string cn_button_SelectJsonFile_text;

        /// <summary>
        /// Captions for the firmware update page buttons.
        /// </summary>
        private string cn_button_ClearUpdateWindows_text;
        private string cn_button_ReadRevInfo_text;
        private string cn_button_BrowseBinFile_text;
        private string cn_button_WriteBinFile_text;
        private string cn_button_RestartUpdate_text;

        /// <summary>
        /// Page captions of tabControl_Motion, read by index 0 to 2 like the parameter tabs above.
        /// </summary>
        private string cn_tabControl_Motion_tabpage1_text;
        private string cn_tabControl_Motion_tabpage2_text;
        private string cn_tabControl_Motion_tabpage3_text;

        private string cn_label_CurrentControlTip_text;
        private string cn_label_TragetIq_text;
        private string cn_label_iqSlope_text;

        private string cn_label_TragetVelocity_text;
        private string cn_label_VelocityAcc_text;

        private string cn_label_PosCtrlType_text;
        private string cn_label_TragetDCount_text;

        /// <summary>
        /// Send-command caption taken from button_TorqueCtrl. Other send buttons that show the same
        /// text rely on this one field.
        /// </summary>
        private string cn_button_sendCmd_text;

        /// <summary>
        /// Captions of the command group and its buttons, from clearing faults to turning the motor
        /// off.
        /// </summary>
        private string cn_groupBox_Cmd_text;
        private string cn_button_ClearFault_text;
        private string cn_button_ShortestToHomePosition_text;
        private string cn_button_SetZeroPosition_text;
        private string cn_button_CalibEncoder_text;
        private string cn_button_ResetPara_text;
        private string cn_button_Restart_text;
        private string cn_button_DisableMotor_text;
        
        /// <summary>
        /// Captions for the timeout label and the position-control tip.
        /// </summary>
        private string cn_label_commTimeOut_text;
        private string cn_label_PosControlTip_text;

        /// <summary>
        /// Container for non-visual components of the form, such as timers and the tooltip, so they
        /// can be disposed together with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBox_RealtimeInfo;
        private AGaugeApp.AGauge aGauge_EncderPosition;
        private System.Windows.Forms.TabControl tabControl_para;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ComboBox comboBox_SelectBauRate;
        private System.Windows.Forms.Button Button_OperateSerial;
        private System.Windows.Forms.GroupBox groupBox_Connect;
        private System.Windows.Forms.Label label_Baud;
        private System.Windows.Forms.ComboBox ComboBox_COM;
        private System.Windows.Forms.NumericUpDown numericUpDown_ConnectAddr;
        private System.Windows.Forms.Label label_ConnAddr;
        private System.Windows.Forms.Label label_Iq;
        private System.Windows.Forms.Label label_Rawangle;
        private System.Windows.Forms.Label label_RawangleRaw;
        private System.Windows.Forms.Label label_PositionRaw;
        private System.Windows.Forms.Label label_PositionVal;
        private System.Windows.Forms.Label label_Velocity;
        private System.Windows.Forms.Label label_VelocityVal;
        private System.Windows.Forms.Label label_RawangleVal;
        private System.Windows.Forms.Label label_Position;
        private System.Windows.Forms.Button button_Restart;
        private System.Windows.Forms.Button button_CalibEncoder;
        private System.Windows.Forms.Button button_SetZeroPosition;
        private System.Windows.Forms.Button button_ResetPara;
        private System.Windows.Forms.Button button_ShortestToHomePosition;
        private System.Windows.Forms.Button button_DisableMotor;
        private System.Windows.Forms.Button button_WriteAndSaveUserPara;
        private System.Windows.Forms.Button button_ReadUserPara;
        private System.Windows.Forms.Label label_TemperatureVal;
        private System.Windows.Forms.Label label_RunModeVal;
        private System.Windows.Forms.Label label_Temperature;
        private System.Windows.Forms.Label label_RunMode;
        private System.Windows.Forms.Label label_BusCurrentVal;
        private System.Windows.Forms.Label label_BusCurrent;
        private System.Windows.Forms.Label label_BusVoltageVal;
        private System.Windows.Forms.Label label_BusVoltage;
        private System.Windows.Forms.Label label_HardwareVer;
        private System.Windows.Forms.Label label_HadwareVer;
        private System.Windows.Forms.Label label_SoftwareVer;
        private System.Windows.Forms.Label label_Boot;
        private System.Windows.Forms.Label label_firmwareVer;
        private System.Windows.Forms.Label label_BootVer;
        private System.Windows.Forms.Label label_CanProtocolVer;
        private System.Windows.Forms.Label label_CanProtocol;
        private System.Windows.Forms.Label label_RS485Protocol;
        private System.Windows.Forms.Label label_485ProtocolVer;
        private System.Windows.Forms.Label label_UidVer;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Value label whose tooltip explains the fault code bits. Its tooltip is switched between
        /// the two texts held in cn_label_FaultCodeVal_toolTip_Text and
        /// en_label_FaultCodeVal_toolTip_Text.
        /// </summary>
        private System.Windows.Forms.Label label_FaultCodeVal;
        private System.Windows.Forms.Label label_FaultCode;
        private System.Windows.Forms.Button button_ClearFault;
        /// <summary>
        /// Single ToolTip component for the form. Get_Chinese_Text reads the fault code tooltip
        /// from it with GetToolTip.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label label_IqVal;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button button_ClearUpdateWindows;
        private System.Windows.Forms.TextBox textBox_UpdateState;
        private System.Windows.Forms.Button button_RestartUpdate;
        private System.Windows.Forms.Button button_WriteBinFile;
        private System.Windows.Forms.Button button_BrowseBinFile;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button button_ReadRevInfo;
        /// <summary>
        /// The one serial port this form talks through. The volatile counters above are the state
        /// kept around its traffic.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort;
        private System.Windows.Forms.Label label_TabconfigTip;
        private System.Windows.Forms.ComboBox comboBox_canBaurate;
        private System.Windows.Forms.Label label_CanBaud;
        private System.Windows.Forms.Label label_Encoder;
        private System.Windows.Forms.Label label_DeviceAddr;
        private System.Windows.Forms.ComboBox comboBox_Encoder;
        private System.Windows.Forms.Label label_maxVal1;
        private System.Windows.Forms.Label label_Rs485Baud;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox comboBox_rs485Baurate;
        private System.Windows.Forms.NumericUpDown numericUpDown_maxBusCurrent;
        private System.Windows.Forms.Label label_maxVal2;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.NumericUpDown numericUpDown_maxTemper;
        private System.Windows.Forms.Label label_changeDir;
        private System.Windows.Forms.CheckBox checkBox_encoderDir;
        private System.Windows.Forms.CheckBox checkBox_isEnOuterPosSensor;
        private System.Windows.Forms.Label label_EnableOuterPosSensor;
        private System.Windows.Forms.Label label_lpf;
        private System.Windows.Forms.Label label_OverTime2;
        private System.Windows.Forms.Label label_OverTime1;
        private System.Windows.Forms.Label label_OverTime0;
        private System.Windows.Forms.NumericUpDown numericUpDown_VelTc;
        private System.Windows.Forms.NumericUpDown numericUpDown_DeviceAddr;
        private System.Windows.Forms.Label label_VelocityControl;
        private System.Windows.Forms.Label label_PositionControl;
        private System.Windows.Forms.TabControl tabControl_Motion;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.Label label_TragetIq;
        private System.Windows.Forms.TabPage tabPage12;
        private System.Windows.Forms.TabPage tabPage13;
        /// <summary>
        /// Charts for Iq and position. chart_Velocity is declared further down.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Iq;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Position;
        private System.Windows.Forms.Label label_MotorKt;
        private System.Windows.Forms.Label label_MotorRl;
        private System.Windows.Forms.Label label_MotorGR;
        private System.Windows.Forms.Label label_MotorNpp;
        private System.Windows.Forms.Label label_MotorRs;
        private System.Windows.Forms.Label label_MotorName;
        private System.Windows.Forms.Label label_MotorStatusVal;
        private System.Windows.Forms.Label label_MotorStatus;
        private System.Windows.Forms.Label label_maxVal0;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.NumericUpDown numericUpDown_maxBusVoltage;
        private System.Windows.Forms.Label label_motorparaTip;
        private System.Windows.Forms.NumericUpDown numericUpDown_motorKt;
        private System.Windows.Forms.NumericUpDown numericUpDown_motorRl;
        private System.Windows.Forms.NumericUpDown numericUpDown_motorRs;
        private System.Windows.Forms.NumericUpDown numericUpDown_MotorGr;
        private System.Windows.Forms.NumericUpDown numericUpDown_motorNpp;
        private System.Windows.Forms.TextBox textBox_motorName;
        private System.Windows.Forms.Button button__WriteAndSaveMotorPara;
        private System.Windows.Forms.Button button_SelectJsonFile;
        private System.Windows.Forms.Button button_ReadMotorPara;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.NumericUpDown numericUpDown_iq;
        private System.Windows.Forms.Button button_TorqueCtrl;
        private System.Windows.Forms.NumericUpDown numericUpDown_iqSlope;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label_iqSlope;
        private System.Windows.Forms.Label label_CurrentControlTip;
        private System.Windows.Forms.NumericUpDown numericUpDown_VelOutputLimit;
        private System.Windows.Forms.CheckBox checkBox_CanOpen;
        private System.Windows.Forms.Label label_isCanOpen;
        private System.Windows.Forms.Label label_port;
        private System.Windows.Forms.Label label_commTimeoutNum;
        private System.Windows.Forms.Label label_commTimeOut;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Velocity;
        private System.Windows.Forms.GroupBox groupBox_ReadOnlyPara;
        private System.Windows.Forms.Label label_phaseAoffset;
        private System.Windows.Forms.Label label_mecoffsetVal;
        private System.Windows.Forms.Label label_mecoffset;
        private System.Windows.Forms.Label label_elecoffsetVal;
        private System.Windows.Forms.Label label_elecoffset;
        private System.Windows.Forms.Label label_phaseCoffset;
        private System.Windows.Forms.Label label_phaseBoffset;
        private System.Windows.Forms.Label label_phaseCoffsetVal;
        private System.Windows.Forms.Label label_phaseBoffsetVal;
        private System.Windows.Forms.Label label_phaseAoffsetVal;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.NumericUpDown numericUpDown_OverTemperTimes;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.NumericUpDown numericUpDown_OverCurrentTimes;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.NumericUpDown numericUpDown_OverVoltageTimes;
        private System.Windows.Forms.Label label_MotorRSTip;
        private System.Windows.Forms.Label label_MotorRlTip;
        private System.Windows.Forms.Label label_MotorKtTip;
        private System.Windows.Forms.NumericUpDown numericUpDown_VelKi;
        private System.Windows.Forms.NumericUpDown numericUpDown_VelKp;
        private System.Windows.Forms.GroupBox groupBox_PIDControl;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown numericUpDown_PosKp;
        private System.Windows.Forms.NumericUpDown numericUpDown_PosKi;
        private System.Windows.Forms.Label label_OutLimit;
        private System.Windows.Forms.NumericUpDown numericUpDown_PosOutputLimit;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Button button_WriteAndSaveMotionCtrlPara;
        private System.Windows.Forms.Button button_ReadMotionCtrlPara;
        private System.Windows.Forms.Button button_VelCtrl;
        private System.Windows.Forms.Button button_AbsolutePosCtrl;
        private System.Windows.Forms.Button button_WriteMotionCtrlPara;
        private System.Windows.Forms.Label label_TragetVelocity;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.NumericUpDown numericUpDown_tragetVelVal;
        private System.Windows.Forms.Label label_PosControlTip;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.NumericUpDown numericUpDown_AbsolutePosVal;
        private System.Windows.Forms.ComboBox comboBox_PosCtrlType;
        private System.Windows.Forms.Label label_PosCtrlType;
        private System.Windows.Forms.Label label_TragetDCount;
        private System.Windows.Forms.NumericUpDown numericUpDown_tragetVelAcc;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label_VelocityAcc;
        /// <summary>
        /// System.Windows.Forms timers raise Tick on the UI thread, so their handlers may touch
        /// controls directly without Invoke.
        /// </summary>
        private System.Windows.Forms.Timer timer_handler;
        private System.Windows.Forms.Timer timer_test;
        private System.Windows.Forms.Timer timer_uartcomm;
        private System.Windows.Forms.Button button_language;
        private System.Windows.Forms.GroupBox groupBox_TemperatureFaultSet;
        private System.Windows.Forms.GroupBox groupBox_CurrentFaultSet;
        private System.Windows.Forms.GroupBox groupBox_VoltageFaultSet;
        private System.Windows.Forms.Label label_VelOutLimitTip;
        private System.Windows.Forms.Label label_PosOutLimitTip;
        private System.Windows.Forms.GroupBox groupBox_Cmd;
        private System.Windows.Forms.PictureBox pictureBox1;

        //英文
        private string en_groupBox_Connect_text = "Connection Setup";
        /// <summary>
        /// English captions are fixed literals here, while their Chinese counterparts come from the
        /// controls. Each en_ field pairs by name with a cn_ field above.
        /// </summary>
        private string en_label_port_text = "Port:";
        private string en_label_ConnAddr_text = "Address:";
        /// <summary>
        /// The leading spaces are part of the caption and give the label its spacing on the form.
        /// </summary>
        private string en_label_Baud_text = "  Baud:";
        private string en_label_firmwareVer_text = "Firmware:";
        private string en_label_HadwareVer_text = "Hardware:";
        private string en_label_RS485Protocol_text = "RS485 Protocol:";
        private string en_label_CanProtocol_text = "CAN Protocol:";
        private string en_label_Boot_text = "Boot Ver:";
        /// <summary>
        /// In English mode the language button offers the other language, so its caption is written
        /// in Chinese. The Chinese counterpart is copied from the button as designed.
        /// </summary>
        private string en_button_language_text = "简体中文";

        private string en_groupBox_RealtimeInfo_text = "Real Time Info";
        private string en_label_BusVoltage_text = "Bus Voltage:";
        private string en_label_BusCurrent_text = "Bus Current:";
        private string en_label_Temperature_text = "Temperature:";
        private string en_label_RunMode_text = "Run Status:";
        private string en_label_MotorStatus_text = "Motor Status:";
        private string en_label_FaultCode_text = "Fault Code:";
        /// <summary>
        /// Each listed value is a single bit. Read against this table, a code of 0x03 would mean
        /// the voltage and current entries together, and 0x48 the encoder and hardware entries.
        /// Lines are joined with \r\n so the tooltip shows one entry per line.
        /// </summary>
        private string en_label_FaultCodeVal_toolTip_Text = "0x01-Voltage Fault" +
                                                            "\r\n0x02-Current Fault" +
                                                            "\r\n0x04-Temperature Fault" +
                                                            "\r\n0x08-Encoder Fault" +
                                                            "\r\n0x20-System Fault" +
                                                            "\r\n0x40-Hardware Fault" +
                                                            "\r\n0x80-Software Fault";

        /// <summary>
        /// English names for the single-turn and multi-turn angle readouts, velocity and Iq.
        /// </summary>
        private string en_label_Rawangle_text = "Single Turn Angle:";
        private string en_label_Position_text = "Multi Turn Angle:";
        private string en_label_Velocity_text = "Velocity:";
        private string en_label_Iq_text = "Iq Current:";

        /// <summary>
        /// Must stay in the same order as the pages of tabControl_para, since the Chinese captions
        /// are read by page index.
        /// </summary>
        private string en_tabControl_para_tabpage1_text = "Configuration";
        private string en_tabControl_para_tabpage2_text = "Motor";
        private string en_tabControl_para_tabpage3_text = "Stabilization";
        private string en_tabControl_para_tabpage4_text = "Update";

        /// <summary>
        /// Refers to blue parameter labels on the configuration page. The colour itself is set on
        /// those controls, not here.
        /// </summary>
        private string en_label_configTip_text = "Tip: After modifying the blue font parameters, a restart is required to take effect.";
        private string en_label_Encoder_text = "Encoder:";
        private string en_label_changeDir_text = "Change Direction:";
        private string en_label_EnableOuterPosSensor_text = "Enable 2nd Encoder:";
        private string en_label_lpf_text = "Velocity LPF-tf:";
        private string en_label_DeviceAddr_text = "Device Address:";
        private string en_label_Rs485Baud_text = "RS485 Baud:";
        private string en_label_CanBaud_text = "CAN Baud:";
        private string en_label_isCanOpen_text = "Enable CanOpen";

        /// <summary>
        /// Group captions for the three fault settings. The max-value and over-time captions after
        /// them are shared by all three groups.
        /// </summary>
        private string en_groupBox_VoltageFaultSet_text = "Voltage fault setting";
        private string en_groupBox_CurrentFaultSet_text = "Current fault setting";
        private string en_groupBox_TemperatureFaultSet_text = "Temperature fault setting";
        private string en_label_maxVal_text = "Max Value:";
        private string en_label_OverTime_text = "Over Time:";

        private string en_groupBox_ReadOnlyPara_text = "Read only info";
        private string en_label_elecoffset_text = "Elec Angle Offset:";
        private string en_label_mecoffset_text = "Mechanical Offset:";
        private string en_label_phaseAoffset_text = "Phase U Offset:";
        private string en_label_phaseBoffset_text = "Phase V Offset:";
        private string en_label_phaseCoffset_text = "Phase W Offset:";

        /// <summary>
        /// Motor page tip and field captions. The Rs and Rl hints state that the values are
        /// phase-to-phase readings halved.
        /// </summary>
        private string en_label_motorparaTip_text = "Tip: Enter or import JSON motor parameters; Modify and save parameters, restart to take effect.";
        private string en_label_MotorName_text = "Name:";
        private string en_label_MotorNpp_text = "Pole-pair:";
        private string en_label_MotorRs_text = "Phase resistance:";
        private string en_label_MotorRl_text = "Phase inductance:";
        private string en_label_MotorKt_text = "Torque constant:";
        private string en_label_MotorGR_text = "Gear ratio: ";
        private string en_label_MotorRSTip_text = "(phase to phase resistance/2)";
        private string en_label_MotorRlTip_text = "(Phase to phase inductance/2)";
        /// <summary>
        /// Under the formula in this hint, a torque constant of 0.1 with an Iq of 2 A gives 0.2 in
        /// the unit of the constant times amperes.
        /// </summary>
        private string en_label_MotorKtTip_text = "(Torque= Iq * torque constant)";
        private string en_groupBox_PIDControl_text = "PID Control";
        private string en_label_PositionControl_text = "Position:";
        private string en_label_VelocityControl_text = "Velocity:";
        private string en_label_OutLimit_text = "Output Limit";
        /// <summary>
        /// The position loop output is capped in rpm and the velocity loop output in amperes of Iq,
        /// as the two hints state.
        /// </summary>
        private string en_label_PosOutLimitTip_text = "Rpm (Maximum velocity)";
        private string en_label_VelOutLimitTip_text = "A (Maximum Iq current)";

        /// <summary>
        /// Multi-line text for the update box. Windows text boxes break lines on "\r\n", so a bare
        /// "\n" would not start a new line.
        /// </summary>
        private string en_textBox_UpdateState_text = "Instructions:" +
                                                        "\r\n1. Connect the serial port and click \"Read Version\" to obtain the slave version;" +
                                                        "\r\n2. Click \"Select Firmware\" to select firmware (do not rename files);" +
                                                        "\r\n3. Click \"Write Firmware\" to write the firmware to the slave;" +
                                                        "\r\n4. After the firmware is successfully written, click \"Restart Update\" to restart the machine and complete the firmware update;";
        /// <summary>
        /// Shared English button captions, matching cn_button_Read_text, cn_button_Write_text and
        /// cn_button_WriteAndSave_text.
        /// </summary>
        private string en_button_Read_text = "Read";
        private string en_button_Write_text = "Write";
        private string en_button_WriteAndSave_text = "Write And Save";
        private string en_button_SelectJsonFile_text = "Import JSON parameters";

        /// <summary>
        /// English captions for the update page buttons named in the instructions above.
        /// </summary>
        private string en_button_ClearUpdateWindows_text = "Clear";
        private string en_button_ReadRevInfo_text = "Read Version";
        private string en_button_BrowseBinFile_text = "Select Firmware";
        private string en_button_WriteBinFile_text = "Write Firmware";
        private string en_button_RestartUpdate_text = "Restart Update";

        /// <summary>
        /// Must match the order of tabControl_Motion's pages, for the same reason as the parameter
        /// tabs.
        /// </summary>
        private string en_tabControl_Motion_tabpage1_text = "Current";
        private string en_tabControl_Motion_tabpage2_text = "Velocity";
        private string en_tabControl_Motion_tabpage3_text = "Position";

        /// <summary>
        /// English hint for the current page. Its Chinese counterpart is taken from
        /// label_CurrentControlTip.
        /// </summary>
        private string en_label_CurrentControlTip_text = "Tip：Torque= Iq * torque constant.";
        private string en_label_TragetIq_text = "Iq Current :";
        private string en_label_iqSlope_text = "Current Slope:";
        private string en_label_TragetVelocity_text = "Velocity:";
        private string en_label_VelocityAcc_text = "Acceleration:";
        private string en_label_PosCtrlType_text = "Control Type:";
        private string en_label_TragetDCount_text = "Count:";

        /// <summary>
        /// English send-command caption. Its Chinese counterpart comes from button_TorqueCtrl.
        /// </summary>
        private string en_button_sendCmd_text = "Send Cmd";
        private string en_groupBox_Cmd_text = "Command";
        private string en_button_ClearFault_text = "Clear Fault";
        private string en_button_ShortestToHomePosition_text = "Back Home By Shortest";
        private string en_button_SetZeroPosition_text = "Set Home Position";
        private string en_button_CalibEncoder_text = "Calibrate Encoder";
        private string en_button_ResetPara_text = "Restore Parameters";
        private string en_button_Restart_text = "Restart";
        private string en_button_DisableMotor_text = "MOTOR OFF";
        
        /// <summary>
        /// English caption for the timeout label, paired with cn_label_commTimeOut_text.
        /// </summary>
        private string en_label_commTimeOut_text = "Timeout:";
        /// <summary>
        /// At 16384 counts per turn, 90 degrees is 16384 / 4 = 4096 counts, and one count is about
        /// 0.022 degrees.
        /// </summary>
        private string en_label_PosControlTip_text = "Tip: The Count value for 360 degrees is 16384.";

        /// <summary>
        /// The combo box items have both languages as literals, because Get_Chinese_Text copies
        /// captions only and never reads combo box items.
        /// </summary>
        private string cn_comboBox_PosCtrlType_items1_text = "绝对位置控制";
        private string en_comboBox_PosCtrlType_items1_text = "Absolute position control";
        private string cn_comboBox_PosCtrlType_items2_text = "相对位置控制";
        private string en_comboBox_PosCtrlType_items2_text = "Relative position control";

        private string mcu_name_str_board = "";

        /// <summary>
        /// Compared by exact string. The display methods show Chinese only for "Chinese", and any
        /// other value, including a different spelling, falls through to English.
        /// </summary>
        private string app_language = "Chinese";

        /// <summary>
        /// The controls exist only after InitializeComponent returns, so any later step that reads
        /// or sets them, InitParam included, must come after it.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            InitParam();
        }

        /// <summary>
        /// Copies the captions the controls currently show into the cn_ fields. It must run while
        /// the controls still show their designer text, before any language switch writes over it.
        /// A second call after switching to English would store the English captions as the Chinese
        /// set.
        /// </summary>
        private void Get_Chinese_Text()
        {
            cn_groupBox_Connect_text = groupBox_Connect.Text;
            cn_label_port_text = label_port.Text;
            cn_label_ConnAddr_text = label_ConnAddr.Text;
            cn_label_Baud_text = label_Baud.Text;
            cn_label_firmwareVer_text = label_firmwareVer.Text;
            cn_label_HadwareVer_text = label_HadwareVer.Text;
            cn_label_RS485Protocol_text = label_RS485Protocol.Text;
            cn_label_CanProtocol_text = label_CanProtocol.Text;
            cn_label_Boot_text = label_Boot.Text;
            cn_button_language_text = button_language.Text;

            cn_groupBox_RealtimeInfo_text = groupBox_RealtimeInfo.Text;
            cn_label_BusVoltage_text = label_BusVoltage.Text;
            cn_label_BusCurrent_text = label_BusCurrent.Text;
            cn_label_Temperature_text = label_Temperature.Text;
            cn_label_RunMode_text = label_RunMode.Text;
            cn_label_MotorStatus_text = label_MotorStatus.Text;
            cn_label_FaultCode_text = label_FaultCode.Text;
            // A label without a tooltip yields an empty string from GetToolTip, not null, so the
            // field always gets a string here.
            cn_label_FaultCodeVal_toolTip_Text = toolTip.GetToolTip(label_FaultCodeVal);

            cn_label_Rawangle_text = label_Rawangle.Text;
            cn_label_Position_text = label_Position.Text;
            cn_label_Velocity_text = label_Velocity.Text;
            cn_label_Iq_text = label_Iq.Text;

            // The indexer throws ArgumentOutOfRangeException if tabControl_para has fewer than
            // four pages, and that exception ends the form's load.
            cn_tabControl_para_tabpage1_text = tabControl_para.TabPages[0].Text;
            cn_tabControl_para_tabpage2_text = tabControl_para.TabPages[1].Text;
            cn_tabControl_para_tabpage3_text = tabControl_para.TabPages[2].Text;
            cn_tabControl_para_tabpage4_text = tabControl_para.TabPages[3].Text;

            cn_label_configTip_text = label_TabconfigTip.Text;
            cn_label_Encoder_text = label_Encoder.Text;
            cn_label_changeDir_text = label_changeDir.Text;
            cn_label_EnableOuterPosSensor_text = label_EnableOuterPosSensor.Text;
            cn_label_lpf_text = label_lpf.Text;
            cn_label_DeviceAddr_text = label_DeviceAddr.Text;
            cn_label_Rs485Baud_text = label_Rs485Baud.Text;
            cn_label_CanBaud_text = label_CanBaud.Text;
            cn_label_isCanOpen_text = label_isCanOpen.Text;

            cn_groupBox_VoltageFaultSet_text = groupBox_VoltageFaultSet.Text;
            cn_groupBox_CurrentFaultSet_text = groupBox_CurrentFaultSet.Text;
            cn_groupBox_TemperatureFaultSet_text = groupBox_TemperatureFaultSet.Text;
            // Only the first of the three max-value and over-time labels is read. The other two
            // are expected to show the same caption.
            cn_label_maxVal_text = label_maxVal0.Text;
            cn_label_OverTime_text = label_OverTime0.Text;

            cn_groupBox_ReadOnlyPara_text = groupBox_ReadOnlyPara.Text;
            cn_label_elecoffset_text = label_elecoffset.Text;
            cn_label_mecoffset_text = label_mecoffset.Text;
            cn_label_phaseAoffset_text = label_phaseAoffset.Text;
            cn_label_phaseBoffset_text = label_phaseBoffset.Text;
            cn_label_phaseCoffset_text = label_phaseCoffset.Text;

            cn_label_motorparaTip_text = label_motorparaTip.Text;
            cn_label_MotorName_text = label_MotorName.Text;
            cn_label_MotorNpp_text = label_MotorNpp.Text;
            cn_label_MotorRs_text = label_MotorRs.Text;
            cn_label_MotorRl_text = label_MotorRl.Text;
            cn_label_MotorKt_text = label_MotorKt.Text;
            cn_label_MotorGR_text = label_MotorGR.Text;
            cn_label_MotorRSTip_text = label_MotorRSTip.Text;
            cn_label_MotorRlTip_text = label_MotorRlTip.Text;
            cn_label_MotorKtTip_text = label_MotorKtTip.Text;
            cn_groupBox_PIDControl_text = groupBox_PIDControl.Text;
            cn_label_PositionControl_text = label_PositionControl.Text;
            cn_label_VelocityControl_text = label_VelocityControl.Text;
            cn_label_OutLimit_text = label_OutLimit.Text;
            cn_label_PosOutLimitTip_text = label_PosOutLimitTip.Text;
            cn_label_VelOutLimitTip_text = label_VelOutLimitTip.Text;

            // Captures the full instruction text of the update box. If the box already holds log
            // output at that point, that text becomes the stored caption instead.
            cn_textBox_UpdateState_text = textBox_UpdateState.Text;
            // The motion-control parameter buttons are the source for the generic Read, Write and
            // Write And Save captions used across the pages.
            cn_button_Read_text = button_ReadMotionCtrlPara.Text;
            cn_button_Write_text = button_WriteMotionCtrlPara.Text;
            cn_button_WriteAndSave_text = button_WriteAndSaveMotionCtrlPara.Text;
            cn_button_SelectJsonFile_text = button_SelectJsonFile.Text;
            cn_button_ClearUpdateWindows_text = button_ClearUpdateWindows.Text;
            cn_button_ReadRevInfo_text = button_ReadRevInfo.Text;
            cn_button_BrowseBinFile_text = button_BrowseBinFile.Text;
            cn_button_WriteBinFile_text = button_WriteBinFile.Text;
            cn_button_RestartUpdate_text = button_RestartUpdate.Text;

            // Requires at least three pages in tabControl_Motion, or the indexer throws.
            cn_tabControl_Motion_tabpage1_text = tabControl_Motion.TabPages[0].Text;
            cn_tabControl_Motion_tabpage2_text = tabControl_Motion.TabPages[1].Text;
            cn_tabControl_Motion_tabpage3_text = tabControl_Motion.TabPages[2].Text;

            cn_label_CurrentControlTip_text = label_CurrentControlTip.Text;
            cn_label_TragetIq_text = label_TragetIq.Text;
            cn_label_iqSlope_text = label_iqSlope.Text;

            cn_label_TragetVelocity_text = label_TragetVelocity.Text;
            cn_label_VelocityAcc_text = label_VelocityAcc.Text;

            cn_label_PosCtrlType_text = label_PosCtrlType.Text;
            cn_label_TragetDCount_text = label_TragetDCount.Text;

            cn_button_sendCmd_text = button_TorqueCtrl.Text;

            cn_groupBox_Cmd_text = groupBox_Cmd.Text;

            cn_button_ClearFault_text = button_ClearFault.Text;
            cn_button_ShortestToHomePosition_text = button_ShortestToHomePosition.Text;
            cn_button_SetZeroPosition_text = button_SetZeroPosition.Text;
            cn_button_CalibEncoder_text = button_CalibEncoder.Text;
            cn_button_ResetPara_text = button_ResetPara.Text;
            cn_button_Restart_text = button_Restart.Text;
            cn_button_DisableMotor_text = button_DisableMotor.Text;

            cn_label_commTimeOut_text = label_commTimeOut.Text;
            cn_label_PosControlTip_text = label_PosControlTip.Text;

        }


        /// <summary>
        /// Writes the run mode name for a code from 0 to 4 in the chosen language. For example, 3
        /// shows "Velocity Mode" in English or "速度模式" in Chinese, while 5 or 255 falls to the
        /// default branch and shows "xxxx" in both.
        /// </summary>
        private void Disp_label_RunMode(byte run_mode)
        {
            // Reads the language at every call, so the next update after a language change is
            // shown in the new wording without any extra refresh.
            if (app_language == "Chinese")
            {
                switch (run_mode)
                {
                    case 0: label_RunModeVal.Text = "空闲状态"; break;
                    case 1: label_RunModeVal.Text = "电压模式"; break;
                    case 2: label_RunModeVal.Text = "电流模式"; break;
                    case 3: label_RunModeVal.Text = "速度模式"; break;
                    case 4: label_RunModeVal.Text = "位置模式"; break;
                    default: label_RunModeVal.Text = "xxxx"; break;
                }
            }
            else
            {
                switch (run_mode)
                {
                    case 0: label_RunModeVal.Text = "Idle State"; break;
                    case 1: label_RunModeVal.Text = "Voltage Mode"; break;
                    case 2: label_RunModeVal.Text = "Current Mode"; break;
                    case 3: label_RunModeVal.Text = "Velocity Mode"; break;
                    case 4: label_RunModeVal.Text = "Position Mode"; break;
                    default: label_RunModeVal.Text = "xxxx"; break;
                }
            }
        }
        /// <summary>
        /// Only zero counts as disabled. Any other value, such as 1 or 2, shows as enabled, so the
        /// label treats the status as a yes/no flag.
        /// </summary>
        private void Disp_label_MotorStatus(byte motor_status)
        {
            if (app_language == "Chinese")
            {
                if (motor_status == 0)
                    label_MotorStatusVal.Text = "失能";
                else
                    label_MotorStatusVal.Text = "使能";
            }
            else
            {
                if (motor_status == 0)
                    label_MotorStatusVal.Text = "Disable";
                else
                    label_MotorStatusVal.Text = "Enable";
            }
        }

        /// <summary>
        /// Load handler. It stores the Chinese captions first, then chooses the language and
        /// applies it through Reload_Windows. Swapping those two steps would capture whatever
        /// Reload_Windows had written instead of the designer text.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Get_Chinese_Text();
            string language_str;
            // TwoLetterISOLanguageName returns only the language part of the culture name. For
            // example, zh-CN and zh-TW both give "zh" and en-US gives "en".
            language_str = CultureInfo.CurrentCulture.TwoLetterISOLanguageName;

            // With the value from the line above, every Chinese culture selects "Chinese" through
            // the "zh" test. Any other language, such as "en" or "de", selects "English".
            if (language_str == "zh-CN" || language_str == "zh")
                app_language = "Chinese";
            else
                app_language = "English";

            // Runs after both the Chinese captions and app_language are set, so it can take the
            // text for either language from the fields.
            Reload_Windows(app_language);
        }


    }
}
