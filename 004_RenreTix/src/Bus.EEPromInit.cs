/*
 * Builds the Metatron EEPROM descriptor table held in Metatron_EEProm, with one entry per EEPROM
 * enum value. Each entry gets a display Name, a Location taken from MemoryAddresses, an EEPromType
 * tag, a Default value, and Visible and Download flags. A first pass sets every entry to a common
 * baseline. The run of single assignments and counted loops after it then overrides only the
 * fields that differ, so any field a block leaves alone keeps its baseline value. One sweep in the
 * middle reads Location values set just before it, and InitVendors is called partway through, so
 * the order of the blocks matters.
 */
using System;
using System.Windows;
using Directional;

namespace RenreTix
{
    public partial class Bus
    {   
		/// <summary>
		/// Rebuilds the whole table in place and returns nothing. Each entry is addressed by
		/// casting an EEPROM enum member to int, so the table must hold at least (int)EEPROM.Length
		/// slots. Every enum member named below must also map to its own index; if two members
		/// shared a value, the later block would overwrite the earlier one's settings. Because the
		/// baseline pass runs first and zeroes Data, calling this method again also throws away any
		/// values already placed in Data.
		/// </summary>
		public void InitMetatronEEProm()
		{
			// Baseline pass over indexes 0 through (int)EEPROM.Length - 1. It sets only Data,
			// Visible, Download and Default; Name, Location and Type are not touched here, so an
			// entry with no later block keeps whatever those three fields already held. Every
			// block below depends on this pass running first, because most of them set only the
			// fields that differ from the baseline.
			for (int i = 0; i < (int)EEPROM.Length; i++)
			{
				// Data starts at zero for each entry. The only entries given a different starting
				// Data in this method are the temperature sets further down, which get
				// UInt32.MaxValue.
				Metatron_EEProm[i].Data.asLong = 0;
				Metatron_EEProm[i].Visible = true;
				// Visible and Download start true. Within this method Visible is turned off only
				// by the sweep over the sub-part serial words. Download is turned off for the
				// throat-clear and vibration settings, the sub-part serial words whose Location is
				// not a multiple of 4, the temperature sets, the board temperature bins, every
				// tensor word after index 0, and every job or location name word after the first.
				Metatron_EEProm[i].Download = true;
				// The baseline default is UInt32.MaxValue, 4294967295, with all 32 bits set.
				// Entries that never set a Default of their own, such as Serial Number, Firmware
				// Rev, Date Built, Highest Temperature and Job Highest Temperature, keep this
				// value whatever their Type tag says.
				Metatron_EEProm[i].Default.asLong = UInt32.MaxValue;
			}

			//////////////////////////////////////////////////////////////////////
			//  Pages 0.25.0 to 0.25.3; unsigned 32 bit types
			Metatron_EEProm[(int)EEPROM.SerialNum].Name = "Serial Number";
			// The entries from Serial Number through Reset Counts set only Name, Location and
			// Type, except EEPROM Time, which also sets a Default. All of them keep Visible and
			// Download true, and all except EEPROM Time keep the MaxValue default from the
			// baseline pass.
			Metatron_EEProm[(int)EEPROM.SerialNum].Location = MemoryAddresses.SERIAL_NUM;
			// The serial number is tagged UnSignedLong, the same tag used for the two pulse
			// counters, the temperature bins, ModN, EraseID and the DFRT page entry.
			Metatron_EEProm[(int)EEPROM.SerialNum].Type = EEPromType.UnSignedLong;

			Metatron_EEProm[(int)EEPROM.FirmwareRev].Name = "Firmware Rev";
			// Firmware and hardware revisions get separate tags, FirmwareFloat and HardwareFloat.
			// This keeps them apart by Type from each other and from the plain Float tag used for
			// the temperature and pulse width entries further down.
			Metatron_EEProm[(int)EEPROM.FirmwareRev].Location = MemoryAddresses.FIRMWARE_REV;
			Metatron_EEProm[(int)EEPROM.FirmwareRev].Type = EEPromType.FirmwareFloat;

			Metatron_EEProm[(int)EEPROM.HardwareRev].Name = "Hardware Rev";
			Metatron_EEProm[(int)EEPROM.HardwareRev].Location = MemoryAddresses.HARDWARE_REV;
			Metatron_EEProm[(int)EEPROM.HardwareRev].Type = EEPromType.HardwareFloat;

			Metatron_EEProm[(int)EEPROM.DateBuilt].Name = "Date Built";
			// Date Built, Date Communicated and, further down, Job Date Reset share the Date tag,
			// and none of the three overrides the baseline default.
			Metatron_EEProm[(int)EEPROM.DateBuilt].Location = MemoryAddresses.DATE_BUILT;
			Metatron_EEProm[(int)EEPROM.DateBuilt].Type = EEPromType.Date;

			Metatron_EEProm[(int)EEPROM.DateCommunicated].Name = "Date Communicated";
			Metatron_EEProm[(int)EEPROM.DateCommunicated].Location = MemoryAddresses.DATE_COMM;
			Metatron_EEProm[(int)EEPROM.DateCommunicated].Type = EEPromType.Date;

			Metatron_EEProm[(int)EEPROM.LifetimeCirculatingTime].Name = "Lifetime Circulating Time";
			// Lifetime Circulating Time and Lifetime Powered On Time use the Time tag, as do the
			// two job time counters below and the 32 circulating-time parts at CIRC_TIME.
			Metatron_EEProm[(int)EEPROM.LifetimeCirculatingTime].Location = MemoryAddresses.LIFETIME_CIRCULATING_TIME;
			Metatron_EEProm[(int)EEPROM.LifetimeCirculatingTime].Type = EEPromType.Time;

			Metatron_EEProm[(int)EEPROM.LifetimePoweredOnTime].Name = "Lifetime Powered On Time";
			Metatron_EEProm[(int)EEPROM.LifetimePoweredOnTime].Location = MemoryAddresses.LIFETIME_POWER_ON;
			Metatron_EEProm[(int)EEPROM.LifetimePoweredOnTime].Type = EEPromType.Time;

			Metatron_EEProm[(int)EEPROM.EEPROMTime].Name = "EEPROM Time";
			Metatron_EEProm[(int)EEPROM.EEPROMTime].Location = MemoryAddresses.EEPROM_TIME;
			// EEPROM Time is tagged UnSignedInt, not UnSignedLong like the serial number and pulse
			// counters.
			Metatron_EEProm[(int)EEPROM.EEPROMTime].Type = EEPromType.UnSignedInt;
			// This is the one entry in the first block with its own default: 10 instead of
			// 4294967295.
			Metatron_EEProm[(int)EEPROM.EEPROMTime].Default.asLong = 10;

			Metatron_EEProm[(int)EEPROM.VendorId].Name = "Vendor ID";
			Metatron_EEProm[(int)EEPROM.VendorId].Location = MemoryAddresses.VENDOR_ID;
			// Vendor ID has a tag of its own, VendorId, rather than a plain numeric type.
			Metatron_EEProm[(int)EEPROM.VendorId].Type = EEPromType.VendorId;
			// InitVendors runs partway through the table setup, after the Vendor ID entry has its
			// Name, Location and Type. Every entry configured after this line still holds only its
			// baseline values from this call when InitVendors runs. Moving the call therefore
			// changes which entries are already set up at that point.
			InitVendors();

			Metatron_EEProm[(int)EEPROM.LifetimeNumPulses].Name = "Lifetime Number of Pulses";
			Metatron_EEProm[(int)EEPROM.LifetimeNumPulses].Location = MemoryAddresses.LIFETIME_NUM_PULSES;
			// The lifetime pulse count is UnSignedLong, as is the job pulse count below. The two
			// energy totals share the energy_mAs tag and the lifetime and job time pairs share
			// Time, so each job counter carries the same Type as its lifetime counterpart.
			Metatron_EEProm[(int)EEPROM.LifetimeNumPulses].Type = EEPromType.UnSignedLong;

			Metatron_EEProm[(int)EEPROM.LifetimeEnergyUsed].Name = "Lifetime Energy Used";
			Metatron_EEProm[(int)EEPROM.LifetimeEnergyUsed].Location = MemoryAddresses.LIFETIME_ENERGY_USED;
			// Lifetime Energy Used and Job Energy Used are the only two entries tagged energy_mAs.
			Metatron_EEProm[(int)EEPROM.LifetimeEnergyUsed].Type = EEPromType.energy_mAs;

			Metatron_EEProm[(int)EEPROM.DeviceType].Name = "Device Type";
			Metatron_EEProm[(int)EEPROM.DeviceType].Location = MemoryAddresses.DEVICE_TYPE;
			// Device Type is tagged DeviceType and, like its neighbours, keeps the baseline
			// MaxValue default and stays visible and downloaded.
			Metatron_EEProm[(int)EEPROM.DeviceType].Type = EEPromType.DeviceType;

			Metatron_EEProm[(int)EEPROM.JobNumPulses].Name = "Job Number of Pulses";
			Metatron_EEProm[(int)EEPROM.JobNumPulses].Location = MemoryAddresses.JOB_NUM_PULSES;
			// The job counters that follow mirror the lifetime counters above, each with its own
			// Location constant, so a job value and its lifetime value never share a slot.
			Metatron_EEProm[(int)EEPROM.JobNumPulses].Type = EEPromType.UnSignedLong;

			Metatron_EEProm[(int)EEPROM.JobPoweredOnTime].Name = "Job Powered On Time";
			Metatron_EEProm[(int)EEPROM.JobPoweredOnTime].Location = MemoryAddresses.JOB_POWER_ON_TIME;
			Metatron_EEProm[(int)EEPROM.JobPoweredOnTime].Type = EEPromType.Time;

			Metatron_EEProm[(int)EEPROM.JobCirculatingTime].Name = "Job Circulating Time";
			Metatron_EEProm[(int)EEPROM.JobCirculatingTime].Location = MemoryAddresses.JOB_CIRC_TIME;
			Metatron_EEProm[(int)EEPROM.JobCirculatingTime].Type = EEPromType.Time;

			Metatron_EEProm[(int)EEPROM.JobEnergyUsed].Name = "Job Energy Used";
			Metatron_EEProm[(int)EEPROM.JobEnergyUsed].Location = MemoryAddresses.JOB_ENERGY_USED;
			Metatron_EEProm[(int)EEPROM.JobEnergyUsed].Type = EEPromType.energy_mAs;

			Metatron_EEProm[(int)EEPROM.JobDateReset].Name = "Job Date Reset";
			Metatron_EEProm[(int)EEPROM.JobDateReset].Location = MemoryAddresses.JOB_DATE_RESET;
			// Job Date Reset is the third Date-tagged entry and is the last of the job group apart
			// from the highest-temperature entry below.
			Metatron_EEProm[(int)EEPROM.JobDateReset].Type = EEPromType.Date;

			// As in the pulser twin; without it the slot kept Location 0, the serial number's.
			Metatron_EEProm[(int)EEPROM.JobHighestTemperature].Name = "Job Highest Temperature";
			// Float-tagged, with no default written here. The baseline MaxValue written through
			// asLong stays in place, as it does for Highest Temperature at page 0.28.0.
			Metatron_EEProm[(int)EEPROM.JobHighestTemperature].Location = MemoryAddresses.JOB_HIGHEST_TEMPERATURE;
			Metatron_EEProm[(int)EEPROM.JobHighestTemperature].Type = EEPromType.Float;
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.25.4
			Metatron_EEProm[(int)EEPROM.ResetCount].Name = "Reset Counts";
			// Reset Counts uses UnSignedInt like EEPROM Time, but unlike it keeps the baseline
			// default.
			Metatron_EEProm[(int)EEPROM.ResetCount].Location = MemoryAddresses.RESET_COUNT;
			Metatron_EEProm[(int)EEPROM.ResetCount].Type = EEPromType.UnSignedInt;
			

			//////////////////////////////////////////////////////////////////////
			//  Page 0.28.0
			Metatron_EEProm[(int)EEPROM.HighestTemperature].Name = "Highest Temperature";
			// Highest Temperature sets only Name, Location and Float type, so it stays visible and
			// downloaded with the baseline default, like its job counterpart above.
			Metatron_EEProm[(int)EEPROM.HighestTemperature].Location = MemoryAddresses.HIGHEST_TEMPERATURE;
			Metatron_EEProm[(int)EEPROM.HighestTemperature].Type = EEPromType.Float;
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.36.0
			Metatron_EEProm[(int)EEPROM.ThroatClearEnable].Name = "Throat Clear Enable";
			// All five throat-clear settings turn Download off while staying Visible, and each
			// sets its own Default, unlike the entries above it.
			Metatron_EEProm[(int)EEPROM.ThroatClearEnable].Location = MemoryAddresses.THROAT_CLEAR_ENABLE;
			Metatron_EEProm[(int)EEPROM.ThroatClearEnable].Type = EEPromType.EnabledDisabled;
			// The enable flag defaults to 0 and is tagged EnabledDisabled, the same tag Enable
			// Logging and the gamma entry use further down.
			Metatron_EEProm[(int)EEPROM.ThroatClearEnable].Default.asLong = 0;
			Metatron_EEProm[(int)EEPROM.ThroatClearEnable].Download = false;

			Metatron_EEProm[(int)EEPROM.ThroatClearNumberofPulses].Name = "Throat Clear Number of Pulses";
			Metatron_EEProm[(int)EEPROM.ThroatClearNumberofPulses].Location = MemoryAddresses.THROAT_CLEAR_N;
			// The two values counted in whole units, the number of pulses and the delay in
			// seconds, use UnSignedChar. The two millisecond values, with defaults of 1000 and
			// 2000, use UnSignedInt instead.
			Metatron_EEProm[(int)EEPROM.ThroatClearNumberofPulses].Type = EEPromType.UnSignedChar;
			// Three pulses by default.
			Metatron_EEProm[(int)EEPROM.ThroatClearNumberofPulses].Default.asLong = 3;
			Metatron_EEProm[(int)EEPROM.ThroatClearNumberofPulses].Download = false;

			Metatron_EEProm[(int)EEPROM.ThroatClearDelaySeconds].Name = "Throat Clear Delay Seconds [s]";
			Metatron_EEProm[(int)EEPROM.ThroatClearDelaySeconds].Location = MemoryAddresses.THROAT_CLEAR_DELAY;
			Metatron_EEProm[(int)EEPROM.ThroatClearDelaySeconds].Type = EEPromType.UnSignedChar;
			// Fifteen seconds by default, as the [s] in the name states.
			Metatron_EEProm[(int)EEPROM.ThroatClearDelaySeconds].Default.asLong = 15;
			Metatron_EEProm[(int)EEPROM.ThroatClearDelaySeconds].Download = false;
			
			Metatron_EEProm[(int)EEPROM.ThroatClearPulseWidth].Name = "Throat Clear Pulse Width [ms]";
			Metatron_EEProm[(int)EEPROM.ThroatClearPulseWidth].Location = MemoryAddresses.THROAT_CLEAR_PW;
			Metatron_EEProm[(int)EEPROM.ThroatClearPulseWidth].Type = EEPromType.UnSignedInt;
			// The pulse width default is 1000 and, as the [ms] in the name states, is in
			// milliseconds.
			Metatron_EEProm[(int)EEPROM.ThroatClearPulseWidth].Default.asLong = 1000;
			Metatron_EEProm[(int)EEPROM.ThroatClearPulseWidth].Download = false;

			Metatron_EEProm[(int)EEPROM.ThroatClearPulseDelay].Name = "Throat Clear Pulse Delay [ms]";
			Metatron_EEProm[(int)EEPROM.ThroatClearPulseDelay].Location = MemoryAddresses.THROAT_CLEAR_PD;
			Metatron_EEProm[(int)EEPROM.ThroatClearPulseDelay].Type = EEPromType.UnSignedInt;
			// The pulse delay default is 2000 ms, twice the 1000 ms pulse width default. The two
			// defaults are independent values, so changing one leaves the other as it is.
			Metatron_EEProm[(int)EEPROM.ThroatClearPulseDelay].Default.asLong = 2000;
			Metatron_EEProm[(int)EEPROM.ThroatClearPulseDelay].Download = false;
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.38.0
			Metatron_EEProm[(int)EEPROM.VibrationEnable].Name = "Vibration Enable";
			Metatron_EEProm[(int)EEPROM.VibrationEnable].Location = MemoryAddresses.VIBRATION_ENABLE;
			// Vibration Enable is tagged UnSignedInt, not EnabledDisabled like Throat Clear Enable
			// and Enable Logging. It defaults to 1, whereas the throat-clear enable defaults to 0.
			Metatron_EEProm[(int)EEPROM.VibrationEnable].Type = EEPromType.UnSignedInt;
			Metatron_EEProm[(int)EEPROM.VibrationEnable].Default.asLong = 1;
			// Every vibration entry, the enable flag, the four thresholds and both biases, turns
			// Download off while keeping Visible true.
			Metatron_EEProm[(int)EEPROM.VibrationEnable].Download = false;

			Metatron_EEProm[(int)EEPROM.VibrationHighPositive].Name = "Vibration Over +20G [counts]";
			Metatron_EEProm[(int)EEPROM.VibrationHighPositive].Location = MemoryAddresses.VIBRATION_HIGH_P;
			Metatron_EEProm[(int)EEPROM.VibrationHighPositive].Type = EEPromType.UnSignedInt;
			// The four threshold defaults are written through asSignedLong instead of asLong,
			// which lets the negative pair carry -56 and -28. Each positive threshold is mirrored
			// in magnitude by a negative one.
			Metatron_EEProm[(int)EEPROM.VibrationHighPositive].Default.asSignedLong = 56;
			Metatron_EEProm[(int)EEPROM.VibrationHighPositive].Download = false;

			Metatron_EEProm[(int)EEPROM.VibrationHighNegative].Name = "Vibration Over -20G [counts]";
			Metatron_EEProm[(int)EEPROM.VibrationHighNegative].Location = MemoryAddresses.VIBRATION_HIGH_N;
			Metatron_EEProm[(int)EEPROM.VibrationHighNegative].Type = EEPromType.UnSignedInt;
			// -56 is the negative mirror of the +56 default above. The low thresholds below, 28
			// and -28, are exactly half of these, in step with the 10G and 20G in their names.
			Metatron_EEProm[(int)EEPROM.VibrationHighNegative].Default.asSignedLong = -56;
			Metatron_EEProm[(int)EEPROM.VibrationHighNegative].Download = false;

			Metatron_EEProm[(int)EEPROM.VibrationLowPostive].Name = "Vibration Over +10G [counts]";
			Metatron_EEProm[(int)EEPROM.VibrationLowPostive].Location = MemoryAddresses.VIBRATION_LOW_P;
			Metatron_EEProm[(int)EEPROM.VibrationLowPostive].Type = EEPromType.UnSignedInt;
			// 28 is half of the 56 high threshold, so with defaults in place the low band ends at
			// half the high band's magnitude.
			Metatron_EEProm[(int)EEPROM.VibrationLowPostive].Default.asSignedLong = 28;
			Metatron_EEProm[(int)EEPROM.VibrationLowPostive].Download = false;

			Metatron_EEProm[(int)EEPROM.VibrationLowNegative].Name = "Vibration Over -10G [counts]";
			Metatron_EEProm[(int)EEPROM.VibrationLowNegative].Location = MemoryAddresses.VIBRATION_LOW_N;
			Metatron_EEProm[(int)EEPROM.VibrationLowNegative].Type = EEPromType.UnSignedInt;
			// -28 mirrors the +28 low threshold.
			Metatron_EEProm[(int)EEPROM.VibrationLowNegative].Default.asSignedLong = -28;
			Metatron_EEProm[(int)EEPROM.VibrationLowNegative].Download = false;

			Metatron_EEProm[(int)EEPROM.VibrationBiasX].Name = "Vibration Bias X [counts]";
			Metatron_EEProm[(int)EEPROM.VibrationBiasX].Location = MemoryAddresses.VIBRATION_BIAS_X;
			Metatron_EEProm[(int)EEPROM.VibrationBiasX].Type = EEPromType.UnSignedInt;
			// Both bias defaults are 0, written through asSignedLong like the thresholds, and both
			// turn Download off.
			Metatron_EEProm[(int)EEPROM.VibrationBiasX].Default.asSignedLong = 0;
			Metatron_EEProm[(int)EEPROM.VibrationBiasX].Download = false;

			Metatron_EEProm[(int)EEPROM.VibrationBiasY].Name = "Vibration Bias Y [counts]";
			Metatron_EEProm[(int)EEPROM.VibrationBiasY].Location = MemoryAddresses.VIBRATION_BIAS_Y;
			Metatron_EEProm[(int)EEPROM.VibrationBiasY].Type = EEPromType.UnSignedInt;
			Metatron_EEProm[(int)EEPROM.VibrationBiasY].Default.asSignedLong = 0;
			Metatron_EEProm[(int)EEPROM.VibrationBiasY].Download = false;
		
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.64.0
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum0].Name = "Customer Serial 0";
			// Sixteen Customer Serial entries, 0 through 9 then A through F, occupy
			// CUSTOMER_SERIAL + 0 through CUSTOMER_SERIAL + 15. Each is tagged ASCII and overrides
			// the baseline default with 0. Unlike the sub-part serial words further down, all
			// sixteen keep Visible and Download true.
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum0].Location = MemoryAddresses.CUSTOMER_SERIAL;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum0].Default.asLong = 0;
			
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.64.1
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum1].Name = "Customer Serial 1";
			// Each following word sits one Location above the one before it, so the customer
			// serial forms a single run of 16 consecutive locations.
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum1].Location = MemoryAddresses.CUSTOMER_SERIAL + 1;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum1].Default.asLong = 0;
			
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.64.2
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum2].Name = "Customer Serial 2";
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum2].Location = MemoryAddresses.CUSTOMER_SERIAL + 2;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum2].Default.asLong = 0;
			
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.64.3
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum3].Name = "Customer Serial 3";
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum3].Location = MemoryAddresses.CUSTOMER_SERIAL + 3;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum3].Default.asLong = 0;
			
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.64.4
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum4].Name = "Customer Serial 4";
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum4].Location = MemoryAddresses.CUSTOMER_SERIAL + 4;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum4].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum4].Default.asLong = 0;
			
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.64.5
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum5].Name = "Customer Serial 5";
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum5].Location = MemoryAddresses.CUSTOMER_SERIAL + 5;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum5].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum5].Default.asLong = 0;
			
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.64.6
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum6].Name = "Customer Serial 6";
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum6].Location = MemoryAddresses.CUSTOMER_SERIAL + 6;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum6].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum6].Default.asLong = 0;
			
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.64.7
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum7].Name = "Customer Serial 7";
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum7].Location = MemoryAddresses.CUSTOMER_SERIAL + 7;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum7].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum7].Default.asLong = 0;
			
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.64.8
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum8].Name = "Customer Serial 8";
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum8].Location = MemoryAddresses.CUSTOMER_SERIAL + 8;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum8].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum8].Default.asLong = 0;
			
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.64.9
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum9].Name = "Customer Serial 9";
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum9].Location = MemoryAddresses.CUSTOMER_SERIAL + 9;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum9].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNum9].Default.asLong = 0;
			
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.64.10
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumA].Name = "Customer Serial A";
			// The letter suffixes continue the count in hexadecimal, so Customer Serial A sits at
			// offset 10. Anyone adding or moving an entry here has to keep the letter and the
			// offset in step.
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumA].Location = MemoryAddresses.CUSTOMER_SERIAL + 10;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumA].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumA].Default.asLong = 0;
			
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.64.11
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumB].Name = "Customer Serial B";
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumB].Location = MemoryAddresses.CUSTOMER_SERIAL + 11;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumB].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumB].Default.asLong = 0;
			
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.64.12
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumC].Name = "Customer Serial C";
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumC].Location = MemoryAddresses.CUSTOMER_SERIAL + 12;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumC].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumC].Default.asLong = 0;
			
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.64.13
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumD].Name = "Customer Serial D";
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumD].Location = MemoryAddresses.CUSTOMER_SERIAL + 13;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumD].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumD].Default.asLong = 0;
			
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.64.14
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumE].Name = "Customer Serial E";
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumE].Location = MemoryAddresses.CUSTOMER_SERIAL + 14;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumE].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumE].Default.asLong = 0;
			
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.64.15
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumF].Name = "Customer Serial F";
			// Customer Serial F is offset 15, the last of the sixteen words.
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumF].Location = MemoryAddresses.CUSTOMER_SERIAL + 15;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumF].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.CustomerSerialNumF].Default.asLong = 0;
			
			//////////////////////////////////////////////////////////////////////
			//  Page 0.128.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart1].Name = "";
			// Thirty-two circulating-time parts follow at CIRC_TIME + 0 through CIRC_TIME + 31,
			// with CirculatingTimePartN at offset N - 1; for example, Part17 is at CIRC_TIME + 16.
			// All of them get an empty Name and the Time tag, and keep Visible and Download true
			// from the baseline pass.
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart1].Location = MemoryAddresses.CIRC_TIME;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart1].Type = EEPromType.Time;
			// Unlike the baseline MaxValue, each circulating-time part defaults to 0.
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart1].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.129.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart2].Name = "";
			// The offset is always one less than the part number, so Part2 takes CIRC_TIME + 1 and
			// Part32 takes CIRC_TIME + 31.
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart2].Location = MemoryAddresses.CIRC_TIME+1;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart2].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart2].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.130.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart3].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart3].Location = MemoryAddresses.CIRC_TIME+2;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart3].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart3].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.131.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart4].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart4].Location = MemoryAddresses.CIRC_TIME+3;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart4].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart4].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.132.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart5].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart5].Location = MemoryAddresses.CIRC_TIME+4;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart5].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart5].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.133.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart6].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart6].Location = MemoryAddresses.CIRC_TIME+5;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart6].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart6].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.134.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart7].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart7].Location = MemoryAddresses.CIRC_TIME+6;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart7].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart7].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.135.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart8].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart8].Location = MemoryAddresses.CIRC_TIME+7;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart8].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart8].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.136.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart9].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart9].Location = MemoryAddresses.CIRC_TIME+8;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart9].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart9].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.137.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart10].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart10].Location = MemoryAddresses.CIRC_TIME+9;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart10].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart10].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.138.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart11].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart11].Location = MemoryAddresses.CIRC_TIME+10;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart11].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart11].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.139.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart12].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart12].Location = MemoryAddresses.CIRC_TIME+11;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart12].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart12].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.140.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart13].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart13].Location = MemoryAddresses.CIRC_TIME+12;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart13].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart13].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.141.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart14].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart14].Location = MemoryAddresses.CIRC_TIME+13;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart14].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart14].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.142.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart15].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart15].Location = MemoryAddresses.CIRC_TIME+14;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart15].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart15].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.143.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart16].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart16].Location = MemoryAddresses.CIRC_TIME+15;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart16].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart16].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.144.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart17].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart17].Location = MemoryAddresses.CIRC_TIME+16;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart17].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart17].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.145.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart18].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart18].Location = MemoryAddresses.CIRC_TIME+17;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart18].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart18].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.146.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart19].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart19].Location = MemoryAddresses.CIRC_TIME+18;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart19].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart19].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.147.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart20].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart20].Location = MemoryAddresses.CIRC_TIME+19;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart20].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart20].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.148.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart21].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart21].Location = MemoryAddresses.CIRC_TIME+20;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart21].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart21].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.149.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart22].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart22].Location = MemoryAddresses.CIRC_TIME+21;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart22].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart22].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.150.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart23].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart23].Location = MemoryAddresses.CIRC_TIME+22;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart23].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart23].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.151.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart24].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart24].Location = MemoryAddresses.CIRC_TIME+23;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart24].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart24].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.152.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart25].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart25].Location = MemoryAddresses.CIRC_TIME+24;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart25].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart25].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.153.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart26].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart26].Location = MemoryAddresses.CIRC_TIME+25;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart26].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart26].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.154.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart27].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart27].Location = MemoryAddresses.CIRC_TIME+26;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart27].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart27].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.155.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart28].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart28].Location = MemoryAddresses.CIRC_TIME+27;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart28].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart28].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.156.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart29].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart29].Location = MemoryAddresses.CIRC_TIME+28;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart29].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart29].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.157.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart30].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart30].Location = MemoryAddresses.CIRC_TIME+29;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart30].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart30].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.158.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart31].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart31].Location = MemoryAddresses.CIRC_TIME+30;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart31].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart31].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.159.0
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart32].Name = "";
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart32].Location = MemoryAddresses.CIRC_TIME+31;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart32].Type = EEPromType.Time;
			Metatron_EEProm[(int)EEPROM.CirculatingTimePart32].Default.asLong = 0;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.160.0
			Metatron_EEProm[(int)EEPROM.Part1SerialNumber0].Name = "Part1SerialNumber0";
			// The sub-part serial block gives 24 parts four ASCII words each, 96 entries at
			// SUB_SERIAL + 0 through SUB_SERIAL + 95. PartN SerialNumberK sits at SUB_SERIAL + 4 ×
			// (N - 1) + K. For example, Part10SerialNumber2 is at 4 × 9 + 2 = 38 and
			// Part24SerialNumber3 is at 4 × 23 + 3 = 95.
			Metatron_EEProm[(int)EEPROM.Part1SerialNumber0].Location = MemoryAddresses.SUB_SERIAL;  
			Metatron_EEProm[(int)EEPROM.Part1SerialNumber0].Type = EEPromType.ASCII;
			// This is the same MaxValue the baseline pass already wrote, so Default does not
			// change for any of the 96 words. This differs from the customer serial words above,
			// which are reset to 0.
			Metatron_EEProm[(int)EEPROM.Part1SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.161.0
			Metatron_EEProm[(int)EEPROM.Part1SerialNumber1].Name = "Part1SerialNumber1";
			// The second word of Part1 is one Location above the first. The four words of a part
			// are consecutive, and the next part begins immediately after, with no gap.
			Metatron_EEProm[(int)EEPROM.Part1SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 1;
			Metatron_EEProm[(int)EEPROM.Part1SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part1SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.162.0
			Metatron_EEProm[(int)EEPROM.Part1SerialNumber2].Name = "Part1SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part1SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 2;
			Metatron_EEProm[(int)EEPROM.Part1SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part1SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.163.0
			Metatron_EEProm[(int)EEPROM.Part1SerialNumber3].Name = "Part1SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part1SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 3;
			Metatron_EEProm[(int)EEPROM.Part1SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part1SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.164.0
			Metatron_EEProm[(int)EEPROM.Part2SerialNumber0].Name = "Part2SerialNumber0";
			// Part2 starts at offset 4, the first offset past Part1's four words.
			Metatron_EEProm[(int)EEPROM.Part2SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 4;
			Metatron_EEProm[(int)EEPROM.Part2SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part2SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.165.0
			Metatron_EEProm[(int)EEPROM.Part2SerialNumber1].Name = "Part2SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part2SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 5;
			Metatron_EEProm[(int)EEPROM.Part2SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part2SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.166.0
			Metatron_EEProm[(int)EEPROM.Part2SerialNumber2].Name = "Part2SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part2SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 6;
			Metatron_EEProm[(int)EEPROM.Part2SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part2SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.167.0
			Metatron_EEProm[(int)EEPROM.Part2SerialNumber3].Name = "Part2SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part2SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 7;
			Metatron_EEProm[(int)EEPROM.Part2SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part2SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.168.0
			Metatron_EEProm[(int)EEPROM.Part3SerialNumber0].Name = "Part3SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part3SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 8;
			Metatron_EEProm[(int)EEPROM.Part3SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part3SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.169.0
			Metatron_EEProm[(int)EEPROM.Part3SerialNumber1].Name = "Part3SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part3SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 9;
			Metatron_EEProm[(int)EEPROM.Part3SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part3SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.170.0
			Metatron_EEProm[(int)EEPROM.Part3SerialNumber2].Name = "Part3SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part3SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 10;
			Metatron_EEProm[(int)EEPROM.Part3SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part3SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.171.0
			Metatron_EEProm[(int)EEPROM.Part3SerialNumber3].Name = "Part3SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part3SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 11;
			Metatron_EEProm[(int)EEPROM.Part3SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part3SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.172.0
			Metatron_EEProm[(int)EEPROM.Part4SerialNumber0].Name = "Part4SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part4SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 12;
			Metatron_EEProm[(int)EEPROM.Part4SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part4SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.173.0
			Metatron_EEProm[(int)EEPROM.Part4SerialNumber1].Name = "Part4SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part4SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 13;
			Metatron_EEProm[(int)EEPROM.Part4SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part4SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.174.0
			Metatron_EEProm[(int)EEPROM.Part4SerialNumber2].Name = "Part4SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part4SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 14;
			Metatron_EEProm[(int)EEPROM.Part4SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part4SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.175.0
			Metatron_EEProm[(int)EEPROM.Part4SerialNumber3].Name = "Part4SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part4SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 15;
			Metatron_EEProm[(int)EEPROM.Part4SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part4SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.176.0
			Metatron_EEProm[(int)EEPROM.Part5SerialNumber0].Name = "Part5SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part5SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 16;
			Metatron_EEProm[(int)EEPROM.Part5SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part5SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.177.0
			Metatron_EEProm[(int)EEPROM.Part5SerialNumber1].Name = "Part5SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part5SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 17;
			Metatron_EEProm[(int)EEPROM.Part5SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part5SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.178.0
			Metatron_EEProm[(int)EEPROM.Part5SerialNumber2].Name = "Part5SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part5SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 18;
			Metatron_EEProm[(int)EEPROM.Part5SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part5SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.179.0
			Metatron_EEProm[(int)EEPROM.Part5SerialNumber3].Name = "Part5SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part5SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 19;
			Metatron_EEProm[(int)EEPROM.Part5SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part5SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.180.0
			Metatron_EEProm[(int)EEPROM.Part6SerialNumber0].Name = "Part6SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part6SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 20;
			Metatron_EEProm[(int)EEPROM.Part6SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part6SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.181.0
			Metatron_EEProm[(int)EEPROM.Part6SerialNumber1].Name = "Part6SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part6SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 21;
			Metatron_EEProm[(int)EEPROM.Part6SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part6SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.182.0
			Metatron_EEProm[(int)EEPROM.Part6SerialNumber2].Name = "Part6SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part6SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 22;
			Metatron_EEProm[(int)EEPROM.Part6SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part6SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.183.0
			Metatron_EEProm[(int)EEPROM.Part6SerialNumber3].Name = "Part6SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part6SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 23;
			Metatron_EEProm[(int)EEPROM.Part6SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part6SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.184.0
			Metatron_EEProm[(int)EEPROM.Part7SerialNumber0].Name = "Part7SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part7SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 24;
			Metatron_EEProm[(int)EEPROM.Part7SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part7SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.185.0
			Metatron_EEProm[(int)EEPROM.Part7SerialNumber1].Name = "Part7SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part7SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 25;
			Metatron_EEProm[(int)EEPROM.Part7SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part7SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.186.0
			Metatron_EEProm[(int)EEPROM.Part7SerialNumber2].Name = "Part7SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part7SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 26;
			Metatron_EEProm[(int)EEPROM.Part7SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part7SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.187.0
			Metatron_EEProm[(int)EEPROM.Part7SerialNumber3].Name = "Part7SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part7SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 27;
			Metatron_EEProm[(int)EEPROM.Part7SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part7SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.188.0
			Metatron_EEProm[(int)EEPROM.Part8SerialNumber0].Name = "Part8SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part8SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 28;
			Metatron_EEProm[(int)EEPROM.Part8SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part8SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.189.0
			Metatron_EEProm[(int)EEPROM.Part8SerialNumber1].Name = "Part8SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part8SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 29;
			Metatron_EEProm[(int)EEPROM.Part8SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part8SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.190.0
			Metatron_EEProm[(int)EEPROM.Part8SerialNumber2].Name = "Part8SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part8SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 30;
			Metatron_EEProm[(int)EEPROM.Part8SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part8SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.191.0
			Metatron_EEProm[(int)EEPROM.Part8SerialNumber3].Name = "Part8SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part8SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 31;
			Metatron_EEProm[(int)EEPROM.Part8SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part8SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.192.0
			Metatron_EEProm[(int)EEPROM.Part9SerialNumber0].Name = "Part9SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part9SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 32;
			Metatron_EEProm[(int)EEPROM.Part9SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part9SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.193.0
			Metatron_EEProm[(int)EEPROM.Part9SerialNumber1].Name = "Part9SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part9SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 33;
			Metatron_EEProm[(int)EEPROM.Part9SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part9SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.194.0
			Metatron_EEProm[(int)EEPROM.Part9SerialNumber2].Name = "Part9SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part9SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 34;
			Metatron_EEProm[(int)EEPROM.Part9SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part9SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.195.0
			Metatron_EEProm[(int)EEPROM.Part9SerialNumber3].Name = "Part9SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part9SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 35;
			Metatron_EEProm[(int)EEPROM.Part9SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part9SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.196.0
			Metatron_EEProm[(int)EEPROM.Part10SerialNumber0].Name = "Part10SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part10SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 36;
			Metatron_EEProm[(int)EEPROM.Part10SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part10SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.197.0
			Metatron_EEProm[(int)EEPROM.Part10SerialNumber1].Name = "Part10SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part10SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 37;
			Metatron_EEProm[(int)EEPROM.Part10SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part10SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.198.0
			Metatron_EEProm[(int)EEPROM.Part10SerialNumber2].Name = "Part10SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part10SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 38;
			Metatron_EEProm[(int)EEPROM.Part10SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part10SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.199.0
			Metatron_EEProm[(int)EEPROM.Part10SerialNumber3].Name = "Part10SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part10SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 39;
			Metatron_EEProm[(int)EEPROM.Part10SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part10SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.200.0
			Metatron_EEProm[(int)EEPROM.Part11SerialNumber0].Name = "Part11SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part11SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 40;
			Metatron_EEProm[(int)EEPROM.Part11SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part11SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.201.0
			Metatron_EEProm[(int)EEPROM.Part11SerialNumber1].Name = "Part11SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part11SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 41;
			Metatron_EEProm[(int)EEPROM.Part11SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part11SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.202.0
			Metatron_EEProm[(int)EEPROM.Part11SerialNumber2].Name = "Part11SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part11SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 42;
			Metatron_EEProm[(int)EEPROM.Part11SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part11SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.203.0
			Metatron_EEProm[(int)EEPROM.Part11SerialNumber3].Name = "Part11SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part11SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 43;
			Metatron_EEProm[(int)EEPROM.Part11SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part11SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.204.0
			Metatron_EEProm[(int)EEPROM.Part12SerialNumber0].Name = "Part12SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part12SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 44;
			Metatron_EEProm[(int)EEPROM.Part12SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part12SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.205.0
			Metatron_EEProm[(int)EEPROM.Part12SerialNumber1].Name = "Part12SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part12SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 45;
			Metatron_EEProm[(int)EEPROM.Part12SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part12SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.206.0
			Metatron_EEProm[(int)EEPROM.Part12SerialNumber2].Name = "Part12SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part12SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 46;
			Metatron_EEProm[(int)EEPROM.Part12SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part12SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.207.0
			Metatron_EEProm[(int)EEPROM.Part12SerialNumber3].Name = "Part12SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part12SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 47;
			Metatron_EEProm[(int)EEPROM.Part12SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part12SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.208.0
			Metatron_EEProm[(int)EEPROM.Part13SerialNumber0].Name = "Part13SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part13SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 48;
			Metatron_EEProm[(int)EEPROM.Part13SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part13SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.209.0
			Metatron_EEProm[(int)EEPROM.Part13SerialNumber1].Name = "Part13SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part13SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 49;
			Metatron_EEProm[(int)EEPROM.Part13SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part13SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.210.0
			Metatron_EEProm[(int)EEPROM.Part13SerialNumber2].Name = "Part13SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part13SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 50;
			Metatron_EEProm[(int)EEPROM.Part13SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part13SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.211.0
			Metatron_EEProm[(int)EEPROM.Part13SerialNumber3].Name = "Part13SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part13SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 51;
			Metatron_EEProm[(int)EEPROM.Part13SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part13SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.212.0
			Metatron_EEProm[(int)EEPROM.Part14SerialNumber0].Name = "Part14SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part14SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 52;
			Metatron_EEProm[(int)EEPROM.Part14SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part14SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.213.0
			Metatron_EEProm[(int)EEPROM.Part14SerialNumber1].Name = "Part14SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part14SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 53;
			Metatron_EEProm[(int)EEPROM.Part14SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part14SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.214.0
			Metatron_EEProm[(int)EEPROM.Part14SerialNumber2].Name = "Part14SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part14SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 54;
			Metatron_EEProm[(int)EEPROM.Part14SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part14SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.215.0
			Metatron_EEProm[(int)EEPROM.Part14SerialNumber3].Name = "Part14SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part14SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 55;
			Metatron_EEProm[(int)EEPROM.Part14SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part14SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.216.0
			Metatron_EEProm[(int)EEPROM.Part15SerialNumber0].Name = "Part15SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part15SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 56;
			Metatron_EEProm[(int)EEPROM.Part15SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part15SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.217.0
			Metatron_EEProm[(int)EEPROM.Part15SerialNumber1].Name = "Part15SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part15SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 57;
			Metatron_EEProm[(int)EEPROM.Part15SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part15SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.218.0
			Metatron_EEProm[(int)EEPROM.Part15SerialNumber2].Name = "Part15SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part15SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 58;
			Metatron_EEProm[(int)EEPROM.Part15SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part15SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.219.0
			Metatron_EEProm[(int)EEPROM.Part15SerialNumber3].Name = "Part15SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part15SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 59;
			Metatron_EEProm[(int)EEPROM.Part15SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part15SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.220.0
			Metatron_EEProm[(int)EEPROM.Part16SerialNumber0].Name = "Part16SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part16SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 60;
			Metatron_EEProm[(int)EEPROM.Part16SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part16SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.221.0
			Metatron_EEProm[(int)EEPROM.Part16SerialNumber1].Name = "Part16SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part16SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 61;
			Metatron_EEProm[(int)EEPROM.Part16SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part16SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.222.0
			Metatron_EEProm[(int)EEPROM.Part16SerialNumber2].Name = "Part16SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part16SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 62;
			Metatron_EEProm[(int)EEPROM.Part16SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part16SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.223.0
			Metatron_EEProm[(int)EEPROM.Part16SerialNumber3].Name = "Part16SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part16SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 63;
			Metatron_EEProm[(int)EEPROM.Part16SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part16SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.224.0
			Metatron_EEProm[(int)EEPROM.Part17SerialNumber0].Name = "Part17SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part17SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 64;
			Metatron_EEProm[(int)EEPROM.Part17SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part17SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.225.0
			Metatron_EEProm[(int)EEPROM.Part17SerialNumber1].Name = "Part17SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part17SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 65;
			Metatron_EEProm[(int)EEPROM.Part17SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part17SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.226.0
			Metatron_EEProm[(int)EEPROM.Part17SerialNumber2].Name = "Part17SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part17SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 66;
			Metatron_EEProm[(int)EEPROM.Part17SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part17SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.227.0
			Metatron_EEProm[(int)EEPROM.Part17SerialNumber3].Name = "Part17SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part17SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 67;
			Metatron_EEProm[(int)EEPROM.Part17SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part17SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.228.0
			Metatron_EEProm[(int)EEPROM.Part18SerialNumber0].Name = "Part18SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part18SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 68;
			Metatron_EEProm[(int)EEPROM.Part18SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part18SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.229.0
			Metatron_EEProm[(int)EEPROM.Part18SerialNumber1].Name = "Part18SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part18SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 69;
			Metatron_EEProm[(int)EEPROM.Part18SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part18SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.230.0
			Metatron_EEProm[(int)EEPROM.Part18SerialNumber2].Name = "Part18SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part18SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 70;
			Metatron_EEProm[(int)EEPROM.Part18SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part18SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.231.0
			Metatron_EEProm[(int)EEPROM.Part18SerialNumber3].Name = "Part18SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part18SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 71;
			Metatron_EEProm[(int)EEPROM.Part18SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part18SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.232.0
			Metatron_EEProm[(int)EEPROM.Part19SerialNumber0].Name = "Part19SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part19SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 72;
			Metatron_EEProm[(int)EEPROM.Part19SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part19SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.233.0
			Metatron_EEProm[(int)EEPROM.Part19SerialNumber1].Name = "Part19SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part19SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 73;
			Metatron_EEProm[(int)EEPROM.Part19SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part19SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.234.0
			Metatron_EEProm[(int)EEPROM.Part19SerialNumber2].Name = "Part19SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part19SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 74;
			Metatron_EEProm[(int)EEPROM.Part19SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part19SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.235.0
			Metatron_EEProm[(int)EEPROM.Part19SerialNumber3].Name = "Part19SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part19SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 75;
			Metatron_EEProm[(int)EEPROM.Part19SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part19SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.236.0
			Metatron_EEProm[(int)EEPROM.Part20SerialNumber0].Name = "Part20SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part20SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 76;
			Metatron_EEProm[(int)EEPROM.Part20SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part20SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.237.0
			Metatron_EEProm[(int)EEPROM.Part20SerialNumber1].Name = "Part20SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part20SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 77;
			Metatron_EEProm[(int)EEPROM.Part20SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part20SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.238.0
			Metatron_EEProm[(int)EEPROM.Part20SerialNumber2].Name = "Part20SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part20SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 78;
			Metatron_EEProm[(int)EEPROM.Part20SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part20SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.239.0
			Metatron_EEProm[(int)EEPROM.Part20SerialNumber3].Name = "Part20SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part20SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 79;
			Metatron_EEProm[(int)EEPROM.Part20SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part20SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.240.0
			Metatron_EEProm[(int)EEPROM.Part21SerialNumber0].Name = "Part21SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part21SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 80;
			Metatron_EEProm[(int)EEPROM.Part21SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part21SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.241.0
			Metatron_EEProm[(int)EEPROM.Part21SerialNumber1].Name = "Part21SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part21SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 81;
			Metatron_EEProm[(int)EEPROM.Part21SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part21SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.242.0
			Metatron_EEProm[(int)EEPROM.Part21SerialNumber2].Name = "Part21SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part21SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 82;
			Metatron_EEProm[(int)EEPROM.Part21SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part21SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.243.0
			Metatron_EEProm[(int)EEPROM.Part21SerialNumber3].Name = "Part21SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part21SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 83;
			Metatron_EEProm[(int)EEPROM.Part21SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part21SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.244.0
			Metatron_EEProm[(int)EEPROM.Part22SerialNumber0].Name = "Part22SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part22SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 84;
			Metatron_EEProm[(int)EEPROM.Part22SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part22SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.245.0
			Metatron_EEProm[(int)EEPROM.Part22SerialNumber1].Name = "Part22SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part22SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 85;
			Metatron_EEProm[(int)EEPROM.Part22SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part22SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.246.0
			Metatron_EEProm[(int)EEPROM.Part22SerialNumber2].Name = "Part22SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part22SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 86;
			Metatron_EEProm[(int)EEPROM.Part22SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part22SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.247.0
			Metatron_EEProm[(int)EEPROM.Part22SerialNumber3].Name = "Part22SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part22SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 87;
			Metatron_EEProm[(int)EEPROM.Part22SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part22SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.248.0
			Metatron_EEProm[(int)EEPROM.Part23SerialNumber0].Name = "Part23SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part23SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 88;
			Metatron_EEProm[(int)EEPROM.Part23SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part23SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.249.0
			Metatron_EEProm[(int)EEPROM.Part23SerialNumber1].Name = "Part23SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part23SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 89;
			Metatron_EEProm[(int)EEPROM.Part23SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part23SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.250.0
			Metatron_EEProm[(int)EEPROM.Part23SerialNumber2].Name = "Part23SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part23SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 90;
			Metatron_EEProm[(int)EEPROM.Part23SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part23SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.251.0
			Metatron_EEProm[(int)EEPROM.Part23SerialNumber3].Name = "Part23SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part23SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 91;
			Metatron_EEProm[(int)EEPROM.Part23SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part23SerialNumber3].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.252.0
			Metatron_EEProm[(int)EEPROM.Part24SerialNumber0].Name = "Part24SerialNumber0";
			Metatron_EEProm[(int)EEPROM.Part24SerialNumber0].Location = MemoryAddresses.SUB_SERIAL + 92;
			Metatron_EEProm[(int)EEPROM.Part24SerialNumber0].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part24SerialNumber0].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.253.0
			Metatron_EEProm[(int)EEPROM.Part24SerialNumber1].Name = "Part24SerialNumber1";
			Metatron_EEProm[(int)EEPROM.Part24SerialNumber1].Location = MemoryAddresses.SUB_SERIAL + 93;
			Metatron_EEProm[(int)EEPROM.Part24SerialNumber1].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part24SerialNumber1].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.254.0
			Metatron_EEProm[(int)EEPROM.Part24SerialNumber2].Name = "Part24SerialNumber2";
			Metatron_EEProm[(int)EEPROM.Part24SerialNumber2].Location = MemoryAddresses.SUB_SERIAL + 94;
			Metatron_EEProm[(int)EEPROM.Part24SerialNumber2].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part24SerialNumber2].Default.asLong = UInt32.MaxValue;

			//////////////////////////////////////////////////////////////////////
			//  Page 0.255.0
			Metatron_EEProm[(int)EEPROM.Part24SerialNumber3].Name = "Part24SerialNumber3";
			Metatron_EEProm[(int)EEPROM.Part24SerialNumber3].Location = MemoryAddresses.SUB_SERIAL + 95;
			Metatron_EEProm[(int)EEPROM.Part24SerialNumber3].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.Part24SerialNumber3].Default.asLong = UInt32.MaxValue;

			// Sweeps the sub-part serial words from Part1SerialNumber0 up to and including
			// Part23SerialNumber3; adding 1 to the bound makes the last member inclusive. The
			// sweep relies on those enum members being consecutive and on the Location values
			// assigned above, so it must run after them. The Part24 words lie outside the range
			// and keep Visible and Download true from the baseline pass.
			for(int i=(int)EEPROM.Part1SerialNumber0; i < (int)EEPROM.Part23SerialNumber3 + 1; i =i + 1)
			{
				// Chooses a branch by the word's Location modulo 4. If SUB_SERIAL is a multiple of
				// 4, then offsets 0, 4, 8 and so on, the first word of each part, give remainder 0
				// and take the first branch. Offset 38 (Part10SerialNumber2), by contrast, gives
				// remainder 2 and takes the second.
				if(Metatron_EEProm[i].Location % 4 == 0)
				{
					Metatron_EEProm[i].Visible = false;
					// Only words whose Location is divisible by 4 keep Download true. Of the 23 ×
					// 4 = 92 words swept, that is 23 when SUB_SERIAL is a multiple of 4, one per
					// part.
					Metatron_EEProm[i].Download = true;
				}
				else
				{
					Metatron_EEProm[i].Visible = false;
					// Both branches hide the word; they differ only in Download, so every swept
					// word ends up not Visible.
					Metatron_EEProm[i].Download = false;
				}
			}

			//////////////////////////////////////////////////////////////////////
			//  Page 1.48.0
			Metatron_EEProm[(int)EEPROM.EnableLogging].Name = "Enable Logging";
			// Enable Logging uses the EnabledDisabled tag and defaults to 1, the opposite of
			// Throat Clear Enable, which uses the same tag but defaults to 0.
			Metatron_EEProm[(int)EEPROM.EnableLogging].Location = MemoryAddresses.ENABLE_LOGGING;
			Metatron_EEProm[(int)EEPROM.EnableLogging].Type = EEPromType.EnabledDisabled;
			Metatron_EEProm[(int)EEPROM.EnableLogging].Default.asLong = 1;


			//////////////////////////////////////////////////////////////////////
			//  Page 1.50.0  
			Metatron_EEProm[(int)EEPROM.DFRTPAGEANDBYTE].Name = "DFRTPAGEANDBYTE";
			// The DFRT entry is tagged UnSignedLong and takes its Location from
			// MemoryAddresses.DFRT_PAGE.
			Metatron_EEProm[(int)EEPROM.DFRTPAGEANDBYTE].Location = MemoryAddresses.DFRT_PAGE; 
			Metatron_EEProm[(int)EEPROM.DFRTPAGEANDBYTE].Type = EEPromType.UnSignedLong;
			// The default comes from the constant MemoryAddresses.DFRT_PAGE_DEFAULT rather than a
			// literal, so changing that constant changes this entry's default without touching
			// this file.
			Metatron_EEProm[(int)EEPROM.DFRTPAGEANDBYTE].Default.asLong = MemoryAddresses.DFRT_PAGE_DEFAULT;


			//////////////////////////////////////////////////////////////////////
			//  Page 1.51.0
			Metatron_EEProm[(int)EEPROM.MemoryFull].Name = "Memory Full";
			Metatron_EEProm[(int)EEPROM.MemoryFull].Location = MemoryAddresses.MEMORY_FULL_STATE;
			// Memory Full is the only Boolean-tagged entry in the table.
			Metatron_EEProm[(int)EEPROM.MemoryFull].Type = EEPromType.Boolean;
			// Its default is 0.
			Metatron_EEProm[(int)EEPROM.MemoryFull].Default.asLong = 0;


			//////////////////////////////////////////////////////////////////////
			//  Page 1.88.0
			Metatron_EEProm[(int)EEPROM.GammaLoggingEnabled].Name = "Gamma Present"; 
			Metatron_EEProm[(int)EEPROM.GammaLoggingEnabled].Location = MemoryAddresses.GAMMA_DETECTED; 
			Metatron_EEProm[(int)EEPROM.GammaLoggingEnabled].Type = EEPromType.EnabledDisabled;
			// Tagged EnabledDisabled with a default of 1, as Enable Logging is.
			Metatron_EEProm[(int)EEPROM.GammaLoggingEnabled].Default.asLong = 1;

			

		//////////////////////////////////////////////////////////////////////
        //  Page 1.90.0
        Metatron_EEProm[(int)EEPROM.Gsf].Name = "Gamma Scale Factor";
        Metatron_EEProm[(int)EEPROM.Gsf].Location = MemoryAddresses.GSF;
        // Gamma Scale Factor is the only entry tagged Scientific.
        Metatron_EEProm[(int)EEPROM.Gsf].Type = EEPromType.Scientific;
        // The default is written through asfloat as 1.0f, as for the other float defaults such as
        // Inc Threshold and the temperature sets, rather than through asLong.
        Metatron_EEProm[(int)EEPROM.Gsf].Default.asfloat = 1.0f;

        //////////////////////////////////////////////////////////////////////
        //  Page 1.92.0
        Metatron_EEProm[(int)EEPROM.GUpT].Name = "Gamma Acquisition Counts";
        Metatron_EEProm[(int)EEPROM.GUpT].Location = MemoryAddresses.GUPT;
        // Gamma Acquisition Counts is tagged SignedInt, the tag also used for Transmit Delay,
        // Survey Delay Time and Flow Evaluation Time.
        Metatron_EEProm[(int)EEPROM.GUpT].Type = EEPromType.SignedInt;
        // Its default is 10.
        Metatron_EEProm[(int)EEPROM.GUpT].Default.asLong = 10;

        //////////////////////////////////////////////////////////////////////
        //  Page 1.53.0
        Metatron_EEProm[(int)EEPROM.PowerCycle].Name = "Current Power Cycle"; 
        Metatron_EEProm[(int)EEPROM.PowerCycle].Location = MemoryAddresses.POWER_CYCLE; 
        Metatron_EEProm[(int)EEPROM.PowerCycle].Type = EEPromType.UnSignedChar;
        // Current Power Cycle is tagged UnSignedChar and defaults to 255, which equals
        // byte.MaxValue.
        Metatron_EEProm[(int)EEPROM.PowerCycle].Default.asLong = 255;


        //////////////////////////////////////////////////////////////////////
        //  Page 1.54.0 
        Metatron_EEProm[(int)EEPROM.EraseID].Name = "EraseID";
        Metatron_EEProm[(int)EEPROM.EraseID].Location = MemoryAddresses.ERASE_ID;
        // EraseID is tagged UnSignedLong.
        Metatron_EEProm[(int)EEPROM.EraseID].Type = EEPromType.UnSignedLong;
        // Unlike the baseline MaxValue, its default is 0.
        Metatron_EEProm[(int)EEPROM.EraseID].Default.asLong = 0;



        //////////////////////////////////////////////////////////////////////
        //  Page 1.64.0-1.79.0  
        for (int i = 0; i < (int)LogMemory.TEMPBINS; ++i)
        {   
            // Temperature bins: (int)LogMemory.TEMPBINS entries starting at TemperatureBin0, so
            // the enum members from TemperatureBin0 onward must be consecutive for that many
            // entries. Names use the plain decimal index with no padding; for example, i = 7 gives
            // "Temperature Bin 7" and i = 12 gives "Temperature Bin 12".
            Metatron_EEProm[(int)EEPROM.TemperatureBin0 + i].Name = "Temperature Bin " + i.ToString();
            // Bin i sits at TEMPERATURE_BINS + i, so the bins occupy one run of consecutive
            // locations.
            Metatron_EEProm[(int)EEPROM.TemperatureBin0 + i].Location = MemoryAddresses.TEMPERATURE_BINS + i;
            Metatron_EEProm[(int)EEPROM.TemperatureBin0 + i].Type = EEPromType.UnSignedLong;
            Metatron_EEProm[(int)EEPROM.TemperatureBin0 + i].Default.asLong = 0;
            // Download is set true here explicitly, the same value the baseline pass wrote,
            // whereas the board bins below set it false.
            Metatron_EEProm[(int)EEPROM.TemperatureBin0 + i].Download     = true;
        }

        //////////////////////////////////////////////////////////////////////
        //  Index 80:95
        for (int i = 0; i < (int)LogMemory.TEMPSETS; ++i)
        {   
            // Temperature sets: (int)LogMemory.TEMPSETS Float-tagged entries from TemperatureSet0
            // at consecutive Locations from TEMPERATURE_SETS, named "Temperature Set 0" upward.
            Metatron_EEProm[(int)EEPROM.TemperatureSet0 + i].Name = "Temperature Set " + i.ToString();
            Metatron_EEProm[(int)EEPROM.TemperatureSet0 + i].Location = MemoryAddresses.TEMPERATURE_SETS + i;
            Metatron_EEProm[(int)EEPROM.TemperatureSet0 + i].Type = EEPromType.Float;
            // Data for the sets starts at UInt32.MaxValue, not the zero the baseline pass wrote.
            // These are the only entries in this method whose Data does not end up at zero.
            Metatron_EEProm[(int)EEPROM.TemperatureSet0 + i].Data.asLong = UInt32.MaxValue;
            // Every set first gets -35 as its float default. The assignments after the loop then
            // overwrite sets 1 through F, so TemperatureSet0 is the only set that keeps -35.
            Metatron_EEProm[(int)EEPROM.TemperatureSet0 + i].Default.asfloat = -35;
			// No temperature set is downloaded, while each stays visible.
			Metatron_EEProm[(int)EEPROM.TemperatureSet0 + i].Download		 = false;
        }
        // Defaults climb by 25 per set: set n gets -35 + 25 × n. So set 1 is -10, set 8 is 165 and
        // set F (15) is -35 + 375 = 340. These lines name each set directly, so they do not follow
        // a change in TEMPSETS.
        Metatron_EEProm[(int)EEPROM.TemperatureSet1].Default.asfloat = -10;
        Metatron_EEProm[(int)EEPROM.TemperatureSet2].Default.asfloat = 15;
        Metatron_EEProm[(int)EEPROM.TemperatureSet3].Default.asfloat = 40;
        Metatron_EEProm[(int)EEPROM.TemperatureSet4].Default.asfloat = 65;
        Metatron_EEProm[(int)EEPROM.TemperatureSet5].Default.asfloat = 90;
        Metatron_EEProm[(int)EEPROM.TemperatureSet6].Default.asfloat = 115;
        Metatron_EEProm[(int)EEPROM.TemperatureSet7].Default.asfloat = 140;
        Metatron_EEProm[(int)EEPROM.TemperatureSet8].Default.asfloat = 165;
        Metatron_EEProm[(int)EEPROM.TemperatureSet9].Default.asfloat = 190;
        Metatron_EEProm[(int)EEPROM.TemperatureSetA].Default.asfloat = 215;
        Metatron_EEProm[(int)EEPROM.TemperatureSetB].Default.asfloat = 240;
        Metatron_EEProm[(int)EEPROM.TemperatureSetC].Default.asfloat = 265;
        Metatron_EEProm[(int)EEPROM.TemperatureSetD].Default.asfloat = 290;
        Metatron_EEProm[(int)EEPROM.TemperatureSetE].Default.asfloat = 315;
        // The last override, giving the 16 set defaults -35, -10, 15 and so on, 25 apart, up to
        // 340.
        Metatron_EEProm[(int)EEPROM.TemperatureSetF].Default.asfloat = 340;

		//////////////////////////////////////////////////////////////////////
		//  Index 368:383
		for (int i = 0; i < (int)LogMemory.TEMPBINS; ++i)
		{   
			// A second bin array at TEMPERATURE_BINS_BOARD, sized by the same TEMPBINS count as
			// the bins above and named in the form "Temperature Bin Board 3".
			Metatron_EEProm[(int)EEPROM.TemperatureBinBoard0 + i].Name = "Temperature Bin Board " + i.ToString();
			Metatron_EEProm[(int)EEPROM.TemperatureBinBoard0 + i].Location = MemoryAddresses.TEMPERATURE_BINS_BOARD + i;
			Metatron_EEProm[(int)EEPROM.TemperatureBinBoard0 + i].Type = EEPromType.UnSignedLong;
			Metatron_EEProm[(int)EEPROM.TemperatureBinBoard0 + i].Default.asLong = 0;
			// Unlike the bins above, none of the board bins is downloaded.
			Metatron_EEProm[(int)EEPROM.TemperatureBinBoard0 + i].Download     = false;
		}

		// t_download is true only during the first pass of the tensor loop and is cleared at the
		// end of each pass. So only the eight words at index 0, SSq0Add00 through TSq3Add00, keep
		// Download true, and every later word is set false.
		bool t_download = true;
		// Tensors Values
		for (int i = 0; i < (int)DirectionalParameters.SSQMOMENTS; ++i)
		{
			// Each pass sets up word i of all eight tensor blocks, four SSq and four TSq, each
			// with its own base address. Names carry i as two uppercase hex digits, so i = 10
			// gives "SSq0Add0A" and i = 31 gives "SSq0Add1F".
			Metatron_EEProm[(int)EEPROM.SSq0Add00 + i].Name = "SSq0Add" + i.ToString("X2");
			// Location is the block's base plus i, so each block spans
			// (int)DirectionalParameters.SSQMOMENTS consecutive locations. The enum members from
			// each Add00 member onward must be consecutive for the same count.
			Metatron_EEProm[(int)EEPROM.SSq0Add00 + i].Location = MemoryAddresses.SSQ_ADDR0 + i;
			// Every tensor word is tagged TensorString and defaults to 0.
			Metatron_EEProm[(int)EEPROM.SSq0Add00 + i].Type = EEPromType.TensorString;
			Metatron_EEProm[(int)EEPROM.SSq0Add00 + i].Default.asLong = 0;
			Metatron_EEProm[(int)EEPROM.SSq0Add00 + i].Download = t_download;

			// The second SSq block repeats the pattern at SSQ_ADDR1 with its own enum members.
			Metatron_EEProm[(int)EEPROM.SSq1Add00 + i].Name = "SSq1Add" + i.ToString("X2");
			Metatron_EEProm[(int)EEPROM.SSq1Add00 + i].Location = MemoryAddresses.SSQ_ADDR1 + i;
			Metatron_EEProm[(int)EEPROM.SSq1Add00 + i].Type = EEPromType.TensorString;
			Metatron_EEProm[(int)EEPROM.SSq1Add00 + i].Default.asLong = 0;
			Metatron_EEProm[(int)EEPROM.SSq1Add00 + i].Download = t_download;

			Metatron_EEProm[(int)EEPROM.SSq2Add00 + i].Name = "SSq2Add" + i.ToString("X2");
			Metatron_EEProm[(int)EEPROM.SSq2Add00 + i].Location = MemoryAddresses.SSQ_ADDR2 + i;
			Metatron_EEProm[(int)EEPROM.SSq2Add00 + i].Type = EEPromType.TensorString;
			Metatron_EEProm[(int)EEPROM.SSq2Add00 + i].Default.asLong = 0;
			Metatron_EEProm[(int)EEPROM.SSq2Add00 + i].Download = t_download;

			Metatron_EEProm[(int)EEPROM.SSq3Add00 + i].Name = "SSq3Add" + i.ToString("X2");
			Metatron_EEProm[(int)EEPROM.SSq3Add00 + i].Location = MemoryAddresses.SSQ_ADDR3 + i;
			Metatron_EEProm[(int)EEPROM.SSq3Add00 + i].Type = EEPromType.TensorString;
			Metatron_EEProm[(int)EEPROM.SSq3Add00 + i].Default.asLong = 0;
			Metatron_EEProm[(int)EEPROM.SSq3Add00 + i].Download = t_download;

			// The four TSq blocks repeat the SSq pattern, with their own enum members and TSQ_ADDR
			// bases.
			Metatron_EEProm[(int)EEPROM.TSq0Add00 + i].Name = "TSq0Add" + i.ToString("X2");
			Metatron_EEProm[(int)EEPROM.TSq0Add00 + i].Location = MemoryAddresses.TSQ_ADDR0 + i;
			Metatron_EEProm[(int)EEPROM.TSq0Add00 + i].Type = EEPromType.TensorString;
			Metatron_EEProm[(int)EEPROM.TSq0Add00 + i].Default.asLong = 0;
			Metatron_EEProm[(int)EEPROM.TSq0Add00 + i].Download = t_download;

			Metatron_EEProm[(int)EEPROM.TSq1Add00 + i].Name = "TSq1Add" + i.ToString("X2");
			Metatron_EEProm[(int)EEPROM.TSq1Add00 + i].Location = MemoryAddresses.TSQ_ADDR1 + i;
			Metatron_EEProm[(int)EEPROM.TSq1Add00 + i].Type = EEPromType.TensorString;
			Metatron_EEProm[(int)EEPROM.TSq1Add00 + i].Default.asLong = 0;
			Metatron_EEProm[(int)EEPROM.TSq1Add00 + i].Download = t_download;

			Metatron_EEProm[(int)EEPROM.TSq2Add00 + i].Name = "TSq2Add" + i.ToString("X2");
			Metatron_EEProm[(int)EEPROM.TSq2Add00 + i].Location = MemoryAddresses.TSQ_ADDR2 + i;
			Metatron_EEProm[(int)EEPROM.TSq2Add00 + i].Type = EEPromType.TensorString;
			Metatron_EEProm[(int)EEPROM.TSq2Add00 + i].Default.asLong = 0;
			Metatron_EEProm[(int)EEPROM.TSq2Add00 + i].Download = t_download;

			Metatron_EEProm[(int)EEPROM.TSq3Add00 + i].Name = "TSq3Add" + i.ToString("X2");
			Metatron_EEProm[(int)EEPROM.TSq3Add00 + i].Location = MemoryAddresses.TSQ_ADDR3 + i;
			Metatron_EEProm[(int)EEPROM.TSq3Add00 + i].Type = EEPromType.TensorString;
			Metatron_EEProm[(int)EEPROM.TSq3Add00 + i].Default.asLong = 0;
			Metatron_EEProm[(int)EEPROM.TSq3Add00 + i].Download = t_download;

			// Clearing the flag here, after the first pass has used it, is what limits Download to
			// index 0. Moving this line above the assignments would turn Download off for index 0
			// too.
			t_download = false;
		}

        //////////////////////////////////////////////////////////////////////
        //  Page 1.00.0
        Metatron_EEProm[(int)EEPROM.ModN].Name = "ModN";
        Metatron_EEProm[(int)EEPROM.ModN].Location = MemoryAddresses.MOD_N;
        // ModN is tagged UnSignedLong.
        Metatron_EEProm[(int)EEPROM.ModN].Type = EEPromType.UnSignedLong;
        // Its default is 0.
        Metatron_EEProm[(int)EEPROM.ModN].Default.asLong = 0;

        //////////////////////////////////////////////////////////////////////
        //  Page 1.01.0
        for (int i = 0; i < (int)MemoryLength.LENGTH_PW; ++i)
        {
            // Pulse width entries: (int)MemoryLength.LENGTH_PW words at consecutive Locations from
            // P_WIDTH, named "Pulse Width 0" upward. Like the other loops, this needs the enum
            // members from PW0 onward to be consecutive.
            Metatron_EEProm[(int)EEPROM.PW0 + i].Name = "Pulse Width " + i.ToString();
            Metatron_EEProm[(int)EEPROM.PW0 + i].Location = MemoryAddresses.P_WIDTH + i;
            Metatron_EEProm[(int)EEPROM.PW0 + i].Type = EEPromType.Float;
            // Each pulse width defaults to 0 and keeps Visible and Download true from the baseline
            // pass.
            Metatron_EEProm[(int)EEPROM.PW0 + i].Default.asLong = 0;
        }

        //////////////////////////////////////////////////////////////////////
        //  Page 1.05.0
        Metatron_EEProm[(int)EEPROM.TXDT].Name = "Transmit Delay";
        Metatron_EEProm[(int)EEPROM.TXDT].Location = MemoryAddresses.TRANSMIT_DELAY;
        Metatron_EEProm[(int)EEPROM.TXDT].Type = EEPromType.SignedInt;
        // Transmit Delay defaults to 45.
        Metatron_EEProm[(int)EEPROM.TXDT].Default.asLong = 45;

        //////////////////////////////////////////////////////////////////////
        //  Page 1.06.0
        Metatron_EEProm[(int)EEPROM.IncThreshold].Name = "Inc Threshold";
        Metatron_EEProm[(int)EEPROM.IncThreshold].Location = MemoryAddresses.INCLINATION_THRESHOLD;
        Metatron_EEProm[(int)EEPROM.IncThreshold].Type = EEPromType.Float;
        // The inclination threshold default is 5, written through asfloat to match the Float tag.
        Metatron_EEProm[(int)EEPROM.IncThreshold].Default.asfloat = 5;

        //////////////////////////////////////////////////////////////////////
        //  Page 1.07.0
        Metatron_EEProm[(int)EEPROM.TFO].Name = "Toolface Offset";
        Metatron_EEProm[(int)EEPROM.TFO].Location = MemoryAddresses.TF_OFFSET;
        Metatron_EEProm[(int)EEPROM.TFO].Type = EEPromType.Float;
        // The toolface offset defaults to 0.
        Metatron_EEProm[(int)EEPROM.TFO].Default.asfloat = 0;

        //////////////////////////////////////////////////////////////////////
        //  Page 1.08.0
        Metatron_EEProm[(int)EEPROM.SuDT].Name = "Survey Delay Time";
        Metatron_EEProm[(int)EEPROM.SuDT].Location = MemoryAddresses.SURVEY_DELAY_TIME;
        Metatron_EEProm[(int)EEPROM.SuDT].Type = EEPromType.SignedInt;
        // The survey delay default of 30 and the flow evaluation default of 5 are written through
        // the integer view to match the SignedInt type.
        Metatron_EEProm[(int)EEPROM.SuDT].Default.asLong = 30;

        //////////////////////////////////////////////////////////////////////
        //  Page 1.09.0
        Metatron_EEProm[(int)EEPROM.FEvT].Name = "Flow Evaluation Time";
        // Survey Delay Time and Flow Evaluation Time sit at separate Location constants, and both
        // stay visible and downloaded.
        Metatron_EEProm[(int)EEPROM.FEvT].Location = MemoryAddresses.FLOW_EVAL_TIME;
        Metatron_EEProm[(int)EEPROM.FEvT].Type = EEPromType.SignedInt;
        Metatron_EEProm[(int)EEPROM.FEvT].Default.asLong = 5;

		//////////////////////////////////////////////////////////////////////
		// Job Name
		for (int i = 0; i < 16; ++i)
		{
			// Sixteen job name words from JOB_NAME_1, named with a two-digit decimal index, so i =
			// 3 gives "Job Name 03".
			Metatron_EEProm[(int)EEPROM.JobName0 + i].Name = "Job Name " + i.ToString("00");
			Metatron_EEProm[(int)EEPROM.JobName0 + i].Location = MemoryAddresses.JOB_NAME_1 + i;
			// Each word is tagged ASCII and defaults to 0, and the loop turns Download off for all
			// sixteen.
			Metatron_EEProm[(int)EEPROM.JobName0 + i].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.JobName0 + i].Default.asLong = 0;
			Metatron_EEProm[(int)EEPROM.JobName0 + i].Download = false;
		}
		// Download is switched back on for word 0 alone. Order matters here: placing this line
		// before the loop would let the loop clear it again.
		Metatron_EEProm[(int)EEPROM.JobName0].Download = true;

		//////////////////////////////////////////////////////////////////////
		// Location Name
		for (int i = 0; i < 16; ++i)
		{
			Metatron_EEProm[(int)EEPROM.LocationName0 + i].Name = "Location Name " + i.ToString("00");
			// Location names continue straight after the job name, at JOB_NAME_1 + 16 through
			// JOB_NAME_1 + 31, so the two 16-word strings fill 32 consecutive locations. Changing
			// the job name length means changing this 16 as well.
			Metatron_EEProm[(int)EEPROM.LocationName0 + i].Location = MemoryAddresses.JOB_NAME_1 + 16 + i;
			Metatron_EEProm[(int)EEPROM.LocationName0 + i].Type = EEPromType.ASCII;
			Metatron_EEProm[(int)EEPROM.LocationName0 + i].Default.asLong = 0;
			// As with the job name, the loop first turns Download off for all sixteen
			// location-name words.
			Metatron_EEProm[(int)EEPROM.LocationName0 + i].Download = false;
		}
		// Only word 0 of the location name keeps Download true. It must stay after the loop, for
		// the same reason as the job name line above.
		Metatron_EEProm[(int)EEPROM.LocationName0].Download = true;
	}
    }
}
