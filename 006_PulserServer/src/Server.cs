using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Data.SqlClient;
using System.Net;

using Pulser = PulserBus.Bus;
using System.Linq;

namespace PulserServer
{
    public partial class Server
    {
        public string connectionstring;
        public string encryptedconnectionstring;
        public SqlConnection globalcon;
        public SqlCommand globalcmd;
        public string query;
        public PulserEEPROM pulsereeprom;

        //Busses
        public PulserBus.Bus myPulserBusp;
        public RenreTix.Bus myMetatronBusp;

        //connect and upload time
        public DateTime ConnectTime;
        public DateTime UploadTime;

        public string tmpFolder;

        public List<string> illegalwords;

        public const string newipaddress = "203.0.113.10";
        public const string oldipaddress = "203.0.113.11";
        public const string oldestipaddress = "203.0.113.12";


        public string filedir;
        public string filename;
        public string completefilename;

        public void PulserServer()
        {
            pulsereeprom = new PulserEEPROM();

            SetupConnectionStringToNewDatabase();
            myPulserBusp = new PulserBus.Bus();

            myPulserBusp.Initialize();
            myPulserBusp.OpenDatabaseData();

            tmpFolder = System.IO.Path.GetTempPath() + @"\Contoso\";

            this.InitializePaths();

            try
            {
                if (!System.IO.Directory.Exists(this.tmpFolder))
                {
                    System.IO.Directory.CreateDirectory(this.tmpFolder);
                }
            }
            catch (Exception)
            {
            }
        }

        public void SetupConnectionStringToNewDatabase()
        {
            WebClient webClient = new WebClient();

            //the RENROVIK_SQL_SERVER environment variable, when set, names the address before the download and the fallback
            dnsipaddress = Environment.GetEnvironmentVariable("RENROVIK_SQL_SERVER");
            if (string.IsNullOrEmpty(dnsipaddress))
            try
            {
                //Attempt to get address from https
                byte[] newdata = webClient.DownloadData(@"https://www.contoso.example/wp-content/uploads/serverip.txt");
                dnsipaddress = Encoding.ASCII.GetString(newdata).Trim();
            }
            catch
            {
                //Attempt to get address from http
                try
                {
                    byte[] newdata = webClient.DownloadData(@"http://www.contoso.example/wp-content/uploads/serverip.txt");
                    dnsipaddress = Encoding.ASCII.GetString(newdata).Trim();
                }
                catch
                {
                    //Get default data based on date
                    if (DateTime.Now < new DateTime(2018, 05, 15))
                    {
                        dnsipaddress = oldipaddress;
                    }
                    else
                    {
                        dnsipaddress = newipaddress;
                    }
                }
            }

            connectionstring =
                "Data Source=" + dnsipaddress + @"\SQLEXPRESS,1433;" +
                "Initial Catalog=RemoteRealTimeLog;Persist Security Info=true;User ID=pip;Password=<password>";
        }

        public void SetupConnectionStringToOldDatabase()
        {
            encryptedconnectionstring = "<encrypted-connection-string>";

            connectionstring = vault.Decrypt(encryptedconnectionstring);
        }

        public void SetupIllegalWords()
        {
            illegalwords = new List<string>();

            illegalwords.Clear();

            illegalwords.Add("ADD ");
            illegalwords.Add("EXTERNAL ");
            illegalwords.Add("PROCEDURE ");
            illegalwords.Add("ALL ");
            illegalwords.Add("FETCH ");
            illegalwords.Add("PUBLIC ");
            illegalwords.Add("ALTER ");
            illegalwords.Add("FILE ");
            illegalwords.Add("RAISERROR ");
            illegalwords.Add("AND ");
            illegalwords.Add("FILLFACTOR ");
            illegalwords.Add("READ ");
            illegalwords.Add("ANY ");
            illegalwords.Add("FOR ");
            illegalwords.Add("READTEXT ");
            illegalwords.Add("AS ");
            illegalwords.Add("FOREIGN ");
            illegalwords.Add("RECONFIGURE ");
            illegalwords.Add("ASC ");
            illegalwords.Add("FREETEXT ");
            illegalwords.Add("REFERENCES ");
            illegalwords.Add("AUTHORIZATION ");
            illegalwords.Add("FREETEXTTABLE ");
            illegalwords.Add("REPLICATION ");
            illegalwords.Add("BACKUP ");
            illegalwords.Add("FROM ");
            illegalwords.Add("RESTORE ");
            illegalwords.Add("BEGIN ");
            illegalwords.Add("FULL ");
            illegalwords.Add("RESTRICT ");
            illegalwords.Add("BETWEEN ");
            illegalwords.Add("FUNCTION ");
            illegalwords.Add("RETURN ");
            illegalwords.Add("BREAK ");
            illegalwords.Add("GOTO ");
            illegalwords.Add("REVERT ");
            illegalwords.Add("BROWSE ");
            illegalwords.Add("GRANT ");
            illegalwords.Add("REVOKE ");
            illegalwords.Add("BULK ");
            illegalwords.Add("GROUP ");
            illegalwords.Add("RIGHT ");
            illegalwords.Add("BY ");
            illegalwords.Add("HAVING ");
            illegalwords.Add("ROLLBACK ");
            illegalwords.Add("CASCADE ");
            illegalwords.Add("HOLDLOCK ");
            illegalwords.Add("ROWCOUNT ");
            illegalwords.Add("CASE ");
            illegalwords.Add("IDENTITY ");
            illegalwords.Add("ROWGUIDCOL ");
            illegalwords.Add("CHECK ");
            illegalwords.Add("IDENTITY_INSERT ");
            illegalwords.Add("RULE ");
            illegalwords.Add("CHECKPOINT ");
            illegalwords.Add("IDENTITYCOL ");
            illegalwords.Add("SAVE ");
            illegalwords.Add("CLOSE ");
            illegalwords.Add("IF ");
            illegalwords.Add("SCHEMA ");
            illegalwords.Add("CLUSTERED ");
            illegalwords.Add("IN ");
            illegalwords.Add("SECURITYAUDIT ");
            illegalwords.Add("COALESCE ");
            illegalwords.Add("INDEX ");
            illegalwords.Add("SELECT ");
            illegalwords.Add("COLLATE ");
            illegalwords.Add("INNER ");
            illegalwords.Add("SEMANTICKEYPHRASETABLE ");
            illegalwords.Add("COLUMN ");
            illegalwords.Add("INSERT ");
            illegalwords.Add("SEMANTICSIMILARITYDETAILSTABLE ");
            illegalwords.Add("COMMIT ");
            illegalwords.Add("INTERSECT ");
            illegalwords.Add("SEMANTICSIMILARITYTABLE ");
            illegalwords.Add("COMPUTE ");
            illegalwords.Add("INTO ");
            illegalwords.Add("SESSION_USER ");
            illegalwords.Add("CONSTRAINT ");
            illegalwords.Add("IS ");
            illegalwords.Add("SET ");
            illegalwords.Add("CONTAINS ");
            illegalwords.Add("JOIN ");
            illegalwords.Add("SETUSER ");
            illegalwords.Add("CONTAINSTABLE ");
            illegalwords.Add("KEY ");
            illegalwords.Add("SHUTDOWN ");
            illegalwords.Add("CONTINUE ");
            illegalwords.Add("KILL ");
            illegalwords.Add("SOME ");
            illegalwords.Add("CONVERT ");
            illegalwords.Add("LEFT ");
            illegalwords.Add("STATISTICS ");
            illegalwords.Add("CREATE ");
            illegalwords.Add("LIKE ");
            illegalwords.Add("SYSTEM_USER ");
            illegalwords.Add("CROSS ");
            illegalwords.Add("LINENO ");
            illegalwords.Add("TABLE ");
            illegalwords.Add("CURRENT ");
            illegalwords.Add("LOAD ");
            illegalwords.Add("TABLESAMPLE ");
            illegalwords.Add("CURRENT_DATE ");
            illegalwords.Add("MERGE ");
            illegalwords.Add("TEXTSIZE ");
            illegalwords.Add("CURRENT_TIME ");
            illegalwords.Add("NATIONAL ");
            illegalwords.Add("THEN ");
            illegalwords.Add("CURRENT_TIMESTAMP ");
            illegalwords.Add("NOCHECK ");
            illegalwords.Add("TO ");
            illegalwords.Add("CURRENT_USER ");
            illegalwords.Add("NONCLUSTERED ");
            illegalwords.Add("TOP ");
            illegalwords.Add("CURSOR ");
            illegalwords.Add("NOT ");
            illegalwords.Add("TRAN ");
            illegalwords.Add("DATABASE ");
            illegalwords.Add("NULL ");
            illegalwords.Add("TRANSACTION ");
            illegalwords.Add("DBCC ");
            illegalwords.Add("NULLIF ");
            illegalwords.Add("TRIGGER ");
            illegalwords.Add("DEALLOCATE ");
            illegalwords.Add("OF ");
            illegalwords.Add("TRUNCATE ");
            illegalwords.Add("DECLARE ");
            illegalwords.Add("OFF ");
            illegalwords.Add("TRY_CONVERT ");
            illegalwords.Add("DEFAULT ");
            illegalwords.Add("OFFSETS ");
            illegalwords.Add("TSEQUAL ");
            illegalwords.Add("DELETE ");
            illegalwords.Add("ON ");
            illegalwords.Add("UNION ");
            illegalwords.Add("DENY ");
            illegalwords.Add("OPEN ");
            illegalwords.Add("UNIQUE ");
            illegalwords.Add("DESC ");
            illegalwords.Add("OPENDATASOURCE ");
            illegalwords.Add("UNPIVOT ");
            illegalwords.Add("DISK ");
            illegalwords.Add("OPENQUERY ");
            illegalwords.Add("UPDATE ");
            illegalwords.Add("DISTINCT ");
            illegalwords.Add("OPENROWSET ");
            illegalwords.Add("UPDATETEXT ");
            illegalwords.Add("DISTRIBUTED ");
            illegalwords.Add("OPENXML ");
            illegalwords.Add("USE ");
            illegalwords.Add("DOUBLE ");
            illegalwords.Add("OPTION ");
            illegalwords.Add("USER ");
            illegalwords.Add("DROP ");
            illegalwords.Add("OR ");
            illegalwords.Add("VALUES ");
            illegalwords.Add("DUMP ");
            illegalwords.Add("ORDER ");
            illegalwords.Add("VARYING ");
            illegalwords.Add("ELSE ");
            illegalwords.Add("OUTER ");
            illegalwords.Add("VIEW ");
            illegalwords.Add("END ");
            illegalwords.Add("OVER ");
            illegalwords.Add("WAITFOR ");
            illegalwords.Add("ERRLVL ");
            illegalwords.Add("PERCENT ");
            illegalwords.Add("WHEN ");
            illegalwords.Add("ESCAPE ");
            illegalwords.Add("PIVOT ");
            illegalwords.Add("WHERE ");
            illegalwords.Add("EXCEPT ");
            illegalwords.Add("PLAN ");
            illegalwords.Add("WHILE ");
            illegalwords.Add("EXEC ");
            illegalwords.Add("PRECISION ");
            illegalwords.Add("WITH ");
            illegalwords.Add("EXECUTE ");
            illegalwords.Add("PRIMARY ");
            illegalwords.Add("WITHIN GROUP ");
            illegalwords.Add("EXISTS ");
            illegalwords.Add("PRINT ");
            illegalwords.Add("WRITETEXT ");
            illegalwords.Add("EXIT ");
            illegalwords.Add("PROC ");

            illegalwords.Add("*");
            illegalwords.Add(@"""");
        }

        public bool CheckForIllegalWords(string wordtocheck)
        {
            this.SetupIllegalWords();

            string temp;

            temp = wordtocheck.ToUpper();

            foreach (string illegalword in illegalwords)
            {
                if (temp.Contains(illegalword))
                {
                    return true;
                }
            }

            return false;
        }
        //
        // serialnumber routines
        //
        public List<SerialNumbers> GetCustomersSerialNumbersForPip(int customernumber)
        {
            List<SerialNumbers> serialnumbers = new List<SerialNumbers>();

            if (!SendData) return serialnumbers;

            string tempwherestring = "";

            // MIP's tools are the Metatron ones (OpenRemoteData keeps only Metatron from the ForMip list).
            if (customernumber != 0)
            {
                tempwherestring = tempwherestring + " WHERE CustomerID = " + customernumber.ToString();
                tempwherestring = tempwherestring + " AND DeviceType <> " + ((int)DeviceTypes.Metatron).ToString();
            }
            else
            {
                tempwherestring = tempwherestring + " WHERE DeviceType <> " + ((int)DeviceTypes.Metatron).ToString();
            }

            return PullSerialNumbers(tempwherestring, " order by SerialNumber ");
        }

        //
        // serialnumber routines
        //
        public List<SerialNumbers> GetCustomersSerialNumbersForMip(int customernumber)
        {
            List<SerialNumbers> serialnumbers = new List<SerialNumbers>();

            if(!SendData)  return serialnumbers;

            string tempwherestring = "";

            if (customernumber != 0)
            {
                tempwherestring = tempwherestring + " WHERE CustomerID = " + customernumber.ToString();
                tempwherestring = tempwherestring + " AND DeviceType = " + ((int)DeviceTypes.Metatron).ToString();
            }
            else
            {
                tempwherestring = tempwherestring + " WHERE DeviceType = " + ((int)DeviceTypes.Metatron).ToString();
            }

            return PullSerialNumbers(tempwherestring, " order by SerialNumber ");
        }

        public List<SerialNumbers> PullSerialNumbers(string whereclause, string orderby)
        {
            string psqlCmd = "SELECT  ";
            psqlCmd += "      [ID] ";
            psqlCmd += "      ,[SerialNumber] ";
            psqlCmd += "    ,[CustomerID] ";
            psqlCmd += "    ,[DeviceType] ";
            psqlCmd += "    ,[ManufactureDate] ";
            psqlCmd += "    ,[Dead] ";
            psqlCmd += "    ,[DestroyedDate] ";
            psqlCmd += "    ,[Notes] ";
            psqlCmd += "    ,[Rental] ";
            psqlCmd += " FROM [SerialNumbers] ";
            psqlCmd += whereclause;
            psqlCmd += orderby;

            List<SerialNumbers> serialnumbers = new List<SerialNumbers>();

            using (SqlConnection psqlConn = new SqlConnection(connectionstring))
            {
                SqlCommand psqlcmd = new SqlCommand();
                SqlDataReader psqlreader = null;

                try
                {
                    psqlConn.Open();

                    SqlCommand pcmd2 = new SqlCommand(psqlCmd, psqlConn);

                    psqlreader = pcmd2.ExecuteReader();

                    while (psqlreader.Read())
                    {
                        SerialNumbers serialnumber;
                        int offset;

                        serialnumber = new SerialNumbers();

                        offset = 0;

                        serialnumber.ID = psqlreader.GetInt32(offset++);
                        serialnumber.SerialNumber = System.Convert.ToInt32(psqlreader.GetValue(offset++));
                        serialnumber.CustomerID = psqlreader.GetInt32(offset++);
                        serialnumber.DeviceType = (DeviceTypes)psqlreader.GetInt32(offset++);
                        serialnumber.ManufactureDate = psqlreader.GetDateTime(offset++);
                        serialnumber.Dead = psqlreader.GetBoolean(offset++);
                        if (psqlreader.IsDBNull(offset)) 
                            serialnumber.DestroyedDate = null;
                        else
                            serialnumber.DestroyedDate = psqlreader.GetDateTime(offset);
                        offset++;
                        serialnumber.Notes = psqlreader.GetString(offset++);
                        serialnumber.Rental = psqlreader.GetBoolean(offset++);

                        serialnumbers.Add(serialnumber);
                    }

                }
                catch (SqlException)
                {
                }
            }
            return serialnumbers;
        }

        public bool PushSerialNumbers(SerialNumbers serialnumber, SQLType mode)
        {
            bool success = false;

            string psqlCmd = string.Empty;

            if (mode == SQLType.FigureItOut)
            {
                if (this.PullSerialNumbers("WHERE serialnumber= " + serialnumber.SerialNumber.ToString() + " ", " order by SerialNumber ").Count == 0)
                {
                    mode =  SQLType.Add;
                }
                else
                {
                    mode = SQLType.Update;
                }
            }

            if (mode == SQLType.Add)
            {
                psqlCmd += " INSERT INTO [RemoteRealTimeLog].[dbo].[SerialNumbers] ";
                psqlCmd += "            ([SerialNumber] ";
                psqlCmd += "            ,[CustomerID] ";
                psqlCmd += "            ,[DeviceType] ";
                psqlCmd += "            ,[ManufactureDate] ";               
                psqlCmd += "            ,[Dead] ";
                psqlCmd += "            ,[DestroyedDate] ";
                psqlCmd += "            ,[Notes] ";
                psqlCmd += "            ,[Rental]) ";
                psqlCmd += "     VALUES ";
                psqlCmd += "           (@SerialNumber ";
                psqlCmd += "           ,@CustomerID ";
                psqlCmd += "           ,@DeviceType ";
                psqlCmd += "           ,@ManufactureDate ";
                psqlCmd += "           ,@Dead ";
                psqlCmd += "           ,@DestroyedDate ";
                psqlCmd += "           ,@Notes ";
                psqlCmd += "           ,@Rental) ";

            }
            else if (mode == SQLType.Update)
            {
                psqlCmd += " UPDATE [RemoteRealTimeLog].[dbo].[SerialNumbers] ";
                psqlCmd += "    SET [SerialNumber] = @SerialNumber ";
                psqlCmd += "       ,[CustomerID] = @CustomerID ";
                psqlCmd += "       ,[DeviceType] = @DeviceType";
                psqlCmd += "       ,[ManufactureDate] = @ManufactureDate";
                psqlCmd += "       ,[Dead] = @Dead";
                psqlCmd += "       ,[DestroyedDate] = @DestroyedDate "; 
                psqlCmd += "       ,[Notes] = @Notes ";
                psqlCmd += "       ,[Rental] = @Rental ";
                psqlCmd += " WHERE serialnumber = " + serialnumber.SerialNumber.ToString();
            }

            using (SqlConnection psqlConn = new SqlConnection(connectionstring))
            {
                psqlConn.Open();

                SqlCommand psqlcmd = new SqlCommand();

                try
                {
                    psqlcmd = new SqlCommand(psqlCmd, psqlConn);

                    //add parameetrs

                    psqlcmd.Parameters.Add("SerialNumber", System.Data.SqlDbType.Int).Value = serialnumber.SerialNumber;
                    psqlcmd.Parameters.Add("CustomerID", System.Data.SqlDbType.Int).Value = serialnumber.CustomerID;
                    psqlcmd.Parameters.Add("DeviceType", System.Data.SqlDbType.Int).Value = (int)serialnumber.DeviceType;
                    psqlcmd.Parameters.Add("ManufactureDate", System.Data.SqlDbType.Date).Value = serialnumber.ManufactureDate;
                    psqlcmd.Parameters.Add("Dead", System.Data.SqlDbType.Bit).Value = serialnumber.Dead;
                    if (serialnumber.DestroyedDate.HasValue) 
                        psqlcmd.Parameters.AddWithValue("@DestroyedDate", serialnumber.DestroyedDate); 
                    else
                        psqlcmd.Parameters.AddWithValue("@DestroyedDate", DBNull.Value);
                    psqlcmd.Parameters.Add("Notes", System.Data.SqlDbType.VarChar).Value = serialnumber.Notes; 
                    psqlcmd.Parameters.Add("Rental", System.Data.SqlDbType.Bit).Value = serialnumber.Rental;

                    try
                    {
                        psqlcmd.ExecuteNonQuery();

                        psqlcmd.Parameters.Clear();

                        success = true;
                    }
                    catch (SqlException)
                    {
                    }
                }
                catch { }
            }

            return success;
        }

        public List<string> GetCustomersCustomerSerialNumbersForPip(int customernumber)
        {
            string tempwherestring = " where [PulserEEPROM].[customerserialnumber] <> 'Default' ";

            if (customernumber != 0)
            {
                tempwherestring = tempwherestring + " AND [SerialNumbers].CustomerID = " + customernumber.ToString();
            }

            return GetCustomersCustomerSerialNumbersForPip(tempwherestring);
        }



        public List<string> GetCustomersCustomerSerialNumbersForPip(string whereclause)
        {
            string psqlCmd = "SELECT [PulserEEPROM].[CustomerSerialNumber] ";
            psqlCmd += " FROM [PulserEEPROM] ";
            psqlCmd += " LEFT JOIN [SerialNumbers]  on [PulserEEPROM].[serialnumber] = [SerialNumbers].[SerialNumber] ";
            psqlCmd += whereclause;
            psqlCmd += " GROUP BY [CustomerSerialNumber] ";

            List<string> serialnumbers = new List<string>();

            using (SqlConnection psqlConn = new SqlConnection(connectionstring))
            {
                SqlCommand psqlcmd = new SqlCommand();
                SqlDataReader psqlreader = null;

                try
                {
                    psqlConn.Open();

                    SqlCommand pcmd2 = new SqlCommand(psqlCmd, psqlConn);

                    psqlreader = pcmd2.ExecuteReader();

                    while (psqlreader.Read())
                    {
                        string serialnumber = "";

                        int offset;

                        offset = 0;

                        serialnumber = psqlreader.GetString(offset++);

                        serialnumbers.Add(serialnumber);
                    }
                }
                catch (SqlException)
                {
                }
            }

            return serialnumbers.OrderBy(q => q).ToList();
        }

        public bool SerialNumberMarkTransfer(string whereclause)
        {
            bool success = false;

            string psqlCmd = " UPDATE [SerialNumbers] Set Transferred = 'true'" + whereclause;

            using (SqlConnection psqlConn = new SqlConnection(connectionstring))
            {
                psqlConn.Open();

                SqlCommand psqlcmd = new SqlCommand();

                try
                {
                    psqlcmd = new SqlCommand(psqlCmd, psqlConn);

                    try
                    {
                        psqlcmd.ExecuteNonQuery();

                        psqlcmd.Parameters.Clear();

                        success = true;
                    }
                    catch (SqlException)
                    {
                    }
                }
                catch { }
            }

            return success;
        }

        public bool PushPulserEEPROMData(Pulser.EEPromData[] eepromdata)
        {
            UInt64 high;
            UInt64 low;

            high = eepromdata[PulserBus.EEPROM.ConnectTimeHighBits].Data.astimebits;
            low = eepromdata[PulserBus.EEPROM.ConnectTimeLowBits].Data.astimebits;

            DateTime ConnectTime = new DateTime((long)((high << 32) + low));

            high = eepromdata[PulserBus.EEPROM.UploadTimeHighBits].Data.astimebits;
            low = eepromdata[PulserBus.EEPROM.UploadTimeLowBits].Data.astimebits;

            DateTime UploadTime = new DateTime((long)((high << 32) + low));

            return this.PushPulserEEPROMData(eepromdata, ConnectTime, UploadTime);
        }
    }
}
