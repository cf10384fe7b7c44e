using System;

namespace PulserBus
{
    public partial class Bus
    {

        #region SlickEEProm

        #region BallScrew_Init
        // Options may be different parts, simple driver's memory map does not change ferom different parts //
        // Set visibility per driver's request, communication with firmware still uses same memory map and levels //

        public void InitBallScrewEEProm()
        {
            
            // The model's part table is loaded before any flag below, so the Visible and Download
            // settings made here override whatever that call sets.
            InitBallScrewParts();

            int i = 0;

            // PartOrder is rebuilt from empty on every call. Switching tool models never leaves
            // slot indexes from the previous model behind.
            PartOrder.Clear();

            // Special Case: CTs are used to receive up to 32 different circulating times, EEProm is hardcoded for this feature...
            for (int j = 0; j < 32; j++)
            {
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Visible = true;
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Download = true;
            }

            // Special case: Serial Number is hardcoded in up to 24 parts to receive full part's serial numbers, EEProm is hardcoded for this feature... (6 PCB/2 Pumphead/16 Motor/4 MagCoupling/AND then use CT parts for 32 total parts)
            for (int j = 0; j < 24; j++)
            {
                Pulser_EEProm[j * 4 + EEPROM.Part1SerialNumber0].Visible = true;
                Pulser_EEProm[j * 4 + EEPROM.Part1SerialNumber0].Download = true;
            }

            // Usage on a part-by-part basis, even set values available if needed.
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Harness";
            PartOrder.Add(i);
            ++i;
           
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Compression Shock Isolator";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "RTC Battery";
            PartOrder.Add(i);
            ++i;
    
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Motor Driver (Board)"; ;
            PartOrder.Add(i);
            ++i;
    
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Snubber Assembly";
            PartOrder.Add(i);
            ++i;
    
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Female Rotatable";
            PartOrder.Add(i);
            ++i;
    
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Male Rotatable";
            PartOrder.Add(i);
            ++i;
    
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Motor"; ;
            PartOrder.Add(i);
            ++i;
    
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Spline Shaft and Coupling";
            PartOrder.Add(i);
            ++i;
    
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Bellows Shaft";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Flange Bearings";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Ball Screw Assembly"; ;
            PartOrder.Add(i);
            ++i;
    
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Oil Fill";
            PartOrder.Add(i);
            ++i;
    
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Bladder";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Board Connectors";
            PartOrder.Add(i);
            ++i;
    
            // Finish disabling unused serial numbers and circulating times //
            for (int j = i; j < 32; j++)
            {
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Visible = false;
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Download = false;
            }

            // With i at 15, serial steps 15 to 23 are turned off, from Part1SerialNumber0 + 60 up
            // to + 92. Steps 0 to 14 stay on from the loop above.
            for (int j = i; j < 24; j++)
            {
                Pulser_EEProm[j * 4 + EEPROM.Part1SerialNumber0].Visible = false;
                Pulser_EEProm[j * 4 + EEPROM.Part1SerialNumber0].Download = false;
            }

            // Special Case: Full Open Position is downloaded with part's general parameters so customer knows how long part should wait before starting timeout timer
            // Special Case: Safety Open Position is downloaded with part's general parameters so customer knows part's secondary expected life interval
            Pulser_EEProm[EEPROM.FullOpenPosition].Download = true;
            Pulser_EEProm[EEPROM.SafetyOpenPosition].Download = true;
        } // end of InitBallScrewEEProm
        #endregion

        #region DirectRime_Init

        /// <summary>
        /// Model setup for the direct tool. It lists twelve parts, and several are named and
        /// ordered but hidden and not sent.
        /// </summary>
        public void InitDirectEEProm()
        {

            // The part table is loaded first so the flags below take precedence.
            InitDirectParts();

            int i = 0;

            // PartOrder is cleared so the offsets added below are the only ones listed.
            PartOrder.Clear();

            // Special Case: CTs are used to receive up to 32 different circulating times, EEProm is hardcoded for this feature...
            for (int j = 0; j < 32; j++)
            {
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Visible = true;
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Download = true;
            }

            // Usage on a part-by-part basis, even set values available if needed.
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Harness";
            PartOrder.Add(i);
            ++i;

            // Special Case: Serial Number is hardcoded in up to 24 parts to receive full part's serial numbers, EEProm is hardcoded for this feature... (6 PCB/2 Pumphead/16 Motor/4 MagCoupling/AND then use CT parts for 32 total parts) 
            Pulser_EEProm[EEPROM.Part1SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Board";    // Receives Board CT
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part2SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Motor";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part3SerialNumber0].Download = false;
            // This part keeps its PartOrder entry even though its slot is hidden and not sent, so
            // later offsets do not shift.
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Outer Magnetic Coupling";
            PartOrder.Add(i);
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Visible = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Download = false;
            ++i;

            Pulser_EEProm[EEPROM.Part4SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Inner Magnetic Coupling";
            PartOrder.Add(i);
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Visible = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Download = false;
            ++i;

            Pulser_EEProm[EEPROM.Part5SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Oil Fill";
            PartOrder.Add(i);
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Visible = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Download = false;
            ++i;

            Pulser_EEProm[EEPROM.Part6SerialNumber0].Download = false;
            // Shaft stays visible and sent, because its slot keeps the setting from the enabling
            // loop.
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Shaft";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part7SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Bladder";
            PartOrder.Add(i);
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Visible = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Download = false;
            ++i;

            Pulser_EEProm[EEPROM.Part8SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Gearbox";
            PartOrder.Add(i);
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Visible = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Download = false;
            ++i;

            Pulser_EEProm[EEPROM.Part9SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Seals"; ;
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part10SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Servo Tip";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part11SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Servo Seat";
            PartOrder.Add(i);
            ++i;


            // This runs after the last part, so it does not depend on i.
            Pulser_EEProm[EEPROM.Part12SerialNumber0].Download = false;

            // Finish disabling unused serial numbers and circulating times //
            for (int j = i; j < 32; j++)
            {
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Visible = false;
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Download = false;
            }

            // This loop steps one entry at a time from Part1SerialNumber0, not four. With i at 12,
            // it covers Part1SerialNumber0 + 12 through + 23.
            for (int j = i; j < 24; j++)
            {
                Pulser_EEProm[j + EEPROM.Part1SerialNumber0].Visible = false;
                Pulser_EEProm[j + EEPROM.Part1SerialNumber0].Download = false;
            }

        } // end of InitDirectEEProm
        #endregion

        #region DirectRimeHD_Init

        /// <summary>
        /// Model setup for the direct HD tool. It lists twenty parts.
        /// </summary>
        public void InitDirectHDEEProm()
        {

            // The part table is loaded first so the flags below take precedence.
            InitDirectHDParts();

            int i = 0;

            // PartOrder is cleared so the offsets added below are the only ones listed.
            PartOrder.Clear();

            // Special Case: CTs are used to receive up to 32 different circulating times, EEProm is hardcoded for this feature...
            for (int j = 0; j < 32; j++)
            {
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Visible = true;
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Download = true;
            }

            // Usage on a part-by-part basis, even set values available if needed.
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Harness";
            PartOrder.Add(i);
            ++i;

            // Special Case: Serial Number is hardcoded in up to 24 parts to receive full part's serial numbers, EEProm is hardcoded for this feature... (6 PCB/2 Pumphead/16 Motor/4 MagCoupling/AND then use CT parts for 32 total parts) 
            Pulser_EEProm[EEPROM.Part1SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Board";    // Receives Board CT
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part2SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Motor";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part3SerialNumber0].Download = false;
            // This part is hidden and not sent but stays in PartOrder, which keeps the offsets of
            // the following parts fixed.
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Bottom Shock Isolator";
            PartOrder.Add(i);
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Visible = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Download = false;
            ++i;

            Pulser_EEProm[EEPROM.Part4SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Drive Shaft";
            PartOrder.Add(i);
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Visible = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Download = false;
            ++i;

            Pulser_EEProm[EEPROM.Part5SerialNumber0].Download = false;
            // Seals is shown but not sent. Visible and Download are independent flags.
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Seals";
            PartOrder.Add(i);
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Visible = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Download = false;
            ++i;

            Pulser_EEProm[EEPROM.Part6SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Shaft";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part7SerialNumber0].Download = false;
            // This part is hidden and not sent but still occupies its offset.
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Seal Retainer Plate Inner";
            PartOrder.Add(i);
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Visible = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Download = false;
            ++i;

            Pulser_EEProm[EEPROM.Part8SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Seal Retainer Plate Shoulder";
            PartOrder.Add(i);
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Visible = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Download = false;
            ++i;

            Pulser_EEProm[EEPROM.Part9SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Seal Retainer Plate Outer";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part10SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Grease Trap Piston";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part11SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Seal Spacing Cylinder";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part12SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Servo Tip";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part12SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Servo Seat";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part12SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Interconnect Housing";
            PartOrder.Add(i);
            ++i;

            // Part12SerialNumber0 flips from false to true at this point. Only the final
            // assignment remains in effect when the method returns.
            Pulser_EEProm[EEPROM.Part12SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Interconnect Bulkhead";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part12SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Electronics Housing";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part12SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Seal Bulkhead";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part12SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Screen Housing";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part12SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Servo Seat Bulkhead";
            PartOrder.Add(i);
            ++i;

            // This is the last write to Part12SerialNumber0, so its Download flag ends as true.
            Pulser_EEProm[EEPROM.Part12SerialNumber0].Download = true;

            // Finish disabling unused serial numbers and circulating times //
            for (int j = i; j < 32; j++)
            {
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Visible = false;
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Download = false;
            }

            // This loop steps one entry at a time. With i at 20, it covers Part1SerialNumber0 + 20
            // through + 23.
            for (int j = i; j < 24; j++)
            {
                Pulser_EEProm[j + EEPROM.Part1SerialNumber0].Visible = false;
                Pulser_EEProm[j + EEPROM.Part1SerialNumber0].Download = false;
            }

        } // end of InitDirectHDEEProm
        #endregion

        #region Slick_Init

        /// <summary>
        /// Model setup for the slick tool. It lists twelve parts, and all of their circulating-time
        /// slots stay visible and sent.
        /// </summary>
        public void InitSlickEEProm()
        {

            // The part table is loaded first so the flags below take precedence.
            InitSlickParts();

            int i = 0;

            // PartOrder is cleared so the offsets added below are the only ones listed.
            PartOrder.Clear();

            // Special Case: CTs are used to receive up to 32 different circulating times, EEProm is hardcoded for this feature...
            for (int j = 0; j < 32; j++)
            {
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Visible = true;
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Download = true;
            }
         
            // Usage on a part-by-part basis, even set values available if needed.
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Harness";
            PartOrder.Add(i);
            ++i;

            // Special Case: Serial Number is hardcoded in up to 24 parts to receive full part's serial numbers, EEProm is hardcoded for this feature... (6 PCB/2 Pumphead/16 Motor/4 MagCoupling/AND then use CT parts for 32 total parts) 
            Pulser_EEProm[EEPROM.Part1SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Board";    // Receives Board CT
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part2SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Motor";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part3SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Outer Magnetic Coupling";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part4SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Inner Magnetic Coupling";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part5SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Oil Fill";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part6SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Shaft";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part7SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Bladder";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part8SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Gearbox";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part9SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Seals"; ;
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part10SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Servo Tip";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part11SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Servo Seat";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part12SerialNumber0].Download = false;


            // Finish disabling unused serial numbers and circulating times //
            for (int j = i; j < 32; j++)
            {
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Visible = false;
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Download = false;
            }
           
            // This loop steps one entry at a time. With i at 12, it covers Part1SerialNumber0 + 12
            // through + 23.
            for (int j = i; j < 24; j++)
            {
                Pulser_EEProm[j + EEPROM.Part1SerialNumber0].Visible = false;
                Pulser_EEProm[j + EEPROM.Part1SerialNumber0].Download = false;
            }

        } // end of InitSlickEEProm
        #endregion

        #region SlickV2_Init
        /// <summary>
        /// Model setup for the second-generation slick tool. It lists twenty parts, with a separate
        /// serial number entry for most of them.
        /// </summary>
        public void InitSlickV2EEProm()
        {
            // The part table is loaded first so the flags below take precedence.
            InitSlickV2Parts();

            int i = 0;

            // PartOrder is cleared so the offsets added below are the only ones listed.
            PartOrder.Clear();

            
            // Special Case: CTs are used to receive up to 32 different circulating times, EEProm is hardcoded for this feature...
            for (int j = 0; j < 32; j++)
            {
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Visible = true;
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Download = true;
            }

            // Special case: Serial Number is hardcoded in up to 24 parts to receive full part's serial numbers, EEProm is hardcoded for this feature... (6 PCB/2 Pumphead/16 Motor/4 MagCoupling/AND then use CT parts for 32 total parts)
            for (int j = 0; j < 24; j++)
            {
                Pulser_EEProm[j * 4 + EEPROM.Part1SerialNumber0].Visible = true;
                Pulser_EEProm[j * 4 + EEPROM.Part1SerialNumber0].Download = true;
            }

            // Usage on a part-by-part basis, even set values available if needed.
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Harness";
            PartOrder.Add(i);
            ++i;

            // Special Case: Serial Number is hardcoded in up to 24 parts to receive full part's serial numbers, EEProm is hardcoded for this feature... (6 PCB/2 Pumphead/16 Motor/4 MagCoupling/AND then use CT parts for 32 total parts) 
            Pulser_EEProm[EEPROM.Part1SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Board";    // Receives Board CT
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part2SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Motor";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part3SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Outer Magnetic Coupling";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part4SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Inner Magnetic Coupling";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part5SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Oil Fill";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part6SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Drive Shaft";
            PartOrder.Add(i);
            ++i;

            // Servo Seat Bulkhead is the seventh part, so it uses the Part7 serial entry even
            // though its name differs from the other models at this position.
            Pulser_EEProm[EEPROM.Part7SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Servo Seat Bulkhead";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part8SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Gearbox";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part9SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Seals"; ;
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part10SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Servo Tip";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part11SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Servo Seat";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part12SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Motor Bearings";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part13SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Interconnect Housing";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part14SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Interconnect Bulkhead";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part15SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Electronics Housing";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part16SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Magnetic Bulkhead";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part17SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Servo Housing";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part18SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Seal Bulkhead";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part19SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Screen Housing";
            PartOrder.Add(i);
            ++i;

            // Part20SerialNumber0 matches the count of twenty parts listed above.
            Pulser_EEProm[EEPROM.Part20SerialNumber0].Download = true;

            // Finish disabling unused serial numbers and circulating times //
            for (int j = i; j < 32; j++)
            {
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Visible = false;
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Download = false;
            }

            // This uses the stride of four. With i at 20, steps 20 to 23 are turned off, from
            // Part1SerialNumber0 + 80 up to + 92.
            for (int j = i; j < 24; j++)
            {
                Pulser_EEProm[j * 4 + EEPROM.Part1SerialNumber0].Visible = false;
                Pulser_EEProm[j * 4 + EEPROM.Part1SerialNumber0].Download = false;
            }

        } // end of InitSlickV2EEProm
        #endregion

        #region SlickTopMount_Init

        /// <summary>
        /// Model setup for the top-mount slick tool. It lists thirteen parts.
        /// </summary>
        public void InitSlickTopMountEEProm()
        {

            // The part table is loaded first. The location override below must come after it, or
            // the loaded table would set the location again.
            InitSlickTopMountParts();

            // This changes where the lifetime circulating time is read from and written to on the
            // tool, for this model only.
            Pulser_EEProm[EEPROM.LifetimeCirculatingTime].Location = 7;      // Fixes EEProm position of lifetime CT for second vendor to run on this vendor's version of software

            int i = 0;

            // PartOrder is cleared so the offsets added below are the only ones listed.
            PartOrder.Clear();

            // Special Case: CTs are used to receive up to 32 different circulating times, EEProm is hardcoded for this feature...
            for (int j = 0; j < 32; j++)
            {
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Visible = true;
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Download = true;
            }

            // Usage on a part-by-part basis, even set values available if needed.
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Harness";
            PartOrder.Add(i);
            ++i;

            // Special Case: Serial Number is hardcoded in up to 24 parts to receive full part's serial numbers, EEProm is hardcoded for this feature... (6 PCB/2 Pumphead/16 Motor/4 MagCoupling/AND then use CT parts for 32 total parts) 
            Pulser_EEProm[EEPROM.Part1SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Board";    // Receives Board CT
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part2SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Motor";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part3SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Outer Magnetic Coupling";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part4SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Inner Magnetic Coupling";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part5SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Oil Fill";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part6SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Shaft";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part7SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Bladder";
            PartOrder.Add(i);
            // Bladder stays in PartOrder, so Gearbox and the later parts keep their offsets.
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Visible = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Download = false;
            ++i;

            Pulser_EEProm[EEPROM.Part8SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Gearbox";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part9SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Seals"; ;
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part10SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Servo Tip";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part11SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Servo Seat";
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part12SerialNumber0].Download = false;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Motor Bearings";
            PartOrder.Add(i);
            ++i;

            // This runs after the last part and sets the entry just past the thirteen listed.
            Pulser_EEProm[EEPROM.Part13SerialNumber0].Download = false; 

            // Finish disabling unused serial numbers and circulating times //
            for (int j = i; j < 32; j++)
            {
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Visible = false;
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Download = false;
            }

            // This loop steps one entry at a time. With i at 13, it covers Part1SerialNumber0 + 13
            // through + 23.
            for (int j = i; j < 24; j++)
            {
                Pulser_EEProm[j + EEPROM.Part1SerialNumber0].Visible = false;
                Pulser_EEProm[j + EEPROM.Part1SerialNumber0].Download = false;
            }

        } // end of InitSlickTopMountEEProm
        #endregion

        #region Gamma_Init

        /// <summary>
        /// Model setup for the gamma tool. It has four parts and two extra flow-period entries.
        /// </summary>
        public void InitGammaEEProm()
        {

            int i = 0;
            // The part table is loaded before the flow-period fields are overwritten, so these
            // values take effect.
            InitGammaParts();

            PartOrder.Clear();

            // Name, location, type and default are all replaced for these two entries. Calling
            // another model's setup afterwards does not restore them unless its part table does.
            Pulser_EEProm[EEPROM.FlowOnPeriods].Name = "Flow On Periods";
            Pulser_EEProm[EEPROM.FlowOnPeriods].Location = 274;                  // New for Gamma's software, additional positions before even existing locations
            // Both flow-period entries are read as unsigned long, with a default of 15.
            Pulser_EEProm[EEPROM.FlowOnPeriods].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[EEPROM.FlowOnPeriods].Default.asLong = 15;
            Pulser_EEProm[EEPROM.FlowOffPeriods].Name = "Flow Off Periods"; ;
            Pulser_EEProm[EEPROM.FlowOffPeriods].Location = 276;                 // New for Gamma's software, additional positions before even existing locations
            Pulser_EEProm[EEPROM.FlowOffPeriods].Type = EEPromType.UnSignedLong;
            Pulser_EEProm[EEPROM.FlowOffPeriods].Default.asLong = 15;

            // Special Case: CTs are used to receive up to 32 different circulating times, EEProm is hardcoded for this feature...
            for (int j = 0; j < 32; j++)
            {
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Visible = true;
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Download = true;
            }


            // Usage on a part-by-part basis, even set values available if needed.
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Connector";    // Receives Connector CT
            PartOrder.Add(i);
            ++i;

            // Special Case: Serial Number is hardcoded in up to 24 parts to receive full part's serial numbers, EEProm is hardcoded for this feature... (6 PCB/2 Pumphead/16 Motor/4 MagCoupling/AND then use CT parts for 32 total parts) 
            Pulser_EEProm[EEPROM.Part1SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Board";    // Receives Board CT
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part2SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "PMT";    // Receives PMT CT
            PartOrder.Add(i);
            ++i;

            Pulser_EEProm[EEPROM.Part3SerialNumber0].Download = true;
            Pulser_EEProm[EEPROM.CirculatingTimePart1 + i].Name = "Crystal";
            PartOrder.Add(i);
            ++i;

            // This runs after the last part and sets the entry just past the four listed.
            Pulser_EEProm[EEPROM.Part4SerialNumber0].Download = true;

            // Finish disabling unused serial numbers and circulating times //
            for (int j = i; j < 32; j++)
            {
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Visible = false;
                Pulser_EEProm[j + EEPROM.CirculatingTimePart1].Download = false;
            }

            // This loop steps one entry at a time. With i at 4, it covers Part1SerialNumber0 + 4
            // through + 23.
            for (int j = i; j < 24; j++)
            {
                Pulser_EEProm[j + EEPROM.Part1SerialNumber0].Visible = false;
                Pulser_EEProm[j + EEPROM.Part1SerialNumber0].Download = false;
            }

        } // end of InitGammaEEProm
        #endregion

        #region Misc_Init

        #region Vendors_Init

        /// <summary>
        /// This fills the vendor list with each name and its numeric code. The code's tens digit
        /// groups the models of one vendor, for example 10 to 14 and 20 to 22.
        /// </summary>
        public void InitVendors()
        {
            Vendor v = new Vendor();

            // The list is cleared first, so calling this method again does not add duplicate
            // entries.
            vendor.Clear();

            // One Vendor instance is reused for every entry. Each Add is followed by new
            // assignments to the same v.
            v.vn = VendorName.Rime_DualTip;
            v.code = 10;
            vendor.Add(v);

            v.vn = VendorName.Rime_Shuriken_QuadTip;
            v.code = 11;
            vendor.Add(v);

            v.vn = VendorName.Rime_TopMount;
            v.code = 12;
            vendor.Add(v);

            v.vn = VendorName.Rime_DirectHD_DualTip;
            v.code = 13;
            vendor.Add(v);

            v.vn = VendorName.Rime_DirectHD_Shuriken_QuadTip;
            v.code = 14;
            vendor.Add(v);

            v.vn = VendorName.Telemetrix_Standard;
            v.code = 20;
            vendor.Add(v);

            v.vn = VendorName.Telemetrix_Long;
            v.code = 21;
            vendor.Add(v);

            v.vn = VendorName.Telemetrix_Roller;
            v.code = 22;
            vendor.Add(v);

            v.vn = VendorName.Benchtree;
            v.code = 30;
            vendor.Add(v);

            v.vn = VendorName.BlueStar;
            v.code = 40;
            vendor.Add(v);

            v.vn = VendorName.Compass;
            v.code = 50;
            vendor.Add(v);

            v.vn = VendorName.Gordon;
            v.code = 60;
            vendor.Add(v);

            v.vn = VendorName.Gordon_V2;
            v.code = 61;
            vendor.Add(v);

            v.vn = VendorName.Tolteq;
            v.code = 70;
            vendor.Add(v);

            v.vn = VendorName.GE;
            v.code = 80;
            vendor.Add(v);
            
        } // end of InitVendors
        #endregion

        #endregion


        #endregion

    }
}
