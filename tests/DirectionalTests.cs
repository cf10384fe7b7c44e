using Directional;
using Xunit;
using static Directional.DirectionalCalculations;

namespace RenroVik.Tests
{
    // 002: the directional calculations as the test panel and the bus use them.
    public class DirectionalTests
    {
        [Fact]
        public void InclinationRunsFromVerticalToHorizontal()
        {
            Assert.Equal(0f, CalculateInclination(0, 0, 1), 3);
            Assert.Equal(90f, CalculateInclination(1, 0, 0), 3);
            Assert.Equal(180f, CalculateInclination(0, 0, -1), 3);
        }

        [Fact]
        public void TotalFieldsAreVectorLengths()
        {
            Assert.Equal(5f, CalculateTotalGravityField(3f, 4f, 0f), 4);
            Assert.Equal(13.0, CalculateTotalMagneticField(3.0, 4.0, 12.0), 4);
        }

        [Fact]
        public void AzimuthAndMagneticToolfaceWrapIntoZeroTo360()
        {
            // Horizontal tool (G along x): a field to -y turns azimuth to 270, not -90.
            float az = CalculateMagneticAzimuth(1, 0, 0, 0, -1, 0);
            Assert.InRange(az, 0f, 360f);
            Assert.Equal(270f, az, 2);
            Assert.Equal(90f, CalculateMagneticAzimuth(1, 0, 0, 0, 1, 0), 2);
            Assert.Equal(270f, CalculateMagneticToolface(0, 1), 3);
            Assert.Equal(90f, CalculateMagneticToolface(0, -1, 5), 3);
        }

        [Fact]
        public void TrueAzimuthWrapsIntoZeroTo360()
        {
            // 90 + (-100) is -10, which points at 350.
            Assert.Equal(350f, CalculateTrueAzimuth(1, 0, 0, 0, 1, 0, -100), 2);
            Assert.Equal(10f, CalculateTrueAzimuth(1, 0, 0, 0, 1, 0, 280), 2);
        }

        [Fact]
        public void GravityToolfaceStaysSignedWithinPlusMinus180()
        {
            Assert.Equal(-90f, CalculateGravityToolface(0, -1), 3);
            Assert.Equal(90f, CalculateGravityToolface(0, 1, 7), 3);
            Assert.Equal(180f, CalculateGravityToolface(-1, 0), 3);
        }

        [Fact]
        public void DipAngleFollowsTheFieldAlongGravity()
        {
            Assert.Equal(90f, CalculateDipAngle(0, 0, 1, 0, 0, 1), 2);
            Assert.Equal(0f, CalculateDipAngle(0, 0, 1, 1, 0, 0), 2);
            // With Y components: the Y term of the dot product counts like x and z.
            Assert.Equal(90f, CalculateDipAngle(0, 1, 0, 0, 1, 0), 2);
            Assert.Equal(0f, CalculateDipAngle(0, 1, 1, 0, 1, -1), 2);
        }

        [Fact]
        public void VectorToAnglesGivesAllAnglesAndZeroVectorsGiveZeros()
        {
            DirectionalAngles a = ConvertVectorToAngles(0, 0, 1, 0.5, 0, 0.5);
            Assert.Equal(0f, a.Inclination, 3);
            Assert.Equal(45f, a.DipAngle, 2);
            Assert.Equal(1f, a.TotalGravityField, 4);
            Assert.Equal(0.7071f, a.TotalMagneticField, 3);
            Assert.InRange(a.MagneticAzimuth, 0f, 360f);

            DirectionalAngles z = ConvertVectorToAngles(0, 0, 0, 0, 0, 0);
            Assert.Equal(0f, z.Inclination);
            Assert.Equal(0f, z.TotalGravityField);
            Assert.Equal(0f, z.TotalMagneticField);
            Assert.Equal(0f, z.DipAngle);
        }

        [Fact]
        public void ApsVectorsArePermutedToTheNativeAxes()
        {
            // APS x,y,z = native z,x,y: APS gravity on x is a vertical tool.
            DirectionalAngles aps = ConvertVectorToAngles(1, 0, 0, 0.5, 0.5, 0, Vendor.APS);
            DirectionalAngles native = ConvertVectorToAngles(0, 0, 1, 0.5, 0, 0.5, Vendor.rime);
            Assert.Equal(native.Inclination, aps.Inclination, 4);
            Assert.Equal(native.DipAngle, aps.DipAngle, 4);
            Assert.Equal(native.MagneticAzimuth, aps.MagneticAzimuth, 4);
        }
    }
}
