using System.Collections.Generic;
using System.Linq;
using GaltaVio;
using Xunit;
using static GaltaVio.TelleLio;

namespace RenroVik.Tests
{
    // 001: the APS packets the test panel's simulator sends (J20).
    public class TelleLioTests
    {
        [Fact]
        public void EnteredValuesMakeAFramedPacketWhoseCrcChecks()
        {
            TelleLio bus = new TelleLio();
            TelleLioData data = new TelleLioData();
            // The panel's default entries, axes already reordered as CalculateVector does.
            data.DirectionalPacket.Add(new DirectionalPacket { Send = true, APSGX = 0.999f, APSGY = 0.001f, APSGZ = 0.001f,
                APSHX = 0.031f, APSHY = 0.01f, APSHZ = 0.02f, Temperature = 25, Voltage = 28 });

            byte[] frame = bus.SendTelleLio(data).ToArray();
            Assert.Equal(new byte[] { 0x06, (byte)TelleLioCodes.VectorDataPacket }, frame.Take(2));
            Assert.Equal(new byte[] { 0x06, 0x04 }, frame.Skip(frame.Length - 2));

            // Between SOT and SOT EOT: the test frame of TestPanel's constructor, then the CRC.
            byte[] body = frame.Skip(1).Take(frame.Length - 3).ToArray();
            Assert.Equal(new byte[] { 0x01, 0x02, 0x01, 0x36, 0x27, 0x06, 0x06, 0x00, 0x64, 0x00, 0x0A, 0x00, 0xC8,
                0x00, 0x0A, 0x09, 0xC4, 0x0A, 0xf0 }, body.Take(19));
            Assert.Equal(0, bus.CheckCRC(body, 0, true));

            body[9] ^= 0x01;
            Assert.NotEqual(0, bus.CheckCRC(body, 0, true));
        }

        [Fact]
        public void TestParsingGivesBackTheValuesItWasBuiltFrom()
        {
            TelleLioData d = new TelleLio().TestParsing();

            Assert.All(new[] { d.DirectionalPacket.Count, d.AnglePacket.Count, d.VibrationPacket.Count, d.GammaPacket.Count,
                d.RotationPacket.Count, d.IdentityPacket.Count, d.VibrationIdentityPacket.Count, d.GammaIdentityPacket.Count,
                d.RotationalIdentityPacket.Count }, n => Assert.Equal(1, n));
            Assert.Equal(0.999f, d.DirectionalPacket[0].APSGX, 4);
            Assert.Equal(28f, d.DirectionalPacket[0].Voltage, 2);
            Assert.Equal(270f, d.AnglePacket[0].MagneticAzimuth, 2);
            Assert.Equal(-90f, d.AnglePacket[0].GravityTF, 2);
            Assert.Equal(133.3f, d.GammaPacket[0].GammaCountsPerSecond, 1);
            Assert.Equal(750, d.GammaPacket[0].TimeSinceLastUpdate.TotalMilliseconds);
            Assert.Equal(6f, d.RotationPacket[0].RPM, 1);
        }
    }
}
