using System;

namespace Directional
{
    public class DirectionalCalculations
    {
        /// <summary>
        /// Conversion factor 180/pi (about 57.2958) in float precision. Every float method below
        /// multiplies a radian result by it.
        /// </summary>
        private static float radtodeg = (360.0f / (2 * (float)Math.PI));

        /// <summary>
        /// Calculate inclination from axial gravity sensor readings.
        /// </summary>
        public static float CalculateInclination(float GX, float GY, float GZ)
        {
            // Atan2 of the cross-axis magnitude against GZ gives 0..180 degrees. For example
            // (0,0,1) gives 0 and (1,0,0) gives 90.
            return (float)Math.Atan2(Math.Sqrt((GX * GX) + (GY * GY)), GZ) * radtodeg;
        }
        /// <summary>
        /// Calculate total gravity value from axial gravity sensor readings.
        /// </summary>
        public static double CalculateTotalGravityField(double GX, double GY, double GZ)
        {
            // Narrows the inputs to float, so a double caller gets only float precision back.
            return CalculateTotalGravityField((float)GX,(float)GY,(float)GZ);
        }
        /// <summary>
        /// Calculate total gravity value from axial gravity sensor readings.
        /// </summary>
        public static float CalculateTotalGravityField(float GX, float GY, float GZ)
        {
            return (float)Math.Sqrt((GX*GX) + (GY*GY) + (GZ*GZ));
        }
        /// <summary>
        /// Calculate total magnetic field strength from axial magnetic sensor readings.
        /// </summary>
        public static double CalculateTotalMagneticField(double HX, double HY, double HZ)
        {
            // Narrows the inputs to float, so a double caller gets only float precision back.
            return CalculateTotalMagneticField((float)HX,(float)HY,(float)HZ);
        }
        /// <summary>
        /// Calculate total magnetic field strength from axial magnetic sensor readings.
        /// </summary>
        public static float CalculateTotalMagneticField(float HX, float HY, float HZ)
        {
            return (float)Math.Sqrt((HX * HX) + (HY * HY) + (HZ * HZ));
        }
        /// <summary>
        /// Calculate magnetic azimuth.
        /// </summary>
        public static float CalculateMagneticAzimuth(float GX, float GY, float GZ, float HX, float HY, float HZ)
        {
            float G = CalculateTotalGravityField(GX, GY, GZ);

            // Atan2 returns (-180,180]. Adding 360 and then taking %360 maps it to [0,360), so -90
            // becomes 270.
            return ((float)Math.Atan2(
                (HY * GX - HX * GY) * G,
                HZ * (GX * GX + GY * GY) - HX * GX * GZ - HY * GY * GZ) * radtodeg + 360.0f) % 360.0f;

        }
        /// <summary>
        /// Calculate true azimuth from magnetic azimuth and declination.
        /// </summary>
        public static float CalculateTrueAzimuth(float GX, float GY, float GZ, float HX, float HY, float HZ, float Declination)
        {
            // C# % keeps the sign of the dividend, so 360 is added first: 10 + (-20) gives 350.
            return (CalculateMagneticAzimuth(GX, GY, GZ, HX, HY, HZ) + Declination + 360.0f) % 360.0f;
        }
        /// <summary>
        /// Calculate dip angle.
        /// </summary>
        public static float CalculateDipAngle(float GX, float GY, float GZ, float HX, float HY, float HZ)
        {
            float G = CalculateTotalGravityField(GX, GY, GZ);
            float H = CalculateTotalMagneticField(HX, HY, HZ);

            float sin_delta = (HX*GX + HY*GY + HZ*GZ)/G;
            float delta;
            delta = (float)Math.Atan2(sin_delta, Math.Sqrt(H*H-sin_delta*sin_delta));
            delta = (float)radtodeg * delta;

            return delta;
        }
        /// <summary>
        /// Calculate magnetic toolface.
        /// </summary>
        public static float CalculateMagneticToolface(float HX, float HY, float HZ)
        {
            // HZ is accepted for a uniform signature but does not affect the result.
            return CalculateMagneticToolface(HX, HY);
        }
        /// <summary>
        /// Calculate magnetic toolface.
        /// </summary>
        public static float CalculateMagneticToolface(float HX, float HY)
        {
            // Y is negated before Atan2, and the result is wrapped to [0,360) like azimuth.
            return ((float)Math.Atan2(-HY, HX) * radtodeg + 360) % 360;
        }
        /// <summary>
        /// Calculate gravity toolface.
        /// </summary>
        public static float CalculateGravityToolface(float GX, float GY, float GZ)
        {
            // GZ is accepted for a uniform signature but does not affect the result.
            return CalculateGravityToolface(GX, GY);
        }
        /// <summary>
        /// Calculate gravity toolface.
        /// </summary>
        public static float CalculateGravityToolface(float GX, float GY)
        {
            // Gravity toolface keeps a signed range of (-180,180], unlike magnetic toolface. For
            // example -90 goes to 270 and then back to -90.
            float gtemp = (float)Math.Atan2(GY, GX) * radtodeg;
            gtemp += 360;
            if (gtemp > 180)
            {
                gtemp -= 360;
            }
            if (gtemp < (-180))
            {
                gtemp += 360;
            }

            return gtemp;
        }

        public enum SensorData
        {
            GravityOnly,
            MagneticsOnly,
            GravityAndMagnetics
        }

        public struct DirectionalAngles
        {
            public float Inclination;
            public float MagneticAzimuth;
            public float DipAngle;
            public float GravityTF;
            public float MagneticTF;
            public float TotalGravityField;
            public float TotalMagneticField;
        }

        public enum Vendor
        {
            rime = 1,
            APS = 2
        }

        public static DirectionalAngles ConvertVectorToAngles(double gx, double gy, double gz, double hx, double hy, double hz, Vendor vendor)
        {

            if (vendor == Vendor.APS)
            {
                //convert APS vector to the native vector layout
                double gxTemp = gx;
                double gyTemp = gy;
                double gzTemp = gz;
                double hxTemp = hx;
                double hyTemp = hy;
                double hzTemp = hz;

                // The same axis permutation is applied to gravity and magnetics, so both vectors
                // stay in one frame. Native x takes the APS y axis, native y takes z, and native z
                // takes x.
                gx = gyTemp;
                hx = hyTemp;
                gy = gzTemp;
                hy = hzTemp;
                gz = gxTemp;
                hz = hxTemp;
            }

            return ConvertVectorToAngles(gx, gy, gz, hx, hy, hz);
        }

        public static DirectionalAngles ConvertVectorToAngles(double gx, double gy, double gz, double hx, double hy, double hz)
        {
            DirectionalAngles newDirectionalAngles = new DirectionalAngles();

            try
            {
                // Both totals go through the float overloads, so G and H carry float precision
                // although the angles below use double.
                double G = CalculateTotalGravityField(gx, gy, gz);
                double H = CalculateTotalMagneticField(hx, hy, hz);

                double inclination = Math.Atan2(Math.Sqrt(gx * gx + gy * gy), gz);
                double gravityTF = Math.Atan2(gy, gx);
                double magneticTF = Math.Atan2(-hy, hx);

                // Rotates the magnetic vector by inclination and gravity toolface. temp0 and temp1
                // form the horizontal pair used for azimuth, and temp2 the vertical part used for
                // dip.
                double temp0 = hx * Math.Cos(inclination) * Math.Cos(gravityTF) - hy * Math.Cos(inclination) * Math.Sin(gravityTF) + hz * Math.Sin(inclination);
                double temp1 = hx * Math.Sin(gravityTF) + hy * Math.Cos(gravityTF) + 0;
                double temp2 = -hx * Math.Sin(inclination) * Math.Cos(gravityTF) + hy * Math.Sin(inclination) * Math.Sin(gravityTF) + hz * Math.Cos(inclination);

                //atan2 of target is -east/north (temp1/temp0), b/c we want calculation with positive angles (from 0 to PI*2) we need to add 2*PI to the atan2 result. sin(0)=sin(2*PI) so nothing changes,
                //and then we make the result between 0 and 2*PI
                double magneticAzimuth = Math.Atan2(-temp1, temp0);
                // Atan2 returns (-pi,pi]. Adding 2*pi and then taking the remainder yields
                // [0,2*pi), so -pi/2 becomes 3*pi/2, or 270 degrees.
                magneticAzimuth = magneticAzimuth + (2 * Math.PI);
                magneticAzimuth = magneticAzimuth % (2 * Math.PI); //do 0..2pi calculation by reminder divide with 2*PI

                //replacement for the TotalMagneticField
                double H_special = Math.Sqrt(temp0 * temp0 + temp1 * temp1);
                //dip angle calcultion
                double dipAngle = Math.Atan2(temp2, H_special);

                //convert angles from radians to degrees
                newDirectionalAngles.Inclination = (float)(inclination * 180.0 / Math.PI);
                newDirectionalAngles.MagneticAzimuth = (float)(magneticAzimuth * 180.0 / Math.PI);
                newDirectionalAngles.DipAngle = (float)(dipAngle * 180.0 / Math.PI);
                if (gravityTF > Math.PI) gravityTF -= 2 * Math.PI;
                if (gravityTF < -Math.PI) gravityTF += 2 * Math.PI;
                gravityTF = gravityTF % (2.0 * Math.PI);
                newDirectionalAngles.GravityTF = (float)(gravityTF* 180.0 / Math.PI); //need for making the toolface range between -PI..PI

                //make magnetic toolface also 0..2pi range
                magneticTF = magneticTF + (2 * Math.PI);
                // Same wrap as azimuth. For example -pi/2 becomes 3*pi/2, which is 270 degrees.
                magneticTF = magneticTF % (2 * Math.PI); 
                newDirectionalAngles.MagneticTF = (float)(magneticTF * 180.0 / Math.PI);

                // Totals are stored in the units of the raw sensor readings, with no scaling.
                newDirectionalAngles.TotalGravityField = (float)G;
                newDirectionalAngles.TotalMagneticField = (float)H;
            }
            catch { }

            // If anything in the try block throws, the caught exception is discarded and every
            // field keeps its default of zero.
            return newDirectionalAngles;
        }

    }
}
