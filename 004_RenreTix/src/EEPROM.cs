/*
 * Maps named EEPROM fields to fixed integer slot numbers, so other code can read or write a field
 * by name instead of by a bare number. Each member is a static get-only property that returns one
 * constant, and together they cover every slot from 0 through 529 exactly once. Long runs of
 * related slots are numbered as a base plus an offset, such as a part's serial words or the SSq
 * and TSq address groups, so callers may reach the same slot by the named property or by
 * arithmetic on the run's first slot. Fields marked LONG or FLOAT in the notes still take one
 * index each, so the numbers count slots and not bytes. Length closes the map and gives the slot
 * count for arrays or loops that span the whole table.
 */
namespace RenreTix
{
    /// <summary>
    /// Every member is a static getter, not a const, so none of these values is a compile-time
    /// constant: they cannot serve as switch case labels, attribute arguments or default parameter
    /// values, and each use is a property call that returns the same number every time. The struct
    /// declares no instance fields, so an instance, including default(EEPROM), carries no data, and
    /// all access goes through the type name, as in EEPROM.JobName0.
    /// </summary>
    public struct EEPROM
    {
        /// <summary>
        /// Slots start at 0 and run without gaps up to 529, so Length (530) is the slot count.
        /// </summary>
        public static int SerialNum { get { return (int)0; } }
         /* INT */
        public static int FirmwareRev{ get { return (int)1; } }
 /* INT */
        public static int HardwareRev{ get { return (int)2; } }
 /* INT */
        public static int DateBuilt{ get { return (int)3; } }
 /* INT */
        public static int DateCommunicated{ get { return (int)4; } }
 /* INT */
        public static int LifetimeCirculatingTime{ get { return (int)5; } }
 /* LONG */
        public static int LifetimePoweredOnTime{ get { return (int)6; } }
 /* LONG */
        public static int LifetimeNumPulses{ get { return (int)7; } }
 /* LONG */
        public static int LifetimeEnergyUsed{ get { return (int)8; } }
 /* LONG */
        public static int DeviceType{ get { return (int)9; } }
 /* INT (Tall/Normal) */
        public static int JobNumPulses{ get { return (int)10; } }
 /* LONG */
        public static int JobPoweredOnTime{ get { return (int)11; } }
 /* LONG */
        public static int JobCirculatingTime{ get { return (int)12; } }
 /* LONG */
        public static int JobEnergyUsed{ get { return (int)13; } }
 /* LONG */
        public static int JobDateReset{ get { return (int)14; } }
 /* INT */
        public static int ThroatClearEnable{ get { return (int)15; } }
 /* INT (0 off 1 on) */
        public static int ThroatClearNumberofPulses{ get { return (int)16; } }
 /* INT (1-1024) */
        public static int ThroatClearDelaySeconds{ get { return (int)17; } }
 /* INT (1-32767 Seconds) */
        public static int ThroatClearPulseWidth{ get { return (int)18; } }
 /* SHORT (1-32767 Milliseconds) */
        public static int ThroatClearPulseDelay{ get { return (int)19; } }
 /* SHORT (1-32767 Milliseconds) */
        public static int CustomerSerialNum0{ get { return (int)20; } }
 /* 16Char Customer Serial Number */
        public static int CustomerSerialNum1{ get { return (int)21; } }
        /// <summary>
        /// The CustomerSerialNum run takes sixteen consecutive slots from 20 through 35, and the
        /// hex digit at the end of each name is the offset from CustomerSerialNum0. For example,
        /// CustomerSerialNumA is 20 + 10 = 30 and CustomerSerialNumF is 20 + 15 = 35. Because the
        /// run has no gaps, a loop over i from 0 to 15 that uses CustomerSerialNum0 + i reaches the
        /// same slots as the sixteen named properties, in the same order.
        /// </summary>
        public static int CustomerSerialNum2{ get { return (int)22; } }
        public static int CustomerSerialNum3{ get { return (int)23; } }
        public static int CustomerSerialNum4{ get { return (int)24; } }
        public static int CustomerSerialNum5{ get { return (int)25; } }
        public static int CustomerSerialNum6{ get { return (int)26; } }
        public static int CustomerSerialNum7{ get { return (int)27; } }
        public static int CustomerSerialNum8{ get { return (int)28; } }
        public static int CustomerSerialNum9{ get { return (int)29; } }
        public static int CustomerSerialNumA{ get { return (int)30; } }
        public static int CustomerSerialNumB{ get { return (int)31; } }
        public static int CustomerSerialNumC{ get { return (int)32; } }
        public static int CustomerSerialNumD{ get { return (int)33; } }
        public static int CustomerSerialNumE{ get { return (int)34; } }
        /// <summary>
        /// CustomerSerialNumF at 35 ends the customer serial run. The next index, 36, is
        /// CirculatingTimePart1, and that block runs through CirculatingTimePart32 at 67, so part N
        /// sits at 35 + N. For example, part 10 is 45.
        /// </summary>
        public static int CustomerSerialNumF{ get { return (int)35; } }
        /* 64 CHAR Circulating Time per each part module
	0-3 part1
	4-7 part2
	...
	60-63 part16 */
        public static int CirculatingTimePart1{ get { return (int)36; } }
 /* LONG */
        public static int CirculatingTimePart2{ get { return (int)37; } }
 /* LONG */
        public static int CirculatingTimePart3{ get { return (int)38; } }
 /* LONG */
        public static int CirculatingTimePart4{ get { return (int)39; } }
 /* LONG */
        public static int CirculatingTimePart5{ get { return (int)40; } }
 /* LONG */
        public static int CirculatingTimePart6{ get { return (int)41; } }
 /* LONG */
        public static int CirculatingTimePart7{ get { return (int)42; } }
 /* LONG */
        public static int CirculatingTimePart8{ get { return (int)43; } }
 /* LONG */
        public static int CirculatingTimePart9{ get { return (int)44; } }
 /* LONG */
        public static int CirculatingTimePart10{ get { return (int)45; } }
 /* LONG */
        public static int CirculatingTimePart11{ get { return (int)46; } }
 /* LONG */
        public static int CirculatingTimePart12{ get { return (int)47; } }
 /* LONG */
        public static int CirculatingTimePart13{ get { return (int)48; } }
 /* LONG */
        public static int CirculatingTimePart14{ get { return (int)49; } }
 /* LONG */
        public static int CirculatingTimePart15{ get { return (int)50; } }
 /* LONG */
        public static int CirculatingTimePart16{ get { return (int)51; } }
 /* LONG */
        public static int CirculatingTimePart17{ get { return (int)52; } }
 /* LONG */
        public static int CirculatingTimePart18{ get { return (int)53; } }
 /* LONG */
        public static int CirculatingTimePart19{ get { return (int)54; } }
 /* LONG */
        public static int CirculatingTimePart20{ get { return (int)55; } }
 /* LONG */
        public static int CirculatingTimePart21{ get { return (int)56; } }
 /* LONG */
        public static int CirculatingTimePart22{ get { return (int)57; } }
 /* LONG */
        public static int CirculatingTimePart23{ get { return (int)58; } }
 /* LONG */
        public static int CirculatingTimePart24{ get { return (int)59; } }
 /* LONG */
        public static int CirculatingTimePart25{ get { return (int)60; } }
 /* LONG */
        public static int CirculatingTimePart26{ get { return (int)61; } }
 /* LONG */
        public static int CirculatingTimePart27{ get { return (int)62; } }
 /* LONG */
        public static int CirculatingTimePart28{ get { return (int)63; } }
 /* LONG */
        public static int CirculatingTimePart29{ get { return (int)64; } }
 /* LONG */
        public static int CirculatingTimePart30{ get { return (int)65; } }
 /* LONG */
        public static int CirculatingTimePart31{ get { return (int)66; } }
 /* LONG */
        public static int CirculatingTimePart32{ get { return (int)67; } }
 /* LONG */
        public static int EnableLogging{ get { return (int)68; } }
 /* INT (0-disable, 1-enable) */
        public static int DFRTPAGEANDBYTE{ get { return (int)69; } }
 /* LONG (Remap the page and byte DFRT is currently writing to EEPROM) */
        public static int MemoryFull{ get { return (int)70; } }
 /* INT (EEPROM FULL? if it is, return 1, else return 0) */
        public static int PowerCycle{ get { return (int)71; } }
 /* INT (Should get added to power cycles) */
        public static int EraseID{ get { return (int)72; } }
 /* INT (User ID executing EEPROM Erase) */
        public static int ResetCount{ get { return (int)73; } }
 /* INT (# of Farragut Resets should get added to a total) */
        public static int EEPROMTime{ get { return (int)74; } }
 /* Unsigned Long (System time at the start of logging) */
        public static int VendorId{ get { return (int)75; } }
 /*INT*/
public static int HighestTemperature{ get { return (int)76; } }
 /*INT*/
        public static int VibrationEnable{ get { return (int)77; } }
        /// <summary>
        /// VibrationEnable sits at 77, and the six vibration values that follow take 78 through 83
        /// in the order declared here: high positive, high negative, low positive, low negative,
        /// then bias X and bias Y. Names such as VibrationLowPostive are used exactly as spelled,
        /// so callers must match that spelling.
        /// </summary>
        public static int VibrationHighPositive{ get { return (int)78; } }
        public static int VibrationHighNegative{ get { return (int)79; } }
        public static int VibrationLowPostive{ get { return (int)80; } }
        public static int VibrationLowNegative{ get { return (int)81; } }
        public static int VibrationBiasX{ get { return (int)82; } }
        /// <summary>
        /// VibrationBiasY at 83 is the last single-purpose slot before the part serial block, which
        /// starts at 84 with Part1SerialNumber0. Moving or inserting a slot here would shift that
        /// base, and every part serial index below it depends on that base.
        /// </summary>
        public static int VibrationBiasY{ get { return (int)83; } }
    /*64 char part serial numbers*/	
        public static int Part1SerialNumber0{ get { return (int)84; } }
 /* INT (Each part has a 16 bit serial number */
        public static int Part1SerialNumber1{ get { return (int)85; } }
        /// <summary>
        /// Each part takes four consecutive slots, words 0 to 3, so the index for part N, word K is
        /// 84 + 4 × (N − 1) + K. For example, Part3SerialNumber2 is 84 + 8 + 2 = 94, which matches
        /// the getter below. The block holds 24 parts × 4 words = 96 slots, so it covers 84 through
        /// 179 with nothing between the parts.
        /// </summary>
        public static int Part1SerialNumber2{ get { return (int)86; } }
        public static int Part1SerialNumber3{ get { return (int)87; } }
        public static int Part2SerialNumber0{ get { return (int)88; } }
        public static int Part2SerialNumber1{ get { return (int)89; } }
        public static int Part2SerialNumber2{ get { return (int)90; } }
        public static int Part2SerialNumber3{ get { return (int)91; } }
        public static int Part3SerialNumber0{ get { return (int)92; } }
        public static int Part3SerialNumber1{ get { return (int)93; } }
        public static int Part3SerialNumber2{ get { return (int)94; } }
        public static int Part3SerialNumber3{ get { return (int)95; } }
        public static int Part4SerialNumber0{ get { return (int)96; } }
        public static int Part4SerialNumber1{ get { return (int)97; } }
        public static int Part4SerialNumber2{ get { return (int)98; } }
        public static int Part4SerialNumber3{ get { return (int)99; } }
        public static int Part5SerialNumber0{ get { return (int)100; } }
        public static int Part5SerialNumber1{ get { return (int)101; } }
        public static int Part5SerialNumber2{ get { return (int)102; } }
        public static int Part5SerialNumber3{ get { return (int)103; } }
        public static int Part6SerialNumber0{ get { return (int)104; } }
        public static int Part6SerialNumber1{ get { return (int)105; } }
        public static int Part6SerialNumber2{ get { return (int)106; } }
        public static int Part6SerialNumber3{ get { return (int)107; } }
        public static int Part7SerialNumber0{ get { return (int)108; } }
        public static int Part7SerialNumber1{ get { return (int)109; } }
        public static int Part7SerialNumber2{ get { return (int)110; } }
        public static int Part7SerialNumber3{ get { return (int)111; } }
        public static int Part8SerialNumber0{ get { return (int)112; } }
        public static int Part8SerialNumber1{ get { return (int)113; } }
        public static int Part8SerialNumber2{ get { return (int)114; } }
        public static int Part8SerialNumber3{ get { return (int)115; } }
        public static int Part9SerialNumber0{ get { return (int)116; } }
        public static int Part9SerialNumber1{ get { return (int)117; } }
        public static int Part9SerialNumber2{ get { return (int)118; } }
        public static int Part9SerialNumber3{ get { return (int)119; } }
        /// <summary>
        /// Part10SerialNumber0 shows the stride at a larger part number: 84 + 4 × 9 = 120. Its
        /// three companion words follow at 121 to 123, and Part11SerialNumber0 then begins at 124.
        /// </summary>
        public static int Part10SerialNumber0{ get { return (int)120; } }
        public static int Part10SerialNumber1{ get { return (int)121; } }
        public static int Part10SerialNumber2{ get { return (int)122; } }
        public static int Part10SerialNumber3{ get { return (int)123; } }
        public static int Part11SerialNumber0{ get { return (int)124; } }
        public static int Part11SerialNumber1{ get { return (int)125; } }
        public static int Part11SerialNumber2{ get { return (int)126; } }
        public static int Part11SerialNumber3{ get { return (int)127; } }
        public static int Part12SerialNumber0{ get { return (int)128; } }
        public static int Part12SerialNumber1{ get { return (int)129; } }
        public static int Part12SerialNumber2{ get { return (int)130; } }
        public static int Part12SerialNumber3{ get { return (int)131; } }
        public static int Part13SerialNumber0{ get { return (int)132; } }
        public static int Part13SerialNumber1{ get { return (int)133; } }
        public static int Part13SerialNumber2{ get { return (int)134; } }
        public static int Part13SerialNumber3{ get { return (int)135; } }
        public static int Part14SerialNumber0{ get { return (int)136; } }
        public static int Part14SerialNumber1{ get { return (int)137; } }
        public static int Part14SerialNumber2{ get { return (int)138; } }
        public static int Part14SerialNumber3{ get { return (int)139; } }
        public static int Part15SerialNumber0{ get { return (int)140; } }
        public static int Part15SerialNumber1{ get { return (int)141; } }
        public static int Part15SerialNumber2{ get { return (int)142; } }
        public static int Part15SerialNumber3{ get { return (int)143; } }
        public static int Part16SerialNumber0{ get { return (int)144; } }
        public static int Part16SerialNumber1{ get { return (int)145; } }
        public static int Part16SerialNumber2{ get { return (int)146; } }
        public static int Part16SerialNumber3{ get { return (int)147; } }
        public static int Part17SerialNumber0{ get { return (int)148; } }
        public static int Part17SerialNumber1{ get { return (int)149; } }
        public static int Part17SerialNumber2{ get { return (int)150; } }
        public static int Part17SerialNumber3{ get { return (int)151; } }
        public static int Part18SerialNumber0{ get { return (int)152; } }
        public static int Part18SerialNumber1{ get { return (int)153; } }
        public static int Part18SerialNumber2{ get { return (int)154; } }
        public static int Part18SerialNumber3{ get { return (int)155; } }
        public static int Part19SerialNumber0{ get { return (int)156; } }
        public static int Part19SerialNumber1{ get { return (int)157; } }
        public static int Part19SerialNumber2{ get { return (int)158; } }
        public static int Part19SerialNumber3{ get { return (int)159; } }
        public static int Part20SerialNumber0{ get { return (int)160; } }
        public static int Part20SerialNumber1{ get { return (int)161; } }
        public static int Part20SerialNumber2{ get { return (int)162; } }
        public static int Part20SerialNumber3{ get { return (int)163; } }
        public static int Part21SerialNumber0{ get { return (int)164; } }
        public static int Part21SerialNumber1{ get { return (int)165; } }
        public static int Part21SerialNumber2{ get { return (int)166; } }
        public static int Part21SerialNumber3{ get { return (int)167; } }
        public static int Part22SerialNumber0{ get { return (int)168; } }
        public static int Part22SerialNumber1{ get { return (int)169; } }
        public static int Part22SerialNumber2{ get { return (int)170; } }
        public static int Part22SerialNumber3{ get { return (int)171; } }
        public static int Part23SerialNumber0{ get { return (int)172; } }
        public static int Part23SerialNumber1{ get { return (int)173; } }
        public static int Part23SerialNumber2{ get { return (int)174; } }
        public static int Part23SerialNumber3{ get { return (int)175; } }
        public static int Part24SerialNumber0{ get { return (int)176; } }
        public static int Part24SerialNumber1{ get { return (int)177; } }
        public static int Part24SerialNumber2{ get { return (int)178; } }
        /// <summary>
        /// Part24SerialNumber3 is the last part serial slot: 84 + 4 × 23 + 3 = 179. The next index,
        /// 180, starts the TemperatureBin run, so the serial block and the temperature block are
        /// adjacent.
        /// </summary>
        public static int Part24SerialNumber3{ get { return (int)179; } }
	//64 char part bin info
	    public static int TemperatureBin0{ get { return (int)180; } }
 /* INT(Temp bin for the start of this part hw_platform index 0)*/
        public static int TemperatureBin1{ get { return (int)181; } }
        /// <summary>
        /// TemperatureBin0 through TemperatureBinF take 180 through 195, and the hex suffix is the
        /// offset from 180. For example, TemperatureBin2 is 182 and TemperatureBinC is 180 + 12 =
        /// 192. Sixteen slots, no gaps.
        /// </summary>
        public static int TemperatureBin2{ get { return (int)182; } }
        public static int TemperatureBin3{ get { return (int)183; } }
        public static int TemperatureBin4{ get { return (int)184; } }
        public static int TemperatureBin5{ get { return (int)185; } }
        public static int TemperatureBin6{ get { return (int)186; } }
        public static int TemperatureBin7{ get { return (int)187; } }
        public static int TemperatureBin8{ get { return (int)188; } }
        public static int TemperatureBin9{ get { return (int)189; } }
        public static int TemperatureBinA{ get { return (int)190; } }
        public static int TemperatureBinB{ get { return (int)191; } }
        public static int TemperatureBinC{ get { return (int)192; } }
        public static int TemperatureBinD{ get { return (int)193; } }
        public static int TemperatureBinE{ get { return (int)194; } }
        /// <summary>
        /// TemperatureBinF at 195 ends the part temperature bins. TemperatureSet0 follows at 196,
        /// so each TemperatureSet slot lies exactly 16 above the TemperatureBin slot that has the
        /// same suffix.
        /// </summary>
        public static int TemperatureBinF{ get { return (int)195; } }
    //64 char part set info
	    public static int TemperatureSet0{ get { return (int)196; } }
 /* INT(Temp Set for the start of this part hw_platform index 0)*/
        public static int TemperatureSet1{ get { return (int)197; } }
        /// <summary>
        /// TemperatureSet0 through TemperatureSetF take 196 through 211, again with the hex suffix
        /// added to the base. For example, TemperatureSet5 is 201, which is TemperatureBin5 (185)
        /// plus 16. Code that pairs a bin with its set by suffix can add 16 to the bin index
        /// instead of naming both.
        /// </summary>
        public static int TemperatureSet2{ get { return (int)198; } }
        public static int TemperatureSet3{ get { return (int)199; } }
        public static int TemperatureSet4{ get { return (int)200; } }
        public static int TemperatureSet5{ get { return (int)201; } }
        public static int TemperatureSet6{ get { return (int)202; } }
        public static int TemperatureSet7{ get { return (int)203; } }
        public static int TemperatureSet8{ get { return (int)204; } }
        public static int TemperatureSet9{ get { return (int)205; } }
        public static int TemperatureSetA{ get { return (int)206; } }
        public static int TemperatureSetB{ get { return (int)207; } }
        public static int TemperatureSetC{ get { return (int)208; } }
        public static int TemperatureSetD{ get { return (int)209; } }
        public static int TemperatureSetE{ get { return (int)210; } }
        /// <summary>
        /// TemperatureSetF at 211 ends the set run. The board bin run that follows starts at 212,
        /// which makes it the third sixteen-slot run in a row after the bins and sets.
        /// </summary>
        public static int TemperatureSetF{ get { return (int)211; } }

        
    	// 32 char board temperature bin info
    	public static int TemperatureBinBoard0{get{return (int)212;}}	//* INT(Temp bin of the start of this main board)*/
    	/// <summary>
    	/// TemperatureBinBoard0 through TemperatureBinBoardF take 212 through 227, so
    	/// TemperatureBinBoardN is 212 plus the hex digit N. For example, TemperatureBinBoard1 is
    	/// 213 and TemperatureBinBoardA is 222. The three runs of part bins, part sets and board
    	/// bins form one unbroken span from 180 to 227.
    	/// </summary>
    	public static int TemperatureBinBoard1{get{return (int)213;}}	
    	public static int TemperatureBinBoard2{get{return (int)214;}}	
    	public static int TemperatureBinBoard3{get{return (int)215;}}	
    	public static int TemperatureBinBoard4{get{return (int)216;}}	
    	public static int TemperatureBinBoard5{get{return (int)217;}}	
    	public static int TemperatureBinBoard6{get{return (int)218;}}	
    	public static int TemperatureBinBoard7{get{return (int)219;}}	
    	public static int TemperatureBinBoard8{get{return (int)220;}}	
    	public static int TemperatureBinBoard9{get{return (int)221;}}	
    	public static int TemperatureBinBoardA{get{return (int)222;}}	
    	public static int TemperatureBinBoardB{get{return (int)223;}}	
    	public static int TemperatureBinBoardC{get{return (int)224;}}	
    	public static int TemperatureBinBoardD{get{return (int)225;}}	
    	public static int TemperatureBinBoardE{get{return (int)226;}}	
    	public static int TemperatureBinBoardF{get{return (int)227;}}	
    	/// <summary>
    	/// GammaLoggingEnabled is declared among the low-numbered slots, but its value is the
    	/// highest index in the map. Reading this file top to bottom therefore does not give index
    	/// order, and anything that walks the slots by number meets this field last, after
    	/// LocationNameF at 528. It is also why Length is 530 and not 529.
    	/// </summary>
    	public static int GammaLoggingEnabled {get { return (int)529; } } // its own slot; 227 is TemperatureBinBoardF
        /// <summary>
        /// JobHighestTemperature takes 228, the single slot between the board bins ending at 227
        /// and SSq0Add00 at 229. Job-scoped values are spread across the map: JobNumPulses through
        /// JobDateReset at 10 to 14, this slot, and JobName0 through JobNameF at 497 to 512. Code
        /// that handles every job field cannot do so with one contiguous range. HighestTemperature
        /// sits separately at 76.
        /// </summary>
        public static int JobHighestTemperature{ get { return (int)228; } }
 /*INT*/
        public static int SSq0Add00{ get { return (int)229; } }
 /*INT*/
        public static int SSq0Add01{ get { return (int)230; } }
        /// <summary>
        /// The SSq slots form four groups of 32, numbered by q from 0 to 3 and by a two-digit hex
        /// address from 00 to 1F. The index is 229 + 32 × q + address. For example, SSq0Add02 is
        /// 229 + 0 + 2 = 231 and SSq0Add1F is 229 + 31 = 260. The four groups take 128 slots, from
        /// 229 through 356.
        /// </summary>
        public static int SSq0Add02{ get { return (int)231; } }
        public static int SSq0Add03{ get { return (int)232; } }
        public static int SSq0Add04{ get { return (int)233; } }
        public static int SSq0Add05{ get { return (int)234; } }
        public static int SSq0Add06{ get { return (int)235; } }
        public static int SSq0Add07{ get { return (int)236; } }
        public static int SSq0Add08{ get { return (int)237; } }
        public static int SSq0Add09{ get { return (int)238; } }
        public static int SSq0Add0A{ get { return (int)239; } }
        public static int SSq0Add0B{ get { return (int)240; } }
        public static int SSq0Add0C{ get { return (int)241; } }
        public static int SSq0Add0D{ get { return (int)242; } }
        public static int SSq0Add0E{ get { return (int)243; } }
        /// <summary>
        /// SSq0Add0F is 229 + 15 = 244. The hex suffix counts on to 10 next, which is address 16,
        /// so SSq0Add10 is 245, not a jump to another group.
        /// </summary>
        public static int SSq0Add0F{ get { return (int)244; } }
        public static int SSq0Add10{ get { return (int)245; } }
        public static int SSq0Add11{ get { return (int)246; } }
        public static int SSq0Add12{ get { return (int)247; } }
        public static int SSq0Add13{ get { return (int)248; } }
        public static int SSq0Add14{ get { return (int)249; } }
        public static int SSq0Add15{ get { return (int)250; } }
        public static int SSq0Add16{ get { return (int)251; } }
        public static int SSq0Add17{ get { return (int)252; } }
        public static int SSq0Add18{ get { return (int)253; } }
        public static int SSq0Add19{ get { return (int)254; } }
        public static int SSq0Add1A{ get { return (int)255; } }
        public static int SSq0Add1B{ get { return (int)256; } }
        public static int SSq0Add1C{ get { return (int)257; } }
        public static int SSq0Add1D{ get { return (int)258; } }
        public static int SSq0Add1E{ get { return (int)259; } }
        public static int SSq0Add1F{ get { return (int)260; } }
        /// <summary>
        /// SSq1Add00 begins the second group at 229 + 32 = 261, directly after SSq0Add1F at 260. No
        /// slot is reserved between groups.
        /// </summary>
        public static int SSq1Add00{ get { return (int)261; } }
 /*INT*/
        public static int SSq1Add01{ get { return (int)262; } }
        public static int SSq1Add02{ get { return (int)263; } }
        public static int SSq1Add03{ get { return (int)264; } }
        public static int SSq1Add04{ get { return (int)265; } }
        public static int SSq1Add05{ get { return (int)266; } }
        public static int SSq1Add06{ get { return (int)267; } }
        public static int SSq1Add07{ get { return (int)268; } }
        public static int SSq1Add08{ get { return (int)269; } }
        public static int SSq1Add09{ get { return (int)270; } }
        public static int SSq1Add0A{ get { return (int)271; } }
        public static int SSq1Add0B{ get { return (int)272; } }
        public static int SSq1Add0C{ get { return (int)273; } }
        public static int SSq1Add0D{ get { return (int)274; } }
        public static int SSq1Add0E{ get { return (int)275; } }
        /// <summary>
        /// SSq1Add0F is 261 + 15 = 276. Within every group, the slot for address a is the group's
        /// Add00 slot plus a, read as hex.
        /// </summary>
        public static int SSq1Add0F{ get { return (int)276; } }
        public static int SSq1Add10{ get { return (int)277; } }
        public static int SSq1Add11{ get { return (int)278; } }
        public static int SSq1Add12{ get { return (int)279; } }
        public static int SSq1Add13{ get { return (int)280; } }
        public static int SSq1Add14{ get { return (int)281; } }
        public static int SSq1Add15{ get { return (int)282; } }
        public static int SSq1Add16{ get { return (int)283; } }
        public static int SSq1Add17{ get { return (int)284; } }
        public static int SSq1Add18{ get { return (int)285; } }
        public static int SSq1Add19{ get { return (int)286; } }
        public static int SSq1Add1A{ get { return (int)287; } }
        public static int SSq1Add1B{ get { return (int)288; } }
        public static int SSq1Add1C{ get { return (int)289; } }
        public static int SSq1Add1D{ get { return (int)290; } }
        public static int SSq1Add1E{ get { return (int)291; } }
        public static int SSq1Add1F{ get { return (int)292; } }
        /// <summary>
        /// SSq2Add00 begins the third group at 229 + 64 = 293. Through 324 it follows the same
        /// 32-slot layout as the groups above.
        /// </summary>
        public static int SSq2Add00{ get { return (int)293; } }
 /*INT*/
        public static int SSq2Add01{ get { return (int)294; } }
        public static int SSq2Add02{ get { return (int)295; } }
        public static int SSq2Add03{ get { return (int)296; } }
        public static int SSq2Add04{ get { return (int)297; } }
        public static int SSq2Add05{ get { return (int)298; } }
        public static int SSq2Add06{ get { return (int)299; } }
        public static int SSq2Add07{ get { return (int)300; } }
        public static int SSq2Add08{ get { return (int)301; } }
        public static int SSq2Add09{ get { return (int)302; } }
        public static int SSq2Add0A{ get { return (int)303; } }
        public static int SSq2Add0B{ get { return (int)304; } }
        public static int SSq2Add0C{ get { return (int)305; } }
        public static int SSq2Add0D{ get { return (int)306; } }
        public static int SSq2Add0E{ get { return (int)307; } }
        public static int SSq2Add0F{ get { return (int)308; } }
        public static int SSq2Add10{ get { return (int)309; } }
        public static int SSq2Add11{ get { return (int)310; } }
        public static int SSq2Add12{ get { return (int)311; } }
        public static int SSq2Add13{ get { return (int)312; } }
        public static int SSq2Add14{ get { return (int)313; } }
        public static int SSq2Add15{ get { return (int)314; } }
        public static int SSq2Add16{ get { return (int)315; } }
        public static int SSq2Add17{ get { return (int)316; } }
        public static int SSq2Add18{ get { return (int)317; } }
        public static int SSq2Add19{ get { return (int)318; } }
        public static int SSq2Add1A{ get { return (int)319; } }
        public static int SSq2Add1B{ get { return (int)320; } }
        public static int SSq2Add1C{ get { return (int)321; } }
        public static int SSq2Add1D{ get { return (int)322; } }
        public static int SSq2Add1E{ get { return (int)323; } }
        public static int SSq2Add1F{ get { return (int)324; } }
        /// <summary>
        /// SSq3Add00 begins the last SSq group at 229 + 96 = 325. Its final slot, SSq3Add1F, is 325
        /// + 31 = 356, the last SSq index.
        /// </summary>
        public static int SSq3Add00{ get { return (int)325; } }
 /*INT*/
        public static int SSq3Add01{ get { return (int)326; } }
        public static int SSq3Add02{ get { return (int)327; } }
        public static int SSq3Add03{ get { return (int)328; } }
        public static int SSq3Add04{ get { return (int)329; } }
        public static int SSq3Add05{ get { return (int)330; } }
        public static int SSq3Add06{ get { return (int)331; } }
        public static int SSq3Add07{ get { return (int)332; } }
        public static int SSq3Add08{ get { return (int)333; } }
        public static int SSq3Add09{ get { return (int)334; } }
        public static int SSq3Add0A{ get { return (int)335; } }
        public static int SSq3Add0B{ get { return (int)336; } }
        public static int SSq3Add0C{ get { return (int)337; } }
        public static int SSq3Add0D{ get { return (int)338; } }
        public static int SSq3Add0E{ get { return (int)339; } }
        public static int SSq3Add0F{ get { return (int)340; } }
        public static int SSq3Add10{ get { return (int)341; } }
        public static int SSq3Add11{ get { return (int)342; } }
        public static int SSq3Add12{ get { return (int)343; } }
        public static int SSq3Add13{ get { return (int)344; } }
        public static int SSq3Add14{ get { return (int)345; } }
        public static int SSq3Add15{ get { return (int)346; } }
        public static int SSq3Add16{ get { return (int)347; } }
        public static int SSq3Add17{ get { return (int)348; } }
        public static int SSq3Add18{ get { return (int)349; } }
        public static int SSq3Add19{ get { return (int)350; } }
        public static int SSq3Add1A{ get { return (int)351; } }
        public static int SSq3Add1B{ get { return (int)352; } }
        public static int SSq3Add1C{ get { return (int)353; } }
        public static int SSq3Add1D{ get { return (int)354; } }
        public static int SSq3Add1E{ get { return (int)355; } }
        public static int SSq3Add1F{ get { return (int)356; } }
        /// <summary>
        /// TSq0Add00 at 357 follows SSq3Add1F at 356 with no gap. The TSq slots repeat the SSq
        /// layout from a new base, 357 + 32 × q + address. For example, TSq1Add1F is 357 + 32 + 31
        /// = 420, and each SSq slot maps to the TSq slot 128 higher.
        /// </summary>
        public static int TSq0Add00{ get { return (int)357; } }
 /*INT*/
        public static int TSq0Add01{ get { return (int)358; } }
        public static int TSq0Add02{ get { return (int)359; } }
        public static int TSq0Add03{ get { return (int)360; } }
        public static int TSq0Add04{ get { return (int)361; } }
        public static int TSq0Add05{ get { return (int)362; } }
        public static int TSq0Add06{ get { return (int)363; } }
        public static int TSq0Add07{ get { return (int)364; } }
        public static int TSq0Add08{ get { return (int)365; } }
        public static int TSq0Add09{ get { return (int)366; } }
        public static int TSq0Add0A{ get { return (int)367; } }
        public static int TSq0Add0B{ get { return (int)368; } }
        public static int TSq0Add0C{ get { return (int)369; } }
        public static int TSq0Add0D{ get { return (int)370; } }
        public static int TSq0Add0E{ get { return (int)371; } }
        public static int TSq0Add0F{ get { return (int)372; } }
        public static int TSq0Add10{ get { return (int)373; } }
        public static int TSq0Add11{ get { return (int)374; } }
        public static int TSq0Add12{ get { return (int)375; } }
        public static int TSq0Add13{ get { return (int)376; } }
        public static int TSq0Add14{ get { return (int)377; } }
        public static int TSq0Add15{ get { return (int)378; } }
        public static int TSq0Add16{ get { return (int)379; } }
        public static int TSq0Add17{ get { return (int)380; } }
        public static int TSq0Add18{ get { return (int)381; } }
        public static int TSq0Add19{ get { return (int)382; } }
        public static int TSq0Add1A{ get { return (int)383; } }
        public static int TSq0Add1B{ get { return (int)384; } }
        public static int TSq0Add1C{ get { return (int)385; } }
        public static int TSq0Add1D{ get { return (int)386; } }
        public static int TSq0Add1E{ get { return (int)387; } }
        public static int TSq0Add1F{ get { return (int)388; } }
        /// <summary>
        /// TSq1Add00 begins the second TSq group at 357 + 32 = 389, immediately after TSq0Add1F at
        /// 388.
        /// </summary>
        public static int TSq1Add00{ get { return (int)389; } }
 /*INT*/
        public static int TSq1Add01{ get { return (int)390; } }
        public static int TSq1Add02{ get { return (int)391; } }
        public static int TSq1Add03{ get { return (int)392; } }
        public static int TSq1Add04{ get { return (int)393; } }
        public static int TSq1Add05{ get { return (int)394; } }
        public static int TSq1Add06{ get { return (int)395; } }
        public static int TSq1Add07{ get { return (int)396; } }
        public static int TSq1Add08{ get { return (int)397; } }
        public static int TSq1Add09{ get { return (int)398; } }
        public static int TSq1Add0A{ get { return (int)399; } }
        public static int TSq1Add0B{ get { return (int)400; } }
        public static int TSq1Add0C{ get { return (int)401; } }
        public static int TSq1Add0D{ get { return (int)402; } }
        public static int TSq1Add0E{ get { return (int)403; } }
        public static int TSq1Add0F{ get { return (int)404; } }
        public static int TSq1Add10{ get { return (int)405; } }
        public static int TSq1Add11{ get { return (int)406; } }
        public static int TSq1Add12{ get { return (int)407; } }
        public static int TSq1Add13{ get { return (int)408; } }
        public static int TSq1Add14{ get { return (int)409; } }
        public static int TSq1Add15{ get { return (int)410; } }
        public static int TSq1Add16{ get { return (int)411; } }
        public static int TSq1Add17{ get { return (int)412; } }
        public static int TSq1Add18{ get { return (int)413; } }
        public static int TSq1Add19{ get { return (int)414; } }
        public static int TSq1Add1A{ get { return (int)415; } }
        public static int TSq1Add1B{ get { return (int)416; } }
        public static int TSq1Add1C{ get { return (int)417; } }
        public static int TSq1Add1D{ get { return (int)418; } }
        public static int TSq1Add1E{ get { return (int)419; } }
        public static int TSq1Add1F{ get { return (int)420; } }
        /// <summary>
        /// TSq2Add00 begins the third TSq group at 357 + 64 = 421. Its addresses 00 to 1F cover 421
        /// through 452.
        /// </summary>
        public static int TSq2Add00{ get { return (int)421; } }
 /*INT*/
        public static int TSq2Add01{ get { return (int)422; } }
        public static int TSq2Add02{ get { return (int)423; } }
        public static int TSq2Add03{ get { return (int)424; } }
        public static int TSq2Add04{ get { return (int)425; } }
        public static int TSq2Add05{ get { return (int)426; } }
        public static int TSq2Add06{ get { return (int)427; } }
        public static int TSq2Add07{ get { return (int)428; } }
        public static int TSq2Add08{ get { return (int)429; } }
        public static int TSq2Add09{ get { return (int)430; } }
        public static int TSq2Add0A{ get { return (int)431; } }
        public static int TSq2Add0B{ get { return (int)432; } }
        public static int TSq2Add0C{ get { return (int)433; } }
        public static int TSq2Add0D{ get { return (int)434; } }
        public static int TSq2Add0E{ get { return (int)435; } }
        public static int TSq2Add0F{ get { return (int)436; } }
        public static int TSq2Add10{ get { return (int)437; } }
        public static int TSq2Add11{ get { return (int)438; } }
        public static int TSq2Add12{ get { return (int)439; } }
        public static int TSq2Add13{ get { return (int)440; } }
        public static int TSq2Add14{ get { return (int)441; } }
        public static int TSq2Add15{ get { return (int)442; } }
        public static int TSq2Add16{ get { return (int)443; } }
        public static int TSq2Add17{ get { return (int)444; } }
        public static int TSq2Add18{ get { return (int)445; } }
        public static int TSq2Add19{ get { return (int)446; } }
        public static int TSq2Add1A{ get { return (int)447; } }
        public static int TSq2Add1B{ get { return (int)448; } }
        public static int TSq2Add1C{ get { return (int)449; } }
        public static int TSq2Add1D{ get { return (int)450; } }
        public static int TSq2Add1E{ get { return (int)451; } }
        public static int TSq2Add1F{ get { return (int)452; } }
        /// <summary>
        /// TSq3Add00 begins the last TSq group at 357 + 96 = 453. TSq3Add1F at 453 + 31 = 484 is
        /// the final address slot, so the SSq and TSq groups together fill 229 through 484.
        /// </summary>
        public static int TSq3Add00{ get { return (int)453; } }
 /*INT*/
        public static int TSq3Add01{ get { return (int)454; } }
        public static int TSq3Add02{ get { return (int)455; } }
        public static int TSq3Add03{ get { return (int)456; } }
        public static int TSq3Add04{ get { return (int)457; } }
        public static int TSq3Add05{ get { return (int)458; } }
        public static int TSq3Add06{ get { return (int)459; } }
        public static int TSq3Add07{ get { return (int)460; } }
        public static int TSq3Add08{ get { return (int)461; } }
        public static int TSq3Add09{ get { return (int)462; } }
        public static int TSq3Add0A{ get { return (int)463; } }
        public static int TSq3Add0B{ get { return (int)464; } }
        public static int TSq3Add0C{ get { return (int)465; } }
        public static int TSq3Add0D{ get { return (int)466; } }
        public static int TSq3Add0E{ get { return (int)467; } }
        public static int TSq3Add0F{ get { return (int)468; } }
        public static int TSq3Add10{ get { return (int)469; } }
        public static int TSq3Add11{ get { return (int)470; } }
        public static int TSq3Add12{ get { return (int)471; } }
        public static int TSq3Add13{ get { return (int)472; } }
        public static int TSq3Add14{ get { return (int)473; } }
        public static int TSq3Add15{ get { return (int)474; } }
        public static int TSq3Add16{ get { return (int)475; } }
        public static int TSq3Add17{ get { return (int)476; } }
        public static int TSq3Add18{ get { return (int)477; } }
        public static int TSq3Add19{ get { return (int)478; } }
        public static int TSq3Add1A{ get { return (int)479; } }
        public static int TSq3Add1B{ get { return (int)480; } }
        public static int TSq3Add1C{ get { return (int)481; } }
        public static int TSq3Add1D{ get { return (int)482; } }
        public static int TSq3Add1E{ get { return (int)483; } }
        public static int TSq3Add1F{ get { return (int)484; } }
	    /// <summary>
	    /// ModN at 485 directly follows TSq3Add1F at 484. ModN through GUpT then take 485 through
	    /// 496, one slot each in the order declared. The FLOAT and INT notes beside them describe
	    /// the value stored in the slot. The getters themselves always return plain int indices, so
	    /// any conversion of the stored value happens in the code that reads it.
	    /// </summary>
	    public static int ModN{ get { return (int)485; } }
 /* FLOAT (Idle Mode Pulse Only) */		
        public static int PW0{ get { return (int)486; } }
 /* FLOAT (DFRj Parameter) */		
        public static int PW1{ get { return (int)487; } }
 /* FLOAT (DFRj Parameter) */
        public static int PW2{ get { return (int)488; } }
 /* FLOAT */
        public static int PW3{ get { return (int)489; } }
 /* FLOAT */
        public static int TXDT{ get { return (int)490; } }
 /* INT */
        public static int IncThreshold{ get { return (int)491; } }
 /* FLOAT (DFRj Parameter) Was SuDT*/
        public static int TFO{ get { return (int)492; } }
 /* FLOAT (DFRj Parameter) */
        public static int SuDT{ get { return (int)493; } }
 /* FLOAT (DFRj Parameter) */
        public static int FEvT{ get { return (int)494; } }
 /* FLOAT (DFRj Parameter) */
        public static int Gsf{ get { return (int)495; } }
 /* FLOAT (Gamma Scale Factor) */
        public static int GUpT{ get { return (int)496; } }
 /* FLOAT (Gamma Up Factor) */
	    public static int JobName0{ get { return (int)497; } }
 /*  (INT) 16 Character Name for Job */
        public static int JobName1{ get { return (int)498; } }
        /// <summary>
        /// JobName0 through JobNameF take 497 through 512, and the hex suffix is the offset from
        /// 497. For example, JobName2 is 499 and JobNameA is 497 + 10 = 507. The sixteen slots are
        /// consecutive, so JobName0 + i for i from 0 to 15 walks the whole name in order.
        /// </summary>
        public static int JobName2{ get { return (int)499; } }
        public static int JobName3{ get { return (int)500; } }
        public static int JobName4{ get { return (int)501; } }
        public static int JobName5{ get { return (int)502; } }
        public static int JobName6{ get { return (int)503; } }
        public static int JobName7{ get { return (int)504; } }
        public static int JobName8{ get { return (int)505; } }
        public static int JobName9{ get { return (int)506; } }
        public static int JobNameA{ get { return (int)507; } }
        public static int JobNameB{ get { return (int)508; } }
        public static int JobNameC{ get { return (int)509; } }
        public static int JobNameD{ get { return (int)510; } }
        public static int JobNameE{ get { return (int)511; } }
        /// <summary>
        /// JobNameF at 512 ends the job name run. LocationName0 follows at 513, so the job name and
        /// the location name are adjacent sixteen-slot runs.
        /// </summary>
        public static int JobNameF{ get { return (int)512; } }
    //64 char number to locate the device for job reference (MAP TEXT – Dramelio Analyzing Program - Hardware Installation Name)
	    public static int LocationName0{ get { return (int)513; } }
 /*16 Char*/
        public static int LocationName1{ get { return (int)514; } }
        /// <summary>
        /// LocationName0 through LocationNameF take 513 through 528, so LocationNameN is 513 plus
        /// the hex digit N. For example, LocationName2 is 515 and LocationNameF is 528.
        /// </summary>
        public static int LocationName2{ get { return (int)515; } }
        public static int LocationName3{ get { return (int)516; } }
        public static int LocationName4{ get { return (int)517; } }
        public static int LocationName5{ get { return (int)518; } }
        public static int LocationName6{ get { return (int)519; } }
        public static int LocationName7{ get { return (int)520; } }
        public static int LocationName8{ get { return (int)521; } }
        public static int LocationName9{ get { return (int)522; } }
        public static int LocationNameA{ get { return (int)523; } }
        public static int LocationNameB{ get { return (int)524; } }
        public static int LocationNameC{ get { return (int)525; } }
        public static int LocationNameD{ get { return (int)526; } }
        public static int LocationNameE{ get { return (int)527; } }
        /// <summary>
        /// LocationNameF at 528 is the last slot in declaration order. Slot 529 belongs to
        /// GammaLoggingEnabled, declared far above, so Length sits two above this value and not
        /// one.
        /// </summary>
        public static int LocationNameF{ get { return (int)528; } }
	    /// <summary>
	    /// Length is one past the highest index (529). Code that sizes a buffer or loops over all
	    /// slots with it covers 0 through 529; adding a slot requires raising this value.
	    /// </summary>
	    public static int Length { get { return (int)530; } }
    }
}
