/*
 * Builds the host-side tables that mirror the pulser and com-board EEPROMs, fills them from a
 * connected tool, and finds the serial port the tool answers on. Vendor defaults come from a
 * switch on vendor and device type and are written into the Default and/or Data fields of
 * Pulser_EEProm. The download methods share one pattern: read one entry through
 * ReadFromToolEEPROM, copy the shared BUSMESSAGEDATABUFFER into that entry, and retry the same
 * index until ten failures in a row. DownloadPulserEEPromSingleRead tries one bulk read and falls
 * back to DownloadPulserEEProm, which reads the device type first so InitDeviceTypeEEProm can lay
 * out the table before the other reads. ConnectToPort sets PulserConnectionState, and every
 * download checks that state before it touches the port.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;


namespace PulserBus
{
    public partial class Bus
    {
        //-------------------------------------------------------
        public void InitVendorDefaultValues(VendorName vendor, DeviceTypes devicetype, bool setdata, bool setdefault)
        {
            // Slick and DirectHD are always mapped to Rime_DualTip, whatever vendor was passed in.
            // SlickHD is remapped only when its vendor is Unknown, so a SlickHD with a named
            // vendor keeps that vendor's defaults.
            if (devicetype == DeviceTypes.Slick)
            {
                vendor = VendorName.Rime_DualTip;
            }
            if ((devicetype == DeviceTypes.SlickHD) && (vendor == VendorName.Unknown))
            {
                vendor = VendorName.Rime_DualTip;
            }
            if (devicetype == DeviceTypes.DirectHD)
            {
                vendor = VendorName.Rime_DualTip;
            }
            // Both enums are wrapped in EEPromData through asSignedLong so this overload shares
            // the switch below with callers that already hold raw EEPROM words; the other overload
            // casts them back.
            EEPromData vend = new EEPromData();
            vend.Data.asSignedLong = (int)vendor;
            EEPromData dev = new EEPromData();
            dev.Data.asSignedLong = (int)devicetype;
            InitVendorDefaultValues(vend, dev, setdata, setdefault);
        }
        //-------------------------------------------------------
        public void InitVendorDefaultValues(EEPromData vendorname, EEPromData devicetype, bool setdata, bool setdefault)
        {
            // The raw words are cast straight to the enums. A number that matches no listed vendor
            // reaches the default branch, which gives the same values as Rime_DualTip.
            VendorName v = (VendorName)vendorname.Data.asSignedLong;
            DeviceTypes d = (DeviceTypes)devicetype.Data.asSignedLong;
            // Starting values, kept wherever a branch below leaves a setting alone.
            // Rime_Shuriken_QuadTip and Rime_TopMount assign no positions, so they keep
            // safetyopenpos 60 and fullopenpos 67 from here.
            UInt32 openstallcountaccel = 50;
            UInt32 openstallcountend = 50;
            UInt32 openaccelcount = 1000;
            UInt32 closestallcountaccel = 50;
            UInt32 closestallcountend = 50;
            UInt32 closeaccelcount = 1000;
            UInt32 currentlimitopen = 1000;
            UInt32 currentlimitclose = 1000;
            UInt32 driveopen = 168;
            UInt32 driveclose = 168;
            UInt32 timetoopen = 600;
            UInt32 timetoclose = 600;
            UInt32 safetyopenpos = 60;
            UInt32 fullopenpos = 67;
            UInt32 coastopencounts = 10;
            UInt32 coastclosecounts = 10;

            // Each branch reassigns the settings as a full block. For the Rime_DualTip and
            // Rime_Shuriken_QuadTip vendors the device type also picks values; e.g.
            // Rime_Shuriken_QuadTip on DirectHD gets a drive distance of 44 each way, against 87
            // on any other device.
            switch (v)
            {
                case VendorName.Rime_DualTip:
                    {
                        // DirectHD differs from the other Rime_DualTip devices only in drive
                        // distance: 99 instead of 168 in each direction.
                        if (d == DeviceTypes.DirectHD)
                        {
                            openstallcountaccel = 50;
                            openstallcountend = 50;
                            openaccelcount = 1000;
                            closestallcountaccel = 50;
                            closestallcountend = 50;
                            closeaccelcount = 1000;
                            currentlimitopen = 1000;
                            currentlimitclose = 1000;
                            driveopen = 99;
                            driveclose = 99;
                            timetoopen = 600;
                            timetoclose = 600;
                            coastopencounts = 10;
                            coastclosecounts = 10;
                            safetyopenpos = 168;
                            fullopenpos = 168;
                        }
                        else
                        {
                            openstallcountaccel = 50;
                            openstallcountend = 50;
                            openaccelcount = 1000;
                            closestallcountaccel = 50;
                            closestallcountend = 50;
                            closeaccelcount = 1000;
                            currentlimitopen = 1000;
                            currentlimitclose = 1000;
                            driveopen = 168;
                            driveclose = 168;
                            timetoopen = 600;
                            timetoclose = 600;
                            coastopencounts = 10;
                            coastclosecounts = 10;
                            safetyopenpos = 168;
                            fullopenpos = 168;
                        }
                    }
                    break;
                case VendorName.Rime_Shuriken_QuadTip:
                    {
                        if (d == DeviceTypes.DirectHD)
                        {
                            openstallcountaccel = 50;
                            openstallcountend = 50;
                            openaccelcount = 1000;
                            closestallcountaccel = 50;
                            closestallcountend = 50;
                            closeaccelcount = 1000;
                            currentlimitopen = 1000;
                            currentlimitclose = 1000;
                            driveopen = 44;
                            driveclose = 44;
                            timetoopen = 500;
                            timetoclose = 300;
                            coastopencounts = 3;
                            coastclosecounts = 3;
                        }
                        else
                        {
                            openstallcountaccel = 50;
                            openstallcountend = 50;
                            openaccelcount = 1000;
                            closestallcountaccel = 50;
                            closestallcountend = 50;
                            closeaccelcount = 1000;
                            currentlimitopen = 1000;
                            currentlimitclose = 1000;
                            driveopen = 87;
                            driveclose = 87;
                            timetoopen = 500;
                            timetoclose = 300;
                            coastopencounts = 3;
                            coastclosecounts = 3;
                        }
                    }
                    break;
                // Rime_TopMount ignores the device type and matches the non-DirectHD
                // Rime_Shuriken_QuadTip values.
                case VendorName.Rime_TopMount:
                    {
                        openstallcountaccel = 50;
                        openstallcountend = 50;
                        openaccelcount = 1000;
                        closestallcountaccel = 50;
                        closestallcountend = 50;
                        closeaccelcount = 1000;
                        currentlimitopen = 1000;
                        currentlimitclose = 1000;
                        driveopen = 87;
                        driveclose = 87;
                        timetoopen = 500;
                        timetoclose = 300;
                        coastopencounts = 3;
                        coastclosecounts = 3;
                    }
                    break;
                // Unknown falls through to the Telemetrix_Standard values. Telemetrix_Long and
                // Telemetrix_Roller below assign exactly the same numbers in their own branches.
                case VendorName.Unknown:
                case VendorName.Telemetrix_Standard:
                    {
                        openstallcountaccel = 50;
                        openstallcountend = 50;
                        openaccelcount = 1000;
                        closestallcountaccel = 50;
                        closestallcountend = 50;
                        closeaccelcount = 1000;
                        currentlimitopen = 1100;
                        currentlimitclose = 1200;
                        driveopen = 55;
                        driveclose = 87;
                        timetoopen = 600;
                        timetoclose = 1000;
                        coastopencounts = 40;
                        coastclosecounts = 40;
                        safetyopenpos = 60;
                        fullopenpos = 67;
                    }
                    break;
                case VendorName.Telemetrix_Long:
                    {
                        openstallcountaccel = 50;
                        openstallcountend = 50;
                        openaccelcount = 1000;
                        closestallcountaccel = 50;
                        closestallcountend = 50;
                        closeaccelcount = 1000;
                        currentlimitopen = 1100;
                        currentlimitclose = 1200;
                        driveopen = 55;
                        driveclose = 87;
                        timetoopen = 600;
                        timetoclose = 1000;
                        coastopencounts = 40;
                        coastclosecounts = 40;
                        safetyopenpos = 60;
                        fullopenpos = 67;
                    }
                    break;
                case VendorName.Telemetrix_Roller:
                    {
                        openstallcountaccel = 50;
                        openstallcountend = 50;
                        openaccelcount = 1000;
                        closestallcountaccel = 50;
                        closestallcountend = 50;
                        closeaccelcount = 1000;
                        currentlimitopen = 1100;
                        currentlimitclose = 1200;
                        driveopen = 55;
                        driveclose = 87;
                        timetoopen = 600;
                        timetoclose = 1000;
                        coastopencounts = 40;
                        coastclosecounts = 40;
                        safetyopenpos = 60;
                        fullopenpos = 67;
                    }
                    break;
                // Benchtree, BlueStar and Compass differ from the Telemetrix values mainly in open
                // drive distance and the two position settings. For example, Benchtree uses 60,
                // 202 and 225 where Telemetrix uses 55, 60 and 67.
                case VendorName.Benchtree:
                    {
                        openstallcountaccel = 50;
                        openstallcountend = 50;
                        openaccelcount = 1000;
                        closestallcountaccel = 50;
                        closestallcountend = 50;
                        closeaccelcount = 1000;
                        currentlimitopen = 1000;
                        currentlimitclose = 1200;
                        driveopen = 60;
                        driveclose = 87;
                        timetoopen = 600;
                        timetoclose = 1000;
                        coastopencounts = 40;
                        coastclosecounts = 40;
                        safetyopenpos = 202;
                        fullopenpos = 225;
                    }
                    break;
                case VendorName.BlueStar:
                    {
                        openstallcountaccel = 50;
                        openstallcountend = 50;
                        openaccelcount = 100;
                        closestallcountaccel = 50;
                        closestallcountend = 50;
                        closeaccelcount = 100;
                        currentlimitopen = 1000;
                        currentlimitclose = 1200;
                        driveopen = 27;
                        driveclose = 87;
                        timetoopen = 600;
                        timetoclose = 1000;
                        coastopencounts = 40;
                        coastclosecounts = 40;
                        safetyopenpos = 54;
                        fullopenpos = 60;
                    }
                    break;
                case VendorName.Compass:
                    {
                        openstallcountaccel = 50;
                        openstallcountend = 50;
                        openaccelcount = 1000;
                        closestallcountaccel = 50;
                        closestallcountend = 50;
                        closeaccelcount = 1000;
                        currentlimitopen = 1000;
                        currentlimitclose = 1200;
                        driveopen = 40;
                        driveclose = 87;
                        timetoopen = 600;
                        timetoclose = 1000;
                        coastopencounts = 40;
                        coastclosecounts = 40;
                        safetyopenpos = 89;
                        fullopenpos = 99;
                    }
                    break;
                // Gordon is the only branch with current limits below 1000 (700 open, 900 close)
                // and with stall counts of 20.
                case VendorName.Gordon:
                    {
                        openstallcountaccel = 20;
                        openstallcountend = 20;
                        openaccelcount = 50;
                        closestallcountaccel = 20;
                        closestallcountend = 20;
                        closeaccelcount = 50;
                        currentlimitopen = 700;
                        currentlimitclose = 900;
                        driveopen = 175;
                        driveclose = 87;
                        timetoopen = 600;
                        timetoclose = 1000;
                        coastopencounts = 40;
                        coastclosecounts = 40;
                        safetyopenpos = 200;
                        fullopenpos = 225;
                    }
                    break;
                // Gordon_V2 is the only branch whose close counts differ from its open counts. Its
                // close stall end is 5 and close acceleration 75, against 50 and 100 for opening.
                case VendorName.Gordon_V2:
                    {
                        openstallcountaccel = 50;
                        openstallcountend = 50;
                        openaccelcount = 100;
                        closestallcountaccel = 50;
                        closestallcountend = 5;
                        closeaccelcount = 75;
                        currentlimitopen = 1000;
                        currentlimitclose = 1000;
                        driveopen = 75;
                        driveclose = 87;
                        timetoopen = 600;
                        timetoclose = 1000;
                        coastopencounts = 40;
                        coastclosecounts = 40;
                        safetyopenpos = 90;
                        fullopenpos = 251;
                    }
                    break;
                // Any vendor value not listed above gets the Rime_DualTip values, again split on
                // DirectHD.
                default:
                    {
                        if (d == DeviceTypes.DirectHD)
                        {
                            openstallcountaccel = 50;
                            openstallcountend = 50;
                            openaccelcount = 1000;
                            closestallcountaccel = 50;
                            closestallcountend = 50;
                            closeaccelcount = 1000;
                            currentlimitopen = 1000;
                            currentlimitclose = 1000;
                            driveopen = 99;
                            driveclose = 99;
                            timetoopen = 600;
                            timetoclose = 600;
                            coastopencounts = 10;
                            coastclosecounts = 10;
                            safetyopenpos = 168;
                            fullopenpos = 168;
                        }
                        else
                        {
                            openstallcountaccel = 50;
                            openstallcountend = 50;
                            openaccelcount = 1000;
                            closestallcountaccel = 50;
                            closestallcountend = 50;
                            closeaccelcount = 1000;
                            currentlimitopen = 1000;
                            currentlimitclose = 1000;
                            driveopen = 168;
                            driveclose = 168;
                            timetoopen = 600;
                            timetoclose = 600;
                            coastopencounts = 10;
                            coastclosecounts = 10;
                            safetyopenpos = 168;
                            fullopenpos = 168;
                        }
                    }
                    break;
            }

            // setdefault and setdata act independently. With both true the same numbers go to
            // Default and to Data; with both false the table is left unchanged.
            if (setdefault)
            {
                Pulser_EEProm[EEPROM.OpenStallCountAcceleration].Default.asLong = openstallcountaccel;
                Pulser_EEProm[EEPROM.OpenStallCountEnd].Default.asLong = openstallcountend;
                Pulser_EEProm[EEPROM.OpenAccelerationCount].Default.asLong = openaccelcount;
                Pulser_EEProm[EEPROM.CloseStallCountAcceleration].Default.asLong = closestallcountaccel;
                Pulser_EEProm[EEPROM.CloseStallCountEnd].Default.asLong = closestallcountend;
                Pulser_EEProm[EEPROM.CloseAccelerationCount].Default.asLong = closeaccelcount;
                Pulser_EEProm[EEPROM.CurrentLimitOpen].Default.asLong = currentlimitopen;
                Pulser_EEProm[EEPROM.CurrentLimitClose].Default.asLong = currentlimitclose;
                Pulser_EEProm[EEPROM.DriveDistanceOpen].Default.asLong = driveopen;
                Pulser_EEProm[EEPROM.DriveDistanceClose].Default.asLong = driveclose;
                Pulser_EEProm[EEPROM.SafetyOpenPosition].Default.asLong = safetyopenpos;
                Pulser_EEProm[EEPROM.FullOpenPosition].Default.asLong = fullopenpos;
                Pulser_EEProm[EEPROM.MotorTimeToOpen].Default.asLong = timetoopen;
                Pulser_EEProm[EEPROM.MotorTimeToClose].Default.asLong = timetoclose;
                Pulser_EEProm[EEPROM.CoastOpenCountsDefault].Default.asLong = coastopencounts;
                Pulser_EEProm[EEPROM.CoastCloseCountsDefault].Default.asLong = coastclosecounts;
            }
            if (setdata)
            {
                Pulser_EEProm[EEPROM.OpenStallCountAcceleration].Data.asLong = openstallcountaccel;
                Pulser_EEProm[EEPROM.OpenStallCountEnd].Data.asLong = openstallcountend;
                Pulser_EEProm[EEPROM.OpenAccelerationCount].Data.asLong = openaccelcount;
                Pulser_EEProm[EEPROM.CloseStallCountAcceleration].Data.asLong = closestallcountaccel;
                Pulser_EEProm[EEPROM.CloseStallCountEnd].Data.asLong = closestallcountend;
                Pulser_EEProm[EEPROM.CloseAccelerationCount].Data.asLong = closeaccelcount;
                Pulser_EEProm[EEPROM.CurrentLimitOpen].Data.asLong = currentlimitopen;
                Pulser_EEProm[EEPROM.CurrentLimitClose].Data.asLong = currentlimitclose;
                Pulser_EEProm[EEPROM.DriveDistanceOpen].Data.asLong = driveopen;
                Pulser_EEProm[EEPROM.DriveDistanceClose].Data.asLong = driveclose;
                Pulser_EEProm[EEPROM.SafetyOpenPosition].Data.asLong = safetyopenpos;
                Pulser_EEProm[EEPROM.FullOpenPosition].Data.asLong = fullopenpos;
                Pulser_EEProm[EEPROM.MotorTimeToOpen].Data.asLong = timetoopen;
                Pulser_EEProm[EEPROM.MotorTimeToClose].Data.asLong = timetoclose;
                Pulser_EEProm[EEPROM.CoastOpenCountsDefault].Data.asLong = coastopencounts;
                Pulser_EEProm[EEPROM.CoastCloseCountsDefault].Data.asLong = coastclosecounts;
            }
        }
        //-------------------------------------------------------
        public void InitGammaMemoryLoggingDefault()
        {
            // Compares the raw 32-bit HardwareRev word, not a converted value. The two words
            // listed first set gamma logging off by default. Any other word, including the
            // separately listed 1214802944, sets it on. Only Default is written; Data keeps
            // whatever was read from the tool.
            switch (Pulser_EEProm[EEPROM.HardwareRev].Data.asLong)
            {
                case 1065353216:
                case 1073741824:
                    Pulser_EEProm[EEPROM.GammaLoggingEnabled].Default.asLong = 0;
                    break;

                case 1214802944:
                default:
                    Pulser_EEProm[EEPROM.GammaLoggingEnabled].Default.asLong = 1;
                    break;
            }
        }

        /// <summary>
        /// Resets every com-board entry, then names and places five of them. Entries not named
        /// below keep their earlier Name, Location and Type, because the loop does not touch those
        /// fields.
        /// </summary>
        public void InitComboardEEProm()
        {
            for (int i = 0; i < COMBOARDEEPROM.Length; i++)
            {
                // Every entry starts with Data 0, visible, marked for download, and with Default
                // set to UInt32.MaxValue, all bits set.
                Comboard_EEProm[i].Data.asLong = 0;
                Comboard_EEProm[i].Visible = true;
                Comboard_EEProm[i].Download = true;
                Comboard_EEProm[i].Default.asLong = UInt32.MaxValue;
            }

            Comboard_EEProm[COMBOARDEEPROM.SerialNum].Name = "Serial Number";
             Comboard_EEProm[COMBOARDEEPROM.SerialNum].Location = 0;
             Comboard_EEProm[COMBOARDEEPROM.SerialNum].Type = EEPromType.UnSignedLong;

             Comboard_EEProm[COMBOARDEEPROM.FirmwareRev].Name = "Firmware Rev";
             Comboard_EEProm[COMBOARDEEPROM.FirmwareRev].Location = 1;
             Comboard_EEProm[COMBOARDEEPROM.FirmwareRev].Type = EEPromType.FirmwareFloat;

             Comboard_EEProm[COMBOARDEEPROM.HardwareRev].Name = "Hardware Rev";
             Comboard_EEProm[COMBOARDEEPROM.HardwareRev].Location = 2;
             Comboard_EEProm[COMBOARDEEPROM.HardwareRev].Type = EEPromType.HardwareFloat;

             Comboard_EEProm[COMBOARDEEPROM.CurrentScaleFactor].Name = "Current Scale Factor";
             // The scale and bias factors sit at locations 256 and 257, apart from the identity
             // words at 0 to 2. Both are typed as plain floats.
             Comboard_EEProm[COMBOARDEEPROM.CurrentScaleFactor].Location = 256;
             Comboard_EEProm[COMBOARDEEPROM.CurrentScaleFactor].Type = EEPromType.Float;  

             Comboard_EEProm[COMBOARDEEPROM.CurrentBiasFactor].Name = "Current Bias Factor";
             Comboard_EEProm[COMBOARDEEPROM.CurrentBiasFactor].Location = 257;
             Comboard_EEProm[COMBOARDEEPROM.CurrentBiasFactor].Type = EEPromType.Float;  

        }

        /// <summary>
        /// Replaces the whole Pulser_Parts list with one board entry. Calling it again still leaves
        /// a single entry, because the list is cleared first. The other Init...Parts methods build
        /// the same entry; only this one uses part number 0238-0-02, while the rest use 0221-0-02.
        /// </summary>
        public void InitBallScrewParts()
        {
            // The list is created on first use, so these methods can run before anything else has
            // assigned Pulser_Parts.
            if (Pulser_Parts == null)
            {
                Pulser_Parts = new List<Parts>();
            }

            Pulser_Parts.Clear();

            Parts ClearParts = new Parts();
            // The entry starts with -1 in both EEPROM index fields, an empty serial number and
            // Unknown condition.
            ClearParts.EEPROMPartSerialNumber = -1;
            ClearParts.EEPROMPartNumber = -1;
            ClearParts.SerialNumber = "";
            ClearParts.Condition = Condition.Unknown;
            ClearParts.Name = "board";
            ClearParts.PartNumber = "0238-0-02";
            ClearParts.GuiNumber = 0;
            Pulser_Parts.Add(ClearParts);    
        }

        /// <summary>
        /// Same single-board reset as InitBallScrewParts, with part number 0221-0-02.
        /// </summary>
        public void InitDirectParts()
        {
            if (Pulser_Parts == null)
            {
                Pulser_Parts = new List<Parts>();
            }

            Pulser_Parts.Clear();

            Parts ClearParts = new Parts();
            ClearParts.EEPROMPartSerialNumber = -1;
            ClearParts.EEPROMPartNumber = -1;
            ClearParts.SerialNumber = "";
            ClearParts.Condition = Condition.Unknown;
            ClearParts.Name = "board";
            ClearParts.PartNumber = "0221-0-02";
            ClearParts.GuiNumber = 0;
            Pulser_Parts.Add(ClearParts);
        }

        /// <summary>
        /// Builds the same entry as InitDirectParts, including part number 0221-0-02.
        /// </summary>
        public void InitDirectHDParts()
        {
            if (Pulser_Parts == null)
            {
                Pulser_Parts = new List<Parts>();
            }

            Pulser_Parts.Clear();

            Parts ClearParts = new Parts();
            ClearParts.EEPROMPartSerialNumber = -1;
            ClearParts.EEPROMPartNumber = -1;
            ClearParts.SerialNumber = "";
            ClearParts.Condition = Condition.Unknown;
            ClearParts.Name = "board";
            ClearParts.PartNumber = "0221-0-02";
            ClearParts.GuiNumber = 0;
            Pulser_Parts.Add(ClearParts);   
        }

        /// <summary>
        /// Same one-entry board list with part number 0221-0-02; any earlier parts are discarded by
        /// the Clear call.
        /// </summary>
        public void InitSlickParts()
        {
            if (Pulser_Parts == null)
            {
                Pulser_Parts = new List<Parts>();
            }

            Pulser_Parts.Clear();

            Parts ClearParts = new Parts();
            ClearParts.EEPROMPartSerialNumber = -1;
            ClearParts.EEPROMPartNumber = -1;
            ClearParts.SerialNumber = "";
            ClearParts.Condition = Condition.Unknown;
            ClearParts.Name = "board";
            ClearParts.PartNumber = "0221-0-02";
            ClearParts.GuiNumber = 0;
            Pulser_Parts.Add(ClearParts);   
        }

        /// <summary>
        /// Identical to InitSlickParts apart from the method name.
        /// </summary>
        public void InitSlickV2Parts()
        {
            if (Pulser_Parts == null)
            {
                Pulser_Parts = new List<Parts>();
            }

            Pulser_Parts.Clear();

            Parts ClearParts = new Parts();
            ClearParts.EEPROMPartSerialNumber = -1;
            ClearParts.EEPROMPartNumber = -1;
            ClearParts.SerialNumber = "";
            ClearParts.Condition = Condition.Unknown;
            ClearParts.Name = "board";
            ClearParts.PartNumber = "0221-0-02";
            ClearParts.GuiNumber = 0;
            Pulser_Parts.Add(ClearParts);   
        }

        /// <summary>
        /// Identical to InitSlickParts apart from the method name.
        /// </summary>
        public void InitSlickTopMountParts()
        {
            if (Pulser_Parts == null)
            {
                Pulser_Parts = new List<Parts>();
            }

            Pulser_Parts.Clear();

            Parts ClearParts = new Parts();
            ClearParts.EEPROMPartSerialNumber = -1;
            ClearParts.EEPROMPartNumber = -1;
            ClearParts.SerialNumber = "";
            ClearParts.Condition = Condition.Unknown;
            ClearParts.Name = "board";
            ClearParts.PartNumber = "0221-0-02";
            ClearParts.GuiNumber = 0;
            Pulser_Parts.Add(ClearParts);   
        }

        /// <summary>
        /// Builds the same single board entry, part number 0221-0-02, as the Direct and Slick
        /// variants.
        /// </summary>
        public void InitGammaParts()
        {
            if (Pulser_Parts == null)
            {
                Pulser_Parts = new List<Parts>();
            }

            Pulser_Parts.Clear();

            Parts ClearParts = new Parts();
            ClearParts.EEPROMPartSerialNumber = -1;
            ClearParts.EEPROMPartNumber = -1;
            ClearParts.SerialNumber = "";
            ClearParts.Condition = Condition.Unknown;
            ClearParts.Name = "board";
            ClearParts.PartNumber = "0221-0-02";
            ClearParts.GuiNumber = 0;
            Pulser_Parts.Add(ClearParts);    
        }

        /// <summary>
        /// Fast path that reads the whole pulser EEPROM with one long read when the firmware allows
        /// it, and otherwise falls back to DownloadPulserEEProm. It accepts both CONNECTED and
        /// SENSEI, unlike the essential, changeable and full downloads, which need CONNECTED.
        /// </summary>
        public void DownloadPulserEEPromSingleRead()
        {
            if ((PulserConnectionState == ConnectionState.CONNECTED) || (PulserConnectionState == ConnectionState.SENSEI))
            {
                // InitPulserEEProm runs before any read. The fallback paths run it again through
                // DownloadPulserEEProm.
                InitPulserEEProm();

                // If this single read fails, the firmware check is skipped and the long read below
                // is tried anyway.
                if (ReadFromToolEEPROM(Pulser_EEProm[EEPROM.FirmwareRev].Location) == true)
                {
                    // The firmware word is copied raw and then viewed as a float. For example,
                    // 5.79 sends the download to the word-by-word path, while 5.8 continues here.
                    Pulser_EEProm[EEPROM.FirmwareRev].Data.asLong = BUSMESSAGEDATABUFFER.asLong;
                    // optimized long read not supported on older firmware
                    if (Pulser_EEProm[EEPROM.FirmwareRev].Data.asfloat < 5.798f)
                    {
                        DownloadPulserEEProm();
                        return;
                    }
                }

                // The buffer size is saved before the long read so the reopen below can put it
                // back.
                int readbuffsize = Port.ReadBufferSize;

                // Long read starting at location 0 with a size of 1024. An empty result is treated
                // as a failed read further down.
                BusBuffer[] eebuff = LongReadFromToolEEPROM(0, 1024);

                // put the read buffer to a minimal size, otherwise C# sets the
                // buffer to the potentially large host buffer size and doesn't
                // restore it
                try
                {
                    // Any exception from closing, resizing or reopening is swallowed, so the
                    // method carries on with whatever is already in eebuff.
                    Port.Close();
                    Port.ReadBufferSize = readbuffsize;
                    Port.Open();
                }
                catch
                {
                }

                if (eebuff.Count() == 0)
                {
                    // we still want to do the default value reading 
                    // comm error: maybe the tool has been unplugged accidentally...
                    DownloadPulserEEProm();
                    return;
                }

                // The device type is taken from the buffer first, indexed by its Location, because
                // InitDeviceTypeEEProm can change Locations (it sets LifetimeCirculatingTime to 5)
                // and the loop below reads each slot by Location.
                Pulser_EEProm[EEPROM.DeviceType].Data.asLong = eebuff[Pulser_EEProm[EEPROM.DeviceType].Location].asLong;

                // set up data and default values based on device type
                InitDeviceTypeEEProm(Pulser_EEProm[EEPROM.DeviceType].Data.asLong);

                // Copies each entry below EEPROM.Notes from the buffer slot named by its Location,
                // so every such Location must lie inside eebuff. Entries from Notes onward are not
                // filled here. DeviceType is copied again from the same slot.
                for (int i = 0; i < EEPROM.Notes; i++)
                {
                    Pulser_EEProm[i].Data.asLong = eebuff[Pulser_EEProm[i].Location].asLong;
                }

                // Runs only after HardwareRev has been filled from the buffer, since it switches
                // on that raw word.
                InitGammaMemoryLoggingDefault();

                // Today's date is written back to the tool's DateCommunicated word, and only after
                // every read has finished.
                WriteToToolEEPROM(Pulser_EEProm[EEPROM.DateCommunicated].Location, DateToEEPROM(System.DateTime.Today));
            }   

        }

        /// <summary>
        /// Word-by-word download: the device type first, then the essential entries and part
        /// serials through DownloadPulserEssentialEEProm. In SENSEI state only the device type is
        /// read here, because DownloadPulserEssentialEEProm checks for CONNECTED alone.
        /// </summary>
        public void DownloadPulserEEProm()
        {
            if ((PulserConnectionState == ConnectionState.CONNECTED) || PulserConnectionState == ConnectionState.SENSEI)
            {
                InitPulserEEProm();

                // The loop below covers a single slot. On failure i is stepped back so the same
                // read repeats, up to 10 tries 100 ms apart, about one second in all. If every try
                // fails, DeviceType keeps the value InitPulserEEProm left.
                int i;
                int error = 0;

                // Test patch for Device Type
                for (i = 0; (i < 1) && (error < 10); i++)
                {
                    if (ReadFromToolEEPROM(Pulser_EEProm[EEPROM.DeviceType].Location) == true)
                    {
                        Pulser_EEProm[EEPROM.DeviceType].Data.asLong = BUSMESSAGEDATABUFFER.asLong;
                        error = 0;
                    }
                    else
                    {
                        i = i - 1;
                        error++;
                        Thread.Sleep(100);
                    }
                }

                // Sets Locations and per-device settings before the essential reads, which fetch
                // each entry from its Location.
                InitDeviceTypeEEProm(Pulser_EEProm[EEPROM.DeviceType].Data.asLong);

                DownloadPulserEssentialEEProm();
                // Must follow the essential download, which is where HardwareRev is read from the
                // tool.
                InitGammaMemoryLoggingDefault();

                WriteToToolEEPROM(Pulser_EEProm[EEPROM.DateCommunicated].Location, DateToEEPROM(System.DateTime.Today));
            }
        }

        //-------------------------------------------------------
        public void InitDeviceTypeEEProm(UInt32 devicetype)
        {
            // Set before the device switch so a device init can override location 5. A device type
            // outside the list gets only this change.
            Pulser_EEProm[EEPROM.LifetimeCirculatingTime].Location = 5;

            switch (devicetype)
            {
                case (uint)DeviceTypes.UniversalDriver:
                    InitBallScrewEEProm();
                    break;
                case (uint)DeviceTypes.Direct:
                    InitDirectEEProm();
                    break;
                case (uint)DeviceTypes.DirectHD:
                    InitDirectHDEEProm();
                    break;
                case (uint)DeviceTypes.Slick:
                    InitSlickEEProm();
                    break;
                case (uint)DeviceTypes.SlickV2:
                    InitSlickV2EEProm();
                    break;
                case (uint)DeviceTypes.SlickTopMount:
                    InitSlickTopMountEEProm();
                    break;
                case (uint)DeviceTypes.Gamma:
                    InitGammaEEProm();
                    break;
            }
        }

        /// <summary>
        /// Reads the flagged entries below Part1SerialNumber0, fixes up the close-direction counts,
        /// reads the flagged entries from TemperatureBin0 up to Notes, and then runs the part
        /// serial chain.
        /// </summary>
        public void DownloadPulserEssentialEEProm()
        {
            if (PulserConnectionState == ConnectionState.CONNECTED)
            {

                int i;
                // error counts failures in a row and is shared by both loops. Ten failures in the
                // first loop stop the second loop before it reads anything.
                int error = 0;

                for (i = 0; (i < EEPROM.Part1SerialNumber0) && (error < 10); i++)
                {

                    if (Pulser_EEProm[i].Download == true)
                    {

                        // On failure i is stepped back so the for-increment lands on the same
                        // index again. A success resets error, so only ten failures in a row end
                        // the loop. Entries whose Download flag is off are skipped without a read.
                        if (ReadFromToolEEPROM(Pulser_EEProm[i].Location) == true)
                        {
                            Pulser_EEProm[i].Data.asLong = BUSMESSAGEDATABUFFER.asLong;
                            error = 0;
                        }
                        else
                        {
                            i = i - 1;
                            error++;
                            Thread.Sleep(100);
                        }
                    }
                }

                // Above firmware 5.793, each close entry's short half 0 is copied from short half
                // 1 of the matching open word; otherwise it is copied from half 0. For example, an
                // open acceleration word with 1000 in half 0 and 800 in half 1 gives a close count
                // of 800 on newer firmware and 1000 on older. This runs even if the reads above
                // failed.
                if (Pulser_EEProm[EEPROM.FirmwareRev].Data.asfloat > 5.793)
                {
                    Pulser_EEProm[EEPROM.CloseAccelerationCount].Data.assignedshort0 = Pulser_EEProm[EEPROM.OpenAccelerationCount].Data.assignedshort1;
                    Pulser_EEProm[EEPROM.CloseStallCountAcceleration].Data.assignedshort0 = Pulser_EEProm[EEPROM.OpenStallCountAcceleration].Data.assignedshort1;
                    Pulser_EEProm[EEPROM.CloseStallCountEnd].Data.assignedshort0 = Pulser_EEProm[EEPROM.OpenStallCountEnd].Data.assignedshort1;
                }
                else
                {
                    Pulser_EEProm[EEPROM.CloseAccelerationCount].Data.assignedshort0 = Pulser_EEProm[EEPROM.OpenAccelerationCount].Data.assignedshort0;
                    Pulser_EEProm[EEPROM.CloseStallCountAcceleration].Data.assignedshort0 = Pulser_EEProm[EEPROM.OpenStallCountAcceleration].Data.assignedshort0;
                    Pulser_EEProm[EEPROM.CloseStallCountEnd].Data.assignedshort0 = Pulser_EEProm[EEPROM.OpenStallCountEnd].Data.assignedshort0;
                }

                // Resumes at TemperatureBin0 and stops before Notes. The part serial entries are
                // read by the call at the end instead.
                for (i = EEPROM.TemperatureBin0; (i < EEPROM.Notes) && (error < 10); i++)
                {
                    if (Pulser_EEProm[i].Download == true)
                    {
                        if (ReadFromToolEEPROM(Pulser_EEProm[i].Location) == true)
                        {
                            Pulser_EEProm[i].Data.asLong = BUSMESSAGEDATABUFFER.asLong;
                            error = 0;
                        }
                        else
                        {
                            i = i - 1;
                            error++;
                            Thread.Sleep(100);
                        }
                    }
                }

                // Has its own error counter, so it still runs after the loops above give up.
                DownloadPulserPartSerialNumberEEProm();
            }
        }

        /// <summary>
        /// Rereads only flagged entries whose Location falls in 0 to 15, 256 to 511, or
        /// MemoryMessage up to 78. For example, Location 300 is read and Location 600 never is.
        /// </summary>
        public void DownloadPulserChangeableEEProm()
        {

            if (PulserConnectionState == ConnectionState.CONNECTED)
            {

                int i;
                int error = 0;
                for (i = 0; (i < EEPROM.Length) && (error < 10); i++)
                {
                    if (Pulser_EEProm[i].Download == true)
                    {

                        // An entry outside these ranges just advances i, without a read and
                        // without touching error.
                        if (((Pulser_EEProm[i].Location >= 256) && (Pulser_EEProm[i].Location < 512)) ||
                            ((Pulser_EEProm[i].Location >= 0) && (Pulser_EEProm[i].Location < 16)) ||
                            ((Pulser_EEProm[i].Location >= MemoryMessage) && (Pulser_EEProm[i].Location < 79)))
                        {

                            if (ReadFromToolEEPROM(Pulser_EEProm[i].Location) == true)
                            {
                                Pulser_EEProm[i].Data.asLong = BUSMESSAGEDATABUFFER.asLong;
                                error = 0;
                            }
                            else
                            {
                                i = i - 1;
                                error++;
                                Thread.Sleep(100);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads part serial words from Part1SerialNumber0 through Part24SerialNumber3 inclusive;
        /// an entry is read only while its Download flag is set.
        /// </summary>
        public void DownloadPulserPartSerialNumberEEProm()
        {

            if (PulserConnectionState == ConnectionState.CONNECTED)
            {

                int i;
                int error = 0;

                for (i = EEPROM.Part1SerialNumber0; (i < EEPROM.Part24SerialNumber3 + 1) && (error < 10); i++)
                {

                    if (Pulser_EEProm[i].Download == true)
                    {

                        if (ReadFromToolEEPROM(Pulser_EEProm[i].Location) == true)
                        {
                            Pulser_EEProm[i].Data.asLong = BUSMESSAGEDATABUFFER.asLong;

                            // A first byte other than 0xFF or 0 turns on Download for the next
                            // entry, which the loop visits next, so reading continues word by
                            // word. For example, a Byte0 of 0x30 enables entry i+1, while 0xFF or
                            // 0 leaves that entry's flag as it was.
                            if ((Pulser_EEProm[i].Data.Byte0 != 0xFF) && (Pulser_EEProm[i].Data.Byte0 != 0))
                            {
                                Pulser_EEProm[i + 1].Download = true;
                            }

                            error = 0;
                        }
                        else
                        {
                            i = i - 1;
                            error++;
                            Thread.Sleep(100);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads every entry up to EEPROM.Length, ignoring the Download flag, with the same limit
        /// of ten failures in a row.
        /// </summary>
        public void DownloadPulserAllEEProm()
        {

            if (PulserConnectionState == ConnectionState.CONNECTED)
            {

                int i;
                int error = 0;

                for (i = 0; (i < EEPROM.Length) && (error < 10); i++)
                {
                    if (ReadFromToolEEPROM(Pulser_EEProm[i].Location) == true)
                    {
                        Pulser_EEProm[i].Data.asLong = BUSMESSAGEDATABUFFER.asLong;
                        error = 0;
                    }
                    else
                    {
                        i = i - 1;
                        error++;
                        Thread.Sleep(100);
                    }
                }
            }
        }

        /// <summary>
        /// Same body as DownloadPulserAllEEProm: every entry is read and the Download flag is
        /// ignored.
        /// </summary>
        public void DownloadGammaAllEEProm()
        {

            if (PulserConnectionState == ConnectionState.CONNECTED)
            {

                int i;
                int error = 0;

                for (i = 0; (i < EEPROM.Length) && (error < 10); i++)
                {
                    if (ReadFromToolEEPROM(Pulser_EEProm[i].Location) == true)
                    {
                        Pulser_EEProm[i].Data.asLong = BUSMESSAGEDATABUFFER.asLong;
                        error = 0;
                    }
                    else
                    {
                        i = i - 1;
                        error++;
                        Thread.Sleep(100);
                    }
                }
            }
        }

        //-------------------------------------------------------
        public ConnectToPortStatus ConnectToPort()
        {
            // Locals
            int i;
            // Probes ports in order and stops at the first port where any device answers. The
            // flags then pick the state and status in this order: tool, bootloader, PIP box,
            // Sensei.
            string gammaport;
            bool pipboxfound = false;
            bool toolfound = false;
            bool bootloaderfound = false;
            bool senseifound = false;

            // gammaport is set only when the PIP box answers, and it is the port the tool
            // connection is opened on.
            gammaport = "";
            List<string> portnames = new List<string>();

            // don't ever ask for the port names if the current connection state
            // is pipbox -- there is a bug somewhere in C# that causes the port
            // settings to be restored to low default values without warning

            if (PulserConnectionState == ConnectionState.PIPBOX)
            {
                portnames.Clear();
                portnames.Add(Port.PortName);
            }
            else
            {
                // Otherwise every port the system lists is probed, in the order
                // SerialPort.GetPortNames returns them.
                portnames = SerialPort.GetPortNames().ToList();
            }

            // With no ports at all, the state drops to NOTCONNECTED before anything is pinged.
            if (portnames.Count == 0)
            {
                PulserConnectionState = ConnectionState.NOTCONNECTED;
                return (ConnectToPortStatus.NoPortsFound);
            }

            i = 0;

            for (int ii = 0; ii < portnames.Count; ii++)
            {
                if (pipboxfound == false)
                {
                    // The PIP box is pinged until one answers, and that port becomes gammaport.
                    pipboxfound = PingPIPBoxPort(portnames[ii]);

                    if (pipboxfound == true)
                    {
                        i++;
                        gammaport = portnames[ii];
                    }
                }

                // The tool is pinged on the same port as the PIP box. If the tool is silent, the
                // bootloader gets up to three pings, stopping at the first reply.
                if (pipboxfound == true)
                {
                    toolfound = PingPort(portnames[ii]);

                    if (toolfound == false)
                    {
                        for (int jj = 0; (jj < 3) && (bootloaderfound == false); jj++)
                        {
                            bootloaderfound = PingBootloader(portnames[ii]);
                        }
                    }
                }

                // The Sensei ping runs unless the PIP box, tool and bootloader were all found, so
                // it also runs on the PIP box port after the tool has answered.
                if (((pipboxfound == false) || (toolfound == false) || (bootloaderfound == false)) && (senseifound == false))
                {
                    senseifound = PingSenseiPort(portnames[ii]);
                }

                // Any reply ends the scan, so later ports are never probed once one port answers.
                if ((pipboxfound | toolfound | bootloaderfound | senseifound) == true)
                {
                    break;
                }
            }

            // A tool reply can only follow a PIP box reply on the same port, so gammaport is set
            // when OpenPort is called. The 500 passed to OpenPort becomes its read timeout, and
            // ConnectTime records the moment of success.
            if (toolfound)
            {
                if (OpenPort(gammaport, 500))
                {
                    PulserConnectionState = ConnectionState.CONNECTED;
                    ConnectTime = System.DateTime.Now;
                    return (ConnectToPortStatus.ConnectedToTool);
                }
                else
                {
                    PulserConnectionState = ConnectionState.NOTCONNECTED;
                    return (ConnectToPortStatus.ExceptionWhenOpeningThePort);
                }
            }
            else
            {
                // Without a tool, a bootloader reply wins over the PIP box that had to answer
                // before the bootloader was pinged.
                if (bootloaderfound == true)
                {
                    PulserConnectionState = ConnectionState.BOOTLOADER;
                    return (ConnectToPortStatus.DeviceIsInBootloaderMode);
                }

                if (pipboxfound == true)
                {
                    PulserConnectionState = ConnectionState.PIPBOX;
                    return (ConnectToPortStatus.PIPBoxFound);
                }

                if (senseifound == true)
                {
                    PulserConnectionState = ConnectionState.SENSEI;
                    return (ConnectToPortStatus.SenseiFound);
                }
            }

            // Nothing answered, so PIPBoxNotFound is returned and PulserConnectionState is left as
            // it was.
            return (ConnectToPortStatus.PIPBoxNotFound);
        }

        //-------------------------------------------------------
        public ConnectToPortStatus ConnectToPipBox()
        {
            // Locals
            int i;
            // Scans the same port list as ConnectToPort but pings only the PIP box, stopping at
            // the first reply. The answering port name is not stored.
            bool pipboxfound = false;

            List<string> portnames = new List<string>();

            // don't ever ask for the port names if the current connection state
            // is pipbox -- there is a bug somewhere in C# that causes the port
            // settings to be restored to low default values without warning

            if (PulserConnectionState == ConnectionState.PIPBOX)
            {
                portnames.Clear();
                portnames.Add(Port.PortName);
            }
            else
            {
                portnames = SerialPort.GetPortNames().ToList();
            }

            if (portnames.Count == 0)
            {
                PulserConnectionState = ConnectionState.NOTCONNECTED;
                return (ConnectToPortStatus.NoPortsFound);
            }

            i = 0;

            for (int ii = 0; ii < portnames.Count; ii++)
            {
                if (pipboxfound == false)
                {
                    pipboxfound = PingPIPBoxPort(portnames[ii]);
                }

                if (pipboxfound == true)
                {
                    i++;
                }

                if (pipboxfound == true)
                {
                    break;
                }
            }

            // If no port answers, PulserConnectionState is left unchanged.
            if (pipboxfound == true)
            {
                PulserConnectionState = ConnectionState.PIPBOX;
                return (ConnectToPortStatus.PIPBoxFound);
            }

            return (ConnectToPortStatus.PIPBoxNotFound);
        }

        /// <summary>
        /// Replaces Port with a new 8N1 port at BaudRate and sets ReadTimeout, in milliseconds,
        /// after opening. If Open throws, the new port is closed and disposed and false is
        /// returned.
        /// </summary>
        public bool OpenPort(string portname, int readtimeout)
        {
            try
            {
                Port = new SerialPort(portname, BaudRate, Parity.None, 8, StopBits.One);
                Port.Open(); // causes ~ 1 second delay

                Port.ReadTimeout = readtimeout;
                return (true);
            }
            catch
            {
                Port.Close();
                Port.Dispose();
                return (false);
            }
        }

        /// <summary>
        /// Tests a port for the tool by sending PING and two KEY commands and treating a '#' in the
        /// reply as success. Port is closed and disposed on every return path, so a caller must
        /// open the port again, as ConnectToPort does through OpenPort.
        /// </summary>
        public bool PingPort(string portname)
        {
            try
            {
                if (Port == null)
                {
                    Port = new SerialPort(portname, BaudRate, Parity.None, 8, StopBits.One);
                }
                else
                {
                    // Setting PortName on a port that is still open throws, and the catch turns
                    // that into a false result.
                    Port.PortName = portname;
                }

                Port.Open(); // causes ~ 1 second delay
            }
            catch
            {
                Port.Close();
                Port.Dispose();
                return (false);
            }

            try
            {
                // Leftover input is drained first so the check below sees only the reply to these
                // commands.
                Port.ReadExisting();

                // Each command ends in a carriage return and follows the previous one by 100 ms.
                // The reply is read 100 ms after the second key, so the exchange takes about 400
                // ms after Open.
                Thread.Sleep(100);
                Port.Write(GlobalCommands.PING + "\r");
                Thread.Sleep(100);
                Port.Write(GlobalCommands.KEY + PulserBus.Key.KEY1 + "\r");
                Thread.Sleep(100);
                Port.Write(GlobalCommands.KEY + PulserBus.Key.KEY2 + "\r");
            }
            catch
            {
                Port.Close();
                Port.Dispose();
                return (false);
            }

            string gammaresponse;

            try
            {
                Thread.Sleep(100);
                gammaresponse = Port.ReadExisting();
            }
            catch
            {
                Port.Close();
                Port.Dispose();
                return (false);
            }

            // A '#' anywhere in the text read counts as a reply from the tool.
            if (gammaresponse.Contains('#'))
            {
                Port.Close();
                Port.Dispose();
                return (true);
                }

            try
            {
                Port.Close();
                Port.Dispose();
            }
            catch
            {
            }
            return (false);
        }
    }
}
