/*
 * Writes batches of real-time log records for one device into SQL Server tables, one table per
 * record kind: time, pulse, flow, flow values, temperature, voltage, vibration and shock. Each
 * kind has an overload taking RenreTix.Bus records, which runs them through ConvertRealTimeLog and
 * forwards them to the overload taking PulserBus.Bus records; gamma records are converted and
 * forwarded the same way. The PulserBus overloads share one flow. They check the SendData and
 * SendRealTimeLogData flags, open a connection, build multi-row INSERT text in chunks of 1000
 * rows, and hand each chunk to ExecuteSql. Every row also carries the caller's serial number,
 * EraseId and ConnectionTime, and the call returns false if any chunk reported failure or an
 * exception was caught.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Data.SqlClient;
using static PulserBus.Bus;
using static RenreTix.Bus;

namespace PulserServer
{
    public partial class Server
    {
        #region PushRealTimeLog
        /// <summary>
        /// Writes time records to [RealTimeLogTime]. It returns true when sending is switched off
        /// or when every executed chunk succeeded, and false otherwise.
        /// </summary>
        public bool PushRealTimeLogTime(List<PulserBus.Bus.RealTimeTime> rtl, Int32 serialnumber, Int32 EraseId, DateTime ConnectionTime) {
            // With SendData off nothing is written and the method returns true, the same value a
            // successful push returns.
            if (!SendData)
                return true;
            // Both flags must be set for any row to be written; if either is off, the database is
            // never opened.
            if (!SendRealTimeLogData)
                return true;

            // result starts true and is only ever set to false. One failed chunk makes the whole
            // call return false, while later chunks are still built and executed.
            bool result = true;
            String values = String.Empty;
            // Chunk size in rows. SQL Server accepts at most 1000 row value expressions in one
            // INSERT ... VALUES, so a chunk of 1000 stays within that limit.
            int size = 1000;

            using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                // Open is called outside the try, so a failure to open the connection reaches the
                // caller as an exception instead of becoming a false result.
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);

                try
                {
                    // The column order here must match the order in which each row's values are
                    // concatenated below. The same preamble starts every chunk.
                    String preamble = " INSERT INTO [RealTimeLogTime] ([SerialNumber],[PowerCycle],[LogTime],[Code],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";
                    values = preamble;

                    // A null list makes Count() throw inside the try, and the catch turns that
                    // into a false result.
                    for (int i = 0; i < rtl.Count(); i++)
                    {
                        // Each row is appended with a trailing comma, which is trimmed before a
                        // chunk is executed. Both dates are formatted by SqlDateText and wrapped
                        // in quotes, and checksumcorrect is written as its ToString text inside
                        // quotes.
                        values = values +
                            "(" + serialnumber.ToString() + "," +
                            rtl[i].powercycle.ToString() + ",'" +
                            SqlDateText(rtl[i].logtime) + "'," +
                            rtl[i].code.ToString() + "," +
                            rtl[i].checksum.ToString() + ",'" +
                            rtl[i].checksumcorrect.ToString() + "'," +
                            EraseId.ToString() + ",'" +
                            SqlDateText(ConnectionTime) + "'),";

                        // Flushes after every 1000th row, because i = 999, 1999 and so on give i %
                        // 1000 == 999. Remove drops the trailing comma, and then the buffer
                        // restarts from the preamble.
                        if (i % size == size-1) {
                            values = values.Remove(values.Length - 1);
                            if (ExecuteSql(values) == false)
                                result = false;
                            values = preamble;
                        }
                        // On the last element, rows left since the previous flush are sent. With
                        // 2500 records, flushes happen at i = 999 and i = 1999 with 1000 rows
                        // each, and 500 rows are sent here at i = 2499. With exactly 2000 records,
                        // the flush at i = 1999 leaves only the preamble, so nothing more is sent.
                        if (i == rtl.Count() - 1) {
                            if (values != preamble) {
                                values = values.Remove(values.Length - 1);
                                if (ExecuteSql(values) == false)
                                    result = false;
                                // The buffer is cleared to String.Empty here, so the check after
                                // the loop skips it.
                                values = String.Empty;
                            }
                        }
                    }

                    // The preamble ends in "VALUES " with a trailing space, so Contains("VALUES
                    // (") is true only once a row starting with "(" has been appended. An empty
                    // list leaves just the preamble, so no INSERT with zero rows is sent.
                    if (values != String.Empty) {
                        if (values.Contains("VALUES (")) {
                            values = values.Remove(values.Length - 1);
                            if (ExecuteSql(values) == false)
                                result = false;
                            values = String.Empty;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // The exception is neither rethrown nor logged, and the caller sees only
                    // false. Nothing here undoes chunks that ExecuteSql ran earlier in the same
                    // call.
                    result = false;
                }
            }

            return result;


        }

        /// <summary>
        /// Converts the RenreTix.Bus pulse records with ConvertRealTimeLog and passes them, with
        /// the same serial number, EraseId and ConnectionTime, to the PulserBus.Bus overload.
        /// </summary>
        public bool PushRealTimeLogPulse(List<RenreTix.Bus.RealTimePulse> rtl, Int32 serialnumber, Int32 EraseId, DateTime ConnectionTime) {
            return PushRealTimeLogPulse(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }

        /// <summary>
        /// Writes pulse records to [RealTimeLogPulse] using the same chunked INSERT scheme as
        /// PushRealTimeLogTime, with sixteen columns per row.
        /// </summary>
        public bool PushRealTimeLogPulse(List<PulserBus.Bus.RealTimePulse> rtl, Int32 serialnumber, Int32 EraseId, DateTime ConnectionTime)
        {
            // If either flag is off, the method returns true without opening a connection.
            if (!SendData)
                return true;
            if (!SendRealTimeLogData)
                return true;

            bool result = true;
            String values = String.Empty;
            // A chunk holds at most 1000 rows, so 1500 pulse records become two statements, one of
            // 1000 rows and one of 500.
            int size = 1000;

            using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);

                try
                {
                    // The sixteen columns pair one to one, in order, with the sixteen values
                    // appended for each row below.
                    String preamble = " INSERT INTO [RealTimeLogPulse] ([SerialNumber],[PowerCycle],[LogTime],[EnergyInPulse],[TimeToOpen],[TimeToClose],[PulseWidth],[DidNotClose],[DidNotOpen],[PulseWidthError], [HomePulse],[ThroatClearPulse],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";
                    values = preamble;

                    for (int i = 0; i < rtl.Count(); i++)
                    {
                        // didnotclose, didnotopen and pulsewidtherror are written as quoted text,
                        // while homepulse and throatclearpulse go through Convert.ToInt16 and are
                        // written as bare numbers.
                        values = values +
                             "  (" + serialnumber.ToString() + "," +
                            rtl[i].powercycle.ToString() + ",'" +
                            SqlDateText(rtl[i].logtime) + "'," +
                            rtl[i].energyinpulse.ToString() + "," +
                            rtl[i].timetoopen.ToString() + "," +
                            rtl[i].timetoclose.ToString() + "," +
                            rtl[i].pulsewidth.ToString() + ",'" +
                            rtl[i].didnotclose.ToString() + "','" +
                            rtl[i].didnotopen.ToString() + "','" +
                            rtl[i].pulsewidtherror.ToString() + "'," +
                            Convert.ToInt16(rtl[i].homepulse).ToString() + "," +
                            Convert.ToInt16(rtl[i].throatclearpulse).ToString() + "," +
                            rtl[i].checksum.ToString() + ",'" +
                            rtl[i].checksumcorrect.ToString() + "'," +
                            EraseId.ToString() + ",'" +
                            SqlDateText(ConnectionTime) + "'),";
                        // Trimming one character assumes every row ends in "),", which is the case
                        // because each row's text is closed that way.
                        if (i % size == size-1) {
                            values = values.Remove(values.Length - 1);
                            if (ExecuteSql(values) == false)
                                result = false;
                            values = preamble;
                        }
                        if (i == rtl.Count() - 1) {
                            // If the last index fell on a chunk boundary, the buffer already holds
                            // only the preamble, so this inequality stops an empty INSERT from
                            // being sent.
                            if (values != preamble) {
                                values = values.Remove(values.Length - 1);
                                if (ExecuteSql(values) == false)
                                    result = false;
                                // Resetting to the preamble instead of String.Empty still fails
                                // the check after the loop, because the bare preamble has no
                                // "VALUES (".
                                values = preamble;
                            }
                        }
                    }

                    if (values != String.Empty) {
                        if (values.Contains("VALUES (")) {
                            values = values.Remove(values.Length - 1);
                            if (ExecuteSql(values) == false)
                                result = false;
                            values = String.Empty;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any exception while building or executing chunks ends up only as a false
                    // return value.
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Converts RenreTix.Bus flow records with ConvertRealTimeLog and forwards them unchanged
        /// in order to the PulserBus.Bus overload.
        /// </summary>
        public bool PushRealTimeLogFlow(List<RenreTix.Bus.RealTimeFlow> rtl, Int32 serialnumber, Int32 EraseId, DateTime ConnectionTime) {
            return PushRealTimeLogFlow(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }

        /// <summary>
        /// Writes flow-state records to [RealTimeLogFlow] in INSERT statements of at most 1000 rows
        /// each.
        /// </summary>
        public bool PushRealTimeLogFlow(List<PulserBus.Bus.RealTimeFlow> rtl, Int32 serialnumber, Int32 EraseId, DateTime ConnectionTime)
        {
            if (!SendData)
                return true;
            if (!SendRealTimeLogData)
                return true;

            bool result = true;
            String values = String.Empty;
            int size = 1000;

            using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);

                try
                {
                    // Eight columns, matched in order with the eight values appended for each
                    // record.
                    String preamble = " INSERT INTO [RealTimeLogFlow] ([SerialNumber],[PowerCycle],[LogTime],[FlowState],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";
                    values = preamble;

                    for (int i = 0; i < rtl.Count(); i++)
                    {
                        // flowstate is appended unquoted from its ToString text, while the
                        // checksum flag and both dates are quoted.
                        values = values +
                            "(" + serialnumber.ToString() + "," +
                            rtl[i].powercycle.ToString() + ",'" +
                            SqlDateText(rtl[i].logtime) + "'," +
                            rtl[i].flowstate.ToString() + "," +
                            rtl[i].checksum.ToString() + ",'" +
                            rtl[i].checksumcorrect.ToString() + "'," +
                            EraseId.ToString() + ",'" +
                            SqlDateText(ConnectionTime) + "'),";

                        // With 1001 records, the first statement holds rows 0 to 999 and runs at i
                        // = 999. The second holds only row 1000 and is sent by the last-element
                        // branch at i = 1000.
                        if (i % size == size-1) {
                            values = values.Remove(values.Length - 1);
                            if (ExecuteSql(values) == false)
                                result = false;
                            values = preamble;
                        }
                        if (i == rtl.Count() - 1) {
                            if (values != preamble) {
                                values = values.Remove(values.Length - 1);
                                if (ExecuteSql(values) == false)
                                    result = false;
                                values = preamble;
                            }
                        }
                    }

                    // This runs after the loop has already flushed the last chunk. It sends text
                    // only when a row starting with "(" follows the preamble directly.
                    if (values != String.Empty) {
                        if (values.Contains("VALUES (")) {
                            values = values.Remove(values.Length - 1);
                            if (ExecuteSql(values) == false)
                                result = false;
                            values = String.Empty;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // The exception is swallowed, and the failure shows only as the false return
                    // value.
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Converts RenreTix.Bus flow-value records with ConvertRealTimeLog before delegating to
        /// the PulserBus.Bus overload with the same serial number, EraseId and ConnectionTime.
        /// </summary>
        public bool PushRealTimeLogFlowValues(List<RenreTix.Bus.RealTimeFlowValues> rtl, Int32 serialnumber, Int32 EraseId, DateTime ConnectionTime) {
            return PushRealTimeLogFlowValues(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }

        /// <summary>
        /// Writes the X, Y, Z and total variance values of each record to [RealTimeLogFlowValues],
        /// eleven columns per row.
        /// </summary>
        public bool PushRealTimeLogFlowValues(List<PulserBus.Bus.RealTimeFlowValues> rtl, Int32 serialnumber, Int32 EraseId, DateTime ConnectionTime)
        {
            if (!SendData)
                return true;
            if (!SendRealTimeLogData)
                return true;

            bool result = true;
            String values = String.Empty;
            int size = 1000;

            using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);

                try
                {
                    String preamble = " INSERT INTO [RealTimeLogFlowValues] ([SerialNumber],[PowerCycle],[LogTime],[VarianceX],[VarianceY], [VarianceZ], [VarianceTotal], [Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";
                    values = preamble;

                    for (int i = 0; i < rtl.Count(); i++)
                    {
                        // The four variance fields are appended with plain ToString, not
                        // SqlNumberText. Their text goes into the statement exactly as ToString
                        // renders it.
                        values = values +
                            " (" + serialnumber.ToString() + "," +
                            rtl[i].powercycle.ToString() + ",'" +
                            SqlDateText(rtl[i].logtime) + "'," +
                            rtl[i].variancex.ToString() + "," +
                            rtl[i].variancey.ToString() + "," +
                            rtl[i].variancez.ToString() + "," +
                            rtl[i].variancetotal.ToString() + "," +
                            rtl[i].checksum.ToString() + ",'" +
                            rtl[i].checksumcorrect.ToString() + "'," +
                            EraseId.ToString() + ",'" +
                            SqlDateText(ConnectionTime) + "'),";
                        // Flushing resets the buffer to the preamble, so the next row continues a
                        // fresh statement rather than the one just executed.
                        if (i % size == size-1) {
                            values = values.Remove(values.Length - 1);
                            if (ExecuteSql(values) == false)
                                result = false;
                            values = preamble;
                        }
                        if (i == rtl.Count() - 1) {
                            if (values != preamble) {
                                values = values.Remove(values.Length - 1);
                                if (ExecuteSql(values) == false)
                                    result = false;
                                values = preamble;
                            }
                        }
                    }

                    // With an empty list the loop never runs and the buffer is still the bare
                    // preamble, which this test rejects, so nothing is sent and the method returns
                    // true.
                    if (values != String.Empty) {
                        if (values.Contains("VALUES (")) {
                            values = values.Remove(values.Length - 1);
                            if (ExecuteSql(values) == false)
                                result = false;
                            values = String.Empty;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Caught exceptions only lower the result to false, and chunks already passed
                    // to ExecuteSql are left as they are.
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Converts RenreTix.Bus temperature records with ConvertRealTimeLog and forwards them to
        /// the PulserBus.Bus overload.
        /// </summary>
        public bool PushRealTimeLogTemperature(List<RenreTix.Bus.RealTimeTemperature> rtl, Int32 serialnumber, Int32 EraseId, DateTime ConnectionTime) {
            return PushRealTimeLogTemperature(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }

        /// <summary>
        /// Writes temperature records to [RealTimeLogTemperature] in chunks of 1000 rows and
        /// returns false if any chunk fails.
        /// </summary>
        public bool PushRealTimeLogTemperature(List<PulserBus.Bus.RealTimeTemperature> rtl, Int32 serialnumber, Int32 EraseId, DateTime ConnectionTime)
        {
            if (!SendData)
                return true;
            if (!SendRealTimeLogData)
                return true;

            bool result = true;
            String values = String.Empty;
            int size = 1000;

            using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);

                try
                {
                    String preamble = " INSERT INTO [RealTimeLogTemperature] ([SerialNumber],[PowerCycle],[LogTime],[Temperature],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";
                    values = preamble;

                    for (int i = 0; i < rtl.Count(); i++)
                    {
                        // temperature goes through SqlNumberText, while powercycle, checksum and
                        // EraseId use ToString.
                        values = values +
                            " (" + serialnumber.ToString() + "," +
                            rtl[i].powercycle.ToString() + ",'" +
                            SqlDateText(rtl[i].logtime) + "'," +
                            SqlNumberText(rtl[i].temperature) + "," +
                            rtl[i].checksum.ToString() + ",'" +
                            rtl[i].checksumcorrect.ToString() + "'," +
                            EraseId.ToString() + ",'" +
                            SqlDateText(ConnectionTime) + "'),";

                        // With 3000 records there are exactly three flushes, at i = 999, 1999 and
                        // 2999, and the last-element branch then finds only the preamble.
                        if (i % size == size-1) {
                            values = values.Remove(values.Length - 1);
                            if (ExecuteSql(values) == false)
                                result = false;
                            values = preamble;
                        }
                        if (i == rtl.Count() - 1) {
                            if (values != preamble) {
                                values = values.Remove(values.Length - 1);
                                if (ExecuteSql(values) == false)
                                    result = false;
                                // Clearing to String.Empty makes the first test after the loop
                                // false, so the remainder cannot be sent twice.
                                values = String.Empty;
                            }
                        }
                    }

                    if (values != String.Empty) {
                        if (values.Contains("VALUES (")) {
                            values = values.Remove(values.Length - 1);
                            if (ExecuteSql(values) == false)
                                result = false;
                            values = String.Empty;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Returns false on any exception inside the try; there is no retry.
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Converts RenreTix.Bus voltage records with ConvertRealTimeLog and forwards them to the
        /// PulserBus.Bus overload.
        /// </summary>
        public bool PushRealTimeLogVoltage(List<RenreTix.Bus.RealTimeVoltage> rtl, Int32 serialnumber, Int32 EraseId, DateTime ConnectionTime) {
            return PushRealTimeLogVoltage(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }

        /// <summary>
        /// Writes battery-voltage records to [RealTimeLogVoltage], one row per record, in
        /// statements of at most 1000 rows.
        /// </summary>
        public bool PushRealTimeLogVoltage(List<PulserBus.Bus.RealTimeVoltage> rtl, Int32 serialnumber, Int32 EraseId, DateTime ConnectionTime)
        {
            if (!SendData)
                return true;
            if (!SendRealTimeLogData)
                return true;

            bool result = true;
            String values = String.Empty;
            int size = 1000;

            using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);

                try
                {
                    String preamble = " INSERT INTO [RealTimeLogVoltage] ([SerialNumber],[PowerCycle],[LogTime],[Voltage],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";
                    values = preamble;

                    for (int i = 0; i < rtl.Count(); i++)
                    {
                        // The record's batteryvoltage field fills the [Voltage] column and is
                        // formatted by SqlNumberText.
                        values = values +
                            " (" + serialnumber.ToString() + "," +
                            rtl[i].powercycle.ToString() + ",'" +
                            SqlDateText(rtl[i].logtime) + "'," +
                            SqlNumberText(rtl[i].batteryvoltage) + "," +
                            rtl[i].checksum.ToString() + ",'" +
                            rtl[i].checksumcorrect.ToString() + "'," +
                            EraseId.ToString() + ",'" +
                            SqlDateText(ConnectionTime) + "'),";

                        // Every ExecuteSql result is checked, and a false from any chunk sets
                        // result to false without stopping the loop.
                        if (i % size == size-1) {
                            values = values.Remove(values.Length - 1);
                            if (ExecuteSql(values) == false)
                                result = false;
                            values = preamble;
                        }
                        if (i == rtl.Count() - 1) {
                            if (values != preamble) {
                                values = values.Remove(values.Length - 1);
                                if (ExecuteSql(values) == false)
                                    result = false;
                                values = preamble;
                            }
                        }
                    }

                    // After the loop the buffer is either empty or the bare preamble, and this
                    // test keeps an INSERT with no rows from being executed.
                    if (values != String.Empty) {
                        if (values.Contains("VALUES (")) {
                            values = values.Remove(values.Length - 1);
                            if (ExecuteSql(values) == false)
                                result = false;
                            values = String.Empty;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // The exception is swallowed; the false return is the only sign of it.
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Converts RenreTix.Bus vibration records with ConvertRealTimeLog and passes them to the
        /// PulserBus.Bus overload with the same arguments.
        /// </summary>
        public bool PushRealTimeLogVibration(List<RenreTix.Bus.RealTimeVibration> rtl, Int32 serialnumber, Int32 EraseId, DateTime ConnectionTime) {
            return PushRealTimeLogVibration(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }

        /// <summary>
        /// Writes axial and lateral vibration readings to [RealTimeLogVibration] using the shared
        /// chunked INSERT scheme.
        /// </summary>
        public bool PushRealTimeLogVibration(List<PulserBus.Bus.RealTimeVibration> rtl, Int32 serialnumber, Int32 EraseId, DateTime ConnectionTime)
        {
            if (!SendData)
                return true;
            if (!SendRealTimeLogData)
                return true;

            bool result = true;
            String values = String.Empty;
            int size = 1000;

            using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);

                try
                {
                    String preamble = " INSERT INTO [RealTimeLogVibration] ([SerialNumber],[PowerCycle],[LogTime],[VibAxial],[VibLateral],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";
                    values = preamble;

                    for (int i = 0; i < rtl.Count(); i++)
                    {
                        // vibaxial and viblateral fill [VibAxial] and [VibLateral] in that order,
                        // both formatted by SqlNumberText.
                        values = values +
                            "(" + serialnumber.ToString() + "," +
                            rtl[i].powercycle.ToString() + ",'" +
                            SqlDateText(rtl[i].logtime) + "'," +
                            SqlNumberText(rtl[i].vibaxial) + "," +
                            SqlNumberText(rtl[i].viblateral) + "," +
                            rtl[i].checksum.ToString() + ",'" +
                            rtl[i].checksumcorrect.ToString() + "'," +
                            EraseId.ToString() + ",'" +
                            SqlDateText(ConnectionTime) + "'),";

                        // Flushing at each multiple of 1000 bounds the statement length no matter
                        // how many records arrive.
                        if (i % size == size-1) {
                            values = values.Remove(values.Length - 1);
                            if (ExecuteSql(values) == false)
                                result = false;
                            values = preamble;
                        }
                        if (i == rtl.Count() - 1) {
                            if (values != preamble) {
                                values = values.Remove(values.Length - 1);
                                if (ExecuteSql(values) == false)
                                    result = false;
                                values = preamble;
                            }
                        }
                    }

                    if (values != String.Empty) {
                        if (values.Contains("VALUES (")) {
                            values = values.Remove(values.Length - 1);
                            if (ExecuteSql(values) == false)
                                result = false;
                            values = String.Empty;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any exception, including a null record list, turns into a false return.
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Converts RenreTix.Bus shock records with ConvertRealTimeLog and forwards them to the
        /// PulserBus.Bus overload.
        /// </summary>
        public bool PushRealTimeLogShock(List<RenreTix.Bus.RealTimeShock> rtl, Int32 serialnumber, Int32 EraseId, DateTime ConnectionTime) {
            return PushRealTimeLogShock(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }

        /// <summary>
        /// Writes shock counts and peak shock values to [RealTimeLogShock], fifteen columns per
        /// row, in chunks of 1000.
        /// </summary>
        public bool PushRealTimeLogShock(List<PulserBus.Bus.RealTimeShock> rtl, Int32 serialnumber, Int32 EraseId, DateTime ConnectionTime)
        {
            if (!SendData)
                return true;
            if (!SendRealTimeLogData)
                return true;

            bool result = true;
            String values = String.Empty;
            int size = 1000;

            using (SqlConnection connection = new SqlConnection(connectionstring))
            {
                connection.Open();
                SqlCommand command = new SqlCommand(query, connection);

                try
                {
                    // The order of fields to columns is 20G counts before 10G counts, and then the
                    // peaks for positive axial, positive lateral, negative axial and negative
                    // lateral. The row text below keeps exactly this order.
                    String preamble = " INSERT INTO [RealTimeLogShock] ([SerialNumber],[PowerCycle],[LogTime],[ShockAxialOver20G], [ShockLateralOver20G],[ShockAxialOver10G],[ShockLateralOver10G],[PeakAxialShockPositive],[PeakLateralShockPositive],[PeakAxialShockNegative],[PeakLateralShockNegative],[Checksum],[ChecksumCorrect],[EraseId],[ConnectionTime]) VALUES ";
                    values = preamble;

                    for (int i = 0; i < rtl.Count(); i++)
                    {
                        // The four over-threshold counts are appended with ToString, and the four
                        // peak values go through SqlNumberText.
                        values = values +
                            "(" + serialnumber.ToString() + "," +
                            rtl[i].powercycle.ToString() + ",'" +
                            SqlDateText(rtl[i].logtime) + "'," +
                            rtl[i].shockaxial20G.ToString() + "," +
                            rtl[i].shocklateral20G.ToString() + "," +
                            rtl[i].shockaxial10G.ToString() + "," +
                            rtl[i].shocklateral10G.ToString() + "," +
                            SqlNumberText(rtl[i].peakpositiveaxial) + "," +
                            SqlNumberText(rtl[i].peakpositivelateral) + "," +
                            SqlNumberText(rtl[i].peaknegativeaxial) + "," +
                            SqlNumberText(rtl[i].peaknegativelateral) + "," +
                            rtl[i].checksum.ToString() + ",'" +
                            rtl[i].checksumcorrect.ToString() + "'," +
                            EraseId.ToString() + ",'" +
                            SqlDateText(ConnectionTime) + "'),";
                        // This is the same 1000-row flush: the trailing comma is trimmed, the
                        // chunk executed, and the preamble restored.
                        if (i % size == size-1) {
                            values = values.Remove(values.Length - 1);
                            if (ExecuteSql(values) == false)
                                result = false;
                            values = preamble;
                        }
                        if (i == rtl.Count() - 1) {
                            if (values != preamble) {
                                values = values.Remove(values.Length - 1);
                                if (ExecuteSql(values) == false)
                                    result = false;
                                values = preamble;
                            }
                        }
                    }

                    // The post-loop check skips the bare preamble, so a record list whose length
                    // is a multiple of 1000 sends no extra statement.
                    if (values != String.Empty) {
                        if (values.Contains("VALUES (")) {
                            values = values.Remove(values.Length - 1);
                            if (ExecuteSql(values) == false)
                                result = false;
                            values = String.Empty;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // The exception is swallowed, and the caller learns of it only through the
                    // false return.
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Converts RenreTix.Bus gamma records with ConvertRealTimeLog and forwards them to the
        /// PushRealTimeLogGamma overload that takes the converted list.
        /// </summary>
        public bool PushRealTimeLogGamma(List<RenreTix.Bus.RealTimeGamma> rtl, Int32 serialnumber, Int32 EraseId, DateTime ConnectionTime) {
            return PushRealTimeLogGamma(ConvertRealTimeLog(rtl), serialnumber, EraseId, ConnectionTime);
        }
        #endregion
    }
}
