/*
 * Manages the main form's serial link to the controller and its firmware-update screen. It
 * switches captions between Chinese and English, lists and opens COM ports, builds outgoing
 * protocol frames and checks firmware files before an update. Connecting goes from
 * Button_OperateSerial_Click to IsOpenSerialPort, which opens the port, sets both timers from the
 * baud rate and queues version requests. Disconnecting closes the port, and ResetDisplayToDefault
 * clears the shared link, firmware and display state. Each command sent here goes through
 * TransmitProtocolCmd, which frames it with a header and CRC-16 and puts it on queue_tx. The
 * update flow is button_readRevInfo_Click, then button_BrowseBinFile_Click to load binchar and
 * bin_file_path, then button_WriteBinFile_Click.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Text;
using System.IO.Ports;
using System.IO;
using System.Security.Cryptography;
using WindowsFormsApp;
using System.Collections.Generic;

namespace ZE300
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Sets every translatable caption, tooltip and combo item from the cn_ or en_ text fields.
        /// Both branches set the same controls, so a control added to one branch must also be added
        /// to the other.
        /// </summary>
        private void Reload_Windows(string use_languge)
        {
            // Only the exact string "Chinese" selects the Chinese texts. Any other value,
            // including null, falls through to English.
            if (use_languge == "Chinese")
            {
                groupBox_Connect.Text = cn_groupBox_Connect_text;
                label_port.Text = cn_label_port_text;
                label_ConnAddr.Text = cn_label_ConnAddr_text;
                label_Baud.Text = cn_label_Baud_text;
                label_firmwareVer.Text = cn_label_firmwareVer_text;
                label_HadwareVer.Text = cn_label_HadwareVer_text;
                label_RS485Protocol.Text = cn_label_RS485Protocol_text;
                label_CanProtocol.Text = cn_label_CanProtocol_text;
                label_Boot.Text = cn_label_Boot_text;
                button_language.Text = cn_button_language_text;

                groupBox_RealtimeInfo.Text = cn_groupBox_RealtimeInfo_text;
                label_BusVoltage.Text = cn_label_BusVoltage_text;
                label_BusCurrent.Text = cn_label_BusCurrent_text;
                label_Temperature.Text = cn_label_Temperature_text;
                label_RunMode.Text = cn_label_RunMode_text;
                label_MotorStatus.Text = cn_label_MotorStatus_text;
                label_FaultCode.Text = cn_label_FaultCode_text;
                // The fault-code value label gets a translated tooltip rather than translated
                // text, because its Text holds the live fault value.
                toolTip.SetToolTip(label_FaultCodeVal, cn_label_FaultCodeVal_toolTip_Text);
                label_Rawangle.Text = cn_label_Rawangle_text;
                label_Position.Text = cn_label_Position_text;
                label_Velocity.Text = cn_label_Velocity_text;
                label_Iq.Text = cn_label_Iq_text;

                // Fixed indexes assume tabControl_para has at least four pages and
                // tabControl_Motion at least three. Fewer pages make TabPages throw
                // ArgumentOutOfRangeException.
                tabControl_para.TabPages[0].Text = cn_tabControl_para_tabpage1_text;
                tabControl_para.TabPages[1].Text = cn_tabControl_para_tabpage2_text;
                tabControl_para.TabPages[2].Text = cn_tabControl_para_tabpage3_text;
                tabControl_para.TabPages[3].Text = cn_tabControl_para_tabpage4_text;
                label_TabconfigTip.Text = cn_label_configTip_text;
                label_Encoder.Text = cn_label_Encoder_text;
                label_changeDir.Text = cn_label_changeDir_text;
                label_EnableOuterPosSensor.Text = cn_label_EnableOuterPosSensor_text;
                label_lpf.Text = cn_label_lpf_text;
                label_DeviceAddr.Text = cn_label_DeviceAddr_text;
                label_Rs485Baud.Text = cn_label_Rs485Baud_text;
                label_CanBaud.Text = cn_label_CanBaud_text;
                label_isCanOpen.Text = cn_label_isCanOpen_text;
                groupBox_VoltageFaultSet.Text = cn_groupBox_VoltageFaultSet_text;
                groupBox_CurrentFaultSet.Text = cn_groupBox_CurrentFaultSet_text;
                groupBox_TemperatureFaultSet.Text = cn_groupBox_TemperatureFaultSet_text;
                label_maxVal0.Text = cn_label_maxVal_text;
                label_maxVal1.Text = cn_label_maxVal_text;
                label_maxVal2.Text = cn_label_maxVal_text;
                label_OverTime0.Text = cn_label_OverTime_text;
                label_OverTime1.Text = cn_label_OverTime_text;
                label_OverTime2.Text = cn_label_OverTime_text;
                groupBox_ReadOnlyPara.Text = cn_groupBox_ReadOnlyPara_text;
                label_elecoffset.Text = cn_label_elecoffset_text;
                label_mecoffset.Text = cn_label_mecoffset_text;
                label_phaseAoffset.Text = cn_label_phaseAoffset_text;
                label_phaseBoffset.Text = cn_label_phaseBoffset_text;
                label_phaseCoffset.Text = cn_label_phaseCoffset_text;
                label_motorparaTip.Text = cn_label_motorparaTip_text;
                label_MotorName.Text = cn_label_MotorName_text;
                label_MotorNpp.Text = cn_label_MotorNpp_text;
                label_MotorRs.Text = cn_label_MotorRs_text;
                label_MotorRl.Text = cn_label_MotorRl_text;
                label_MotorKt.Text = cn_label_MotorKt_text;
                label_MotorGR.Text = cn_label_MotorGR_text;
                label_MotorRSTip.Text = cn_label_MotorRSTip_text;
                label_MotorRlTip.Text = cn_label_MotorRlTip_text;
                label_MotorKtTip.Text = cn_label_MotorKtTip_text;

                groupBox_PIDControl.Text = cn_groupBox_PIDControl_text;
                label_PositionControl.Text = cn_label_PositionControl_text;
                label_VelocityControl.Text = cn_label_VelocityControl_text;
                label_OutLimit.Text = cn_label_OutLimit_text;
                label_PosOutLimitTip.Text = cn_label_PosOutLimitTip_text;
                label_VelOutLimitTip.Text = cn_label_VelOutLimitTip_text;
                textBox_UpdateState.Text = cn_textBox_UpdateState_text;

                button_ReadUserPara.Text = cn_button_Read_text;
                button_ReadMotorPara.Text = cn_button_Read_text;
                button_ReadMotionCtrlPara.Text = cn_button_Read_text;
                button_WriteMotionCtrlPara.Text = cn_button_Write_text;
                button_WriteAndSaveUserPara.Text = cn_button_WriteAndSave_text;
                button__WriteAndSaveMotorPara.Text = cn_button_WriteAndSave_text;
                button_WriteAndSaveMotionCtrlPara.Text = cn_button_WriteAndSave_text;
                button_SelectJsonFile.Text = cn_button_SelectJsonFile_text;
                button_ClearUpdateWindows.Text = cn_button_ClearUpdateWindows_text;
                button_ReadRevInfo.Text = cn_button_ReadRevInfo_text;
                button_BrowseBinFile.Text = cn_button_BrowseBinFile_text;
                button_WriteBinFile.Text = cn_button_WriteBinFile_text;
                button_RestartUpdate.Text = cn_button_RestartUpdate_text;

                // 底部
                tabControl_Motion.TabPages[0].Text = cn_tabControl_Motion_tabpage1_text;
                tabControl_Motion.TabPages[1].Text = cn_tabControl_Motion_tabpage2_text;
                tabControl_Motion.TabPages[2].Text = cn_tabControl_Motion_tabpage3_text;
                label_CurrentControlTip.Text = cn_label_CurrentControlTip_text;
                label_TragetIq.Text = cn_label_TragetIq_text;
                label_iqSlope.Text = cn_label_iqSlope_text;
                label_TragetVelocity.Text = cn_label_TragetVelocity_text;
                label_VelocityAcc.Text = cn_label_VelocityAcc_text;
                label_PosCtrlType.Text = cn_label_PosCtrlType_text;
                label_TragetDCount.Text = cn_label_TragetDCount_text;
                button_TorqueCtrl.Text = cn_button_sendCmd_text;
                button_VelCtrl.Text = cn_button_sendCmd_text;
                button_AbsolutePosCtrl.Text = cn_button_sendCmd_text;
                groupBox_Cmd.Text = cn_groupBox_Cmd_text;

                button_ClearFault.Text = cn_button_ClearFault_text;
                button_ShortestToHomePosition.Text = cn_button_ShortestToHomePosition_text;
                button_SetZeroPosition.Text = cn_button_SetZeroPosition_text;
                button_CalibEncoder.Text = cn_button_CalibEncoder_text;
                button_ResetPara.Text = cn_button_ResetPara_text;
                button_Restart.Text = cn_button_Restart_text;
                button_DisableMotor.Text = cn_button_DisableMotor_text;
                label_commTimeOut.Text = cn_label_commTimeOut_text;
                label_PosControlTip.Text = cn_label_PosControlTip_text;
                // The position-control combo items are rebuilt in the new language. Clearing the
                // items drops the current selection, which the line after the if/else restores.
                comboBox_PosCtrlType.Items.Clear();
                // 绑定数组到 ComboBox
                comboBox_PosCtrlType.Items.AddRange(
                    new object[] { cn_comboBox_PosCtrlType_items1_text, cn_comboBox_PosCtrlType_items2_text });


            }
            else
            {
                groupBox_Connect.Text = en_groupBox_Connect_text;
                label_port.Text = en_label_port_text;
                label_ConnAddr.Text = en_label_ConnAddr_text;
                label_Baud.Text = en_label_Baud_text;
                label_firmwareVer.Text = en_label_firmwareVer_text;
                label_HadwareVer.Text = en_label_HadwareVer_text;
                label_RS485Protocol.Text = en_label_RS485Protocol_text;
                label_CanProtocol.Text = en_label_CanProtocol_text;
                label_Boot.Text = en_label_Boot_text;
                button_language.Text = en_button_language_text;

                groupBox_RealtimeInfo.Text = en_groupBox_RealtimeInfo_text;
                label_BusVoltage.Text = en_label_BusVoltage_text;
                label_BusCurrent.Text = en_label_BusCurrent_text;
                label_Temperature.Text = en_label_Temperature_text;
                label_RunMode.Text = en_label_RunMode_text;
                label_MotorStatus.Text = en_label_MotorStatus_text;
                label_FaultCode.Text = en_label_FaultCode_text;
                toolTip.SetToolTip(label_FaultCodeVal, en_label_FaultCodeVal_toolTip_Text);
                label_Rawangle.Text = en_label_Rawangle_text;
                label_Position.Text = en_label_Position_text;
                label_Velocity.Text = en_label_Velocity_text;
                label_Iq.Text = en_label_Iq_text;

                tabControl_para.TabPages[0].Text = en_tabControl_para_tabpage1_text;
                tabControl_para.TabPages[1].Text = en_tabControl_para_tabpage2_text;
                tabControl_para.TabPages[2].Text = en_tabControl_para_tabpage3_text;
                tabControl_para.TabPages[3].Text = en_tabControl_para_tabpage4_text;
                label_TabconfigTip.Text = en_label_configTip_text;
                label_Encoder.Text = en_label_Encoder_text;
                label_changeDir.Text = en_label_changeDir_text;
                label_EnableOuterPosSensor.Text = en_label_EnableOuterPosSensor_text;
                label_lpf.Text = en_label_lpf_text;
                label_DeviceAddr.Text = en_label_DeviceAddr_text;
                label_Rs485Baud.Text = en_label_Rs485Baud_text;
                label_CanBaud.Text = en_label_CanBaud_text;
                label_isCanOpen.Text = en_label_isCanOpen_text;
                groupBox_VoltageFaultSet.Text = en_groupBox_VoltageFaultSet_text;
                groupBox_CurrentFaultSet.Text = en_groupBox_CurrentFaultSet_text;
                groupBox_TemperatureFaultSet.Text = en_groupBox_TemperatureFaultSet_text;
                label_maxVal0.Text = en_label_maxVal_text;
                label_maxVal1.Text = en_label_maxVal_text;
                label_maxVal2.Text = en_label_maxVal_text;
                label_OverTime0.Text = en_label_OverTime_text;
                label_OverTime1.Text = en_label_OverTime_text;
                label_OverTime2.Text = en_label_OverTime_text;

                groupBox_ReadOnlyPara.Text = en_groupBox_ReadOnlyPara_text;
                label_elecoffset.Text = en_label_elecoffset_text;
                label_mecoffset.Text = en_label_mecoffset_text;
                label_phaseAoffset.Text = en_label_phaseAoffset_text;
                label_phaseBoffset.Text = en_label_phaseBoffset_text;
                label_phaseCoffset.Text = en_label_phaseCoffset_text;
                label_motorparaTip.Text = en_label_motorparaTip_text;
                label_MotorName.Text = en_label_MotorName_text;
                label_MotorNpp.Text = en_label_MotorNpp_text;
                label_MotorRs.Text = en_label_MotorRs_text;
                label_MotorRl.Text = en_label_MotorRl_text;
                label_MotorKt.Text = en_label_MotorKt_text;
                label_MotorGR.Text = en_label_MotorGR_text;
                label_MotorRSTip.Text = en_label_MotorRSTip_text;
                label_MotorRlTip.Text = en_label_MotorRlTip_text;
                label_MotorKtTip.Text = en_label_MotorKtTip_text;

                groupBox_PIDControl.Text = en_groupBox_PIDControl_text;
                label_PositionControl.Text = en_label_PositionControl_text;
                label_VelocityControl.Text = en_label_VelocityControl_text;
                label_OutLimit.Text = en_label_OutLimit_text;
                label_PosOutLimitTip.Text = en_label_PosOutLimitTip_text;
                label_VelOutLimitTip.Text = en_label_VelOutLimitTip_text;
                textBox_UpdateState.Text = en_textBox_UpdateState_text;

                button_ReadUserPara.Text = en_button_Read_text;
                button_ReadMotorPara.Text = en_button_Read_text;
                button_ReadMotionCtrlPara.Text = en_button_Read_text;
                button_WriteMotionCtrlPara.Text = en_button_Write_text;
                button_WriteAndSaveUserPara.Text = en_button_WriteAndSave_text;
                button__WriteAndSaveMotorPara.Text = en_button_WriteAndSave_text;
                button_WriteAndSaveMotionCtrlPara.Text = en_button_WriteAndSave_text;
                button_SelectJsonFile.Text = en_button_SelectJsonFile_text;
                button_ClearUpdateWindows.Text = en_button_ClearUpdateWindows_text;
                button_ReadRevInfo.Text = en_button_ReadRevInfo_text;
                button_BrowseBinFile.Text = en_button_BrowseBinFile_text;
                button_WriteBinFile.Text = en_button_WriteBinFile_text;
                button_RestartUpdate.Text = en_button_RestartUpdate_text;

                // 底部
                tabControl_Motion.TabPages[0].Text = en_tabControl_Motion_tabpage1_text;
                tabControl_Motion.TabPages[1].Text = en_tabControl_Motion_tabpage2_text;
                tabControl_Motion.TabPages[2].Text = en_tabControl_Motion_tabpage3_text;
                label_CurrentControlTip.Text = en_label_CurrentControlTip_text;
                label_TragetIq.Text = en_label_TragetIq_text;
                label_iqSlope.Text = en_label_iqSlope_text;
                label_TragetVelocity.Text = en_label_TragetVelocity_text;
                label_VelocityAcc.Text = en_label_VelocityAcc_text;
                label_PosCtrlType.Text = en_label_PosCtrlType_text;
                label_TragetDCount.Text = en_label_TragetDCount_text;
                button_TorqueCtrl.Text = en_button_sendCmd_text;
                button_VelCtrl.Text = en_button_sendCmd_text;
                button_AbsolutePosCtrl.Text = en_button_sendCmd_text;
                groupBox_Cmd.Text = en_groupBox_Cmd_text;

                button_ClearFault.Text = en_button_ClearFault_text;
                button_ShortestToHomePosition.Text = en_button_ShortestToHomePosition_text;
                button_SetZeroPosition.Text = en_button_SetZeroPosition_text;
                button_CalibEncoder.Text = en_button_CalibEncoder_text;
                button_ResetPara.Text = en_button_ResetPara_text;
                button_Restart.Text = en_button_Restart_text;
                button_DisableMotor.Text = en_button_DisableMotor_text;
                label_commTimeOut.Text = en_label_commTimeOut_text;
                label_PosControlTip.Text = en_label_PosControlTip_text;

                comboBox_PosCtrlType.Items.Clear();
                // 绑定数组到 ComboBox
                comboBox_PosCtrlType.Items.AddRange(
                    new object[] { en_comboBox_PosCtrlType_items1_text, en_comboBox_PosCtrlType_items2_text }
                );
            }

            // Runs for both languages because the items were just replaced. It always resets the
            // choice to the first entry, so a position-control type picked before the language
            // switch is lost.
            comboBox_PosCtrlType.SelectedIndex = 0;
        }


        /// <summary>
        /// Toggles app_language and relabels the form. An unexpected starting value counts as "not
        /// Chinese" and becomes "Chinese" on the first click.
        /// </summary>
        private void button_language_Click(object sender, EventArgs e)
        {
            if (app_language == "Chinese")
            {
                app_language = "English";
            }
            else
            {
                app_language = "Chinese";
            }

            Reload_Windows(app_language);
        }

        /// <summary>
        /// One-time setup of the connection panel and charts. It fills the COM list, preselects the
        /// third baud-rate entry and seeds each chart with a single zero point, the same starting
        /// state that ResetDisplayToDefault restores.
        /// </summary>
        private void InitParam()
        {
            GetComInfo();

            // Index 2 requires comboBox_SelectBauRate to hold at least three items. Otherwise
            // setting SelectedIndex throws.
            comboBox_SelectBauRate.SelectedIndex = 2;
            comboBox_PosCtrlType.SelectedIndex = 0;

            // 初始化图表
            chart_Position.Series["Position"].Points.AddY(0);
            chart_Velocity.Series["Velocity"].Points.AddY(0);
            chart_Iq.Series["Iq"].Points.AddY(0);
        }

        /// <summary>
        /// Refreshes ComboBox_COM from the ports the system reports and selects the first one. With
        /// no ports the list stays empty and ComboBox_COM.Text becomes empty, which
        /// IsOpenSerialPort rejects with a warning.
        /// </summary>
        private void GetComInfo()
        {
            string[] ArryPort = SerialPort.GetPortNames();
            ComboBox_COM.Items.Clear();
            //系统返回的端口名称顺序并不固定，需要用Ariay.Sort()重新排序
            if (ArryPort.Length != 0)
            {
                // Array.Sort compares strings by culture, not by number. For example "COM10" sorts
                // before "COM2".
                Array.Sort(ArryPort);
                ComboBox_COM.Items.AddRange(ArryPort);
                // This is always true after a non-empty AddRange. It only guards the SelectedIndex
                // assignment.
                if (ComboBox_COM.Items.Count != 0)
                {
                    ComboBox_COM.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Returns the form to its disconnected state. It clears the link counters, firmware-update
        /// state, board identity, version labels, realtime readouts, charts and configuration
        /// inputs, re-enables the connection controls and stops both timers. IsOpenSerialPort calls
        /// it only after the port is confirmed closed.
        /// </summary>
        private void ResetDisplayToDefault()
        {
            // These flags and counters belong to the link handling outside this file. Resetting
            // them here means a new connection starts with a fresh packet sequence number and no
            // pending acknowledgement.
            comm_is_lock = false;
            tx_pack_num = 0;
            wait_ack = false;

            // 根据控制器反馈的信息进行重置
            timeout_num = 0;
            comm_error_num = 0;

            // 固件更新信息重置
            bin_file_path = "";
            writebin_now = false;
            writebin_num = 0;

            // 根据控制器反馈的信息进行重置
            mcu_name_str_board = "";
            mcu_flash_size = 0;

            // Clears the connected flag and the realtime poll counter, so the next connection goes
            // through the same startup steps again.
            isConnBoardSuccess = false;
            get_realtime_times = 0;
            // The literal "Disconnect" checked in Button_OperateSerial_Click pairs with this
            // "Connect" text. Reload_Windows never changes this button, so the comparison works in
            // both languages.
            Button_OperateSerial.Text = "Connect";
            Button_OperateSerial.ForeColor = Color.Black;
            ComboBox_COM.Enabled = true;
            numericUpDown_ConnectAddr.Enabled = true;
            comboBox_SelectBauRate.Enabled = true;

            // 初始化通讯超时次数
            comm_error_num = 0;
            label_commTimeoutNum.Text = comm_error_num.ToString();

            // 清楚提示信息
            if (app_language == "Chinese")
            {
                textBox_UpdateState.Text = cn_textBox_UpdateState_text;
            }
            else
            {
                textBox_UpdateState.Text = en_textBox_UpdateState_text;
            }

            // The firmware buttons stay disabled until button_readRevInfo_Click enables them again
            // for an open port at address 0.
            button_BrowseBinFile.Enabled = false;
            button_WriteBinFile.Enabled = false;
            button_RestartUpdate.Enabled = false;

            // 清除以前的记录的信息
            mcu_name_str_board = "";
            bin_file_path = "";

            label_SoftwareVer.Text = "xxxx"; // 软件版本
            label_HardwareVer.Text = "xxxx"; // 硬件版本
            label_485ProtocolVer.Text = "xxxx"; // 485通信协议版本
            label_CanProtocolVer.Text = "xxxx"; // Can通信协议版本
            label_BootVer.Text = "xxxx"; // Bootloader版本
            // The UID label is reset to a non-empty placeholder. label_UidVer_Click copies its
            // text with Clipboard.SetText, which does not accept an empty string.
            label_UidVer.Text = "xxxx";

            // 旋转
            aGauge_EncderPosition.Value = 0;

            // 图表重置
            chart_Position.Series["Position"].Points.Clear();
            chart_Velocity.Series["Velocity"].Points.Clear();
            chart_Iq.Series["Iq"].Points.Clear();
            // After clearing, each series gets one zero point again, so the charts are never
            // empty, as in InitParam.
            chart_Position.Series["Position"].Points.AddY(0);
            chart_Velocity.Series["Velocity"].Points.AddY(0);
            chart_Iq.Series["Iq"].Points.AddY(0);

            label_RawangleVal.Text = "000.000 °";
            label_RawangleRaw.Text = "0000 Count";
            label_PositionVal.Text = "000.000 °";
            label_PositionRaw.Text = "0000 Count";
            label_VelocityVal.Text = "0000.00Rpm";
            label_IqVal.Text = "00.000A";
            label_BusVoltageVal.Text = "00.00V";
            label_BusCurrentVal.Text = "00.00A";
            label_TemperatureVal.Text = "00℃";
            label_RunModeVal.Text = "xxxx";
            label_MotorStatusVal.Text = "xxxx";
            // Blue placeholder colour for the fault code. The live fault handling elsewhere may
            // recolour it.
            label_FaultCodeVal.ForeColor = Color.Blue;
            label_FaultCodeVal.Text = "xxxx";
            tabControl_para.SelectedIndex = 0;

            // The CANopen checkbox is hidden on disconnect. It is shown again elsewhere if the
            // controller reports support.
            checkBox_CanOpen.Visible = false;

            // 只读参数
            label_elecoffsetVal.Text = "xxxx";
            label_mecoffsetVal.Text = "xxxx";
            label_phaseAoffsetVal.Text = "xxxx";
            label_phaseBoffsetVal.Text = "xxxx";
            label_phaseCoffsetVal.Text = "xxxx";

            // SelectedIndex -1 leaves the combo with no selection, so a stale encoder or baud
            // choice from the previous device is not shown.
            comboBox_Encoder.SelectedIndex = -1;
            checkBox_encoderDir.Checked = false;
            checkBox_isEnOuterPosSensor.Checked = false;
            numericUpDown_VelTc.Value = Convert.ToDecimal(0);
            // Address and motor defaults of 1 and 0 must lie within each NumericUpDown's Minimum
            // and Maximum. Otherwise setting Value throws ArgumentOutOfRangeException.
            numericUpDown_DeviceAddr.Value = Convert.ToDecimal(1);
            comboBox_rs485Baurate.SelectedIndex = -1;
            comboBox_canBaurate.SelectedIndex = -1;
            checkBox_CanOpen.Checked = false;
            numericUpDown_maxBusVoltage.Value = Convert.ToDecimal(0);
            numericUpDown_maxBusCurrent.Value = Convert.ToDecimal(0);
            numericUpDown_OverTemperTimes.Value = Convert.ToDecimal(0);
            numericUpDown_OverVoltageTimes.Value = Convert.ToDecimal(0);
            numericUpDown_OverCurrentTimes.Value = Convert.ToDecimal(0);
            numericUpDown_OverTemperTimes.Value = Convert.ToDecimal(0);


            textBox_motorName.Text = "";
            numericUpDown_motorNpp.Value = Convert.ToDecimal(1);
            numericUpDown_motorRs.Value = Convert.ToDecimal(0);
            numericUpDown_motorRl.Value = Convert.ToDecimal(0);
            numericUpDown_motorKt.Value = Convert.ToDecimal(0);
            numericUpDown_MotorGr.Value = Convert.ToDecimal(1);


            // 关闭定时器
            timer_uartcomm.Enabled = false;
            timer_handler.Enabled = false;

        }

        /// <summary>
        /// A flag of true opens the port chosen in ComboBox_COM at the chosen baud rate, starts
        /// both timers and queues version requests. A flag of false closes the port and resets the
        /// display. On any failure to open, the port stays closed and the UI keeps its "Connect"
        /// state.
        /// </summary>
        private void IsOpenSerialPort(bool flag)
        {
            if (flag)
            {
                // An empty Text means no port is selected or none exists. It warns and returns
                // without touching serialPort.
                if (ComboBox_COM.Text == "")
                {
                    MessageBox.Show("Please select the correct COM", "Operational Indication", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    serialPort.PortName = ComboBox_COM.Text;
                    // Convert.ToInt32 throws FormatException on non-numeric combo text. That
                    // exception reaches the generic catch in Button_OperateSerial_Click.
                    serialPort.BaudRate = Convert.ToInt32(comboBox_SelectBauRate.Text);
                    // The port list is checked again because a USB adapter can disappear after the
                    // list was filled. A missing port only refreshes the combo.
                    if (SerialPort.GetPortNames().Contains(serialPort.PortName))
                    {
                        try
                        {
                            // An open failure, such as a port in use, is caught below. Execution
                            // still reaches the IsOpen check, which is false, so the timers and UI
                            // stay unchanged.
                            serialPort.Open();
                        }

                        catch (Exception)
                        {
                            MessageBox.Show("USB Serial Port Error !", "Operational Indication", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            GetComInfo();
                        }

                        // Everything below runs only after a successful Open, so the timers never
                        // run against a closed port because of this method.
                        if (serialPort.IsOpen)
                        {
                            // The poll period in milliseconds is 1,800,000 divided by the baud
                            // rate, using integer division. For example, 115200 baud gives 15 ms
                            // and 9600 baud gives 187 ms. The baud rate must stay at or below
                            // 1,800,000 to keep the interval at least 1.
                            int interval = 1800000 / serialPort.BaudRate;
                            timer_uartcomm.Interval = interval;
                            timer_handler.Interval = interval;

                            // 使能定时器
                            timer_uartcomm.Enabled = true;
                            timer_handler.Enabled = true;

                            // Three identical version-info requests are queued as soon as the link
                            // opens. Each gets its own sequence number from TransmitProtocolCmd.
                            TransmitProtocolCmd((byte)CmdStruct.eGetVerInfo, null, 0);
                            TransmitProtocolCmd((byte)CmdStruct.eGetVerInfo, null, 0);
                            TransmitProtocolCmd((byte)CmdStruct.eGetVerInfo, null, 0);
                            // The connection settings are locked while connected, so port, address
                            // and baud rate cannot change under an open link.
                            Button_OperateSerial.Text = "Disconnect";
                            Button_OperateSerial.ForeColor = Color.Red;
                            ComboBox_COM.Enabled = false;
                            numericUpDown_ConnectAddr.Enabled = false;
                            comboBox_SelectBauRate.Enabled = false;
                        }
                    }
                    else
                    {
                        GetComInfo();
                    }
                }
            }
            else
            {
                // Exceptions from Close are swallowed. The IsOpen check below decides whether the
                // reset happens.
                try
                {
                    serialPort.Close();
                }
                catch (Exception)
                {

                }

                // The reset runs only if the port is actually closed. A port that stays open keeps
                // its UI and timers running.
                if (!serialPort.IsOpen)
                {
                    ResetDisplayToDefault();
                }
            }
        }

        /// <summary>
        /// Builds one frame and enqueues it on queue_tx. The frame is the header byte, sequence
        /// number, device address, command and payload length, then the payload, then a CRC-16 over
        /// all of those bytes, sent low byte first. When the port is closed nothing is built or
        /// queued, and the sequence number does not advance.
        /// </summary>
        private void TransmitProtocolCmd(byte cmd, byte[] data, byte data_len)
        {
            byte[] byteBuffer = new byte[0];
            byte[] header = new byte[5];

            // The IsOpen check means commands from buttons pressed while disconnected are silently
            // dropped.
            if (serialPort.IsOpen)
            {
                header[(int)ProtocolStruct.eHeader] = tx_protocol_header;
                // Post-increment, so the first frame after ResetDisplayToDefault carries sequence
                // number 0. The counter is a byte and wraps from 255 to 0.
                header[(int)ProtocolStruct.ePackSn] = tx_pack_num++;
                // The target address is read from the connection panel on every call.
                // Convert.ToByte throws OverflowException if the value is above 255.
                header[(int)ProtocolStruct.eDevAddr] = Convert.ToByte(numericUpDown_ConnectAddr.Value);
                header[(int)ProtocolStruct.eCmd] = cmd;
                // The length byte limits the payload to 255 bytes.
                header[4] = data_len;

                // With a zero length, data is ignored and may be null. A non-zero length requires
                // data to hold at least data_len bytes, or the CRC loop indexes past the combined
                // array.
                if (data_len != 0)
                {
                    byteBuffer = header.Concat(data).ToArray();

                    // The CRC covers the header plus data_len payload bytes. For example, a
                    // four-byte payload gives an 11-byte frame: 5 header bytes, 4 data bytes and 2
                    // CRC bytes.
                    byteBuffer = byteBuffer.Concat(Cal_crc16(byteBuffer, (5 + data_len))).ToArray();
                }
                else
                {
                    // A command with no payload becomes 7 bytes: the 5-byte header plus its 2 CRC
                    // bytes.
                    byteBuffer = header.Concat(Cal_crc16(header, (5 + data_len))).ToArray();
                }

                if (byteBuffer != null && serialPort.IsOpen)
                {
                    // Frames are only queued here. Sending them from queue_tx happens elsewhere,
                    // and the queue keeps their order.
                    queue_tx.Enqueue(byteBuffer);
                }

            }
        }

        /// <summary>
        /// Returns the 16-byte MD5 digest of the firmware image. button_BrowseBinFile_Click formats
        /// it as 32 lowercase hex characters to compare with the file name.
        /// </summary>
        static byte[] GetMD5Hash(byte[] inputBytes)
        {
            using (MD5 md5 = MD5.Create())
            {
                return md5.ComputeHash(inputBytes);
            }
        }

        /// <summary>
        /// Computes the reflected CRC-16 with polynomial 0xA001 and start value 0xFFFF, the Modbus
        /// RTU form, over the first data_len bytes of calc_data. The result is returned as two
        /// bytes, low byte first.
        /// </summary>
        private static byte[] Cal_crc16(byte[] calc_data, int data_len)
        {
            byte[] crc_value = new byte[2];
            // Example trace for a first byte 0x01: num becomes 0xFFFE. The first bit shifts it to
            // 0x7FFF. The second bit has its low bit set, so the shift gives 0x3FFF and the XOR
            // gives 0x9FFE.
            int num = 0xffff;

            for (int e = 0; e < data_len; e++)
            {
                num = num ^ calc_data[e];
                for (byte b = 0; b < 8; b++)
                {
                    int flag = num & 0x0001;
                    // The 0x7FFF mask clears the top bit after the shift, so the shift stays
                    // logical even though num is a signed int.
                    num = (num >> 1) & 0x7fff;
                    if (flag == 1)
                        num ^= 0xa001;

                    // Keeps num within 16 bits after each step, so the two result bytes hold the
                    // whole CRC.
                    num &= 0xFFFF;
                }
            }
            // Low byte first, matching the order appended to the frame in TransmitProtocolCmd.
            crc_value[0] = (byte)(num & 0xFF);
            crc_value[1] = (byte)((num >> 8) & 0xFF);

            return crc_value;
        }

        /// <summary>
        /// Rescans the ports each time the combo is clicked, so adapters plugged in after start-up
        /// appear without restarting the form.
        /// </summary>
        private void ComboBox_COM_Click(object sender, EventArgs e)
        {
            GetComInfo();
        }

        /// <summary>
        /// Toggles the connection. Any exception from opening or closing, including a bad baud-rate
        /// text, is shown in a message box instead of reaching the form.
        /// </summary>
        private void Button_OperateSerial_Click(object sender, EventArgs e)
        {
            try
            {
                // This case covers a port that closed on its own while the UI still shows
                // "Disconnect", for example after the adapter was unplugged. The close path then
                // runs only to reset the display.
                if ((!serialPort.IsOpen) && ((Button_OperateSerial.Text) == "Disconnect"))
                {
                    IsOpenSerialPort(false);
                }
                else
                {
                    // Normal toggle: a closed port is opened, and an open port is closed.
                    IsOpenSerialPort(!serialPort.IsOpen);
                }
            }
            catch (TimeoutException)
            {
                MessageBox.Show("Error");
            }
            catch (Exception exc)
            {
                // Shows the full exception text, including the stack trace.
                MessageBox.Show(exc.ToString());
            }
        }

        /// <summary>
        /// Copies the clicked label's text to the clipboard. It casts sender, so it must only be
        /// wired to Label controls.
        /// </summary>
        private void label_UidVer_Click(object sender, EventArgs e)
        {
            Label label = (Label)sender;
            Clipboard.SetText(label.Text);
        }

        private void button_ClearUpdateWindows_Click(object sender, EventArgs e)
        {
            textBox_UpdateState.Clear();
        }

        /// <summary>
        /// Queues a software-version request. For an open port at connection address 0 it also
        /// enables the three firmware buttons, which ResetDisplayToDefault disables again.
        /// </summary>
        private void button_readRevInfo_Click(object sender, EventArgs e)
        {
            TransmitProtocolCmd((byte)CmdStruct.eGetSoftwareVer, null, 0);

            // Address 0 is the only case in which this method enables the firmware buttons.
            if ((serialPort.IsOpen) && (Convert.ToByte(numericUpDown_ConnectAddr.Value) == 0))
            {
                button_BrowseBinFile.Enabled = true;
                button_WriteBinFile.Enabled = true;
                button_RestartUpdate.Enabled = true;
            }
        }

        /// <summary>
        /// Lets the user pick a .bin file, reads it whole into binchar and keeps its path in
        /// bin_file_path. An empty path blocks button_WriteBinFile_Click. At address 0 the file is
        /// accepted with only a warning. Otherwise three checks must all pass, and any failure
        /// clears bin_file_path.
        /// </summary>
        private void button_BrowseBinFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (app_language == "Chinese")
            {
                dlg.Title = "选择固件";
            }
            else
            {
                dlg.Title = "Choose Firmware";
            }

            // Only .bin files are offered. RestoreDirectory returns the process working directory
            // to its previous value after the dialog closes.
            dlg.Filter = "bin files (*.bin)|*.bin";
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                FileStream fs;
                bin_file_path = dlg.FileName;
                string bin_file_name = Path.GetFileNameWithoutExtension(bin_file_path);

                int index_of = -1;

                if (bin_file_path != "")
                {
                    // The whole file is loaded into memory. (int)fs.Length limits it to files
                    // under 2 GB.
                    fs = new FileStream(bin_file_path, FileMode.Open, FileAccess.Read);
                    BinaryReader r = new BinaryReader(fs);
                    binchar = r.ReadBytes((int)fs.Length);
                    // Closing the BinaryReader also closes the FileStream under it.
                    r.Close();

                    textBox_UpdateState.AppendText("File name: " + bin_file_name + Path.GetExtension(bin_file_path) + "\r\n");
                    textBox_UpdateState.AppendText("File size: " + binchar.Length.ToString() + "Bytes\r\n");

                    // At address 0 the method returns before any name, MD5, chip or size check.
                    // bin_file_path stays set, so writing can go ahead with this file.
                    if (Convert.ToByte(numericUpDown_ConnectAddr.Value) == 0)
                    {
                        textBox_UpdateState.AppendText("Please ensure the validity of the file!\r\n");
                        return;
                    }
                    else
                    {
                        bool is_valid_file = false;
                        string name_md5 = "";
                        string bin_md5 = "";

                        // 检查是否能够在文件名中索引到'$'字符
                        index_of = bin_file_name.IndexOf('$');

                        // First check: the text after the first '$' in the file name, up to 32
                        // characters, must equal the lowercase hex MD5 of the contents. For a name
                        // "MCU1_app$" followed by 32 hex digits, those 32 digits are compared.
                        // Upper-case hex in the name fails the check.
                        if (index_of != -1)
                        {
                            // Math.Min keeps Substring in range when fewer than 32 characters
                            // follow '$'. A shorter string can never equal the 32-character
                            // digest.
                            name_md5 = bin_file_name.Substring(index_of + 1, Math.Min(32, bin_file_name.Length - index_of - 1));
                            // Each byte becomes two lowercase hex characters, so the digest string
                            // is 32 characters long.
                            bin_md5 = string.Join("", GetMD5Hash(binchar).Select(b => b.ToString("x2")).ToArray());

                        }

                        if ((index_of != -1) && (name_md5 == bin_md5))
                        {
                            is_valid_file = true;
                        }

                        if (is_valid_file)
                        {
                            string bin_file_mcu = "";
                            string bin_file_physical = "";

                            is_valid_file = false;
                            // Second check: the name prefix before the first '_' (for example
                            // "MCU1") must occur both in the 8 bytes at offset 20 of the image and
                            // in mcu_name_str_board from the connected board. The flag is cleared
                            // first so this check must pass on its own.
                            index_of = bin_file_name.IndexOf('_');
                            if (index_of != -1)
                            {
                                bin_file_mcu = bin_file_name.Substring(0, index_of);
                            }

                            byte[] temp = new byte[8];
                            // An image shorter than 28 bytes leaves bin_file_physical empty, so
                            // the Contains test below fails.
                            if (binchar.Length >= 20 + temp.Length)
                            {
                                Array.ConstrainedCopy(binchar, 20, temp, 0, 8);
                                bin_file_physical = Encoding.UTF8.GetString(temp);
                            }

                            // A name without '_' leaves bin_file_mcu empty and fails here. Without
                            // that test, Contains("") would be true for any strings.
                            if ((bin_file_mcu != "") && bin_file_physical.Contains(bin_file_mcu) &&
                                mcu_name_str_board.Contains(bin_file_mcu)
                                )
                            {
                                is_valid_file = true;
                            }
                        }

                        if (is_valid_file)
                        {
                            is_valid_file = false;

                            // Third check: the image must fit in mcu_flash_size. While that is
                            // still 0 after ResetDisplayToDefault, any non-empty image fails.
                            if (mcu_flash_size >= binchar.Length)
                            {
                                is_valid_file = true;
                            }
                        }

                        if (is_valid_file)
                        {
                            textBox_UpdateState.AppendText("File Check Successful!\r\n");
                            button_WriteBinFile.Enabled = true;
                        }
                        else
                        {
                            textBox_UpdateState.AppendText("File Check Error!\r\n");
                            // Clearing the path makes button_WriteBinFile_Click refuse the
                            // rejected file.
                            bin_file_path = "";
                        }

                        textBox_UpdateState.AppendText("\r\n");
                    }
                }
            }
        }

        /// <summary>
        /// Starts a firmware update for the chosen file. It queues the start-update command and
        /// sets timeout_num to 100. At address 0 it also blocks for five seconds and then sets
        /// writebin_now with writebin_num at 0.
        /// </summary>
        private void button_WriteBinFile_Click(object sender, EventArgs e)
        {
            // bin_file_path is empty until button_BrowseBinFile_Click accepts a file, and after
            // any failed check or disconnect.
            if (bin_file_path != "")
            {
                textBox_UpdateState.AppendText("->Init Writing:\r\n");
                TransmitProtocolCmd((byte)CmdStruct.eStartUpdate, null, 0);  // enter boot mode

                // timeout_num is also used by the link handling outside this file, and
                // ResetDisplayToDefault sets it back to 0.
                timeout_num = 100;

                if (Convert.ToByte(numericUpDown_ConnectAddr.Value) == 0) // 星盘模式
                {
                    // Thread.Sleep blocks the UI thread for five seconds. The form does not
                    // repaint, and no Windows Forms timer tick or other event runs until it
                    // returns.
                    Thread.Sleep(5000);
                    writebin_num = 0;
                    writebin_now = true;
                }
            }
            else
            {
                textBox_UpdateState.AppendText("请选择正确的文件! \r\n");
                textBox_UpdateState.AppendText("Please select the correct file! \r\n");

                textBox_UpdateState.AppendText("\r\n");
            }
        }

        /// <summary>
        /// Queues a restart command to the connected device.
        /// </summary>
        private void button_Update_Click(object sender, EventArgs e)
        {
            TransmitProtocolCmd((byte)CmdStruct.eRestart, null, 0);
        }

        /// <summary>
        /// Queues a fault-reset command to the connected device.
        /// </summary>
        private void button_ResetFault_Click(object sender, EventArgs e)
        {
            TransmitProtocolCmd((byte)CmdStruct.eResetFault, null, 0);
        }

    }
}
