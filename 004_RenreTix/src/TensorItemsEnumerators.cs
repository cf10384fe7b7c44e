namespace RenreTix
{
    /// <summary>
    /// Only i and o are supported; the others carry a notsupported suffix in their names.
    /// </summary>
    public enum TensorNumberFormat
    {
        i = 1, // signed integer
        o = 2, // signed integer with special forms
        u_notsupported = 3,
        m_notsupported = 4,
        e_notsupported = 5,
    }
    /// <summary>
    /// Values are parameter ids sent in a frame setup sequence, and each has a fixed byte width,
    /// shown in its comment, that sets frame length.
    /// </summary>
    public enum TensorParameters
    {
        Crumb = 0, // CRUMB format demipulse count (2 bytes)
        Azi = 1, // true north azimuth (2 bytes)
        Inc = 2, // inclination (2 bytes)
        gTFA = 3, // total field acceleration (2 bytes)
        mTFA = 4, // same as above for magnetics (4 bytes)
        aTFA = 5, // same as above for accelerometers (4 bytes)
        Temp = 6, // temperature (2 bytes)
        TmpW = 7, // same as above but max of three temp channels (4 bytes)
        MagW = 8, // same as above but for magnetometer temp (2 bytes)
        MagF = 9, // ambient magnetic field (2 bytes)
        DipA = 10, // dip angle(2 bytes)
        Grav = 11, // gravity field strength (2 bytes)
        Gama = 12, // gamma on-board sensor (2 bytes)
        BatV = 13, // Battery Voltages (2 bytes?)
        BatW = 14, // Battery Status (A thru D: 1 bit each; Temp 5 bits +12.5 to +112.5) (2 bytes)
        Ax = 15, // accelerometer X axis (2 bytes)
        Ay = 16, // accelerometer Y axis (2 bytes)
        Az = 17, // accelerometer Z axis (2 bytes)
        Mx = 18, // magnetometer X axis ( 2 bytes)
        My = 19, // magnetometer Y axis (2 bytes)
        Mz = 20, // magnetometer Z axis (2 bytes)
        sAx = 21, // low sample rate accelerometer, X axis (2 bytes)
        sAy = 22, // low sample rate accelerometer, Y axis (2 bytes)
        sAz = 23, // low sample rate accelerometer, Z axis (2 bytes)
        sMx = 24, // low sample rate magnetometer, X axis (2 bytes)
        sMy = 25, // low sample rate magnetometer, Y axis (2 bytes)
        sMz = 26, // low sample rate magnetometer, Z axis (2 bytes)
        dynamicInclination = 29, // dynamic inclination, averaged over demipulse (2 bytes)
        dynamicAzimuth = 30, // dynamic azimuth, averaged over demipulse (2 bytes)
        /// <summary>
        /// Ids 27, 28 and 31 to 39 are not assigned here.
        /// </summary>
        ROTS = 40, // state of downhole tool - either steering of sliding (2 bytes)

        /// <summary>
        /// Loop and EndSequence are control markers, not data parameters, so they occupy no bytes
        /// of their own.
        /// </summary>
        Loop = 254, // indefinite repeat pattern starts here
        EndSequence = 255, // end of the frame setup sequence
    }
    /// <summary>
    /// This is the frame check mode: simple parity, none, or error correcting code.
    /// </summary>
    public enum TensorParity
    {
        Parity = 1,
        None = 2,
        ECC = 3,
    }
}
