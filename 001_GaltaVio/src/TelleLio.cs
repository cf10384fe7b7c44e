/*
 * The APS sensor packet protocol, sent to the tool line through the MIP interface box's serial
 * port. A packet on the line is SOT, code (TelleLioCodes), payload, CRC-16 high byte first, SOT,
 * EOT, the closing SOT EOT as in the APS key probe (RenreTix Bus.ConnectionAndEEPromIO.cs). Every 0x06 between the
 * opening SOT and the closing pair is sent twice, so only SOT EOT ends a packet. The CRC is
 * CRC-16/XMODEM (0x1021, start 0) over code and payload, so over code, payload and CRC it is 0.
 * Values are big-endian 16-bit integers, scaled like the test frame in TestPanel's constructor
 * (the panel's default vector, fields x10000, temperature and voltage x100).
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace GaltaVio
{
    public class TelleLio
    {
        public enum ConnectionState
        {
            CLOSED,
            OPEN
        }

        public ConnectionState APSConnectionState { get; private set; }

        SerialPort Port;

        // Same rate as RenreTix.Bus.USBBaudRate, the PC-to-box link.
        const int USBBaudRate = 115200;

        // Second byte of the vector packet, as in TestPanel's test frame; the code gives no meaning for it.
        const byte VectorFormat = 0x02;

        const byte SOT = (byte)TelleLioCodes.SOT;
        const byte EOT = (byte)TelleLioCodes.EOT;

        /// <summary>
        /// Sent as VectorDataPacket (the axes, temperature, voltage) from the DirectionalPacket
        /// list, and as DirectionalSensorAngleData (the angles and totals) from the AnglePacket list.
        /// </summary>
        public struct DirectionalPacket
        {
            public bool Send;
            public float APSGX, APSGY, APSGZ, APSHX, APSHY, APSHZ;
            public float Temperature, Voltage;
            public float Inclination, MagneticAzimuth, MagneticTF, GravityTF, DipAngle;
            public float TotalGravityField, TotalMagneticField;
        }

        public struct VibrationPacket { public bool Send; }

        public struct GammaPacket
        {
            public bool Send;
            public int GammaCountSinceLastUpdate;
            public float GammaCountsPerSecond, MaximumXGee, MaximumYGee;
            public TimeSpan TimeSinceLastUpdate;
        }

        public struct RotationPacket
        {
            public bool Send;
            public float MagRoll, RPM, TransverseField;
        }

        public struct IdentityPacket { public bool Send; }
        public struct VibrationIdentityPacket { public bool Send; }
        public struct GammaIdentityPacket { public bool Send; }
        public struct RotationalIdentityPacket { public bool Send; }

        public class TelleLioData
        {
            public List<DirectionalPacket> DirectionalPacket = new List<DirectionalPacket>();
            public List<DirectionalPacket> AnglePacket = new List<DirectionalPacket>();
            public List<VibrationPacket> VibrationPacket = new List<VibrationPacket>();
            public List<GammaPacket> GammaPacket = new List<GammaPacket>();
            public List<RotationPacket> RotationPacket = new List<RotationPacket>();
            public List<IdentityPacket> IdentityPacket = new List<IdentityPacket>();
            public List<VibrationIdentityPacket> VibrationIdentityPacket = new List<VibrationIdentityPacket>();
            public List<GammaIdentityPacket> GammaIdentityPacket = new List<GammaIdentityPacket>();
            public List<RotationalIdentityPacket> RotationalIdentityPacket = new List<RotationalIdentityPacket>();
        }

        public bool OpenPort(string portname, int readtimeout)
        {
            try
            {
                Port = new SerialPort(portname, USBBaudRate, Parity.None, 8, StopBits.One);
                Port.Open();
                Port.ReadTimeout = readtimeout;
            }
            catch
            {
                Disconnect();
                return false;
            }

            APSConnectionState = ConnectionState.OPEN;
            return true;
        }

        public void Disconnect()
        {
            APSConnectionState = ConnectionState.CLOSED;
            if (Port == null) { return; }
            SerialPort port = Port;
            Port = null;
            port.Close();
            port.Dispose();
        }

        /// <summary>
        /// CRC-16/XMODEM of data, starting from crc. With stuffed, data is as on the line and a
        /// doubled 0x06 counts once. Over a packet's code, payload and CRC the result is 0.
        /// </summary>
        public ushort CheckCRC(byte[] data, ushort crc, bool stuffed)
        {
            for (int i = 0; i < data.Length; i++)
            {
                if (stuffed && data[i] == SOT && i + 1 < data.Length && data[i + 1] == SOT) { i++; }

                crc ^= (ushort)(data[i] << 8);
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return crc;
        }

        /// <summary>
        /// Builds one packet for every entry of every list and writes them to the port when it is
        /// open. Returns the bytes of all packets, written or not.
        /// </summary>
        public List<byte> SendTelleLio(TelleLioData data)
        {
            List<byte> bytes = Build(data);
            if (APSConnectionState == ConnectionState.OPEN)
            {
                try { Port.Write(bytes.ToArray(), 0, bytes.Count); }
                catch { Disconnect(); }
            }

            return bytes;
        }

        List<byte> Build(TelleLioData data)
        {
            List<byte> bytes = new List<byte>();

            foreach (IdentityPacket p in data.IdentityPacket) { Frame(bytes, TelleLioCodes.IdentityPacket); }
            foreach (VibrationIdentityPacket p in data.VibrationIdentityPacket) { Frame(bytes, TelleLioCodes.VibeIdentityPacket); }
            foreach (GammaIdentityPacket p in data.GammaIdentityPacket) { Frame(bytes, TelleLioCodes.GammaIdentityPacket); }
            foreach (RotationalIdentityPacket p in data.RotationalIdentityPacket) { Frame(bytes, TelleLioCodes.RotationIdentityPacket); }

            foreach (DirectionalPacket p in data.DirectionalPacket)
            {
                Frame(bytes, TelleLioCodes.VectorDataPacket, new byte[] { VectorFormat },
                    Word(p.APSHX, 10000), Word(p.APSGX, 10000), Word(p.APSHY, 10000), Word(p.APSGY, 10000),
                    Word(p.APSHZ, 10000), Word(p.APSGZ, 10000), Word(p.Temperature, 100), Word(p.Voltage, 100));
            }
            foreach (DirectionalPacket p in data.AnglePacket)
            {
                Frame(bytes, TelleLioCodes.DirectionalSensorAngleData,
                    Word(p.Inclination, 100), Word(p.MagneticAzimuth, 100), Word(p.MagneticTF, 100), Word(p.GravityTF, 100),
                    Word(p.DipAngle, 100), Word(p.TotalGravityField, 10000), Word(p.TotalMagneticField, 10000));
            }
            foreach (VibrationPacket p in data.VibrationPacket) { Frame(bytes, TelleLioCodes.VibeDataPacket); }
            foreach (GammaPacket p in data.GammaPacket)
            {
                Frame(bytes, TelleLioCodes.GammaDataPacket,
                    Word(p.GammaCountSinceLastUpdate, 1), Word(p.GammaCountsPerSecond, 10), Word(p.MaximumXGee, 100),
                    Word(p.MaximumYGee, 100), Word(p.TimeSinceLastUpdate.TotalMilliseconds, 1));
            }
            foreach (RotationPacket p in data.RotationPacket)
            {
                Frame(bytes, TelleLioCodes.RotationDataPacket, Word(p.MagRoll, 100), Word(p.RPM, 10), Word(p.TransverseField, 100));
            }
            return bytes;
        }

        /// <summary>
        /// Builds one packet of each type from the panel's default simulation values, parses the
        /// bytes back and returns what was parsed.
        /// </summary>
        public TelleLioData TestParsing()
        {
            TelleLioData sample = new TelleLioData();
            sample.IdentityPacket.Add(new IdentityPacket { Send = true });
            sample.VibrationIdentityPacket.Add(new VibrationIdentityPacket { Send = true });
            sample.GammaIdentityPacket.Add(new GammaIdentityPacket { Send = true });
            sample.RotationalIdentityPacket.Add(new RotationalIdentityPacket { Send = true });
            sample.DirectionalPacket.Add(new DirectionalPacket
            {
                Send = true, APSGX = 0.999f, APSGY = 0.001f, APSGZ = 0.001f,
                APSHX = 0.031f, APSHY = 0.01f, APSHZ = 0.02f, Temperature = 25, Voltage = 28
            });
            sample.AnglePacket.Add(new DirectionalPacket
            {
                Send = true, Inclination = 90, MagneticAzimuth = 270, MagneticTF = 180, GravityTF = -90,
                DipAngle = -45, TotalGravityField = 1, TotalMagneticField = 0.5f
            });
            sample.VibrationPacket.Add(new VibrationPacket { Send = true });
            sample.GammaPacket.Add(new GammaPacket
            {
                Send = true, GammaCountSinceLastUpdate = 100, GammaCountsPerSecond = 133.3f,
                MaximumXGee = 1, MaximumYGee = 0, TimeSinceLastUpdate = TimeSpan.FromMilliseconds(750)
            });
            sample.RotationPacket.Add(new RotationPacket { Send = true, MagRoll = 1, RPM = 6, TransverseField = 12 });

            // The sample is only built, never written to the port.
            return Parse(Build(sample));
        }

        /// <summary>
        /// Reads every packet from SOT to SOT EOT; packets whose CRC does not check are left out.
        /// </summary>
        TelleLioData Parse(List<byte> bytes)
        {
            TelleLioData data = new TelleLioData();
            int i = 0;
            while (i < bytes.Count)
            {
                if (bytes[i++] != SOT) { continue; }

                List<byte> body = new List<byte>();
                bool ended = false;
                while (i < bytes.Count && !ended)
                {
                    if (bytes[i] == SOT && i + 1 < bytes.Count && (bytes[i + 1] == SOT || bytes[i + 1] == EOT))
                    {
                        ended = bytes[i + 1] == EOT;
                        if (!ended) { body.Add(SOT); }
                        i += 2;
                        continue;
                    }
                    body.Add(bytes[i++]);
                }

                if (!ended || body.Count < 3 || CheckCRC(body.ToArray(), 0, false) != 0) { continue; }

                int at = 1;
                switch ((TelleLioCodes)body[0])
                {
                    case TelleLioCodes.IdentityPacket: data.IdentityPacket.Add(new IdentityPacket { Send = true }); break;
                    case TelleLioCodes.VibeIdentityPacket: data.VibrationIdentityPacket.Add(new VibrationIdentityPacket { Send = true }); break;
                    case TelleLioCodes.GammaIdentityPacket: data.GammaIdentityPacket.Add(new GammaIdentityPacket { Send = true }); break;
                    case TelleLioCodes.RotationIdentityPacket: data.RotationalIdentityPacket.Add(new RotationalIdentityPacket { Send = true }); break;
                    case TelleLioCodes.VibeDataPacket: data.VibrationPacket.Add(new VibrationPacket { Send = true }); break;
                    case TelleLioCodes.VectorDataPacket:
                        at = 2;
                        DirectionalPacket v = new DirectionalPacket { Send = true };
                        v.APSHX = Value(body, ref at, 10000, true); v.APSGX = Value(body, ref at, 10000, true);
                        v.APSHY = Value(body, ref at, 10000, true); v.APSGY = Value(body, ref at, 10000, true);
                        v.APSHZ = Value(body, ref at, 10000, true); v.APSGZ = Value(body, ref at, 10000, true);
                        v.Temperature = Value(body, ref at, 100, true); v.Voltage = Value(body, ref at, 100, true);
                        data.DirectionalPacket.Add(v);
                        break;
                    case TelleLioCodes.DirectionalSensorAngleData:
                        DirectionalPacket a = new DirectionalPacket { Send = true };
                        a.Inclination = Value(body, ref at, 100, true); a.MagneticAzimuth = Value(body, ref at, 100, false);
                        a.MagneticTF = Value(body, ref at, 100, false); a.GravityTF = Value(body, ref at, 100, true);
                        a.DipAngle = Value(body, ref at, 100, true); a.TotalGravityField = Value(body, ref at, 10000, true);
                        a.TotalMagneticField = Value(body, ref at, 10000, true);
                        data.AnglePacket.Add(a);
                        break;
                    case TelleLioCodes.GammaDataPacket:
                        GammaPacket g = new GammaPacket { Send = true };
                        g.GammaCountSinceLastUpdate = (int)Value(body, ref at, 1, false);
                        g.GammaCountsPerSecond = Value(body, ref at, 10, false);
                        g.MaximumXGee = Value(body, ref at, 100, true); g.MaximumYGee = Value(body, ref at, 100, true);
                        g.TimeSinceLastUpdate = TimeSpan.FromMilliseconds(Value(body, ref at, 1, false));
                        data.GammaPacket.Add(g);
                        break;
                    case TelleLioCodes.RotationDataPacket:
                        RotationPacket r = new RotationPacket { Send = true };
                        r.MagRoll = Value(body, ref at, 100, false); r.RPM = Value(body, ref at, 10, true);
                        r.TransverseField = Value(body, ref at, 100, true);
                        data.RotationPacket.Add(r);
                        break;
                }
            }
            return data;
        }

        /// <summary>
        /// Appends SOT, the code and payload with their CRC (each 0x06 doubled), SOT, EOT.
        /// </summary>
        void Frame(List<byte> bytes, TelleLioCodes code, params byte[][] payload)
        {
            List<byte> body = new List<byte> { (byte)code };
            foreach (byte[] part in payload) { body.AddRange(part); }
            ushort crc = CheckCRC(body.ToArray(), 0, false);
            body.Add((byte)(crc >> 8));
            body.Add((byte)crc);

            bytes.Add(SOT);
            foreach (byte b in body)
            {
                bytes.Add(b);
                if (b == SOT) { bytes.Add(SOT); }
            }
            bytes.Add(SOT);
            bytes.Add(EOT);
        }

        static byte[] Word(double value, double scale)
        {
            int n = (int)Math.Round(value * scale);
            return new byte[] { (byte)(n >> 8), (byte)n };
        }

        static float Value(List<byte> body, ref int at, double scale, bool signed)
        {
            int n = (body[at] << 8) | body[at + 1];
            at += 2;
            if (signed) { n = (short)n; }
            return (float)(n / scale);
        }
    }
}
