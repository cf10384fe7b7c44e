using System;

namespace PulserBus
{
    public struct VERSION
    {
        public struct Bootloader                // Constants of the Bootloader Version
        {
            public const float CurrentVersion = (float)1.00;
        }
        public struct Firmware                  // Constants of the Firmware Version
        {
            public const float CurrentVersion = (float)5.4;     
        }
        /// <summary>
        /// Board revisions are encoded as family * 1000 + revision. For example, 238003 is family
        /// 238, rev 3. The original board uses plain 0 to 2 instead.
        /// </summary>
        public struct Hardware                  // Constants of the Original Board Version (which had the different memory addresses for the STATS chip)
        {
            public const float OriginalBoardRev0 = (float)0.0;
            public const float OriginalBoardRev1 = (float)1.0;  //Uses the dsPic33FJ128GP802
            public const float OriginalBoardRev2 = (float)2.0;  //Uses the dsPic33FJ64GP804
            
            public const float UniversalBoardRev0 = (float)238000.0;    //Uses the dsPic33FJ128GP804
            public const float UniversalBoardRev1 = (float)238001.0;    //Uses the dsPic33FJ128GP804
            public const float UniversalBoardRev2 = (float)238002.0;    //Uses the dsPic33FJ128GP804
            public const float UniversalBoardRev3 = (float)238003.0;    //Uses the dsPic33FJ128GP804
            public const float UniversalBoardRev4 = (float)238004.0;    //Uses the dsPic33FJ128GP804

            public const float UniversalBoard0252Rev0 = (float)252000.0;    //Uses the dsPic33FJ128GP804
            public const float UniversalBoard0252Rev1 = (float)252001.0;    //Uses the dsPic33FJ128GP804
            public const float UniversalBoard0252Rev2 = (float)252002.0;    //Uses the dsPic33FJ128GP804
            public const float UniversalBoard0252Rev3 = (float)252003.0;    //Uses the dsPic33FJ128GP804

            public const float GammaBoard0254Rev0 = (float)254000;          //Uses the dsPic33FJ128GP804 with CHARGE and MODE pins
            public const float GammaBoard0254Rev1 = (float)254001;          //Uses the dsPic33FJ128GP804 with CHARGE and MODE pins
            public const float GammaBoard0254Rev2 = (float)254002;          //Uses the dsPic33FJ128GP804 with CHARGE and MODE pins
            public const float GammaBoard0254Rev3 = (float)254003;          //Uses the dsPic33FJ128GP804 with CHARGE and MODE pins
        }
        /// <summary>
        /// These values match the family part of the Hardware revisions above. For example, 252002
        /// / 1000 rounds down to 252.
        /// </summary>
        public struct HardwareFamily                  // Constants of the hardware board families
        {
            public const float OriginalBoard = (float)221.0;
            public const float UniversalBoard0238 = (float)238.0;
            public const float UniversalBoard0252 = (float)252.0;
            public const float GammaBoard0254 = (float)254.0;
        }
}
}
