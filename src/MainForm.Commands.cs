/*
 * Runs the form's side of a framed serial protocol with a motor drive. serialPort_DataReceived
 * reads incoming bytes into queue_rx, and timer_uartcomm_Tick hands one frame per tick to
 * DataReceived_Handler, which checks header, address, length and CRC before updating controls for
 * that command. Outgoing frames are taken from queue_tx one at a time. A frame that is not a
 * restart and is not sent to address 0 is kept in resend_buf and resent until a reply with the
 * same packet number and command clears wait_ack, or until the count runs out. timer_handler_Tick
 * either streams firmware in 128-byte chunks or polls realtime data once the connection is
 * confirmed.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Threading;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using WindowsFormsApp;

namespace ZE300
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Parses one received frame, called from timer_uartcomm_Tick. The frame holds header,
        /// address, command and packet number at ProtocolStruct offsets, a payload length at byte
        /// 4, Len payload bytes from byte 5, then a two-byte CRC with the low byte first. A frame
        /// that fails any check is dropped without a message.
        /// </summary>
        private void DataReceived_Handler(byte[] rx_buf)
        {
            // Seven bytes is the smallest frame: five leading bytes and two CRC bytes around an
            // empty payload.
            if (rx_buf.Length >= 7)
            {
                int dataLen = rx_buf.Length;
                byte header = rx_buf[(int)ProtocolStruct.eHeader];
                byte addr = rx_buf[(int)ProtocolStruct.eDevAddr];
                byte cmd = rx_buf[(int)ProtocolStruct.eCmd];
                // The payload length is read by a literal index, not a ProtocolStruct member, and
                // the copy and CRC offsets below assume byte 4.
                byte Len = rx_buf[4];

                // Frames whose address differs from numericUpDown_ConnectAddr are ignored. The
                // length test guards every later index: with Len = 22 the frame needs at least 29
                // bytes, and the CRC sits in bytes 27 and 28.
                if ((header == rx_protocol_header) && (addr == Convert.ToByte(numericUpDown_ConnectAddr.Value)) && (dataLen >= (Len + 5 + 2)))
                {
                    // The CRC covers bytes 0 to Len + 4. Both results are assembled with index 0
                    // as the low byte, so they can be compared as plain numbers.
                    byte[] crcTemp = Cal_crc16(rx_buf, Len + 5);
                    UInt16 crcVal1 = (UInt16)((crcTemp[1] << 8) | crcTemp[0]);
                    UInt16 crcVal2 = (UInt16)((rx_buf[Len + 6] << 8) | rx_buf[Len + 5]);
                    if (crcVal1 == crcVal2)
                    {
                        // A reply counts as the acknowledgement only when both its packet number
                        // and its command match the frame held for resending. Clearing wait_ack
                        // lets timer_uartcomm_Tick stop resending and take the next frame from
                        // queue_tx.
                        if (rx_buf[(int)ProtocolStruct.ePackSn] == resend_buf[(int)ProtocolStruct.ePackSn] && cmd == resend_buf[(int)ProtocolStruct.eCmd])
                        {
                            wait_ack = false;
                        }
                        // Data is sized to the whole frame rather than to Len, so Data[0] can
                        // still be read in the update cases when the payload is short.
                        byte[] Data = new byte[dataLen];
                        if (Len != 0)
                        {
                            // The payload is copied to the start of Data, so every case below
                            // indexes its fields from 0.
                            Array.ConstrainedCopy(rx_buf, 5, Data, 0, Len);
                        }
                        switch ((CmdStruct)cmd)
                        {
                            case CmdStruct.eGetSoftwareVer:
                                // Layout: boot and software versions as 16-bit little-endian
                                // values, an 8-byte UTF-8 MCU name, and the flash size in KiB. For
                                // example, 64 in Data[12] gives 65536 bytes.
                                if (Len == 13)
                                {
                                    UInt16 BootVer = (ushort)(Data[0] | (Data[1] << 8));
                                    UInt16 SoftVer = (ushort)(Data[2] | (Data[3] << 8));
                                    byte[] temp8Byte = new byte[8];
                                    Array.ConstrainedCopy(Data, 4, temp8Byte, 0, 8);
                                    mcu_name_str_board = Encoding.UTF8.GetString(temp8Byte);
                                    mcu_flash_size = Data[12] * 1024;

                                    textBox_UpdateState.AppendText("Communication ok! ! !\r\n\r\n");

                                    textBox_UpdateState.AppendText("Boot Ver: " + BootVer.ToString() + "\r\n");
                                    textBox_UpdateState.AppendText("Software Ver: " + SoftVer.ToString() + "\r\n");
                                    textBox_UpdateState.AppendText("MCU Name: " + mcu_name_str_board);
                                    textBox_UpdateState.AppendText("\r\n");
                                    textBox_UpdateState.AppendText("Available Size: " + mcu_flash_size.ToString() + "Bytes" + "\r\n\r\n");
                                    // Browsing for a firmware file is enabled here only when a
                                    // nonzero boot version is reported.
                                    if (BootVer > 0)
                                    {
                                        button_BrowseBinFile.Enabled = true;
                                    }
                                }
                                break;
                            case CmdStruct.eGetVerInfo:                 //返回设备固件信息
                                // Layout: boot, software and hardware versions as 16-bit
                                // little-endian values, two bytes each for the 485 and CAN
                                // protocol versions, then a 12-byte UID shown as 24 hex digits
                                // without separators.
                                if (Len == 22)
                                {
                                    int BootVer = Data[0] | (Data[1] << 8);
                                    int SoftVer = Data[2] | (Data[3] << 8);
                                    int HardVer = Data[4] | (Data[5] << 8);
                                    byte Protocol_485Ver1 = Data[6];
                                    byte Protocol_485Ver2 = Data[7];
                                    byte Protocol_canVer1 = Data[8];
                                    byte Protocol_canVer2 = Data[9];
                                    byte[] UID = new byte[12];
                                    Array.ConstrainedCopy(Data, 10, UID, 0, 12);

                                    label_BootVer.Text = BootVer.ToString();
                                    label_SoftwareVer.Text = SoftVer.ToString();
                                    label_HardwareVer.Text = HardVer.ToString("X4");
                                    label_485ProtocolVer.Text = Protocol_485Ver1.ToString("X2") + "-" + Protocol_485Ver2.ToString("X2");
                                    label_CanProtocolVer.Text = Protocol_canVer1.ToString("X2") + "-" + Protocol_canVer2.ToString("X2");
                                    label_UidVer.Text = BitConverter.ToString(UID).Replace("-", "");
                                    // A nonzero second CAN protocol byte reveals the CANopen label
                                    // and checkbox. A zero leaves their visibility as it was.
                                    if (Protocol_canVer2 != 0)
                                    {
                                        label_isCanOpen.Visible = true;
                                        checkBox_CanOpen.Visible = true;
                                    }

                                    // Requesting the selected tab's parameters and then setting
                                    // isConnBoardSuccess completes the connection. From then on,
                                    // timer_handler_Tick polls realtime data whenever queue_tx is
                                    // empty.
                                    tabControl_para_SelectedIndexReadPara();
                                    isConnBoardSuccess = true;
                                }
                                break;
                            case CmdStruct.eGetRealtimeInfo:            //读取数据信息，返回当前数据及数据状态信息
                            // The control commands reply in the same 22-byte realtime layout as
                            // eGetRealtimeInfo, so each of their replies also refreshes the gauge,
                            // charts and labels.
                            case CmdStruct.eStartCalibEncoder:
                            case CmdStruct.eTorqueCtrl:
                            case CmdStruct.eVelocityCtrl:
                            case CmdStruct.eAbsolutePositionCtrl:
                            case CmdStruct.eRelativePositionCtrl:
                            case CmdStruct.eShortestHomePosition:
                            case CmdStruct.eDisableCtrl:
                                // Layout: a 16-bit raw encoder angle, then position, velocity and
                                // Iq as 32-bit values, bus voltage and current as 16-bit values in
                                // hundredths, then one byte each for temperature, run mode, motor
                                // status and fault code.
                                if (Len == 22)
                                {
                                    UInt16 RawValue = (ushort)(Data[0] | (Data[1] << 8));
                                    // Position, velocity and Iq are 32-bit little-endian values.
                                    // The top byte lands in the int's sign bit, which keeps their
                                    // sign.
                                    int Position = Data[2] | (Data[3] << 8) | (Data[4] << 16) | (Data[5] << 24);
                                    int Velocity = Data[6] | (Data[7] << 8) | (Data[8] << 16) | (Data[9] << 24);
                                    // Iq arrives in thousandths, so 1500 shows as 1.500 A.
                                    float Iq = (Data[10] | (Data[11] << 8) | (Data[12] << 16) | (Data[13] << 24)) / 1000.0f;
                                    UInt16 BusVoltage = (ushort)(Data[14] | (Data[15] << 8));
                                    UInt16 BusCurrent = (ushort)(Data[16] | (Data[17] << 8));
                                    byte Temperature = Data[18];
                                    byte RunMode = Data[19];
                                    byte MotorStatus = Data[20];
                                    byte FaultCode = Data[21];

                                    get_realtime_times++;
                                    // 16384 counts make one full turn, so a raw value of 8192
                                    // shows as 180°.
                                    aGauge_EncderPosition.Value = (float)(RawValue / 16384.0 * 360);

                                    //结果输出到Chart
                                    chart_Position.Series["Position"].Points.AddY(Position / 16384.0 * 360);
                                    // Velocity arrives in hundredths, so 12345 shows as 123.45
                                    // Rpm.
                                    chart_Velocity.Series["Velocity"].Points.AddY(Velocity * 0.01);
                                    chart_Iq.Series["Iq"].Points.AddY(Iq);
                                    // get_realtime_times keeps counting past 200. Once it is
                                    // exceeded, every add is paired with removing the oldest
                                    // point, so each series stays at a fixed length.
                                    if (get_realtime_times > 200)          //仅显示200点
                                    {
                                        chart_Position.Series["Position"].Points.RemoveAt(0);
                                        chart_Velocity.Series["Velocity"].Points.RemoveAt(0);
                                        chart_Iq.Series["Iq"].Points.RemoveAt(0);
                                    }
                                    // The axes are recomputed so they follow the points now in the
                                    // series instead of keeping the earlier scale.
                                    chart_Position.ChartAreas[0].RecalculateAxesScale();
                                    chart_Velocity.ChartAreas[0].RecalculateAxesScale();
                                    chart_Iq.ChartAreas[0].RecalculateAxesScale();

                                    label_RawangleVal.Text = (RawValue / 16384.0 * 360).ToString("F3") + "°";
                                    label_RawangleRaw.Text = RawValue.ToString() + " Count";
                                    label_PositionVal.Text = (Position / 16384.0 * 360).ToString("F3") + "°";
                                    label_PositionRaw.Text = Position.ToString() + " Count";
                                    label_VelocityVal.Text = (Velocity * 0.01).ToString("F2") + "Rpm";
                                    label_IqVal.Text = Iq.ToString("F3") + "A";
                                    // Bus voltage and current arrive in hundredths, so 2400 shows
                                    // as 24.00V.
                                    label_BusVoltageVal.Text = (BusVoltage / 100.0).ToString("F2") + "V";
                                    label_BusCurrentVal.Text = (BusCurrent / 100.0).ToString("F2") + "A";
                                    label_TemperatureVal.Text = Temperature.ToString() + "℃";
                                    Disp_label_RunMode(RunMode);
                                    Disp_label_MotorStatus(MotorStatus);
                                    // Any nonzero fault code turns the label red. The code is
                                    // shown in hex either way.
                                    if (FaultCode == 0)
                                    {
                                        label_FaultCodeVal.ForeColor = Color.Blue;
                                    }
                                    else
                                    {
                                        label_FaultCodeVal.ForeColor = Color.Red;
                                    }
                                    label_FaultCodeVal.Text = "0x" + FaultCode.ToString("X2");
                                }
                                break;
                            case CmdStruct.eGetUserPara:                //读用户参数，返回用户参数
                            case CmdStruct.eWriteAndSaveUserPara:
                                // The 26-byte layout starts with five 16-bit offsets, which are
                                // only displayed. Bytes 10 to 25 are in the same order as the
                                // 16-byte payload that button_SaveUserPara_Click sends.
                                if (Len == 26)
                                {
                                    UInt16 elecoffset = (ushort)(Data[0] | (Data[1] << 8));
                                    UInt16 mecoffset = (ushort)(Data[2] | (Data[3] << 8));
                                    UInt16 phaseAoffset = (ushort)(Data[4] | (Data[5] << 8));
                                    UInt16 phaseBoffset = (ushort)(Data[6] | (Data[7] << 8));
                                    UInt16 phaseCoffset = (ushort)(Data[8] | (Data[9] << 8));
                                    byte EncoderType = Data[10];
                                    byte EncoderDir = Data[11];
                                    byte IsEnOuterPosSensor = Data[12];
                                    byte EncoderSmootTimes = Data[13];
                                    byte DeviceAddr = Data[14];
                                    byte Rs485Baurate = Data[15];
                                    byte CanBaurate = Data[16];
                                    byte CanOpen = Data[17];
                                    UInt16 MaxBusVoltage = (ushort)(Data[18] | (Data[19] << 8));
                                    byte OverVoltageTimes = Data[20];
                                    UInt16 MaxBusCurrent = (ushort)(Data[21] | (Data[22] << 8));
                                    byte OverCurrentTimes = Data[23];
                                    byte MaxTemper = Data[24];
                                    byte OverTemperTimes = Data[25];

                                    label_elecoffsetVal.Text = elecoffset.ToString();
                                    label_mecoffsetVal.Text = mecoffset.ToString();
                                    label_phaseAoffsetVal.Text = phaseAoffset.ToString();
                                    label_phaseBoffsetVal.Text = phaseBoffset.ToString();
                                    label_phaseCoffsetVal.Text = phaseCoffset.ToString();
                                    // A code beyond the combo's items clears the selection with
                                    // -1, because setting SelectedIndex out of range would throw.
                                    if(EncoderType < comboBox_Encoder.Items.Count)
                                    {
                                        comboBox_Encoder.SelectedIndex = EncoderType;
                                    }
                                    else
                                    {
                                        comboBox_Encoder.SelectedIndex = -1;
                                    }
                                    if (EncoderDir > 0)
                                    {
                                        checkBox_encoderDir.Checked = true;
                                    }
                                    else
                                    {
                                        checkBox_encoderDir.Checked = false;
                                    }
                                    if (IsEnOuterPosSensor > 0)
                                    {
                                        checkBox_isEnOuterPosSensor.Checked = true;
                                    }
                                    else
                                    {
                                        checkBox_isEnOuterPosSensor.Checked = false;
                                    }
                                    // The smoothing value arrives in hundredths, so 25 becomes
                                    // 0.25.
                                    numericUpDown_VelTc.Value = Convert.ToDecimal(EncoderSmootTimes / 100.0);
                                    numericUpDown_DeviceAddr.Value = Convert.ToDecimal(DeviceAddr);
                                    if(Rs485Baurate < comboBox_rs485Baurate.Items.Count)
                                    {
                                        comboBox_rs485Baurate.SelectedIndex = Rs485Baurate;
                                    }
                                    else
                                    {
                                        comboBox_rs485Baurate.SelectedIndex = -1;
                                    }
                                    if(CanBaurate < comboBox_canBaurate.Items.Count)
                                    {
                                        comboBox_canBaurate.SelectedIndex = CanBaurate;
                                    }
                                    if (CanOpen > 0)
                                    {
                                        checkBox_CanOpen.Checked = true;
                                    }
                                    else
                                    {
                                        checkBox_CanOpen.Checked = false;
                                    }
                                    // Bus limits arrive in hundredths, so 4800 becomes 48.00. The
                                    // temperature limit and the three count values arrive
                                    // unscaled.
                                    numericUpDown_maxBusVoltage.Value = Convert.ToDecimal(MaxBusVoltage / 100.0);
                                    numericUpDown_maxBusCurrent.Value = Convert.ToDecimal(MaxBusCurrent / 100.0);
                                    numericUpDown_maxTemper.Value = Convert.ToDecimal(MaxTemper);
                                    numericUpDown_OverVoltageTimes.Value = Convert.ToDecimal(OverVoltageTimes);
                                    numericUpDown_OverCurrentTimes.Value = Convert.ToDecimal(OverCurrentTimes);
                                    numericUpDown_OverTemperTimes.Value = Convert.ToDecimal(OverTemperTimes);
                                }
                                break;
                            case CmdStruct.eGetMotorPara:               //读电机参数，返回电机参数
                            case CmdStruct.eWriteAndSaveMotorPara:
                                // Layout: a 16-byte UTF-8 name, the Npp byte, Rs, L and Kt as
                                // 4-byte floats at offsets 17, 21 and 25, and Gr at 29.
                                // button_SaveMotorPara_Click writes the same layout.
                                if (Len == 30)
                                {
                                    byte[] temp16Byte = new byte[16];
                                    Array.ConstrainedCopy(Data, 0, temp16Byte, 0, 16);
                                    // All 16 bytes are decoded, so any zero bytes after a short
                                    // name become part of the string.
                                    String MotorName = Encoding.UTF8.GetString(temp16Byte);
                                    byte Npp = Data[16];
                                    float Rs = BitConverter.ToSingle(Data, 17);
                                    float L = BitConverter.ToSingle(Data, 21);
                                    float Kt = BitConverter.ToSingle(Data, 25);
                                    byte Gr = Data[29];

                                    textBox_motorName.Text = MotorName;
                                    numericUpDown_motorNpp.Value = Convert.ToDecimal(Npp);
                                    numericUpDown_motorRs.Value = Convert.ToDecimal(Rs);
                                    numericUpDown_motorRl.Value = Convert.ToDecimal(L);
                                    numericUpDown_motorKt.Value = Convert.ToDecimal(Kt);
                                    numericUpDown_MotorGr.Value = Convert.ToDecimal(Gr);
                                }
                                break;
                            case CmdStruct.eGetMotionCtrlPara:          //读运控参数，返回运控参数
                            case CmdStruct.eWriteMotionCtrlPara:
                            case CmdStruct.eWriteAndSaveMotionCtrlPara:
                                // The position limit arrives in hundredths and the velocity limit
                                // in thousandths. GetMotionCtrlParaFromGUI applies the
                                // inverse scaling.
                                if (Len == 24)
                                {
                                    float PosKp = BitConverter.ToSingle(Data, 0);
                                    float PosKi = BitConverter.ToSingle(Data, 4);
                                    // For example, 1250 in the frame gives a position limit of
                                    // 12.5.
                                    float PosLimit = BitConverter.ToUInt32(Data, 8) / 100.0f;
                                    float VelKp = BitConverter.ToSingle(Data, 12);
                                    float VelKi = BitConverter.ToSingle(Data, 16);
                                    float VelLimit = BitConverter.ToUInt32(Data, 20) / 1000.0f;

                                    numericUpDown_PosKp.Value = Convert.ToDecimal(PosKp);
                                    numericUpDown_PosKi.Value = Convert.ToDecimal(PosKi);
                                    numericUpDown_PosOutputLimit.Value = Convert.ToDecimal(PosLimit);
                                    numericUpDown_VelKp.Value = Convert.ToDecimal(VelKp);
                                    numericUpDown_VelKi.Value = Convert.ToDecimal(VelKi);
                                    numericUpDown_VelOutputLimit.Value = Convert.ToDecimal(VelLimit);
                                }
                                break;
                            case CmdStruct.eStartUpdate:
                                // The reply to eStartUpdate resets the chunk counter and sets
                                // writebin_now, so timer_handler_Tick starts sending chunk 0 on
                                // its next tick.
                                writebin_num = 0;
                                writebin_now = true;
                                textBox_UpdateState.AppendText("->Start Writing:\r\n");
                                break;
                            case CmdStruct.eWriteUpdateData:
                                // A zero status byte marks the chunk as accepted and prints "-".
                                // Any other value prints "!".
                                if (Data[0] == 0)
                                {
                                    textBox_UpdateState.AppendText("-");
                                }
                                else
                                {
                                    textBox_UpdateState.AppendText("!");
                                }
                                break;
                            case CmdStruct.eCheckUpdateData:
                                textBox_UpdateState.AppendText("\r\n");
                                // A zero status means the written image checked out, and only then
                                // is the restart button enabled.
                                if (Data[0] == 0)
                                {
                                    textBox_UpdateState.AppendText("->Write Successful:\r\n\r\n");
                                    button_RestartUpdate.Enabled = true;
                                }
                                else
                                {
                                    textBox_UpdateState.AppendText("->Write Error: The written file is incomplete!\r\n\r\n");
                                }
                                break;
                            default:
                                break;
                        }

                    }
                }

            }
        }
        /// <summary>
        /// SerialPort raises this on a worker thread, and under Mono the timer calls it directly.
        /// comm_is_lock is set while reading so that timer_uartcomm_Tick skips sending until the
        /// read is done.
        /// </summary>
        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (serialPort.IsOpen)
            {
                comm_is_lock = true;
                // The short sleep lets more of a frame arrive before BytesToRead is sampled. The
                // second IsOpen check covers the port closing during the sleep.
                Thread.Sleep(1);
                if (serialPort.IsOpen)
                {
                    byte[] rx_buf = new byte[256];
                    int len = Math.Min(serialPort.BytesToRead, rx_buf.Length);
                    // Whatever is buffered, up to 256 bytes, is treated as one frame. Fewer than 7
                    // bytes are left unread in the port buffer for a later event.
                    if ((len >= 7) && (len <= 256))
                    {
                        serialPort.Read(rx_buf, 0, len);
                        // Shrinking the buffer to the bytes read makes rx_buf.Length the frame
                        // length that DataReceived_Handler checks.
                        Array.Resize(ref rx_buf, len);
                        queue_rx.Enqueue(rx_buf);
                    }
                }
                comm_is_lock = false;
            }

        }

        private void button_ReadUserPara_Click(object sender, EventArgs e)
        {
            TransmitProtocolCmd((byte)CmdStruct.eGetUserPara, null, 0);
        }

        private void button_GetMotorPara_Click(object sender, EventArgs e)
        {
            TransmitProtocolCmd((byte)CmdStruct.eGetMotorPara, null, 0);
        }
        /// <summary>
        /// Requests the parameter group for the visible tab: index 0 for user, 1 for motor and 2
        /// for motion control parameters. Any other tab sends nothing. It runs after the connection
        /// is confirmed and on every tab change.
        /// </summary>
        private void tabControl_para_SelectedIndexReadPara()
        {
            switch (tabControl_para.SelectedIndex)
            {
                case 0:
                    TransmitProtocolCmd((byte)CmdStruct.eGetUserPara, null, 0);
                    break;
                case 1:
                    TransmitProtocolCmd((byte)CmdStruct.eGetMotorPara, null, 0);
                    break;
                case 2:
                    TransmitProtocolCmd((byte)CmdStruct.eGetMotionCtrlPara, null, 0);
                    break;
                default:
                    break;
            }
        }
        private void tabControl_para_SelectedIndexChanged(object sender, EventArgs e)
        {
            tabControl_para_SelectedIndexReadPara();
        }

        /// <summary>
        /// Builds the 16-byte user parameter payload in the order of reply bytes 10 to 25. The five
        /// offsets the board reports are not sent.
        /// </summary>
        private void button_SaveUserPara_Click(object sender, EventArgs e)
        {
            // With nothing selected, SelectedIndex is -1, and the byte cast turns that into 255.
            byte EncoderType = (byte)comboBox_Encoder.SelectedIndex;         //编码器类型
            byte EncoderDir = 0;
            if (checkBox_encoderDir.Checked == true)
                EncoderDir = 1;                                         //编码器方向
            byte IsEnOuterPosSensor = 0;
            if (checkBox_isEnOuterPosSensor.Checked == true)
                IsEnOuterPosSensor = 1;
            // The smoothing value is scaled to hundredths to fit one byte, so 0.25 becomes 25.
            byte EncoderSmootTimes = (byte)(Convert.ToSingle(numericUpDown_VelTc.Value) * 100.0f);  //编码器滤波时间常数
            byte DeviceAddr = Convert.ToByte(numericUpDown_DeviceAddr.Value);
            byte Rs485Baurate = (byte)comboBox_rs485Baurate.SelectedIndex;   //485波特率选择
            byte CanBaurate = (byte)comboBox_canBaurate.SelectedIndex;       //can波特率选择
            byte CanOpen = 0;
            if (checkBox_CanOpen.Checked == true)
                CanOpen = 1;
            // Bus limits go out in hundredths as two bytes, low byte first: 48.00 becomes 4800,
            // sent as 0xC0 then 0x12.
            UInt16 maxBusVoltage = (UInt16)(Convert.ToSingle(numericUpDown_maxBusVoltage.Value) * 100.0f);
            UInt16 maxBusCurrent = (UInt16)(Convert.ToSingle(numericUpDown_maxBusCurrent.Value) * 100.0f);
            byte maxTemper = (byte)Convert.ToSingle(numericUpDown_maxTemper.Value);
            byte overVoltageTimes = Convert.ToByte(numericUpDown_OverVoltageTimes.Value);
            byte overCurrentTimes = Convert.ToByte(numericUpDown_OverCurrentTimes.Value);
            byte overTemperTimes = Convert.ToByte(numericUpDown_OverTemperTimes.Value);

            byte[] data = new byte[16];
            data[0] = EncoderType;
            data[1] = EncoderDir;
            data[2] = IsEnOuterPosSensor;
            data[3] = EncoderSmootTimes;
            data[4] = DeviceAddr;
            data[5] = Rs485Baurate;
            data[6] = CanBaurate;
            data[7] = CanOpen;
            data[8] = (byte)(maxBusVoltage);
            data[9] = (byte)(maxBusVoltage >> 8);
            data[10] = overVoltageTimes;
            data[11] = (byte)(maxBusCurrent);
            data[12] = (byte)(maxBusCurrent >> 8);
            data[13] = overCurrentTimes;
            data[14] = maxTemper;
            data[15] = overTemperTimes;
            TransmitProtocolCmd((byte)CmdStruct.eWriteAndSaveUserPara, data, (byte)data.Length);
        }

        /// <summary>
        /// Builds the 30-byte motor payload in the layout the board returns for eGetMotorPara. A
        /// name shorter than 16 bytes leaves zeros after it.
        /// </summary>
        private void button_SaveMotorPara_Click(object sender, EventArgs e)
        {
            String MotorName = textBox_motorName.Text;
            byte MotorNpp = Convert.ToByte(numericUpDown_motorNpp.Value);
            float Rs = Convert.ToSingle(numericUpDown_motorRs.Value);
            float L = Convert.ToSingle(numericUpDown_motorRl.Value);
            float Kt = Convert.ToSingle(numericUpDown_motorKt.Value);
            byte Gr = Convert.ToByte(numericUpDown_MotorGr.Value);


            // The name occupies bytes 0 to 15. Its UTF-8 bytes, which DataReceived_Handler decodes
            // on read, are copied up to 16, so a longer name is cut there.
            byte[] data = new byte[30];
            Array.ConstrainedCopy(System.Text.Encoding.UTF8.GetBytes(MotorName), 0, data, 0, Math.Min(16, System.Text.Encoding.UTF8.GetByteCount(MotorName)));
            data[16] = MotorNpp;
            // BitConverter.GetBytes writes in the machine's byte order, which on x86 and x64 is
            // little-endian, matching the fields packed by hand.
            Array.ConstrainedCopy(BitConverter.GetBytes(Rs), 0, data, 17, 4);
            Array.ConstrainedCopy(BitConverter.GetBytes(L), 0, data, 21, 4);
            Array.ConstrainedCopy(BitConverter.GetBytes(Kt), 0, data, 25, 4);
            data[29] = Gr;
            TransmitProtocolCmd((byte)CmdStruct.eWriteAndSaveMotorPara, data, (byte)data.Length);
        }

        /// <summary>
        /// Fills the motor fields from a JSON file. This method sends nothing to the board;
        /// button_SaveMotorPara_Click writes the fields.
        /// </summary>
        private void button_BrowseJsonFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog jsonFileDialog = new OpenFileDialog();
            // The dialog title follows app_language, and any value other than "Chinese" gets the
            // English title.
            if (app_language == "Chinese")
            {
                jsonFileDialog.Title = "选择电机参数";
            }
            else
            {
                jsonFileDialog.Title = "Choose MotorPara";
            }
            jsonFileDialog.Filter = "json files (*.json)|*.json";
            jsonFileDialog.RestoreDirectory = true;

            if (jsonFileDialog.ShowDialog() == DialogResult.OK)
            {
                string jsonFileName = jsonFileDialog.FileName;
                if (jsonFileName != "")
                {
                    try
                    {
                        String jsonFileText = File.ReadAllText(jsonFileName);
                        // Every value is expected as a string. A file that can't be read or parsed,
                        // missing keys or numbers that don't parse end up in the catch and show
                        // the format warning.
                        JSONObject jsonData = JSONConvert.DeserializeObject(jsonFileText);
                        textBox_motorName.Text = (string)jsonData["Name"];
                        numericUpDown_motorNpp.Value = Convert.ToDecimal(byte.Parse((string)jsonData["NPP"]));
                        numericUpDown_motorRs.Value = Convert.ToDecimal(float.Parse((string)jsonData["RS"]));
                        numericUpDown_motorRl.Value = Convert.ToDecimal(float.Parse((string)jsonData["LS"]));
                        numericUpDown_motorKt.Value = Convert.ToDecimal(float.Parse((string)jsonData["Kt"]));
                        numericUpDown_MotorGr.Value = Convert.ToDecimal(byte.Parse((string)jsonData["GR"]));
                    }
                    catch
                    {
                        MessageBox.Show("File format error !", "Operational Indication", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void button_GetMotionCtrlPara_Click(object sender, EventArgs e)
        {
            TransmitProtocolCmd((byte)CmdStruct.eGetMotionCtrlPara, null, 0);
        }
        /// <summary>
        /// Packs the motion control fields into the 24-byte layout that DataReceived_Handler reads:
        /// gains as floats and limits as scaled unsigned integers. Both the write button and the
        /// write-and-save button use it, so they send identical payloads.
        /// </summary>
        private byte[] GetMotionCtrlParaFromGUI()
        {
            float PosKp = Convert.ToSingle(numericUpDown_PosKp.Value);
            float PosKi = Convert.ToSingle(numericUpDown_PosKi.Value);
            // The position limit is scaled by 100, so 12.5 becomes 1250. The cast drops any digits
            // beyond hundredths.
            UInt32 PosLimit = (UInt32)(Convert.ToSingle(numericUpDown_PosOutputLimit.Value) * 100.0f);
            float VelKp = Convert.ToSingle(numericUpDown_VelKp.Value);
            float VelKi = Convert.ToSingle(numericUpDown_VelKi.Value);
            // The velocity limit is scaled by 1000, so 2.5 becomes 2500.
            UInt32 VelLimit = (UInt32)(Convert.ToSingle(numericUpDown_VelOutputLimit.Value) * 1000.0f);

            byte[] data = new byte[24];
            Array.ConstrainedCopy(BitConverter.GetBytes(PosKp), 0, data, 0, 4);
            Array.ConstrainedCopy(BitConverter.GetBytes(PosKi), 0, data, 4, 4);
            Array.ConstrainedCopy(BitConverter.GetBytes(PosLimit), 0, data, 8, 4);
            Array.ConstrainedCopy(BitConverter.GetBytes(VelKp), 0, data, 12, 4);
            Array.ConstrainedCopy(BitConverter.GetBytes(VelKi), 0, data, 16, 4);
            Array.ConstrainedCopy(BitConverter.GetBytes(VelLimit), 0, data, 20, 4);
            return data;
        }
        /// <summary>
        /// Writes the parameters without saving them. The reply carries the values back in the same
        /// layout and refreshes the fields.
        /// </summary>
        private void button_WriteMotionCtrlPara_Click(object sender, EventArgs e)
        {
            byte[] data = GetMotionCtrlParaFromGUI();
            TransmitProtocolCmd((byte)CmdStruct.eWriteMotionCtrlPara, data, (byte)data.Length);
        }
        private void button_SaveMotionCtrlPara_Click(object sender, EventArgs e)
        {
            byte[] data = GetMotionCtrlParaFromGUI();
            TransmitProtocolCmd((byte)CmdStruct.eWriteAndSaveMotionCtrlPara, data, (byte)data.Length);
        }

        /// <summary>
        /// After a confirmation in the current language, it requests a parameter reset and then a
        /// user parameter read. The read comes second so the fields show the values after the
        /// reset.
        /// </summary>
        private void button_ResetPara_Click(object sender, EventArgs e)
        {
            string tipStr1 = "参数恢复默认值。";
            string tipStr2 = "参数恢复默认值吗？";
            if (app_language != "Chinese")
            {
                tipStr1 = "Restore parameters to default values.";
                tipStr2 = "Will the system parameters be restored to their default values?";
            }
            if (DialogResult.Yes == MessageBox.Show(tipStr1, tipStr2, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                TransmitProtocolCmd((byte)CmdStruct.eResetSysPara, null, 0);
                TransmitProtocolCmd((byte)CmdStruct.eGetUserPara, null, 0);
            }
        }

        /// <summary>
        /// The reply to eStartCalibEncoder uses the realtime layout, so it also updates the live
        /// display.
        /// </summary>
        private void button_CalibEncoder_Click(object sender, EventArgs e)
        {
            string tipStr1 = "1.请确保当前运行状态为空闲、电机处于空载！\r\n2.校准过程请勿干扰电机、请勿发送控制命令！\r\n3.校准时长约30-180s，校准期间请不要配置参数";
            string tipStr2 = "编码器校准吗？";
            if (app_language != "Chinese")
            {
                tipStr1 = "1. Please ensure that the current operating state is idle and the motor is unloaded! \r\n2. Do not interfere with the motor or send control commands during the calibration process! \r\n3. The calibration time is about 30-180 seconds, and please do not configure parameters during the calibration period";
                tipStr2 = "Is the encoder calibrated?";
            }
            if (DialogResult.Yes == MessageBox.Show(tipStr1, tipStr2, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                TransmitProtocolCmd((byte)CmdStruct.eStartCalibEncoder, null, 0);
            }
        }

        private void Button_SetZeroPosition_Click(object sender, EventArgs e)
        {
            TransmitProtocolCmd((byte)CmdStruct.eSetZeroByCurrentRawAngle, null, 0);
        }

        private void button_ShortestToHomePosition_Click(object sender, EventArgs e)
        {
            TransmitProtocolCmd((byte)CmdStruct.eShortestHomePosition, null, 0);
        }

        private void button_Restart_Click(object sender, EventArgs e)
        {
            TransmitProtocolCmd((byte)CmdStruct.eRestart, null, 0);
        }

        private void button_DisableMotor_Click(object sender, EventArgs e)
        {
            TransmitProtocolCmd((byte)CmdStruct.eDisableCtrl, null, 0);
        }

        //力矩控制
        private void button_torqueCtrl_Click(object sender, EventArgs e)
        {
            // Target Iq and its slope go out in thousandths as 32-bit values, so 1.5 becomes 1500.
            // This is the same scale realtime Iq is read back with.
            Int32 ival = (int)(Convert.ToSingle(numericUpDown_iq.Value) * 1000);
            UInt32 bval = (UInt32)(Convert.ToSingle(numericUpDown_iqSlope.Value) * 1000);
            byte[] data = new byte[8];
            Array.ConstrainedCopy(BitConverter.GetBytes(ival), 0, data, 0, 4);
            Array.ConstrainedCopy(BitConverter.GetBytes(bval), 0, data, 4, 4);
            TransmitProtocolCmd((byte)CmdStruct.eTorqueCtrl, data, (byte)data.Length);
        }
        //速度控制
        private void button_VelCtrl_Click(object sender, EventArgs e)
        {
            // Velocity and acceleration go out in hundredths, so 123.45 becomes 12345, matching
            // the 0.01 factor used when velocity is displayed.
            Int32 ival = (int)(Convert.ToSingle(numericUpDown_tragetVelVal.Value) * 100);
            UInt32 bval = (UInt32)(Convert.ToSingle(numericUpDown_tragetVelAcc.Value) * 100);
            byte[] data = new byte[8];
            Array.ConstrainedCopy(BitConverter.GetBytes(ival), 0, data, 0, 4);
            Array.ConstrainedCopy(BitConverter.GetBytes(bval), 0, data, 4, 4);
            TransmitProtocolCmd((byte)CmdStruct.eVelocityCtrl, data, (byte)data.Length);
        }
        //位置控制
        private void button_AbsolutePosCtrl_Click(object sender, EventArgs e)
        {
            // Convert.ToInt32 rounds the decimal to the nearest integer, with halves going to
            // even, so 2.5 sends 2.
            Int32 ival = Convert.ToInt32(numericUpDown_AbsolutePosVal.Value);
            byte[] data = new byte[4];
            Array.ConstrainedCopy(BitConverter.GetBytes(ival), 0, data, 0, 4);
            // Combo index 0 sends an absolute move. Any other index, including -1 with nothing
            // selected, sends the same value as a relative move.
            if (comboBox_PosCtrlType.SelectedIndex == 0)
            {
                TransmitProtocolCmd((byte)CmdStruct.eAbsolutePositionCtrl, data, (byte)data.Length);
            }
            else
            {
                TransmitProtocolCmd((byte)CmdStruct.eRelativePositionCtrl, data, (byte)data.Length);
            }

        }

        /// <summary>
        /// Each tick handles at most one received frame and writes at most one frame, so the timer
        /// interval sets the pace of the protocol. Reception runs first, so a reply that has
        /// arrived clears wait_ack before the resend decision.
        /// </summary>
        private void timer_uartcomm_Tick(object sender, EventArgs e)
        {
            // Mono never raises DataReceived, so there the port is read here on each tick.
            if (Type.GetType("Mono.Runtime") != null)
            {
                serialPort_DataReceived(serialPort, null);
            }
            //处理接收数据
            if (queue_rx.Count > 0)
            {
                // queue_rx is a non-generic queue, so the frame must be cast back to byte[].
                DataReceived_Handler((byte[])queue_rx.Dequeue());
            }

            //处理发送数据
            if (!comm_is_lock)
            {
                // This is reached only while serialPort_DataReceived is not reading.
                if (serialPort.IsOpen)
                {
                    bool isRestartCmd = false;
                    // An empty buffer makes the write below send nothing on ticks that have no
                    // frame.
                    byte[] txbuf = new byte[0];
                    // While a frame awaits its reply, each tick counts down. The frame is resent
                    // on even counts and dropped once the count goes below zero, which adds one to
                    // the timeout counter shown. Starting from 6, it is resent at 4, 2 and 0 and
                    // given up at -1.
                    if (wait_ack == true)
                    {
                        timeout_num--;
                        if (timeout_num % 2 == 0)
                        {
                            if (resend_buf != null)
                            {
                                txbuf = resend_buf;
                            }
                        }
                        if (timeout_num < 0)
                        {
                            wait_ack = false;
                            comm_error_num++;
                            label_commTimeoutNum.Text = comm_error_num.ToString();
                        }
                    }
                    else
                    {
                        if (queue_tx.Count > 0)
                        {
                            txbuf = (byte[])queue_tx.Dequeue();
                            // Restart frames and frames to address 0 are written once and never
                            // awaited, so the next queued frame can go out on the following tick.
                            if ((txbuf[(int)ProtocolStruct.eCmd] != (byte)CmdStruct.eRestart) && (txbuf[(int)ProtocolStruct.eDevAddr] != 0))
                            {
                                timeout_num = max_timout_num;
                                wait_ack = true;
                                resend_buf = txbuf;
                            }
                            else
                            {
                                if (txbuf[(int)ProtocolStruct.eCmd] == (byte)CmdStruct.eRestart)
                                {
                                    isRestartCmd = true;
                                }
                            }
                        }
                    }
                    // Write errors are swallowed. An awaited frame is still resent by the
                    // countdown on later ticks.
                    try
                    {
                        serialPort.Write(txbuf, 0, txbuf.Length);
                    }
                    catch
                    {

                    }
                    // After a restart is written, the user tab is selected and four user parameter
                    // reads are queued.
                    if (isRestartCmd)
                    {
                        tabControl_para.SelectedIndex = 0;
                        TransmitProtocolCmd((byte)CmdStruct.eGetUserPara, null, 0);
                        TransmitProtocolCmd((byte)CmdStruct.eGetUserPara, null, 0);
                        TransmitProtocolCmd((byte)CmdStruct.eGetUserPara, null, 0);
                        TransmitProtocolCmd((byte)CmdStruct.eGetUserPara, null, 0);
                    }
                }
            }

        }

        /// <summary>
        /// Runs one of two jobs per tick. While writebin_now is set, it sends one firmware chunk.
        /// Otherwise, once connected, it sends a realtime poll, but only when queue_tx is empty, so
        /// polls don't pile up behind other commands.
        /// </summary>
        private void timer_handler_Tick(object sender, EventArgs e)
        {
            if (serialPort.IsOpen)
            {
                //硬件升级
                if (writebin_now == true)
                {
                    int fill_num = 0;
                    byte[] data = new byte[128 + 2];
                    // Chunks are 128 bytes, indexed by writebin_num. With a 300-byte image, chunks
                    // 0 and 1 carry 128 bytes and chunk 2 carries the last 44. At writebin_num 3
                    // (384 ≥ 300) the check command is sent and streaming stops.
                    if (writebin_num * 128 >= binchar.Length)
                    {
                        TransmitProtocolCmd((byte)CmdStruct.eCheckUpdateData, null, 0);
                        writebin_now = false;
                        // For address 0, completion is printed here when the frame is sent, since
                        // timer_uartcomm_Tick does not wait for a reply to those frames.
                        if (Convert.ToByte(numericUpDown_ConnectAddr.Value) == 0)
                        {
                            textBox_UpdateState.AppendText("Firmware sending completed! \r\n");
                        }
                    }
                    else
                    {
                        if ((writebin_num + 1) * 128 <= binchar.Length)
                        {
                            fill_num = 128;
                        }
                        else
                        {
                            fill_num = binchar.Length - writebin_num * 128;
                        }
                        // The chunk index goes first, low byte first, so the payload is index plus
                        // data: 130 bytes for a full chunk and 46 for a 44-byte tail. The resize
                        // drops the unused zero bytes left over after the concatenation.
                        byte[] temp2Byte = { (byte)writebin_num, (byte)(writebin_num >> 8) };
                        Array.ConstrainedCopy(binchar, writebin_num * 128, data, 0, fill_num);
                        data = (temp2Byte.Concat(data)).ToArray();
                        fill_num += 2;
                        Array.Resize(ref data, fill_num);
                        TransmitProtocolCmd((byte)CmdStruct.eWriteUpdateData, data, (byte)fill_num);

                        // For address 0, progress is printed as "+" on sending, because those
                        // frames are not awaited for a reply.
                        if (Convert.ToByte(numericUpDown_ConnectAddr.Value) == 0)
                        {
                            textBox_UpdateState.AppendText("+");
                        }
                    }
                    // The counter also advances on the tick that sends the check. The next
                    // eStartUpdate reply sets it back to 0.
                    writebin_num++;
                }
                else
                {
                    if ((isConnBoardSuccess == true) && (queue_tx.Count <= 0))
                    {
                        TransmitProtocolCmd((byte)CmdStruct.eGetRealtimeInfo, null, 0);
                    }
                }
            }
        }

        private void timer_test_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When disposing is true, the designer's component container is disposed before the base
        /// form releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
