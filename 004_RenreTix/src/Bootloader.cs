/*
 * Holds constants for talking to a device bootloader: memory region address ranges, the command
 * strings it accepts and the reply values it sends back.
 */
namespace RenreTix
{
	 public class Bootloader
	{

		/// <summary>
		/// End values are even and inclusive; the vector table, bootloader and program ranges abut,
		/// each starting two past the previous end (0xFE, then 0x100).
		/// </summary>
		public struct Addresses
		{
			public const int GotoAddress = 0;
			public const int StartVectorTable = 0;
			public const int EndVectorTable = 0xFE;
			public const int StartBootloader = 0x100;
			public const int EndBootloader = 0xFFE;
			public const int StartProgram = 0x1000;
			public const int EndProgram = 0x17FFE;
			public const int StartEEPROM = 0x7FF000;
			public const int EndEEPROM = 0x7FFFFE;
			public const int StartUnitID = 0x8005C0;
			public const int EndUnitID = 0x8005FE;
			public const int StartFuses = 0xF80000;
			public const int EndFuses = 0xF8000E;
		}

		/// <summary>
		/// Only BootProgram and Ping include a trailing carriage return.
		/// </summary>
		public struct Commands
		{
			public const string Read = "R";
			public const string Write = "W";
			public const string PartialWrite = "P";
			public const string ReadId = "I";
			public const string Reset = "Q";
			public const string BootProgram = "T\r";
			public const string Escape = "K";
			public const string Ping = "M\r";
		}

		public struct Replies
		{
			public const char ACK = 'G';
			public const char NACK = 'N';
			public const string PingResponse = "BOOT";
		}
	}
}
