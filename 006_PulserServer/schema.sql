-- Database RemoteRealTimeLog (SQL Server, schema dbo): the tables and columns 006_PulserServer reads and
-- writes, typed for its readers (GetInt32 int, GetInt64 bigint, GetDouble float, GetBoolean bit,
-- GetDateTime datetime). Users has no SQL in the code: its columns follow the Users struct (Structs.cs).
-- Monthly [RealTimeLogYYYY-MM] tables are made by the code itself (CreateRealTimeLogTable, Server.PushStatisticsAndLogs.cs).

CREATE TABLE [Users] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [Username] varchar(50) NOT NULL,
    [EmailAddress] varchar(100) NOT NULL DEFAULT (''),
    [EncryptedPassword] varchar(200) NOT NULL DEFAULT (''),
    [UserNeedsToChangePassword] bit NOT NULL DEFAULT (0),
    [FirstName] varchar(50) NOT NULL DEFAULT (''),
    [LastName] varchar(50) NOT NULL DEFAULT (''),
    [CustomerID] int NOT NULL DEFAULT (0),
    [LocationID] int NOT NULL DEFAULT (0),
    [PhoneNumber] varchar(50) NOT NULL DEFAULT (''),
    [SecurityClearance] int NOT NULL DEFAULT (0),
    [AllowedToEditUsers] bit NOT NULL DEFAULT (0),
    [Active] bit NOT NULL DEFAULT (1),
    [LatestPIPVersion] varchar(50) NOT NULL DEFAULT (''),
    [LatestMIPVersion] varchar(50) NOT NULL DEFAULT (''),
    [LastLogin] datetime NOT NULL DEFAULT (getdate()),
    [RequestPasswordChange] bit NOT NULL DEFAULT (0),
    [EncryptedRequestPasswordChange] varchar(200) NOT NULL DEFAULT (''),
    [RequestPasswordChangeDateTime] datetime NULL
)
GO
CREATE TABLE [Customers] (
    [CustomerNumber] int NOT NULL PRIMARY KEY,
    [CustomerName] varchar(100) NOT NULL DEFAULT (''),
    [Notes] varchar(max) NOT NULL DEFAULT (''),
    [Active] bit NOT NULL DEFAULT (1)
)
GO
CREATE TABLE [SerialNumbers] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int NOT NULL,
    [CustomerID] int NOT NULL,
    [DeviceType] int NOT NULL,
    [ManufactureDate] date NOT NULL,
    [Dead] bit NOT NULL DEFAULT (0),
    [DestroyedDate] datetime,
    [Notes] varchar(max) NOT NULL DEFAULT (''),
    [Rental] bit NOT NULL DEFAULT (0),
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [DeviceTypes] (
    [DeviceType] int NOT NULL PRIMARY KEY,
    [DeviceName] varchar(50)
)
GO
CREATE TABLE [PulserEEPROM] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ConnectTime] datetime,
    [UploadTime] datetime NOT NULL DEFAULT (getdate()),
    [SerialNumber] bigint,
    [CustomerSerialNumber] varchar(50),
    [FirmwareVersion] float,
    [HardwareVersion] float,
    [DateBuilt] datetime,
    [DateCommunicated] datetime,
    [LifetimeCirculatingTime] bigint, [LifetimePoweredOnTime] bigint, [LifetimeNumberOfPulses] bigint, [LifetimeEnergyUsed] bigint,
    [DeviceType] int,
    [Manufacturer] int,
    [JobCirculatingTime] bigint, [JobPoweredOnTime] bigint, [JobNumberOfPulses] bigint, [JobEnergyUsed] bigint,
    [JobDateReset] datetime,
    [CurrentLimit] int, [CurrentLimitClose] int, [FullOpen] int, [SafetyOpen] int, [DriveOpen] int, [DriveClose] int,
    [StallCountAcceleration] int, [StallCountEnd] int, [AccelerationCount] int,
    [EnableCoastFlag] bit,
    [CoastOpenCountsDefault] int, [CoastOpenCountsMin] int, [CoastOpenCountsMax] int, [CoastOpenDeltaDefault] int,
    [CoastCloseCountsDefault] int, [CoastCloseCountsMin] int, [CoastCloseCountsMax] int, [CoastCloseDeltaDefault] int,
    [FlowSwitchUse] int, [FlowSwitchNumberOfAxes] int, [FlowSwitchOnPeriods] int, [FlowSwitchOffPeriods] int,
    [FlowSwitchXThreshold] int, [FlowSwitchYThreshold] int, [FlowSwitchZThreshold] int,
    [ThroatClearEnable] int, [ThroatClearNumberOfPulses] int, [ThroatClearDelaySeconds] int, [ThroatClearPulseWidth] int, [ThroatClearPulseDelay] int,
    [ServoSweepEnable] int, [ServoSweepNumberOfPulses] int, [ServoSweepDelaySeconds] int, [ServoSweepPulseWidth] int, [ServoSweepPulseDelay] int,
    [EnableLogging] bit,
    [EnableGammaLogging] int,
    [DFRTPageAndByte] bigint,
    [MemoryFull] bit,
    [PowerCycle] int,
    [EraseID] bigint,
    [ResetCount] int,
    [EEPROMTime] int,
    [CirculatingTimePart1] bigint, [CirculatingTimePart2] bigint, [CirculatingTimePart3] bigint, [CirculatingTimePart4] bigint, [CirculatingTimePart5] bigint, [CirculatingTimePart6] bigint, [CirculatingTimePart7] bigint, [CirculatingTimePart8] bigint,
    [CirculatingTimePart9] bigint, [CirculatingTimePart10] bigint, [CirculatingTimePart11] bigint, [CirculatingTimePart12] bigint, [CirculatingTimePart13] bigint, [CirculatingTimePart14] bigint, [CirculatingTimePart15] bigint, [CirculatingTimePart16] bigint,
    [CirculatingTimePart17] bigint, [CirculatingTimePart18] bigint, [CirculatingTimePart19] bigint, [CirculatingTimePart20] bigint, [CirculatingTimePart21] bigint, [CirculatingTimePart22] bigint, [CirculatingTimePart23] bigint, [CirculatingTimePart24] bigint,
    [CirculatingTimePart25] bigint, [CirculatingTimePart26] bigint, [CirculatingTimePart27] bigint, [CirculatingTimePart28] bigint, [CirculatingTimePart29] bigint, [CirculatingTimePart30] bigint, [CirculatingTimePart31] bigint, [CirculatingTimePart32] bigint,
    [PartSerialNumber1] varchar(50), [PartSerialNumber2] varchar(50), [PartSerialNumber3] varchar(50), [PartSerialNumber4] varchar(50), [PartSerialNumber5] varchar(50), [PartSerialNumber6] varchar(50), [PartSerialNumber7] varchar(50), [PartSerialNumber8] varchar(50),
    [PartSerialNumber9] varchar(50), [PartSerialNumber10] varchar(50), [PartSerialNumber11] varchar(50), [PartSerialNumber12] varchar(50), [PartSerialNumber13] varchar(50), [PartSerialNumber14] varchar(50), [PartSerialNumber15] varchar(50), [PartSerialNumber16] varchar(50),
    [PartSerialNumber17] varchar(50), [PartSerialNumber18] varchar(50), [PartSerialNumber19] varchar(50), [PartSerialNumber20] varchar(50), [PartSerialNumber21] varchar(50), [PartSerialNumber22] varchar(50), [PartSerialNumber23] varchar(50), [PartSerialNumber24] varchar(50),
    [HighestTemp] float,
    [TempBin0] int, [TempBin1] int, [TempBin2] int, [TempBin3] int, [TempBin4] int, [TempBin5] int, [TempBin6] int, [TempBin7] int,
    [TempBin8] int, [TempBin9] int, [TempBinA] int, [TempBinB] int, [TempBinC] int, [TempBinD] int, [TempBinE] int, [TempBinF] int,
    [TempSet0] float, [TempSet1] float, [TempSet2] float, [TempSet3] float, [TempSet4] float, [TempSet5] float, [TempSet6] float, [TempSet7] float,
    [TempSet8] float, [TempSet9] float, [TempSetA] float, [TempSetB] float, [TempSetC] float, [TempSetD] float, [TempSetE] float, [TempSetF] float,
    [TempBinBoard0] int, [TempBinBoard1] int, [TempBinBoard2] int, [TempBinBoard3] int, [TempBinBoard4] int, [TempBinBoard5] int, [TempBinBoard6] int, [TempBinBoard7] int,
    [TempBinBoard8] int, [TempBinBoard9] int, [TempBinBoardA] int, [TempBinBoardB] int, [TempBinBoardC] int, [TempBinBoardD] int, [TempBinBoardE] int, [TempBinBoardF] int,
    [JobHighestTemp] float,
    [TempBinMotor0] int, [TempBinMotor1] int, [TempBinMotor2] int, [TempBinMotor3] int, [TempBinMotor4] int, [TempBinMotor5] int, [TempBinMotor6] int, [TempBinMotor7] int,
    [TempBinMotor8] int, [TempBinMotor9] int, [TempBinMotorA] int, [TempBinMotorB] int, [TempBinMotorC] int, [TempBinMotorD] int, [TempBinMotorE] int, [TempBinMotorF] int,
    [PulseLineNormalVoltage] int,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [MetatronEEPROM] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ConnectTime] datetime,
    [UploadTime] datetime NOT NULL DEFAULT (getdate()),
    [SerialNumber] bigint,
    [CustomerSerialNumber] varchar(50),
    [FirmwareVersion] float,
    [HardwareVersion] float,
    [DateBuilt] datetime,
    [DateCommunicated] datetime,
    [LifetimeCirculatingTime] bigint, [LifetimePoweredOnTime] bigint, [LifetimeNumberOfPulses] bigint, [LifetimeEnergyUsed] bigint,
    [DeviceType] int,
    [JobCirculatingTime] bigint, [JobPoweredOnTime] bigint, [JobNumberOfPulses] bigint, [JobEnergyUsed] bigint,
    [JobDateReset] datetime,
    [EnableLogging] bit,
    [EnableGammaLogging] int,
    [DFRTPageAndByte] bigint,
    [MemoryFull] bit,
    [PowerCycle] int,
    [EraseID] bigint,
    [ResetCount] int,
    [EEPROMTime] int,
    [CirculatingTimePart1] bigint, [CirculatingTimePart2] bigint, [CirculatingTimePart3] bigint, [CirculatingTimePart4] bigint, [CirculatingTimePart5] bigint, [CirculatingTimePart6] bigint, [CirculatingTimePart7] bigint, [CirculatingTimePart8] bigint,
    [CirculatingTimePart9] bigint, [CirculatingTimePart10] bigint, [CirculatingTimePart11] bigint, [CirculatingTimePart12] bigint, [CirculatingTimePart13] bigint, [CirculatingTimePart14] bigint, [CirculatingTimePart15] bigint, [CirculatingTimePart16] bigint,
    [CirculatingTimePart17] bigint, [CirculatingTimePart18] bigint, [CirculatingTimePart19] bigint, [CirculatingTimePart20] bigint, [CirculatingTimePart21] bigint, [CirculatingTimePart22] bigint, [CirculatingTimePart23] bigint, [CirculatingTimePart24] bigint,
    [CirculatingTimePart25] bigint, [CirculatingTimePart26] bigint, [CirculatingTimePart27] bigint, [CirculatingTimePart28] bigint, [CirculatingTimePart29] bigint, [CirculatingTimePart30] bigint, [CirculatingTimePart31] bigint, [CirculatingTimePart32] bigint,
    [PartSerialNumber1] varchar(50), [PartSerialNumber2] varchar(50), [PartSerialNumber3] varchar(50), [PartSerialNumber4] varchar(50), [PartSerialNumber5] varchar(50), [PartSerialNumber6] varchar(50), [PartSerialNumber7] varchar(50), [PartSerialNumber8] varchar(50),
    [PartSerialNumber9] varchar(50), [PartSerialNumber10] varchar(50), [PartSerialNumber11] varchar(50), [PartSerialNumber12] varchar(50), [PartSerialNumber13] varchar(50), [PartSerialNumber14] varchar(50), [PartSerialNumber15] varchar(50), [PartSerialNumber16] varchar(50),
    [PartSerialNumber17] varchar(50), [PartSerialNumber18] varchar(50), [PartSerialNumber19] varchar(50), [PartSerialNumber20] varchar(50), [PartSerialNumber21] varchar(50), [PartSerialNumber22] varchar(50), [PartSerialNumber23] varchar(50), [PartSerialNumber24] varchar(50),
    [HighestTemp] float,
    [TempBin0] int, [TempBin1] int, [TempBin2] int, [TempBin3] int, [TempBin4] int, [TempBin5] int, [TempBin6] int, [TempBin7] int,
    [TempBin8] int, [TempBin9] int, [TempBinA] int, [TempBinB] int, [TempBinC] int, [TempBinD] int, [TempBinE] int, [TempBinF] int,
    [TempSet0] float, [TempSet1] float, [TempSet2] float, [TempSet3] float, [TempSet4] float, [TempSet5] float, [TempSet6] float, [TempSet7] float,
    [TempSet8] float, [TempSet9] float, [TempSetA] float, [TempSetB] float, [TempSetC] float, [TempSetD] float, [TempSetE] float, [TempSetF] float,
    [TempBinBoard0] int, [TempBinBoard1] int, [TempBinBoard2] int, [TempBinBoard3] int, [TempBinBoard4] int, [TempBinBoard5] int, [TempBinBoard6] int, [TempBinBoard7] int,
    [TempBinBoard8] int, [TempBinBoard9] int, [TempBinBoardA] int, [TempBinBoardB] int, [TempBinBoardC] int, [TempBinBoardD] int, [TempBinBoardE] int, [TempBinBoardF] int,
    [SSq1] varchar(max), [SSq2] varchar(max), [SSq3] varchar(max), [SSq4] varchar(max),
    [TSq1] varchar(max), [TSq2] varchar(max), [TSq3] varchar(max), [TSq4] varchar(max),
    [ModN] int, [PW1] float, [PW2] float, [PW3] float, [PW4] float, [TxDT] int, [IncT] float,
    [TFO] float, [SuDT] int, [FEvT] int, [Gsf] float, [GUpT] int,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
-- Column names keep the case SqlBulkCopy's mappings use (Server.SqlExecutionAndBackup.cs WriteToDatabase), which match by case.
CREATE TABLE [Statistics] (
    [id] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] bigint, [PowerCycle] bigint,
    [PoweredOnTime] bigint, [CirculatingTime] bigint, [NumPulses] bigint, [EnergyUsed] bigint,
    [NoCloseError] bigint, [NoOpenError] bigint, [PulseWidthError] bigint,
    [StartAddress] bigint, [EndAddress] bigint, [Length] bigint, [Checksum] bigint,
    [ChecksumCorrect] bit, [StartTime] datetime,
    [DateUploaded] datetime NOT NULL DEFAULT (getdate()),
    [Downloaded] bit NOT NULL DEFAULT (0),
    [EraseId] bigint, [ConnectionTime] datetime,
    [temperaturemax] float, [temperaturemin] float, [voltagemax] float, [voltagemin] float, [vibaxialmax] float, [viblateralmax] float,
    [Axial0to5] int DEFAULT (0), [Axial5to10] int DEFAULT (0), [Axial10to15] int DEFAULT (0), [Axial15to20] int DEFAULT (0), [Axial20to25] int DEFAULT (0), [Axial25to30] int DEFAULT (0), [Axial30to35] int DEFAULT (0),
    [Lateral0to5] int DEFAULT (0), [Lateral5to10] int DEFAULT (0), [Lateral10to15] int DEFAULT (0), [Lateral15to20] int DEFAULT (0), [Lateral20to25] int DEFAULT (0), [Lateral25to30] int DEFAULT (0), [Lateral30to35] int DEFAULT (0),
    [ShockAxial20Gcounts] bigint, [ShockAxial10Gcounts] bigint, [ShockLateral20Gcounts] bigint, [ShockLateral10Gcounts] bigint,
    [PeakPositiveAxial] float, [PeakNegativeAxial] float, [PeakPostiiveLateral] float, [PeakNegativeLateral] float,
    [UID] varchar(50),
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLog] (
    [id] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [QuarterSecond] int NOT NULL,
    [LogTime] datetime NOT NULL DEFAULT ('2000-01-01 00:00:00.000'),
    [MemoryType] int NOT NULL,
    [Message] varchar(50) NOT NULL,
    [ChecksumCorrect] bit NOT NULL,
    [ConnectionTime] datetime NOT NULL,
    [UploadTime] datetime NOT NULL DEFAULT (getdate()),
    [SerialNumber] int NOT NULL,
    [PowerCycle] tinyint NOT NULL,
    [Checksum] tinyint NOT NULL,
    [EraseId] int NOT NULL,
    [LogEvent] int,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogMemory] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [Code] int,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogPowerCycle] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [Code] int,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogTime] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [Code] int,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogPulse] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [EnergyInPulse] float, [TimeToOpen] float, [TimeToClose] float, [PulseWidth] float,
    [DidNotClose] bit, [DidNotOpen] bit, [PulseWidthError] bit, [HomePulse] bit, [ThroatClearPulse] bit,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogFlow] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [FlowState] int,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogFlowValues] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [VarianceX] float, [VarianceY] float, [VarianceZ] float, [VarianceTotal] float,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogTemperature] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [Temperature] float,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogVoltage] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [Voltage] float,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogVibration] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [VibAxial] float, [VibLateral] float,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogShock] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [ShockAxialOver20G] int, [ShockLateralOver20G] int, [ShockAxialOver10G] int, [ShockLateralOver10G] int,
    [PeakAxialShockPositive] float, [PeakLateralShockPositive] float, [PeakAxialShockNegative] float, [PeakLateralShockNegative] float,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogGamma] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [GammaPerSecond] float,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogGValues] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [GX] float, [GY] float, [GZ] float,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogHValues] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [HX] float, [HY] float, [HZ] float,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogDirectionalValues] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [GX] float, [GY] float, [GZ] float, [HX] float, [HY] float, [HZ] float,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogPacketsReceived] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [PacketsReceived] int,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogRotationalSpeed] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [RotationalSpeed] float,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogRotate] (
    [ID] bigint IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [PowerCycle] int, [LogTime] datetime,
    [RotateState] int,
    [Checksum] int, [ChecksumCorrect] bit, [EraseId] int, [ConnectionTime] datetime,
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [RealTimeLogNotes] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int, [EraseID] int, [PowerCycle] bigint,
    [Note] varchar(max) NOT NULL DEFAULT (''),
    [LogTime] datetime NOT NULL DEFAULT (getdate())
)
GO
CREATE TABLE [Firmware] (
    [uid] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [FirmwareVersion] float NOT NULL,
    [FlashFile2] varchar(max) NOT NULL,
    [FlashNotes] varchar(max) NOT NULL DEFAULT (''),
    [FirmwareDate] datetime NOT NULL,
    [HardwareVersion] float NOT NULL,
    [BetaVersion] bit NOT NULL DEFAULT (0),
    [DeviceType] int NOT NULL
)
GO
CREATE TABLE [SoftwareReleaseNotes] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [ReleaseDate] datetime NOT NULL,
    [Version] varchar(50) NOT NULL,
    [Notes] varchar(max) NOT NULL DEFAULT (''),
    [SoftwareProgram] varchar(50) NOT NULL,
    [BetaRelease] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [PartsList] (
    [PartNumber] varchar(50) NOT NULL PRIMARY KEY,
    [Manufacturer] varchar(100), [ManufacturerNumber] varchar(100), [Description] varchar(max), [Label] varchar(100),
    [Vendor] varchar(100), [VendorNumber] varchar(100), [Vendor2] varchar(100), [VendorNumber2] varchar(100),
    [Notes] varchar(max), [Path] varchar(max),
    [Obsolete] bit NOT NULL DEFAULT (0)
)
GO
CREATE TABLE [ToolComposition] (
    [MainComponent] varchar(50) NOT NULL,
    [SubComponent] varchar(50) NOT NULL,
    [QtySubInMain] float NOT NULL
)
GO
CREATE TABLE [DeviceNotes] (
    [ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    [SerialNumber] int NOT NULL,
    [DeviceType] int NOT NULL,
    [UserID] int NOT NULL,
    [NotesTime] datetime NOT NULL,
    [Notes] varchar(max) NOT NULL DEFAULT (''),
    [CheckedIn] bit NOT NULL DEFAULT (0), [CheckedOut] bit NOT NULL DEFAULT (0), [ShowToCustomer] bit NOT NULL DEFAULT (0),
    [Diagnosed] bit NOT NULL DEFAULT (0), [SendAQuote] bit NOT NULL DEFAULT (0), [WaitingOnPO] bit NOT NULL DEFAULT (0),
    [ReceivedPO] bit NOT NULL DEFAULT (0), [WorkComplete] bit NOT NULL DEFAULT (0), [Invoiced] bit NOT NULL DEFAULT (0),
    [InvolvedInDHFailure] bit NOT NULL DEFAULT (0), [CausedDHFailure] bit NOT NULL DEFAULT (0), [RMA] bit NOT NULL DEFAULT (0),
    [Transferred] bit NOT NULL DEFAULT (0)
)
GO
