namespace BrameNex
{
    public partial class qMWD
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

        /// <summary>
        /// Byte3 of a sequence word that is not a parameter code.
        /// </summary>
        public enum LoopForControlCodes
        {
            CP1_HOP_CODE = 254, // loop header; same code as "FOR" (Structures.ForLoop.RimeDynamicCode)
            ReservedCode = 255 // no value in the code; 255 (an erased EEPROM byte) is used by no parameter or loop
        }

        /// <summary>
        /// Byte2 of a parameter word: the pulse mode.
        /// </summary>
        public enum PulseInterval
        {
            SEND_UNTIL_UNWANTED_PULSE = 1, // iA.-B
            SEND_ONCE_PERIOD = 2 // single pulse
        }

        /// <summary>
        /// Byte0 of a parameter word: the control value.
        /// </summary>
        public enum CPPControlByte0
        {
            CPP_FUNCTION = 1, // :P
            CPP_COMMAND = 2, // no value in the code; any value other than 1 and 3 fits
            CPP_COMMAND_FORLOOP_END = 3 // :ECC
        }
    }
}
