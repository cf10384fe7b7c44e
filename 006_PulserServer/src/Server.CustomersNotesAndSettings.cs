/*
 * Reads and writes customer, parts list, tool composition and device note rows in SQL Server,
 * sends HTML mail over SMTP, and keeps user settings in a small XML file. The database methods
 * open a SqlConnection per call and build SQL text, often with a caller-supplied WHERE clause
 * appended as is. Most of them report SQL errors through an empty or partial list or a false
 * result rather than by throwing. Device notes are written as literal SQL with apostrophes turned
 * into backticks, and read back with the swap reversed. The settings readers and writers all go
 * through ReadXMLNode and ModifyXMLNode on the path from GetSettingsXMLFile, and ModifyXMLNode can
 * only edit elements that CreateSettingsXMLFile has already written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Net;

namespace PulserServer
{
    public partial class Server
    {
        #region Customers

        /// <summary>
        /// Writes one customer as an INSERT in Add mode, or as an UPDATE in Update mode limited by
        /// whereclause. The clause is appended right after the SET list, so it should read like "
        /// WHERE [CustomerNumber] = 5". An empty whereclause updates every row. Returns true only
        /// when ExecuteNonQuery completes.
        /// </summary>
        public bool PushCustomer(Customer customer, SQLType mode, string whereclause)
        {
            bool status = false;
            string sql = string.Empty;
            if (mode == SQLType.Add)
            {
                sql += " INSERT INTO [RemoteRealTimeLog].[dbo].[Customers] ";
                sql += " ([CustomerNumber] ";
                sql += " ,[CustomerName] ";
                sql += " ,[Active] ";
                sql += " ,[Notes]) ";
                sql += " VALUES ";
                sql += " (@CustomerNumber";
                sql += " ,@CustomerName ";
                sql += " ,@Active";
                sql += " ,@Notes)";
            }
            else if (mode == SQLType.Update)
            {
                sql += " UPDATE [RemoteRealTimeLog].[dbo].[Customers] ";
                sql += " SET [CustomerNumber] = @CustomerNumber ";
                sql += " ,[CustomerName] = @CustomerName ";
                sql += " ,[Active] = @Active ";
                sql += " ,[Notes] = @Notes ";
                sql += whereclause;
            }


            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                // Open is outside both try blocks, so a failure to connect reaches the caller
                // instead of producing false.
                con.Open();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd = new SqlCommand(sql, con);
                    // These parameter names match the placeholders of both statements, so one set
                    // of bindings serves INSERT and UPDATE. CustomerNotes is stored in the Notes
                    // column.
                    cmd.Parameters.Add("CustomerNumber", SqlDbType.Int).Value = customer.CustomerNumber;
                    cmd.Parameters.Add("CustomerName", SqlDbType.VarChar).Value = customer.CustomerName;
                    cmd.Parameters.Add("Active", SqlDbType.Bit).Value = customer.Active;
                    cmd.Parameters.Add("Notes", SqlDbType.VarChar).Value = customer.CustomerNotes;

                    // For any mode other than Add or Update, sql is still empty here. Executing an
                    // empty command throws a non-SQL exception, which the outer catch absorbs, so
                    // the method returns false. A SqlException from the statement is caught by the
                    // inner catch, with the same false result.
                    try
                    {
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        status = true;
                    }
                    catch (SqlException ex)
                    {

                    }
                }
                catch
                {

                }

            }
            return status;
        }

        #endregion

        #region PartsList

        /// <summary>
        /// Returns every PartsList row matching whereclause, which is appended after the FROM
        /// clause as is. An empty clause returns the whole table.
        /// </summary>
        public List<Part> PullPartList(string whereclause)
        {
            List<Part> partlist = new List<Part>();
            Part part = new Part();
            string sql = string.Empty;
            sql += "SELECT [PartNumber],[Manufacturer],[ManufacturerNumber],[Description],[Label],[Vendor],[VendorNumber],[Vendor2],[VendorNumber2],[Notes],[Path],[Obsolete]";
            sql += " FROM [RemoteRealTimeLog].[dbo].[PartsList] ";
            sql += whereclause;

            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                con.Open();
                SqlDataReader rdr = null;
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd = new SqlCommand(sql, con);
                    rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {
                        // i walks the columns in the exact order of the SELECT list. Adding or
                        // reordering a column there means changing these reads in step.
                        int i = 0;
                        // A new Part per row keeps each list entry distinct. Reusing one instance
                        // would leave every entry pointing at the last row read.
                        part = new Part();
                        // PartNumber is read without a null check. Each of the nine text columns
                        // after it maps NULL to an empty string.
                        part.PartNumber = rdr.GetString(i); i++;
                        if (rdr.IsDBNull(i))
                            part.Manufacturer = "";
                        else
                            part.Manufacturer = rdr.GetString(i);
                        i++;
                        if (rdr.IsDBNull(i))
                            part.ManufacturerNumber = "";
                        else
                            part.ManufacturerNumber = rdr.GetString(i);
                        i++;
                        if (rdr.IsDBNull(i))
                            part.Description = "";
                        else
                            part.Description = rdr.GetString(i);
                        i++;
                        if (rdr.IsDBNull(i))
                            part.Label = "";
                        else
                            part.Label = rdr.GetString(i);
                        i++;
                        if (rdr.IsDBNull(i))
                            part.Vendor = "";
                        else
                            part.Vendor = rdr.GetString(i);
                        i++;
                        if (rdr.IsDBNull(i))
                            part.VendorNumber = "";
                        else
                            part.VendorNumber = rdr.GetString(i);
                        i++;
                        if (rdr.IsDBNull(i))
                            part.Vendor2 = "";
                        else
                            part.Vendor2 = rdr.GetString(i);
                        i++;
                        if (rdr.IsDBNull(i))
                            part.VendorNumber2 = "";
                        else
                            part.VendorNumber2 = rdr.GetString(i);
                        i++;
                        if (rdr.IsDBNull(i))
                            part.Notes = "";
                        else
                            part.Notes = rdr.GetString(i);
                        i++;
                        if (rdr.IsDBNull(i))
                            part.Path = "";
                        else
                            part.Path = rdr.GetString(i);
                        i++;
                        // Obsolete is a bit column, read with GetBoolean and no null check.
                        part.Obsolete = rdr.GetBoolean(i);
                        i++;

                        partlist.Add(part);
                    }
                    rdr.Close();
                }
                catch (SqlException ex)
                {
                }

            }
            // If a SqlException interrupts the loop, the list holds the rows read before it. An
            // error on the first read gives an empty list.
            return partlist;
        }

        /// <summary>
        /// Inserts or updates one part, with the same Add/Update split, whereclause rule and
        /// true-only-on-success result as PushCustomer.
        /// </summary>
        public bool PushPart(Part part, SQLType mode, string whereclause)
        {
            bool status = false;
            string sql = string.Empty;
            if (mode == SQLType.Add)
            {
                sql += " INSERT INTO [RemoteRealTimeLog].[dbo].[PartsList] ";
                sql += " ([PartNumber] ";
                sql += "           ,[Manufacturer] ";
                sql += "           ,[ManufacturerNumber] ";
                sql += "           ,[Description] ";
                sql += "           ,[Label] ";
                sql += "           ,[Vendor] ";
                sql += "           ,[VendorNumber] ";
                sql += "           ,[Vendor2] ";
                sql += "           ,[VendorNumber2] ";
                sql += "           ,[Notes] ";
                sql += "           ,[Path] ";
                sql += "           ,[Obsolete]) ";
                sql += " VALUES ";
                sql += " ( @PartNumber ";
                sql += "  ,@Manufacturer ";
                sql += "  ,@ManufacturerNumber ";
                sql += "  ,@Description ";
                sql += "  ,@Label ";
                sql += "  ,@Vendor ";
                sql += "  ,@VendorNumber ";
                sql += "  ,@Vendor2 ";
                sql += "  ,@VendorNumber2 ";
                sql += "  ,@Notes ";
                sql += "  ,@Path ";
                sql += "  ,@Obsolete) ";
            }
            else if (mode == SQLType.Update)
            {
                // Update rewrites all twelve columns, PartNumber included. The row to change is
                // chosen only by whereclause, so a part number can be renamed by matching on the
                // old value.
                sql += " UPDATE [RemoteRealTimeLog].[dbo].[PartsList] ";
                sql += " SET ";
                sql += "\t[PartNumber] = @PartNumber ";
                sql += "  ,[Manufacturer] = @Manufacturer ";
                sql += "  ,[ManufacturerNumber] = @ManufacturerNumber ";
                sql += "  ,[Description] = @Description ";
                sql += "  ,[Label] = @Label ";
                sql += "  ,[Vendor] = @Vendor ";
                sql += "  ,[VendorNumber] = @VendorNumber ";
                sql += "  ,[Vendor2] = @Vendor2 ";
                sql += "  ,[VendorNumber2] = @VendorNumber2 ";
                sql += "  ,[Notes] = @Notes ";
                sql += "  ,[Path] = @Path ";
                sql += "  ,[Obsolete] = @Obsolete ";
                sql += whereclause;
            }


            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                con.Open();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd = new SqlCommand(sql, con);
                    // Every text field is bound as VarChar and Obsolete as Bit, one binding for
                    // each placeholder in either statement.
                    cmd.Parameters.Add("PartNumber", SqlDbType.VarChar).Value = part.PartNumber;
                    cmd.Parameters.Add("Manufacturer", SqlDbType.VarChar).Value = part.Manufacturer;
                    cmd.Parameters.Add("ManufacturerNumber", SqlDbType.VarChar).Value = part.ManufacturerNumber;
                    cmd.Parameters.Add("Description", SqlDbType.VarChar).Value = part.Description;
                    cmd.Parameters.Add("Label", SqlDbType.VarChar).Value = part.Label;
                    cmd.Parameters.Add("Vendor", SqlDbType.VarChar).Value = part.Vendor;
                    cmd.Parameters.Add("VendorNumber", SqlDbType.VarChar).Value = part.VendorNumber;
                    cmd.Parameters.Add("Vendor2", SqlDbType.VarChar).Value = part.Vendor2;
                    cmd.Parameters.Add("VendorNumber2", SqlDbType.VarChar).Value = part.VendorNumber2;
                    cmd.Parameters.Add("Notes", SqlDbType.VarChar).Value = part.Notes;
                    cmd.Parameters.Add("Path", SqlDbType.VarChar).Value = part.Path;
                    cmd.Parameters.Add("Obsolete", SqlDbType.Bit).Value = part.Obsolete;

                    try
                    {
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        status = true;

                    }
                    catch (SqlException ex)
                    {

                    }
                }
                catch
                {

                }

            }
            return status;
        }


        #endregion

        #region ToolComposition

        /// <summary>
        /// Returns the main/sub component pairs and quantities matching whereclause. Rows read
        /// before any SqlException are kept.
        /// </summary>
        public List<ToolComposition> PullToolCompositionList(string whereclause)
        {
            List<ToolComposition> toolcomponentlist = new List<ToolComposition>();
            ToolComposition toolcomponent = new ToolComposition();
            string sql = string.Empty;
            sql += "SELECT  [MainComponent],[SubComponent],[QtySubInMain]";
            sql += " FROM [RemoteRealTimeLog].[dbo].[ToolComposition] ";
            sql += whereclause;

            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                con.Open();
                SqlDataReader rdr = null;
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd = new SqlCommand(sql, con);
                    rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {
                        int i = 0;
                        toolcomponent = new ToolComposition();
                        // Both part numbers are read without null checks, in SELECT order.
                        toolcomponent.MainComponentPartNumber = rdr.GetString(i); i++;
                        toolcomponent.SubComponentPartNumber = rdr.GetString(i); i++;
                        // The quantity column is read as a double and narrowed to float, so a
                        // stored 0.1 comes back as the nearest float value.
                        toolcomponent.QtySubInMain = (float)rdr.GetDouble(i); i++;

                        toolcomponentlist.Add(toolcomponent);
                    }
                    rdr.Close();
                }
                catch (SqlException ex)
                {
                }

            }
            return toolcomponentlist;
        }

        #endregion
        #region Email
        #region SendEmail
        /// <summary>
        /// Sends with the fixed sender account and no attachments, delegating to the full overload.
        /// </summary>
        public bool SendEmail(string mailto, string subject, string body)
        {
            List<Attachment> l = new List<System.Net.Mail.Attachment>();
            return SendEmail("data@mailer.example", "<SMTP_PASSWORD>", mailto, subject, body, l);
        }

        /// <summary>
        /// Same fixed sender account, with the caller's attachments passed through.
        /// </summary>
        public bool SendEmail(string mailto, string subject, string body, List<Attachment> attachmentlist)
        {
            return SendEmail("data@mailer.example", "<SMTP_PASSWORD>", mailto, subject, body, attachmentlist);
        }
        /// <summary>
        /// Sends one HTML message over SMTP on port 587, signing in with from and password instead
        /// of default credentials. Returns true only if Send completes, and any exception from Send
        /// leaves it false.
        /// </summary>
        public bool SendEmail(string from, string password, string mailto, string subject, string body, List<Attachment> attachmentlist)
        {
            bool status = false;
            string SMTP_SERVER = "smtp.1and1.com";


            using (SmtpClient client = new SmtpClient(SMTP_SERVER))
            using (MailMessage mail = new MailMessage())
            {
            // The host is passed both to the constructor and set again here, so SMTP_SERVER is the
            // only place to change it.
            client.Host = SMTP_SERVER;
            client.Port = 587;
            client.DeliveryMethod = SmtpDeliveryMethod.Network;
            client.UseDefaultCredentials = false;
            client.Credentials = new NetworkCredential(from, password);


            // The body is sent as HTML, so callers must pass markup or escaped text.
            mail.IsBodyHtml = true;

            // MailAddressCollection.Add accepts a comma-separated list, so mailto may name several
            // recipients. An invalid address throws here, outside the try, and reaches the caller.
            mail.To.Add(mailto);
            mail.From = new MailAddress(from);
            mail.Subject = subject;
            mail.Body = body;
            // The attachments belong to the message from here on. Disposing the MailMessage at the
            // end of the using block disposes them too, so callers cannot reuse them afterwards.
            foreach (Attachment attachment in attachmentlist)
            {
                mail.Attachments.Add(attachment);
            }

            try
            {
                client.Send(mail);
                status = true;
            }
            catch (Exception ex)
            { }
            }
            return status;
        }
        #endregion
        #endregion
        #region DeviceNotes

        #region Pull
        /// <summary>
        /// Returns notes newer than daysback days ago. The serial number filter is applied only
        /// when customerid is not 0.
        /// </summary>
        public List<DeviceNotes> PullDeviceNotes(List<SerialNumbers> SerialNumberList, int customerid, int daysback)
        {
            string serialnumberlist = "( ";
            // Builds an SQL IN list. For serials 101 and 102 the text grows to "( 101,102,".
            foreach (SerialNumbers s in SerialNumberList)
            {
                serialnumberlist += s.SerialNumber + ",";

            }
            // Drops the trailing comma, so "( 101,102," becomes "( 101,102" and then "( 101,102
            // )". With an empty list, the space is removed instead, giving "( )".
            serialnumberlist = serialnumberlist.Remove(serialnumberlist.Length - 1);
            serialnumberlist += " )";
            // customerid 0 means all customers. The serial list is built but not used on this
            // path.
            if (customerid == 0)
            {
                // With daysback 7, the filter compares against the date seven days back as text
                // such as 'yyyy-MM-dd'. That date converts to midnight, so notes from that whole
                // day onward pass.
                return PullDeviceNotes(" WHERE Notestime > '" + DateTime.Now.AddDays(-daysback).ToString("yyyy-MM-dd") + "'", "ORDER BY SerialNumber ASC");
            }
            else
            {
                return PullDeviceNotes(" WHERE Notestime > '" + DateTime.Now.AddDays(-daysback).ToString("yyyy-MM-dd") + "' and serialnumber in " + serialnumberlist, "ORDER BY SerialNumber ASC");
            }
        }

        /// <summary>
        /// Returns the notes for one device, matched on both serial number and device type, with no
        /// ordering.
        /// </summary>
        public List<DeviceNotes> PullDeviceNotes(int SerialNumber, int DeviceType)
        {
            string whereclause = " WHERE [SerialNumber] = " + SerialNumber + " AND [DeviceType] = " + DeviceType;
            return PullDeviceNotes(whereclause, "");
        }
        /// <summary>
        /// Runs the DeviceNotes SELECT with whereclause and orderclause appended as is. Each should
        /// begin with its keyword, such as " WHERE ..." or "ORDER BY ...".
        /// </summary>
        public List<DeviceNotes> PullDeviceNotes(string whereclause, string orderclause)
        {
            string sql = "SELECT [ID],[SerialNumber],[DeviceType],[NotesTime],[UserID],[Notes],[CheckedIn],[CheckedOut],[ShowToCustomer],[Diagnosed],[SendAQuote],[WaitingOnPO],[ReceivedPO],[WorkComplete],[Invoiced],[InvolvedInDHFailure],[CausedDHFailure],[RMA] " +
                         " FROM DeviceNotes " + whereclause + " " + orderclause;
            List<DeviceNotes> devicenoteslist = new List<DeviceNotes>();
            DeviceNotes devicenotes = new DeviceNotes();

            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                con.Open();
                SqlDataReader rdr = null;
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd = new SqlCommand(sql, con);
                    rdr = cmd.ExecuteReader();
                    while (rdr.Read())
                    {
                        // i follows the SELECT column order. These reads and that list have to
                        // change together.
                        int i = 0;
                        devicenotes = new DeviceNotes();
                        devicenotes.ID = rdr.GetInt32(i); i++;
                        devicenotes.SerialNumber = rdr.GetInt32(i); i++;
                        devicenotes.DeviceTypeInt = rdr.GetInt32(i); i++;
                        // DeviceTypeInt keeps the raw stored number. DeviceType is its cast to the
                        // enum, even when the value has no named member.
                        devicenotes.DeviceType = (DeviceTypes)devicenotes.DeviceTypeInt;
                        devicenotes.NotesTime = rdr.GetDateTime(i); i++;
                        devicenotes.UserID = rdr.GetInt32(i); i++;
                        devicenotes.Notes = rdr.GetString(i); i++;
                        // Reverses the apostrophe-to-backtick swap that PushDeviceNotes applies on
                        // write. A note saved with a real backtick therefore comes back with an
                        // apostrophe.
                        devicenotes.Notes = devicenotes.Notes.Replace("`", "'");
                        // The status flags from CheckedIn through RMA are read as bits with no
                        // null check.
                        devicenotes.CheckedIn = rdr.GetBoolean(i); i++;
                        devicenotes.CheckedOut = rdr.GetBoolean(i); i++;
                        devicenotes.ShowToCustomer = rdr.GetBoolean(i); i++;
                        devicenotes.Diagnosed = rdr.GetBoolean(i); i++;
                        devicenotes.SendAQuote = rdr.GetBoolean(i); i++;
                        devicenotes.WaitingOnPO = rdr.GetBoolean(i); i++;
                        devicenotes.ReceivedPO = rdr.GetBoolean(i); i++;
                        devicenotes.WorkComplete = rdr.GetBoolean(i); i++;
                        devicenotes.Invoiced = rdr.GetBoolean(i); i++;
                        devicenotes.InvolvedInDHFailure = rdr.GetBoolean(i); i++;
                        devicenotes.CausedDHFailure = rdr.GetBoolean(i); i++;
                        devicenotes.RMA = rdr.GetBoolean(i); i++;

                        devicenoteslist.Add(devicenotes);
                        devicenotes = new DeviceNotes();
                    }
                    rdr.Close();
                }
                catch (SqlException ex)
                {
                }

            }
            return devicenoteslist;
        }
        #endregion
        #region Push
        /// <summary>
        /// Wraps one note in a list so both modes run through the batch overload.
        /// </summary>
        public bool PushDeviceNotes(DeviceNotes devicenotes, SQLType mode)
        {
            List<DeviceNotes> temp = new List<DeviceNotes>();
            temp.Add(devicenotes);
            return PushDeviceNotes(temp, mode);
        }
        /// <summary>
        /// Adds new notes in batched INSERTs, or updates existing notes by ID. status starts true
        /// and is cleared by any failed ExecuteSql call or exception, so one failure returns false
        /// even if other statements succeeded.
        /// </summary>
        public bool PushDeviceNotes(List<DeviceNotes> devicenoteslist, SQLType mode)
        {
            // When SendData is false, nothing is written, yet the result is true.
            if (SendData == false)
                return true;
            bool status = true;
            string sql = string.Empty;
            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                con.Open();
                SqlCommand Command = new SqlCommand(query, con);
                if (mode == SQLType.Add)
                {
                    try
                    {
                        // In Add mode, the ID column is not listed. The inserted rows receive IDs
                        // from the table, and any ID already set on a note is ignored.
                        string sqlinsert = " INSERT INTO [RemoteRealTimeLog].[dbo].[DeviceNotes] ([SerialNumber],[DeviceType],[NotesTime],[UserID],[Notes],[CheckedIn],[CheckedOut],[ShowToCustomer],[Diagnosed],[SendAQuote],[WaitingOnPO],[ReceivedPO],[WorkComplete],[Invoiced],[InvolvedInDHFailure],[CausedDHFailure],[RMA]) VALUES ";
                        sql = sqlinsert;
                        for (int i = 0; i < devicenoteslist.Count(); i++)
                        {
                            // Each row is built as literal text ending in "),". Apostrophes in
                            // Notes become backticks so they cannot close the quoted string. Flags
                            // are written as 'True' or 'False', which SQL Server converts to bit.
                            sql += " ("
                                + devicenoteslist[i].SerialNumber.ToString() + ","
                                + devicenoteslist[i].DeviceTypeInt.ToString() + ",'" + SqlDateText(devicenoteslist[i].NotesTime) + "',"
                                + devicenoteslist[i].UserID.ToString() + ",'" + devicenoteslist[i].Notes.ToString().Replace("'","`") + "'"
                                + ",'" + devicenoteslist[i].CheckedIn.ToString()
                                + "','" + devicenoteslist[i].CheckedOut.ToString()
                                + "','" + devicenoteslist[i].ShowToCustomer.ToString()
                                + "','" + devicenoteslist[i].Diagnosed.ToString()
                                + "','" + devicenoteslist[i].SendAQuote.ToString()
                                + "','" + devicenoteslist[i].WaitingOnPO.ToString()
                                + "','" + devicenoteslist[i].ReceivedPO.ToString()
                                + "','" + devicenoteslist[i].WorkComplete.ToString()
                                + "','" + devicenoteslist[i].Invoiced.ToString()
                                + "','" + devicenoteslist[i].InvolvedInDHFailure.ToString()
                                + "','" + devicenoteslist[i].CausedDHFailure.ToString()
                                + "','" + devicenoteslist[i].RMA.ToString()
                                + "'),";
                            // SQL Server allows at most 1000 rows in one VALUES list. The batch is
                            // therefore sent after every 1000th row, at i = 999, 1999 and so on,
                            // and sql is reset to the bare prefix.
                            if (i % 1000 == 999)
                            {
                                // Removes the trailing comma of the last row before executing.
                                sql = sql.Remove(sql.Length - 1);
                                if (ExecuteSql(sql) == false)
                                {
                                    status = false;
                                }
                                sql = sqlinsert;
                            }
                            // Sends the final partial batch. With 2500 notes, batches go out at i
                            // = 999 and 1999, and the remaining 500 rows go here at i = 2499. With
                            // exactly 1000 notes, sql is already back to the bare prefix, so
                            // nothing is sent twice.
                            if (i == devicenoteslist.Count() - 1 && sql != sqlinsert)
                            {
                                sql = sql.Remove(sql.Length - 1);
                                if (ExecuteSql(sql) == false)
                                {
                                    status = false;
                                }
                                sql = string.Empty;
                            }
                        }
                        // After the loop, sql is either empty or the bare prefix without "VALUES
                        // (". This block therefore runs only if rows are still waiting. An empty
                        // list reaches here with the prefix only and sends nothing.
                        if (sql != string.Empty && sql.Contains("VALUES ("))
                        {
                            sql = sql.Remove(sql.Length - 1);
                            if (ExecuteSql(sql) == false)
                            {
                                status = false;
                            }
                            sql = string.Empty;
                        }
                    }
                    catch
                    {
                        // An exception stops the loop, but batches already sent stay in the table.
                        status = false;
                    }
                }
                else if (mode == SQLType.Update)
                {
                    try
                    {
                        for (int i = 0; i < devicenoteslist.Count(); i++)
                        {
                            // In Update mode, only Notes and the status flags are rewritten,
                            // matched by ID. Serial number, device type, time and user are left as
                            // stored. Each note is sent as its own statement, and a failure does
                            // not stop the rest.
                            sql += " Update DeviceNotes SET [Notes] = '" + devicenoteslist[i].Notes.ToString().Replace("'","`") + "'"
                                + ",[CheckedIn] = '" + devicenoteslist[i].CheckedIn.ToString() + "'"
                                + ",[CheckedOut] = '" + devicenoteslist[i].CheckedOut.ToString() + "'"
                                + ",[ShowtoCustomer] = '" + devicenoteslist[i].ShowToCustomer.ToString() + "'"
                                + ",[Diagnosed] = '" + devicenoteslist[i].Diagnosed.ToString() + "'"
                                + ",[SendAQuote] = '" + devicenoteslist[i].SendAQuote.ToString() + "'"
                                + ",[WaitingOnPO] = '" + devicenoteslist[i].WaitingOnPO.ToString() + "'"
                                + ",[ReceivedPO] = '" + devicenoteslist[i].ReceivedPO.ToString() + "'"
                                + ",[WorkComplete] = '" + devicenoteslist[i].WorkComplete.ToString() + "'"
                                + ",[Invoiced] = '" + devicenoteslist[i].Invoiced.ToString() + "'"
                                + ",[InvolvedInDHFailure] = '" + devicenoteslist[i].InvolvedInDHFailure.ToString() + "'"
                                + ",[CausedDHFailure] = '" + devicenoteslist[i].CausedDHFailure.ToString() + "'"
                                + ",[RMA] = '" + devicenoteslist[i].RMA.ToString() + "'"
                                + " WHERE ID=" + devicenoteslist[i].ID.ToString();
                            if (ExecuteSql(sql) == false)
                            {
                                status = false;
                            }

                            // Clears sql so the next note's statement does not carry the previous
                            // one.
                            sql = string.Empty;
                        }

                    }
                    catch
                    {
                        status = false;
                    }
                }
            }
            return status;
        }

        #endregion
        #region TransferData
        /// <summary>
        /// Sets Transferred to true on the DeviceNotes rows chosen by whereclause. Returns true
        /// only when the statement completes.
        /// </summary>
        public bool DeviceNoteMarkTransfer(string whereclause)
        {
            bool status = false;

            // whereclause is appended directly after 'true', so it needs a leading space, as in "
            // WHERE ID = 5". An empty clause marks every row.
            string sql = " UPDATE [DeviceNotes] Set Transferred = 'true'" + whereclause;
            using (SqlConnection con = new SqlConnection(connectionstring))
            {
                con.Open();
                SqlCommand cmd = new SqlCommand();
                try
                {
                    cmd = new SqlCommand(sql, con);

                    try
                    {
                        cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                        status = true;
                    }
                    catch (SqlException ex)
                    {

                    }
                }
                catch
                {

                }

            }
            return status;
        }


        #endregion
        #endregion

        #region Settings
        /// <summary>
        /// Builds the settings path by plain concatenation under the user's Personal folder. No
        /// separators are added, so the three fields must supply their own.
        /// </summary>
        public string GetSettingsXMLFile()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + this.companypath + this.SettingsPath + this.SettingsFile;
        }
        /// <summary>
        /// Writes a settings file with every value empty, except the default noted below.
        /// </summary>
        public void CreateSettingsXMLFile()
        {
            CreateSettingsXMLFile(false);
        }

        /// <summary>
        /// Deletes and rewrites the settings file with all elements present. When fromoldfile is
        /// true, the current values are read first and carried over. That read must come before the
        /// delete, or every value would come back empty.
        /// </summary>
        public void CreateSettingsXMLFile(bool fromoldfile)
        {
            string username = "";
            string encryptedpassword = "";
            string secclear = "";
            string savecred = "";
            string SaveDirectory = "";
            string uploadtoserver = "";
            string realtime = "";
            string sync = "";

            // UploadRealTimeLogToServer falls back to "True" when missing. This lets
            // ReadUploadRealTimeLogToServerFromXML add the element by regenerating the file.
            if (fromoldfile == true)
            {
                realtime = ReadXMLNode("Settings/Data", "UploadRealTimeLogToServer");
                if (realtime == string.Empty)
                    realtime = true.ToString();
                Users user = ReadCredentialsFromXML();
                username = user.username;
                encryptedpassword = user.encryptedpassword;
                // The clearance is stored as its int value, matching the int parse in
                // ReadCredentialsFromXML.
                secclear = ((int)user.SecurityClearance).ToString();
                savecred = ReadSaveCredentialsFromXML().ToString();
                SaveDirectory = ReadSaveDirectoryFromXML().ToString();
                uploadtoserver = ReadUploadToServerFromXML().ToString();
                sync = ReadSyncFilesWithServerFromXML().ToString();
            }
            try
            {
                // An existing file is deleted before being recreated. Otherwise the company and
                // settings folders are created so the FileStream below has a directory. Errors
                // here are ignored, and a failure then shows up when the file is opened.
                if (System.IO.File.Exists(GetSettingsXMLFile()))
                {
                    System.IO.File.Delete(GetSettingsXMLFile());
                }
                else
                {
                    MakeCompanyFolder();
                    MakeSettingsFolder();
                }
            }
            catch { }
            // The layout is Settings/Credentials with four elements and Settings/Data with four
            // elements. Every reader and writer uses these exact paths, and ModifyXMLNode can only
            // change elements written here.
            using (System.IO.FileStream output = new System.IO.FileStream(GetSettingsXMLFile(), System.IO.FileMode.Create))
            {
                using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(output))
                {
                    writer.WriteStartDocument();
                    writer.WriteStartElement("Settings");

                    writer.WriteStartElement("Credentials");
                    writer.WriteElementString("Username", username);
                    writer.WriteElementString("EncryptedPassword", encryptedpassword);
                    writer.WriteElementString("UserType", secclear);
                    writer.WriteElementString("SaveCredentials", savecred);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Data");
                    writer.WriteElementString("SaveDirectory", SaveDirectory);
                    writer.WriteElementString("UploadToServer", uploadtoserver);
                    writer.WriteElementString("UploadRealTimeLogToServer", realtime);
                    writer.WriteElementString("SyncFilesWithServer", sync);
                    writer.WriteEndElement();

                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    writer.Flush();
                }
            }


        }

        /// <summary>
        /// Returns the inner text of the child named attribute under each node matching the XPath
        /// category. If several nodes match, the last one wins. A missing child, or a file that
        /// fails to load, gives an empty string.
        /// </summary>
        public string ReadXMLNode(string category, string attribute)
        {
            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
            string val = string.Empty;
            if (System.IO.File.Exists(GetSettingsXMLFile()) == false)
            {
                // A missing file is first created with empty values. A first read therefore
                // returns "" instead of failing.
                CreateSettingsXMLFile();
            }
            try
            {
                xmldoc.Load(GetSettingsXMLFile());
            }
            catch
            {
                return val;
            }
            try
            {
                // The document is reloaded from its own serialized text before the XPath query.
                // Any error from here on is ignored and leaves val empty.
                string xml = xmldoc.InnerXml;


                xmldoc.LoadXml(xml);
                foreach (System.Xml.XmlNode node in xmldoc.SelectNodes(category))
                {
                    if (node[attribute] != null)
                        val = node[attribute].InnerText;
                }
            }
            catch { }
            return val;
        }

        /// <summary>
        /// Sets the text of every element matching category/attribute, then saves the file. If no
        /// such element exists, nothing changes and the file is saved unchanged. Load and save
        /// errors reach the caller.
        /// </summary>
        public void ModifyXMLNode(string category, string attribute, string value)
        {
            System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
            if (System.IO.File.Exists(GetSettingsXMLFile()) == false)
            {
                CreateSettingsXMLFile();
            }
            xmldoc.Load(GetSettingsXMLFile());
            foreach (System.Xml.XmlNode node in xmldoc.SelectNodes(category + "/" + attribute))
            {
                node.InnerText = value;
            }
            xmldoc.Save(GetSettingsXMLFile());
        }

        /// <summary>
        /// Reads username, encrypted password and clearance from Settings/Credentials.
        /// savecredentials is not filled here, since ReadSaveCredentialsFromXML returns it
        /// separately.
        /// </summary>
        public Users ReadCredentialsFromXML()
        {

            string username = string.Empty;
            string password = string.Empty;
            string encryptedpassword = string.Empty;
            SecurityClearance userType = SecurityClearance.ReadOnlyUser;
            string decryptedpassword = string.Empty;
            Users user = new Users();
            user.username = ReadXMLNode("Settings/Credentials", "Username");
            user.encryptedpassword = ReadXMLNode("Settings/Credentials", "EncryptedPassword");
            string Uv = ReadXMLNode("Settings/Credentials", "UserType");
            int Uvnint = 0;
            // A UserType that is empty or not a number leaves the default ReadOnlyUser. A number
            // is cast without a range check.
            if (int.TryParse(Uv, out Uvnint))
            {
                userType = (SecurityClearance)Uvnint;
            }
            user.SecurityClearance = userType;
            return user;
        }

        /// <summary>
        /// Returns false when the file is missing, the value is empty, or the text does not parse.
        /// Boolean.TryParse accepts "True"/"False" in any case, matching bool.ToString output.
        /// </summary>
        public bool ReadSaveCredentialsFromXML()
        {
            bool vb = false;
            if (System.IO.File.Exists(GetSettingsXMLFile()) == false)
            {
                return vb;
            }
            string Gs = ReadXMLNode("Settings/Credentials", "SaveCredentials");
            bool bvz = false;
            if (Gs == string.Empty)
                return false;
            if (Boolean.TryParse(Gs, out bvz) == true)
            {
                vb = bvz;
            }
            return vb;
        }

        /// <summary>
        /// Returns "" when the file does not exist, instead of letting ReadXMLNode create it.
        /// </summary>
        public string ReadSaveDirectoryFromXML()
        {
            if (System.IO.File.Exists(GetSettingsXMLFile()) == false)
            {
                return "";
            }
            return ReadXMLNode("Settings/Data", "SaveDirectory");
        }

        /// <summary>
        /// A missing file or an empty value counts as true, but text that fails to parse gives
        /// false.
        /// </summary>
        public bool ReadUploadToServerFromXML()
        {
            bool vb = false;
            try
            {
                if (System.IO.File.Exists(GetSettingsXMLFile()) == false)
                {
                    return true;
                }
                string Gs = ReadXMLNode("Settings/Data", "UploadToServer");
                if (Gs == string.Empty)
                    return true;
                bool bvz = false;
                if (Boolean.TryParse(Gs, out bvz) == true)
                {
                    vb = bvz;
                }
            }
            catch
            {
            }
            return vb;
        }

        /// <summary>
        /// A missing file gives true. An empty value means the element is absent or blank, so the
        /// file is rebuilt from its current values plus this element set to "True", and true is
        /// returned.
        /// </summary>
        public bool ReadUploadRealTimeLogToServerFromXML()
        {
            bool vb = false;
            try
            {
                if (System.IO.File.Exists(GetSettingsXMLFile()) == false)
                {
                    return true;
                }
                string Gs = ReadXMLNode("Settings/Data", "UploadRealTimeLogToServer");
                if (Gs == string.Empty)
                {
                    // Regeneration is needed here because ModifyXMLNode cannot add an element that
                    // is missing.
                    CreateSettingsXMLFile(true);
                    return true;
                }
                bool bvz = false;
                if (Boolean.TryParse(Gs, out bvz) == true)
                {
                    vb = bvz;
                }

            }
            catch
            {
            }
            return vb;
        }

        /// <summary>
        /// A missing file gives true. With no empty check, an empty or unparsable value gives
        /// false, unlike ReadUploadToServerFromXML.
        /// </summary>
        public bool ReadSyncFilesWithServerFromXML()
        {
            bool vb = false;
            try
            {
                if (System.IO.File.Exists(GetSettingsXMLFile()) == false)
                {
                    return true;
                }
                string Gs = ReadXMLNode("Settings/Data", "SyncFilesWithServer");
                bool bvz = false;
                if (Boolean.TryParse(Gs, out bvz) == true)
                {
                    vb = bvz;
                }

            }
            catch
            {
            }
            return vb;
        }

        /// <summary>
        /// Saves the credential fields one element at a time. Each call loads and saves the whole
        /// file, and the elements must already exist.
        /// </summary>
        public void SaveCredentialsToXML(Users user)
        {
            ModifyXMLNode("Settings/Credentials", "Username", user.username);
            ModifyXMLNode("Settings/Credentials", "EncryptedPassword", user.encryptedpassword);
            // The clearance is stored as its int value so ReadCredentialsFromXML can parse it
            // back.
            ModifyXMLNode("Settings/Credentials", "UserType", Convert.ToString((int)user.SecurityClearance));
            ModifyXMLNode("Settings/Credentials", "SaveCredentials", user.savecredentials.ToString());
        }

        /// <summary>
        /// Saves through ModifyXMLNode, so the SaveDirectory element must already exist for the
        /// value to stick.
        /// </summary>
        public void SaveSaveDirectoryToXML(string savedirectory)
        {
            ModifyXMLNode("Settings/Data", "SaveDirectory", savedirectory);
        }

        /// <summary>
        /// Stores "True" or "False", which ReadUploadToServerFromXML parses back.
        /// </summary>
        public void SaveUploadToServerToXML(bool uploadtoserver)
        {
            ModifyXMLNode("Settings/Data", "UploadToServer", uploadtoserver.ToString());
        }

        #endregion

    }
}
