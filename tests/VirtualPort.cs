using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace ServoTool.Tests
{
    /// <summary>
    /// The virtual serial port /dev/ttyACM0 that socat makes, as the start command brings it up:
    /// answered by the drive stand-in, or by the test itself for the error paths.
    /// </summary>
    sealed class VirtualPort : IDisposable
    {
        private const string link = "/dev/ttyACM0";
        private Process socat;
        private BlockingCollection<byte[]> frames = new BlockingCollection<byte[]>();

        private VirtualPort(string peer)
        {
            ProcessStartInfo start = new ProcessStartInfo("socat", "PTY,link=" + link + ",raw,echo=0 " + peer);
            start.UseShellExecute = false;
            start.RedirectStandardInput = true;
            start.RedirectStandardOutput = true;
            socat = Process.Start(start);
            new Thread(ReadFrames) { IsBackground = true }.Start();
            FormHost.WaitFor(() => File.Exists(link));
        }

        public static VirtualPort WithDrive()
        {
            return new VirtualPort("EXEC:\"mono " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Drive.exe") + "\"");
        }

        public static VirtualPort AnsweredByTest()
        {
            return new VirtualPort("STDIO");
        }

        /// <summary>
        /// The next whole frame the form sent, or null when none comes within the time.
        /// </summary>
        public byte[] ReadFrame(int milliseconds = 3000)
        {
            byte[] frame;
            return frames.TryTake(out frame, milliseconds) ? frame : null;
        }

        private void ReadFrames()
        {
            Stream input = socat.StandardOutput.BaseStream;
            List<byte> pending = new List<byte>();
            int next;
            while ((next = input.ReadByte()) >= 0)
            {
                pending.Add((byte)next);
                if (pending.Count >= 5 && pending.Count == pending[4] + 7)
                {
                    frames.Add(pending.ToArray());
                    pending.Clear();
                }
            }
        }

        public void Write(byte[] reply)
        {
            socat.StandardInput.BaseStream.Write(reply, 0, reply.Length);
            socat.StandardInput.BaseStream.Flush();
        }

        /// <summary>
        /// A reply as the drive frames it: 0xAC, packet no, address, command, length, payload and
        /// the CRC-16 (Modbus) over all of that.
        /// </summary>
        public static byte[] Reply(byte packet, byte address, byte command, byte[] payload)
        {
            byte[] reply = new byte[payload.Length + 7];
            reply[0] = 0xAC;
            reply[1] = packet;
            reply[2] = address;
            reply[3] = command;
            reply[4] = (byte)payload.Length;
            payload.CopyTo(reply, 5);
            int crc = 0xFFFF;
            for (int i = 0; i < payload.Length + 5; i++)
            {
                crc ^= reply[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            reply[payload.Length + 5] = (byte)crc;
            reply[payload.Length + 6] = (byte)(crc >> 8);
            return reply;
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + socat.Id).WaitForExit();
            socat.WaitForExit();
            FormHost.WaitFor(() => !File.Exists(link));
        }
    }
}
