// Stand-in for the servo drive, which is a device and not part of this program. It reads the form's
// frames on standard input and writes the replies on standard output; socat joins it to a virtual
// serial port. It keeps the parameters written to it and the state that the motion commands set,
// and reports them back. A frame sent to address 0, the broadcast, is carried out as one sent to
// its own address, and nothing is sent back for it. Its versions, UID, MCU name and flash size are
// its own.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Drive
{
    class Drive
    {
        private const byte tx_header = 0xAC;
        private const byte rx_header = 0xAE;
        private const int counts_per_turn = 16384;
        private const ushort bus_voltage = 2400;   // 24.00 V

        // Boot, software and hardware versions, then the RS485 and CAN protocol bytes; a nonzero
        // second CAN byte offers CANopen. Command 1 reports the first two versions too.
        private static readonly byte[] version_info = { 2, 0, 0x2D, 0x01, 0x02, 0x01, 0x01, 0x02, 0x01, 0x01 };
        private static readonly byte[] uid = { 0x53, 0x49, 0x4D, 0x00, 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88 };
        private static readonly byte[] mcu_name = Encoding.ASCII.GetBytes("SIMMCU01");
        private const byte flash_kib = 64;

        private byte[] user_para;
        private byte address;   // a device address written takes effect at restart, as the form's tip says
        private byte[] motor_para;
        private byte[] motion_para;

        private int position;
        private int velocity;
        private int iq;
        private byte run_mode;
        private byte motor_status;
        private byte fault_code;

        private bool updating;
        private bool update_bad;
        private int next_block;

        public Drive()
        {
            RestoreDefaults();
            address = user_para[14];
        }

        /// <summary>
        /// Five read-only offsets, then the 16 bytes the form writes with command 17.
        /// </summary>
        private void RestoreDefaults()
        {
            user_para = new byte[26];
            ushort[] offsets = { 1234, 567, 2048, 2051, 2046 };
            for (int i = 0; i < offsets.Length; i++)
            {
                PutU16(user_para, i * 2, offsets[i]);
            }
            user_para[10] = 0;    // encoder type
            user_para[13] = 5;    // LPF time constant, 0.05
            user_para[14] = 1;    // device address
            user_para[15] = 2;    // RS485 baud index, 115200
            user_para[16] = 0;    // CAN baud index, 1 MHz
            PutU16(user_para, 18, 4800);   // max bus voltage 48.00 V
            user_para[20] = 3;
            PutU16(user_para, 21, 1000);   // max bus current 10.00 A
            user_para[23] = 3;
            user_para[24] = 80;   // max temperature
            user_para[25] = 3;

            motor_para = new byte[30];
            Encoding.ASCII.GetBytes("StandIn").CopyTo(motor_para, 0);
            motor_para[16] = 7;
            BitConverter.GetBytes(0.5f).CopyTo(motor_para, 17);
            BitConverter.GetBytes(0.0012f).CopyTo(motor_para, 21);
            BitConverter.GetBytes(0.08f).CopyTo(motor_para, 25);
            motor_para[29] = 1;

            motion_para = new byte[24];
            BitConverter.GetBytes(20f).CopyTo(motion_para, 0);
            BitConverter.GetBytes(0.1f).CopyTo(motion_para, 4);
            BitConverter.GetBytes(30000u).CopyTo(motion_para, 8);    // 300.00 rpm
            BitConverter.GetBytes(0.05f).CopyTo(motion_para, 12);
            BitConverter.GetBytes(0.002f).CopyTo(motion_para, 16);
            BitConverter.GetBytes(5000u).CopyTo(motion_para, 20);    // 5.000 A
        }

        /// <summary>
        /// Carries out one whole frame whose CRC has been checked, when it is sent to this drive's
        /// address or to address 0, and returns its reply; returns null when it gets none. Main sends
        /// no reply to address 0.
        /// </summary>
        public byte[] Handle(byte[] frame)
        {
            if (frame[2] != 0 && frame[2] != address)
            {
                return null;
            }
            byte[] data = new byte[frame[4]];
            Array.Copy(frame, 5, data, 0, data.Length);

            switch (frame[3])
            {
                case 0:
                    address = user_para[14];
                    return null;
                case 1:
                    return Reply(frame, version_info.Take(4).Concat(mcu_name).Concat(new byte[] { flash_kib }).ToArray());
                case 10:
                    return Reply(frame, version_info.Concat(uid).ToArray());
                case 11:
                case 30:
                    return Reply(frame, Realtime());
                case 15:
                    fault_code = 0;
                    return Reply(frame, new byte[0]);
                case 16:
                    return Reply(frame, user_para);
                case 17:
                    if (data.Length == 16)
                    {
                        Array.Copy(data, 0, user_para, 10, 16);
                        ushort max_voltage = BitConverter.ToUInt16(user_para, 18);
                        if (max_voltage != 0 && max_voltage < bus_voltage)
                        {
                            fault_code |= 0x01;
                        }
                    }
                    return Reply(frame, user_para);
                case 18:
                    return Reply(frame, motor_para);
                case 19:
                    if (data.Length == 30)
                    {
                        motor_para = data;
                    }
                    return Reply(frame, motor_para);
                case 20:
                    return Reply(frame, motion_para);
                case 21:
                case 22:
                    if (data.Length == 24)
                    {
                        motion_para = data;
                    }
                    return Reply(frame, motion_para);
                case 29:
                    position = 0;
                    return Reply(frame, new byte[0]);
                case 31:
                    RestoreDefaults();
                    return Reply(frame, new byte[0]);
                case 32:
                    Run(2, 0, BitConverter.ToInt32(data, 0));
                    return Reply(frame, Realtime());
                case 33:
                    Run(3, BitConverter.ToInt32(data, 0), 0);
                    return Reply(frame, Realtime());
                case 34:
                    Run(4, 0, 0);
                    position = BitConverter.ToInt32(data, 0);
                    return Reply(frame, Realtime());
                case 35:
                    Run(4, 0, 0);
                    position += BitConverter.ToInt32(data, 0);
                    return Reply(frame, Realtime());
                case 36:
                    Run(4, 0, 0);
                    position = (int)Math.Round((double)position / counts_per_turn, MidpointRounding.AwayFromZero) * counts_per_turn;
                    return Reply(frame, Realtime());
                case 47:
                    Run(0, 0, 0);
                    return Reply(frame, Realtime());
                case 253:
                    updating = true;
                    update_bad = false;
                    next_block = 0;
                    return Reply(frame, new byte[0]);
                case 254:
                    return Reply(frame, new byte[] { TakeBlock(data) });
                case 255:
                    bool whole = updating && !update_bad && next_block > 0;
                    updating = false;
                    return Reply(frame, new byte[] { (byte)(whole ? 0 : 1) });
                default:
                    return null;
            }
        }

        /// <summary>
        /// Any mode but idle (0) enables the motor.
        /// </summary>
        private void Run(byte mode, int new_velocity, int new_iq)
        {
            run_mode = mode;
            motor_status = (byte)(mode == 0 ? 0 : 1);
            velocity = new_velocity;
            iq = new_iq;
        }

        /// <summary>
        /// Accepts the next block in order; a block sent again after a lost reply is accepted
        /// without being counted. Any other block spoils the image.
        /// </summary>
        private byte TakeBlock(byte[] data)
        {
            int block = data.Length >= 2 ? data[0] | (data[1] << 8) : -1;
            if (updating && block == next_block)
            {
                next_block++;
                return 0;
            }
            if (updating && block == next_block - 1)
            {
                return 0;
            }
            update_bad = true;
            return 1;
        }

        private byte[] Realtime()
        {
            byte[] block = new byte[22];
            int raw = ((position % counts_per_turn) + counts_per_turn) % counts_per_turn;
            PutU16(block, 0, (ushort)raw);
            BitConverter.GetBytes(position).CopyTo(block, 2);
            BitConverter.GetBytes(velocity).CopyTo(block, 6);
            BitConverter.GetBytes(iq).CopyTo(block, 10);
            PutU16(block, 14, bus_voltage);
            PutU16(block, 16, 0);
            block[18] = 35;
            block[19] = run_mode;
            block[20] = motor_status;
            block[21] = fault_code;
            return block;
        }

        private static byte[] Reply(byte[] frame, byte[] payload)
        {
            byte[] reply = new byte[payload.Length + 7];
            reply[0] = tx_header;
            reply[1] = frame[1];
            reply[2] = frame[2];
            reply[3] = frame[3];
            reply[4] = (byte)payload.Length;
            payload.CopyTo(reply, 5);
            PutU16(reply, payload.Length + 5, Crc16(reply, payload.Length + 5));
            return reply;
        }

        private static void PutU16(byte[] buf, int offset, ushort value)
        {
            buf[offset] = (byte)value;
            buf[offset + 1] = (byte)(value >> 8);
        }

        /// <summary>
        /// CRC-16/MODBUS: start 0xFFFF, reflected polynomial 0xA001.
        /// </summary>
        private static ushort Crc16(byte[] buf, int len)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= buf[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return (ushort)crc;
        }

        /// <summary>
        /// Collects bytes until a whole frame is in: 0xAE, packet no, address, command, length,
        /// payload, CRC. A frame whose CRC fails is dropped by moving on one byte.
        /// </summary>
        static void Main()
        {
            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            Drive drive = new Drive();
            List<byte> pending = new List<byte>();
            byte[] chunk = new byte[1024];
            int count;
            while ((count = input.Read(chunk, 0, chunk.Length)) > 0)
            {
                pending.AddRange(chunk.Take(count));
                while (true)
                {
                    int start = pending.IndexOf(rx_header);
                    if (start < 0)
                    {
                        pending.Clear();
                        break;
                    }
                    pending.RemoveRange(0, start);
                    if (pending.Count < 7 || pending.Count < pending[4] + 7)
                    {
                        break;
                    }
                    byte[] frame = pending.GetRange(0, pending[4] + 7).ToArray();
                    int len = frame.Length - 2;
                    if (Crc16(frame, len) != (frame[len] | (frame[len + 1] << 8)))
                    {
                        pending.RemoveAt(0);
                        continue;
                    }
                    pending.RemoveRange(0, frame.Length);
                    byte[] reply = drive.Handle(frame);
                    if (reply != null && frame[2] != 0)
                    {
                        output.Write(reply, 0, reply.Length);
                        output.Flush();
                    }
                }
            }
        }
    }
}
