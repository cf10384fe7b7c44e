/*
 * Manages the serial link to a tool reached through a MIP box, and moves the tool's EEPROM words
 * between the device and the Metatron_EEProm cache table. ConnectToPort scans COM ports, pings the
 * box, then probes the tool with several framings and baud codes before opening Port;
 * MetatronConnectionState then gates every later exchange. Single-word traffic goes through
 * SendDirectBusCommand and ReadFromToolEEPROM, which treat '#' as the acknowledgement, retry, and
 * count failures in PINGCOUNT until the link is declared lost. The Download methods fill the cache
 * entry by entry, following Download flags and 0xFF end markers, while the long read and write
 * methods move blocks guarded by a byte checksum. Writes are confirmed by reading the word back,
 * and scanfordevices is cleared around each exchange so the ping timer does not interleave its own
 * traffic.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Resources;
using System.Timers;
using System.Windows.Forms;
using System.Threading;

namespace RenreTix
{
	public partial class Bus
	{
		/// <summary>
		/// Rebuilds the vendor list from scratch: clearing it first means repeated calls do not
		/// pile up entries, and it ends with three name/code pairs with codes 10, 20 and 30.
		/// </summary>
		public void InitVendors()
		{
			Vendor V = new Vendor();
			vendor.Clear();

			V.vn = VendorName.Rime;
			V.code = 10;
			vendor.Add(V);

			V.vn = VendorName.TelleLio;
			V.code = 20;
			vendor.Add(V);

			V.vn = VendorName.Cathedral;
			V.code = 30;
			vendor.Add(V);
		}

		/// <summary>
		/// --------------------------------------------------------------------------------------------
		/// EEPROM...
		/// --------------------------------------------------------------------------------------------
		/// </summary>
		public void DownloadMetatronEEProm()
		{

			// Word-by-word download, done only when the link is CONNECTED: the cache is reset,
			// then the essential words, sequence strings, job name and location name are read in
			// that order, and finally today's date is written into the tool at the
			// DateCommunicated location.
			if (MetatronConnectionState == ConnectionState.CONNECTED)
			{
				InitMetatronEEProm();

				DownloadMetatronEssentialEEProm();
				DownloadSequenceStringsEEProm();
				DownloadMetatronJobNameEEProm();
				DownloadMetatronLocationNameEEProm();

				WriteToToolEEPROM(Metatron_EEProm[(int)EEPROM.DateCommunicated].Location, DateToEEPROM(System.DateTime.Today));
			}
		}


		public void DownloadMetatronEEPromSingleRead()
		{

			if (MetatronConnectionState == ConnectionState.CONNECTED)
			{
				InitMetatronEEProm();

				// FirmwareRev is read on its own first so its float value can choose the route:
				// below 0.04 (for example 0.03) the bulk read is skipped and the word-by-word
				// download runs instead.
				if (ReadFromToolEEPROM(Metatron_EEProm[(int)EEPROM.FirmwareRev].Location))
				{
					Metatron_EEProm[(int)EEPROM.FirmwareRev].Data.asLong = BUSMESSAGEDATABUFFER.asLong;

					if (Metatron_EEProm[(int)EEPROM.FirmwareRev].Data.asfloat < 0.04F)
					{
						DownloadMetatronEEProm();
						return;
					}
				}

				// LongReadFromToolEEPROM reopens the port with an 8192-byte buffer, so the current
				// size is saved here and restored by the close and reopen below; a failure of that
				// reopen is swallowed.
				int saveReadBufferSize = Port.ReadBufferSize;

				// The end address is exclusive, so this returns 1024 words for addresses 0 through
				// 1023, indexed by EEPROM address.
				var busmessagedatabuffer = LongReadFromToolEEPROM(0, 1024);

				try
				{
					Port.Close();
					Port.ReadBufferSize = saveReadBufferSize;
					Port.Open();
				}
				catch
				{
				}

				// An empty array means every bulk attempt timed out or failed its checksum; the
				// whole table is then fetched word by word instead.
				if (busmessagedatabuffer.Count() == 0)
				{
					DownloadMetatronEEProm();
					return;
				}

				{
					{
						Metatron_EEProm[(int)EEPROM.DeviceType].Data.asLong = busmessagedatabuffer[Metatron_EEProm[(int)EEPROM.DeviceType].Location].asLong;
					}

					// Each cache entry takes the word at its own Location, so every Location must
					// be below 1024 or the array index throws.
					for (int i = 0; i < EEPROM.Length; i++)
					{
						Metatron_EEProm[i].Data.asLong = busmessagedatabuffer[Metatron_EEProm[i].Location].asLong;

					}
				}

				System.Threading.Thread.Sleep(250);

				WriteToToolEEPROM(Metatron_EEProm[(int)EEPROM.DateCommunicated].Location, DateToEEPROM(System.DateTime.Today));
			}
		}

		public void DownloadMetatronEssentialEEProm()
		{

			int I = 0;
			int j = 0;

			if (MetatronConnectionState == ConnectionState.CONNECTED)
			{
				for (I = 0; I < (int)EEPROM.Part1SerialNumber0; I++)
				{
					if (Metatron_EEProm[I].Download == true)
					{
						if (ReadFromToolEEPROM(Metatron_EEProm[I].Location))
						{
							Metatron_EEProm[I].Data.asLong = BUSMESSAGEDATABUFFER.asLong;

							j = 0;
						}
						else
						{
							I -= 1;
							j++;

							Thread.Sleep(100);

							// After ten consecutive failures the loop ends with j at 10, and the j
							// < 10 conditions of the next two loops then skip them, so one dead
							// stretch aborts the whole essential download.
							if (j >= 10)
							{
								break;
							}
						}
					}
				}

				for (I = (int)EEPROM.TemperatureBin0; I < (int)EEPROM.SSq0Add00 && j < 10; I++)
				{
					if (Metatron_EEProm[I].Download == true)
					{
						if (ReadFromToolEEPROM(Metatron_EEProm[I].Location))
						{
							Metatron_EEProm[I].Data.asLong = BUSMESSAGEDATABUFFER.asLong;

							j = 0;
						}
						else
						{
							I -= 1;
							j++;

							Thread.Sleep(100);

							if (j >= 10)
							{
								break;
							}
						}
					}
				}

				for (I = (int)EEPROM.ModN; I < (int)EEPROM.JobName0 && j < 10; I++)
				{
					if (Metatron_EEProm[I].Download == true)
					{
						if (ReadFromToolEEPROM(Metatron_EEProm[I].Location))
						{
							Metatron_EEProm[I].Data.asLong = BUSMESSAGEDATABUFFER.asLong;

							j = 0;
						}
						else
						{
							I -= 1;
							j++;

							Thread.Sleep(100);

							if (j >= 10)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Refreshes flagged entries whose Location lies in 256 to 511, or from MemoryMessage up to
		/// 78; all other entries keep their cached values. Retries and the ten-failure abort work
		/// as in the essential download.
		/// </summary>
		public void DownloadMetatronChangeableEEProm()
		{
			int I = 0;
			int j = 0;

			if (MetatronConnectionState == ConnectionState.CONNECTED)
			{

				for (I = 0; I < EEPROM.Length; I++)
				{
					if (Metatron_EEProm[I].Download == true && (((Metatron_EEProm[I].Location >= 256) && (Metatron_EEProm[I].Location < 512))
																||
																((Metatron_EEProm[I].Location >= MemoryMessage) && (Metatron_EEProm[I].Location < 79))))
					{
						if (ReadFromToolEEPROM(Metatron_EEProm[I].Location))
						{
							Metatron_EEProm[I].Data.asLong = BUSMESSAGEDATABUFFER.asLong;

							j = 0;
						}
						else
						{
							I -= 1;
							j++;

							Thread.Sleep(100);

							if (j >= 10)
							{
								break;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Walks the part serial number entries from Part1SerialNumber0 to the end of the table,
		/// reading only flagged entries with the same retry and ten-failure abort.
		/// </summary>
		public void DownloadMetatronPartSerialNumberEEProm()
		{
			int I = 0;
			int j = 0;

			if (MetatronConnectionState == ConnectionState.CONNECTED)
			{
				for (I = (int)EEPROM.Part1SerialNumber0; I < EEPROM.Length; I++)
				{
					if (Metatron_EEProm[I].Download == true)
					{
						if (ReadFromToolEEPROM(Metatron_EEProm[I].Location))
						{
							Metatron_EEProm[I].Data.asLong = BUSMESSAGEDATABUFFER.asLong;

							// A used slot (first byte not 0xFF) enables the next slot, so a chain
							// of entries is followed until an unused slot appears.
							if (Metatron_EEProm[I].Data.Byte0 != 0xFF && I + 1 < EEPROM.Length)
								Metatron_EEProm[I + 1].Download = true;

							j = 0;
						}
						else
						{
							I -= 1;
							j++;

							Thread.Sleep(100);

							if (j >= 10)
							{
								break;
							}
						}
					}
				}

				if (I == EEPROM.Length) MetatronDownloadedState = DownloadedState.DOWNLOADED;
			}
		}

		/// <summary>
		/// Sequence strings are read as blocks of 32 entries from SSq0Add00 through TSq3Add1F.
		/// After each read, a word whose Byte3 is not 0xFF sets the next entry's Download flag and
		/// a word whose Byte3 is 0xFF clears it.
		/// </summary>
		public void DownloadSequenceStringsEEProm()
		{
			int j = 0;

			if (MetatronConnectionState == ConnectionState.CONNECTED)
			{
				for (int R = (int)EEPROM.SSq0Add00; R < (int)EEPROM.TSq3Add1F + 1 && j < 10; R += 32)
				{
					for (int I = 0; I < 32 && j < 10; I++)
					{
						if (Metatron_EEProm[R + I].Download == true)
						{
							if (ReadFromToolEEPROM(Metatron_EEProm[R + I].Location))
							{
								Metatron_EEProm[R + I].Data.asLong = BUSMESSAGEDATABUFFER.asLong;

								if (Metatron_EEProm[R + I].Data.Byte3 != 0xFF)
									Metatron_EEProm[R + I + 1].Download = true;
								else
									Metatron_EEProm[R + I + 1].Download = false;

								j = 0;
							}
							else
							{
								// No break here: the j < 10 conditions of both loops end the whole
								// download after ten consecutive failures.
								I -= 1;
								j++;

								Thread.Sleep(100);
							}
						}
					}

				}
			}
		}

		/// <summary>
		/// The job name spans 16 entries from JobName0; a word whose Byte0 is not 0xFF flags the
		/// next entry, so reading goes on only while the stored name continues.
		/// </summary>
		public void DownloadMetatronJobNameEEProm()
		{
			int I = 0;
			int j = 0;

			if (MetatronConnectionState == ConnectionState.CONNECTED)
			{
				for (I = (int)EEPROM.JobName0; I < (int)EEPROM.JobName0 + 16; I++)
				{
					if (Metatron_EEProm[I].Download == true)
					{
						if (ReadFromToolEEPROM(Metatron_EEProm[I].Location))
						{
							Metatron_EEProm[I].Data.asLong = BUSMESSAGEDATABUFFER.asLong;

							if (Metatron_EEProm[I].Data.Byte0 != 0xFF)
								Metatron_EEProm[I + 1].Download = true;

							j = 0;
						}
						else
						{
							I -= 1;
							j++;

							Thread.Sleep(100);

							if (j >= 10)
							{
								break;
							}
						}
					}
				}

				if (I == EEPROM.Length) MetatronDownloadedState = DownloadedState.DOWNLOADED;
			}
		}


		/// <summary>
		/// Same chain rule as the job name, over the 16 entries from LocationName0.
		/// </summary>
		public void DownloadMetatronLocationNameEEProm()
		{
			int I = 0;
			int j = 0;

			if (MetatronConnectionState == ConnectionState.CONNECTED)
			{
				for (I = (int)EEPROM.LocationName0; I < (int)EEPROM.LocationName0 + 16; I++)
				{
					if (Metatron_EEProm[I].Download == true)
					{
						if (ReadFromToolEEPROM(Metatron_EEProm[I].Location))
						{
							Metatron_EEProm[I].Data.asLong = BUSMESSAGEDATABUFFER.asLong;

							if (Metatron_EEProm[I].Data.Byte0 != 0xFF)
								Metatron_EEProm[I + 1].Download = true;

							j = 0;
						}
						else
						{
							I -= 1;
							j++;

							Thread.Sleep(100);

							if (j >= 10)
							{
								break;
							}
						}
					}
				}

				if (I == EEPROM.Length) MetatronDownloadedState = DownloadedState.DOWNLOADED;
			}
		}

		/// <summary>
		/// Reads every table entry whatever its Download flag, with the same retry-in-place and
		/// ten-failure abort.
		/// </summary>
		public void DownloadMetatronAllEEProm()
		{


			int I = 0;
			int j = 0;

			if (MetatronConnectionState == ConnectionState.CONNECTED)
			{
				for (I = 0; I < EEPROM.Length; I++)
				{
					if (ReadFromToolEEPROM(Metatron_EEProm[I].Location))
					{
						Metatron_EEProm[I].Data.asLong = BUSMESSAGEDATABUFFER.asLong;

						j = 0;
					}
					else
					{
						I -= 1;
						j++;

						Thread.Sleep(100);

						if (j >= 10)
						{
							break;
						}
					}
				}
			}
		}

		/*
        //----------------------------------------------------------------------------------------------------
        //serial bus commands
        //----------------------------------------------------------------------------------------------------
        */


		public ConnectToPortStatus ConnectToPort()
		{

			int ii = 0;
			bool flag = false;
			bool deviceftw = false;
			bool bootloader = false;
			string containsportname = "";

			List<string> ports = new List<string>();

			// In MIPBOX state only the already known box port is probed; otherwise every port the
			// system reports is tried in turn.
			if (MetatronConnectionState == ConnectionState.MIPBOX)
			{
				ports.Clear();
				ports.Add(Port.PortName);
			}
			else
			{
				ports = SerialPort.GetPortNames().ToList();
			}

			if (ports.Count == 0)
			{
				MetatronConnectionState = ConnectionState.NOTCONNECTED;
				return ConnectToPortStatus.NoPortsFound;
			}
			else
			{

				ii = 0;
				// The box ping runs on each port until one answers; that same port is then probed
				// for the tool, first with the APS-style framing, then Rime-style at 9600 and
				// 115200, and last for a bootloader. The loop stops at the first port where the
				// box answers, so later ports are never probed.
				for (int i = 0; i < ports.Count; i++)
				{
					if (!flag)
					{
						flag = PingMIPBoxPort(ports[i]);
						if (flag)
						{
							ii += 1;
							containsportname = ports[i]; ;
						}
					}
					if (flag)
					{
						deviceftw = PingPortLikeAPS(ports[i]);
						if (!deviceftw)
						{
							deviceftw = PingPortLikeRime(ports[i], DeviceCommands.BAUD_9600);
							if (!deviceftw)
							{
								// An answer at 115200 alone also sets deviceftw.
								deviceftw = PingPortLikeRime(ports[i], DeviceCommands.BAUD_115200);
							}
							if (!deviceftw)
							{
								bootloader = PingBootloader(ports[i]);
							}
						}
					}
					if (flag || deviceftw || bootloader)
					{
						break;
					}
				}

				// Outcome precedence: a tool reply wins, then a bootloader, then a bare box. Only
				// a tool reply opens the port for use, with a 500 ms read timeout, and records
				// ConnectTime. When nothing answers, MetatronConnectionState is left as it was.
				if (deviceftw)
				{
					if (OpenPort(containsportname, 500))
					{
						MetatronConnectionState = ConnectionState.CONNECTED;
						ConnectTime = DateTime.Now;
						return ConnectToPortStatus.ConnectedToTool;

					}
					else
					{
						MetatronConnectionState = ConnectionState.NOTCONNECTED;
						return ConnectToPortStatus.ExceptionWhenOpeningThePort;
					}
				}
				else if (bootloader)
				{
					MetatronConnectionState = ConnectionState.BOOTLOADER;
					return ConnectToPortStatus.DeviceIsInBootloaderMode;
				}
				else if (flag)
				{
					MetatronConnectionState = ConnectionState.MIPBOX;
					return ConnectToPortStatus.PIPBoxFound;
				}
				else
				{
					return ConnectToPortStatus.PIPBoxNotFound;
				}
			}
		}

		/// <summary>
		/// Same port scan as ConnectToPort but stops after the box ping: success sets MIPBOX
		/// without probing for a tool, and failure leaves the state unchanged.
		/// </summary>
		public ConnectToPortStatus ConnectToMipBox()
		{

			int ii = 0;
			bool flag = false;
			string containsportname = "";

			List<string> ports = new List<string>();

			if (MetatronConnectionState == ConnectionState.MIPBOX)
			{
				ports.Clear();
				ports.Add(Port.PortName);
			}
			else
			{
				ports = SerialPort.GetPortNames().ToList();
			}

			if (ports.Count == 0)
			{
				MetatronConnectionState = ConnectionState.NOTCONNECTED;
				return ConnectToPortStatus.NoPortsFound;
			}
			else
			{

				ii = 0;
				for (int i = 0; i < ports.Count; i++)
				{
					if (!flag)
					{
						flag = PingMIPBoxPort(ports[i]);
						if (flag)
						{
							ii += 1;
							containsportname = ports[i]; ;
						}
					}
					if (flag)
					{
						break;
					}
				}

				if (flag)
				{
					MetatronConnectionState = ConnectionState.MIPBOX;
					return ConnectToPortStatus.PIPBoxFound;
				}
				else
				{
					return ConnectToPortStatus.PIPBoxNotFound;
				}
			}
		}

		/// <summary>
		/// Replaces Port with a new 8N1 port at USBBaudRate. If opening fails, the port is closed
		/// and disposed and false is returned; on success ReadTimeout governs later ReadByte calls.
		/// </summary>
		public bool OpenPort(string portname, int readtimeout)
		{
			try
			{
				Port = new SerialPort(portname, USBBaudRate, Parity.None, 8, StopBits.One);

				Port.Open();

				Port.ReadTimeout = readtimeout;

			}
			catch
			{
				Port.Close();
				Port.Dispose();
				return false;
			}

			return true;
		}

		/// <summary>
		/// Probes for a tool using a framed protocol: the box's escape sequence first selects the
		/// 2400 baud code, then two key frames wrapped in fixed control bytes are sent 500 ms
		/// apart, and any '#' in what arrives afterwards counts as an answer. The port is closed
		/// and disposed on every path, so the caller must open it again.
		/// </summary>
		public bool PingPortLikeAPS(string portname)
		{

			string tmpCOMload;

			try
			{
				// SerialPort allows PortName to change only while the port is closed; reusing the
				// existing object keeps its other settings.
				if (Port == null)
				{
					Port = new SerialPort(portname, USBBaudRate, Parity.None, 8, StopBits.One);
				}
				else
				{
					Port.PortName = portname;
				}

				Port.Open();
			}
			catch
			{
				Port.Close();
				Port.Dispose();
				return false;
			}

			try
			{
				// Flushing stale input first means only replies to the writes below are inspected.
				Port.ReadExisting();
				Thread.Sleep(100);
				Port.Write(GlobalCommands.MIPBOXESCAPECHAR + GlobalCommands.DEVICECOMMAND + DeviceCommands.BAUD_2400 + '\x000D');
				Thread.Sleep(100);
				Port.ReadExisting();
				Thread.Sleep(100);
				Port.Write("\x0006" + "\x007F" + Key.KEY1 + "\x0006" + "\x0004");
				Thread.Sleep(500);
				Port.Write("\x0006" + "\x007F" + Key.KEY2 + "\x0006" + "\x0004");
			}
			catch
			{
				Port.Close();
				Port.Dispose();
				return false;
			}

			try
			{
				Thread.Sleep(100);
				tmpCOMload = Port.ReadExisting();
			}
			catch
			{
				Port.Close();
				Port.Dispose();
				return false;
			}

			if (tmpCOMload.Contains('#'))
			{
				Port.Close();
				Port.Dispose();
				return true;
			}

			try
			{
				Port.Close();
				Port.Dispose();
			}
			catch
			{

			}
			return false;
		}

		/// <summary>
		/// Works like PingPortLikeAPS, but the caller picks the box-to-tool baud code, and the keys
		/// are sent as KEY-prefixed text lines ending in a carriage return.
		/// </summary>
		public bool PingPortLikeRime(string portname, string BaudRateCode)
		{

			string tmpCOMload;

			try
			{
				if (Port == null)
				{
					Port = new SerialPort(portname, USBBaudRate, Parity.None, 8, StopBits.One);
				}
				else
				{
					Port.PortName = portname;
				}
				Port.Open();

			}
			catch
			{
				Port.Close();
				Port.Dispose();
				return false;
			}

			try
			{
				Port.ReadExisting();
				Thread.Sleep(100);
				Port.Write(GlobalCommands.MIPBOXESCAPECHAR + GlobalCommands.DEVICECOMMAND + BaudRateCode + '\x000D');
				Thread.Sleep(100);
				Port.ReadExisting();
				Thread.Sleep(100);
				Port.Write(GlobalCommands.KEY + Key.KEY1 + '\x000D');
				Thread.Sleep(500);
				Port.Write(GlobalCommands.KEY + Key.KEY2 + '\x000D');
			}
			catch
			{
				Port.Close();
				Port.Dispose();
				return false;
			}

			try
			{
				Thread.Sleep(100);
				tmpCOMload = Port.ReadExisting();
			}
			catch
			{
				Port.Close();
				Port.Dispose();
				return false;
			}

			if (tmpCOMload.Contains('#'))
			{
				Port.Close();
				Port.Dispose();
				return true;
			}

			try
			{
				Port.Close();
				Port.Dispose();
			}
			catch
			{

			}
			return false;
		}
		/// <summary>
		/// Sends the box ping and treats a reply containing "Firmware" as a box, closing and
		/// disposing the port either way.
		/// </summary>
		public bool PingMIPBoxPort(string portname)
		{

			string tmpCOMload;

			try
			{
				if (Port == null)
				{
					Port = new SerialPort(portname, USBBaudRate, Parity.None, 8, StopBits.One);
				}
				else
				{
					Port.PortName = portname;
				}
				Port.Open();

			}
			catch
			{
				Port.Close();
				Port.Dispose();
				return false;
			}

			try
			{
				Port.ReadExisting();
				Thread.Sleep(100);
				Port.Write(GlobalCommands.MIPBOXPING + '\x000D');
				Thread.Sleep(100);
			}
			catch
			{
				Port.Close();
				Port.Dispose();
				return false;
			}

			try
			{
				Thread.Sleep(100);
				tmpCOMload = Port.ReadExisting();
			}
			catch
			{
				Port.Close();
				Port.Dispose();
				return false;
			}

			if (tmpCOMload.Contains("Firmware"))
			{

				try
				{
					// Takes the five characters after "Firmware=" and parses them as a float; for
					// example "Firmware=1.025" gives 1.025. Substring or parse failures are
					// ignored and keep the previous value.
					MIPBoxFirmware = Convert.ToSingle(tmpCOMload.Substring(tmpCOMload.IndexOf("Firmware=", 0) + 9, 5));
				}
				catch
				{
				}

				try
				{
					MIPBoxHardware = Convert.ToSingle(tmpCOMload.Substring(tmpCOMload.IndexOf("Hardware=", 0) + 9, 5));
				}
				catch
				{
				}

				Port.Close();
				Port.Dispose();
				return true;
			}

			try
			{
				Port.Close();
				Port.Dispose();
			}
			catch
			{

			}
			return false;
		}

		/// <summary>
		/// The tool is switched first over the link at its current rate, then the box's own rate
		/// toward the tool. Either failure stops the sequence, so a false from the first step
		/// leaves the box unchanged.
		/// </summary>
		public bool SetSystemBaudRate(MetatronBaudRates BaudRate)
		{
			if (!SetToolBaudRate(BaudRate))
			{
				return false;
			}

			if (!SetBaudRateBetweenBoxAndTool(BaudRate))
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// The baud code is the enum's numeric value in decimal. SendDirectBusCommand transmits
		/// only in CONNECTED state, so in MIPBOX state nothing is sent and BUSMESSAGEACK stays
		/// false.
		/// </summary>
		public bool SetToolBaudRate(MetatronBaudRates BaudRate)
		{
			if ((MetatronConnectionState == ConnectionState.CONNECTED) || (MetatronConnectionState == ConnectionState.MIPBOX))
			{
				int speed = (int)BaudRate;
				string BaudRateCode = speed.ToString();

				SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.BAUD + BaudRateCode);
				return BUSMESSAGEACK;
			}
			else
			{
				return false;
			}

		}

		/// <summary>
		/// Uses the same baud code, but prefixed with the box escape so the box changes its own
		/// rate toward the tool.
		/// </summary>
		public bool SetBaudRateBetweenBoxAndTool(MetatronBaudRates BaudRate)
		{
			if ((MetatronConnectionState == ConnectionState.CONNECTED) || (MetatronConnectionState == ConnectionState.MIPBOX))
			{
				int speed = (int)BaudRate;
				string BaudRateCode = speed.ToString();

				SendDirectBusCommand(GlobalCommands.MIPBOXESCAPECHAR + GlobalCommands.DEVICECOMMAND, DeviceCommands.BAUD + BaudRateCode);
				return BUSMESSAGEACK;
			}

			return false;
		}

		/// <summary>
		/// Sends the reset/disconnect command, stops the ping timer from scanning and clears the
		/// failure count. The state becomes NOTCONNECTED whether or not the command was
		/// acknowledged.
		/// </summary>
		public void Disconnect()
		{
			SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_RESET_DISCONNECT);
			scanfordevices = false;
			PINGCOUNT = 0;

			MetatronConnectionState = ConnectionState.NOTCONNECTED;
		}

		/// <summary>
		/// Timer handler: it pings only while scanfordevices is set, and the exchange methods clear
		/// that flag around their own traffic.
		/// </summary>
		public void pingtimer_Tick(object sender, EventArgs e)
		{
			if (scanfordevices)
			{
				ScanForDevices();
			}
		}

		/// <summary>
		/// Pings with a temporary 100 ms read timeout, restored at the end. Success marks CONNECTED
		/// and resets PINGCOUNT. On failure a closed port means LOSTCONNECTION at once; otherwise
		/// input is flushed and the link is lost only when PINGCOUNT exceeds 25.
		/// SendDirectBusCommand also adds one per failed try, so a ping that fails entirely can
		/// raise the count by four.
		/// </summary>
		public void ScanForDevices()
		{
			int saveReadTimeout;
			saveReadTimeout = Port.ReadTimeout;
			Port.ReadTimeout = 100;

			if (SendDirectBusCommand(GlobalCommands.PING, ""))
			{
				MetatronConnectionState = ConnectionState.CONNECTED;
				PINGCOUNT = 0;
			}
			else
			{
				PINGCOUNT += 1;
				if (Port.IsOpen == false)
				{
					MetatronConnectionState = ConnectionState.LOSTCONNECTION;
				}
				else
				{
					Port.ReadExisting();
					if (PINGCOUNT > 25)
					{
						MetatronConnectionState = ConnectionState.LOSTCONNECTION;
					}
				}
			}

			Port.ReadTimeout = saveReadTimeout;


		}

		/// <summary>
		/// Sends command, data and a carriage return, then waits for a single '#' (byte 35) as
		/// acknowledgement, over up to three tries. The result is also left in BUSMESSAGEACK, which
		/// callers such as SetToolBaudRate read. NOTPRESENT state triggers a connection attempt
		/// first; in any state other than CONNECTED nothing is sent and false is returned.
		/// </summary>
		public bool SendDirectBusCommand(string command, string data)
		{
			int ii;
			int retry = 0;
			byte[] rbuf = new byte[1];

			rbuf[0] = 13;
			// carriage return
			BUSMESSAGEACK = false;

			if (MetatronConnectionState == ConnectionState.NOTPRESENT)
			{
				ConnectToPort();
			}

			if (MetatronConnectionState == ConnectionState.CONNECTED)
			{
				bool saveScan = scanfordevices;

				// Clearing scanfordevices keeps the ping timer from sending a ping and consuming
				// the reply; the saved value is restored on every exit.
				scanfordevices = false;
				// Once an ack arrives, the remaining iterations do nothing, because each try runs
				// only while BUSMESSAGEACK is false.
				for (retry = 0; retry < 3; retry++)
				{
					if (BUSMESSAGEACK == false)
					{
						try
						{
							Port.ReadExisting();

							Port.Write(command + data + '\x000D');
						}
						catch
						{
							ii = 0;
							BUSMESSAGEACK = false;
						}
						if (Port.IsOpen == false)
						{
							scanfordevices = saveScan;
							return BUSMESSAGEACK;
						}

						// Polls up to 100 times at 1 ms for the first reply byte; ReadByte then
						// waits further under the port's ReadTimeout.
						for (int i = 0; i < 100; i++)
						{
							if (Port.BytesToRead >= 1)
							{
								break;
							}
							Thread.Sleep(1);
							if (Port.IsOpen == false)
							{
								scanfordevices = saveScan;
								return BUSMESSAGEACK;
							}
						}

						try
						{
							ii = Port.ReadByte();
						}
						catch (Exception ex)
						{
							ii = 0;
							BUSMESSAGEACK = false;
						}

						if (ii == 35)
						{
							BUSMESSAGEACK = true;
							PINGCOUNT = 0;
						}
						else
						{

							// Any other byte, or a read timeout, counts as a failed try: leftover
							// input is flushed, 100 ms pass and PINGCOUNT grows. Above 25 the link
							// is marked LOSTCONNECTION, but the remaining tries still run.
							BUSMESSAGEACK = false;

							try
							{
								Port.ReadExisting();
							}
							catch
							{
							}

							Thread.Sleep(100);
							PINGCOUNT += 1;
							if (PINGCOUNT > 25)
							{
								MetatronConnectionState = ConnectionState.LOSTCONNECTION;
							}
						}
					}
				}
				scanfordevices = saveScan;
			}

			return BUSMESSAGEACK;
		}

		/// <summary>
		/// Writes a float, then updates the cached entry at eepromindex. saveonsuccess copies the
		/// value only after a verified write; savenomatterwhat copies it even on failure. The try
		/// blocks swallow an invalid index.
		/// </summary>
		public bool WriteToToolEEPROM(Int32 eepromindex, Int32 address, float data, bool saveonsuccess, bool savenomatterwhat)
		{
			bool DataIsWritten = WriteToToolEEPROM(address, data);

			if (DataIsWritten)
			{
				if (saveonsuccess)
				{
					try
					{
						Metatron_EEProm[eepromindex].Data.asfloat = data;
					}
					catch
					{
					}
				}
			}

			if (savenomatterwhat)
			{
				try
				{
					Metatron_EEProm[eepromindex].Data.asfloat = data;
				}
				catch
				{
				}
			}

			return DataIsWritten;
		}

		/// <summary>
		/// Sends the float's 32-bit pattern through the asLong view of BusBuffer as eight hex
		/// digits; for example 1.0F becomes "3F800000".
		/// </summary>
		public bool WriteToToolEEPROM(Int32 address, float data)
		{
			BusBuffer tmpfloational = new BusBuffer();
			string localdata;

			tmpfloational.asLong = 0;
			tmpfloational.asfloat = data;

			localdata = tmpfloational.asLong.ToString("X8");

			return WriteToToolEEPROM(address, localdata);
		}

		/// <summary>
		/// String form of the cache-updating write: data is parsed as hex into the cached word, so
		/// "0000000A" stores 10. Parse failures are swallowed.
		/// </summary>
		public bool WriteToToolEEPROM(Int32 eepromindex, Int32 address, string data, bool saveonsuccess, bool savenomatterwhat)
		{
			bool DataIsWritten = WriteToToolEEPROM(address, data);

			if (DataIsWritten)
			{
				if (saveonsuccess)
				{
					try
					{
						Metatron_EEProm[eepromindex].Data.asLong = Convert.ToUInt32(data, 16);
					}
					catch
					{
					}
				}
			}

			if (savenomatterwhat)
			{
				try
				{
					Metatron_EEProm[eepromindex].Data.asLong = Convert.ToUInt32(data, 16);
				}
				catch
				{
				}
			}

			return DataIsWritten;
		}

		/// <summary>
		/// Writes one word and confirms it by reading it back, over up to five attempts with delays
		/// of 0, 25, 50, 75 and 100 ms before each. The command is WRITEEEPROM, the address as
		/// three hex digits, then data; address 42 with "3F800000" sends "02A3F800000". Success
		/// needs both the ack and a readback equal to data parsed as hex.
		/// </summary>
		public bool WriteToToolEEPROM(Int32 address, string data)
		{
			bool saveScan;
			bool datawritten;

			saveScan = scanfordevices;

			try
			{
				if (MetatronConnectionState == ConnectionState.CONNECTED)
				{
					scanfordevices = false;

					for (int k = 0; k < 5; k++)
					{
						Thread.Sleep(k * 25);
						if (SendDirectBusCommand(GlobalCommands.WRITEEEPROM, address.ToString("X3") + data))
						{
							// > 25mS to allow EEPROM WRITE to completely write (16) 32bit values
							Thread.Sleep(25);
							try
							{
								// One more byte is read and dropped before the readback; a timeout
								// here only clears BUSMESSAGEACK.
								Port.ReadByte();
							}
							catch (Exception ex)
							{
								BUSMESSAGEACK = false;
							}

							datawritten = ReadFromToolEEPROM(address);

							if (datawritten)
							{
								UInt32 readdata = BUSMESSAGEDATABUFFER.asLong;
								UInt32 writedata = Convert.ToUInt32(data, 16);

								if (readdata == writedata)
								{
									scanfordevices = saveScan;
									return datawritten;
								}
							}
						}
					}

					scanfordevices = saveScan;

				}
			}
			catch
			{
			}

			scanfordevices = saveScan;
			return false;
		}

		/// <summary>
		/// Writes a block in one command and verifies it with a bulk read, over up to five
		/// attempts. data holds one 8-digit hex word per address from startaddress to endaddress
		/// inclusive. The checksum is startaddress plus endaddress plus every data byte, modulo
		/// 256, as two hex digits: start 0x10, end 0x11 and words 00000001 and 00000002 give 16 +
		/// 17 + 1 + 2 = 36, sent as "24".
		/// </summary>
		public bool LongWriteToToolEEPROM(int startaddress, int endaddress, List<string> data)
		{

			bool saveScan;
			bool success;

			saveScan = scanfordevices;

			try
			{
				if (MetatronConnectionState == ConnectionState.CONNECTED)
				{
					scanfordevices = false;
					for (int k = 0; k < 5; k++)
					{
						int iChecksum = startaddress + endaddress;
						string sOnlydata = "";

						BusBuffer[] BusMessageDataBuffer = new BusBuffer[(endaddress - startaddress + 1)];
						int j = 0;

						foreach (string i in data)
						{
							BusBuffer respuesta = new BusBuffer();
							respuesta.Byte3 = 0;
							respuesta.Byte2 = 0;
							respuesta.Byte1 = 0;
							respuesta.Byte0 = 0;

							respuesta.asLong = Convert.ToUInt32(i, 16);

							iChecksum += respuesta.Byte3;
							iChecksum += respuesta.Byte2;
							iChecksum += respuesta.Byte1;
							iChecksum += respuesta.Byte0;

							sOnlydata += i;

							BusMessageDataBuffer[j] = respuesta;
							j++;
						}

						// From the second attempt on, a ping runs first; if it succeeds it resets
						// PINGCOUNT and marks the link CONNECTED.
						if (k > 0)
							ScanForDevices();

						bool successwrite = false;
						try
						{
							Thread.Sleep(100);
							if (SendDirectBusCommand(GlobalCommands.LONGWRITEEEPROM, startaddress.ToString("X3") + endaddress.ToString("X3") + sOnlydata + (iChecksum % 256).ToString("X2")))
							{
								// The byte after the '#' ack must be '1' for the write to count; a
								// timeout lands in the catch and counts as failure.
								if (Port.ReadByte() == '1')
								{
									successwrite = true;
								}
							}
						}
						catch
						{
						}

						if (successwrite == true)
						{
							Thread.Sleep(100);

							{
								// endaddress + 1 is passed because the long read's end is
								// exclusive, so exactly the written words come back. Each must
								// equal the value parsed from data, and an empty result counts as
								// failure.
								BusBuffer[] busmessagedatabuffer = LongReadFromToolEEPROM(startaddress, endaddress + 1);

								success = true;
								j = 0;

								if (busmessagedatabuffer.Count() == 0)
									success = false;

								foreach (BusBuffer B in busmessagedatabuffer)
								{
									if (B.asLong != BusMessageDataBuffer[j].asLong)
										success = false;
									j++;
								}

								if (success)
								{
									scanfordevices = saveScan;
									return success;
								}
							}
						}
					}

					scanfordevices = saveScan;

				}
			}
			catch
			{
			}

			scanfordevices = saveScan;
			return false;
		}

		/// <summary>
		/// Reads one word: sends READ, the address as three hex digits and a carriage return, waits
		/// 100 ms times the attempt number, then polls the input up to three times for '#'. The
		/// eight hex digits after it become BUSMESSAGEDATABUFFER; "#0000002A" gives 42 and returns
		/// true. There are up to five sends; each failed send adds one to PINGCOUNT, and more than
		/// 25 marks LOSTCONNECTION.
		/// </summary>
		public bool ReadFromToolEEPROM(Int32 address)
		{
			bool saveScan;
			string tmp;
			Int32 k;

			saveScan = scanfordevices;
			try
			{
				int ii = 0;

				if (MetatronConnectionState == ConnectionState.CONNECTED)
				{
					scanfordevices = false;
					for (k = 0; k < 5; k++)
					{
						Port.ReadExisting();
						Port.Write(GlobalCommands.READ + address.ToString("X3") + "\x000D");

						Thread.Sleep(100 * (k + 1));

						tmp = "";
						BUSMESSAGEACK = false;
						ii = 0;
						while ((ii < 3) && (BUSMESSAGEACK == false))
						{
							try
							{
								// Fewer than eight valid hex characters after '#' throw in
								// Substring or the parse; the catch then ends polling for this
								// send, which counts as a failure.
								tmp = Port.ReadExisting();
								int index = tmp.IndexOf("#");
								if (index != -1)
								{
									BUSMESSAGEACK = true;
									BUSMESSAGEDATABUFFER.asLong = Convert.ToUInt32(tmp.Substring(index + 1, 8), 16);
									PINGCOUNT = 0;

									Console.WriteLine("Read EEPROM (try " + ii.ToString("D1") + ") address = " + address.ToString("X8") + " BUSMESSAGEACK = " + BUSMESSAGEACK.ToString() + " DATA = " + BUSMESSAGEDATABUFFER.asLong.ToString("X8"));
									scanfordevices = saveScan;
									return BUSMESSAGEACK;
								}
							}
							catch
							{
							}
							ii += 1;
						}

						BUSMESSAGEACK = false;
						PINGCOUNT += 1;
						if (PINGCOUNT > 25)
						{
							MetatronConnectionState = ConnectionState.LOSTCONNECTION;
						}
					}
				}
				else
				{
					Console.WriteLine("Read EEPROM failed because not connected");
				}
			}
			catch
			{
			}

			scanfordevices = saveScan;
			return false;
		}

		/// <summary>
		/// Reads the words from startaddress up to, but not including, endaddress in one command,
		/// over up to five attempts, and returns an empty array on failure. The reply is one
		/// leading byte, which is dropped, then four bytes per word, a checksum byte and one final
		/// byte: imax = (end - start) * 4 + 2, so 0 to 1024 needs 4098 bytes.
		/// </summary>
		public Bus.BusBuffer[] LongReadFromToolEEPROM(Int32 startaddress, Int32 endaddress)
		{
			Int32 k;

			Bus.BusBuffer[] result = new Bus.BusBuffer[0];

			try
			{
				if (MetatronConnectionState == ConnectionState.CONNECTED)
				{
					for (k = 0; k < 5; k++)
					{
						int chk = 0;

						Port.ReadExisting();
						BUSMESSAGEACK = false;
						int ii = 0;
						int imax = (endaddress - startaddress) * 4 + 1 + 1;
						byte[] scranbled = new byte[imax];

						// The port is reopened with an 8192-byte read buffer so a full 4098-byte
						// reply fits, since SerialPort's default is 4096. The size is not restored
						// here; DownloadMetatronEEPromSingleRead restores it afterward.
						Port.Close();
						Port.ReadBufferSize = 8192;
						Port.Open();

						Port.Write(GlobalCommands.LONGREADEEPROM + startaddress.ToString("X3") + endaddress.ToString("X3") + "\x000D");

						try
						{
							Thread.Sleep(250);

							Port.ReadByte();

							int loop = 0;
							// Waits in 150 ms steps, at most ten, for the whole reply; a reply
							// still short after that counts as a failed attempt.
							while (Port.BytesToRead < imax)
							{
								Thread.Sleep(150);
								if (Port.BytesToRead >= imax)
								{
									break;
								}
								else
								{
									loop++;
									if (loop >= 10)
									{
										break;
									}
								}
							}

							if (Port.BytesToRead >= imax)
							{

								Port.Read(scranbled, 0, imax);

								// The checksum byte must equal the sum of all bytes before it
								// modulo 256. A mismatch skips to the next attempt without
								// touching PINGCOUNT.
								chk = scranbled[imax - 2];
								ii = 0;
								int i;
								for (i = 0; i < imax - 2; i++)
								{
									ii += scranbled[i];
								}

								ii = ii % 256;
								if (chk != ii)
									continue;

								BUSMESSAGEACK = true;
								PINGCOUNT = 0;

								result = new BusBuffer[(endaddress - startaddress)];
								BusBuffer respuesta = new BusBuffer();

								ii = 0;
								i = 0;

								// Each group of four bytes fills one word, the first byte into
								// Byte3 and the last into Byte0.
								while (ii < (endaddress - startaddress))
								{
									respuesta.Byte3 = scranbled[i];
									respuesta.Byte2 = scranbled[i + 1];
									respuesta.Byte1 = scranbled[i + 2];
									respuesta.Byte0 = scranbled[i + 3];
									result[ii] = respuesta;
									ii++;
									i += 4;
								}
								return result;
							}
						}
						catch (Exception ex)
						{
						}

						BUSMESSAGEACK = false;
						PINGCOUNT += 1;
						if (PINGCOUNT > 25)
						{
							MetatronConnectionState = ConnectionState.LOSTCONNECTION;
						}
					}
				}
				else
				{
					Console.WriteLine("Read EEPROM failed because not connected");
				}
			}
			catch
			{
			}
			return result;
		}


		/// <summary>
		/// Each of these methods sends VERBOSE with one flag subcommand; the acknowledgement is
		/// discarded, so callers cannot tell whether the flag changed.
		/// </summary>
		public void DebugFlagOn()
		{
			SendDirectBusCommand(GlobalCommands.VERBOSE, VerboseCommands.TurnDebugFlagOn);
		}

		public void FlowDebugFlagOn()
		{
			SendDirectBusCommand(GlobalCommands.VERBOSE, VerboseCommands.TurnFlowDebugFlagOn);
		}

		public void PulseDebugFlagOn()
		{
			SendDirectBusCommand(GlobalCommands.VERBOSE, VerboseCommands.TurnPulseDebugFlagOn);
		}

		public void MemoryDebugFlagOn()
		{
			SendDirectBusCommand(GlobalCommands.VERBOSE, VerboseCommands.TurnMemoryDebugFlagOn);
		}

		public void CommunicationDebugFlagOn()
		{
			SendDirectBusCommand(GlobalCommands.VERBOSE, VerboseCommands.TurnCommunicationDebugFlagOn);
		}

		public void AllDebugFlagOff()
		{
			SendDirectBusCommand(GlobalCommands.VERBOSE, VerboseCommands.TurnAllDebugFlagOff);
		}

	} //end public class
}//end namespace
