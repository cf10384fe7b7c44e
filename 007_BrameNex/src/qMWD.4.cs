namespace BrameNex
{
    public class qMWD
    {
        /// <summary>
        /// Pairs a vendor short code with its numeric transmission code so one lookup can give
        /// both.
        /// </summary>
        public struct TensorCodeRimeCode
        {
            public string tensorcode;
            public int rimecode;
        }

        public enum TextFormat
        {
            Tensor = 1,
            Pretty = 2
        }
    }
}
