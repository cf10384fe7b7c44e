using System;
using System.Linq;
using System.Collections.Generic;
using System.Net;
using System.Data.SqlClient;
using System.IO;


namespace PulserServer
{
    public partial class Server
    {
        /// <summary>
        /// Writes the flag as "True" or "False", the form bool.ToString gives, into the
        /// Settings/Data node.
        /// </summary>
        public void SaveUploadRealTimeLogToServerToXML(bool uploadrealtimelogtoserver)
        {
            ModifyXMLNode("Settings/Data", "UploadRealTimeLogToServer", uploadrealtimelogtoserver.ToString());
        }

        /// <summary>
        /// Same as the setting above: the bool is written in its "True"/"False" string form.
        /// </summary>
        public void SaveSyncFilesWithServerToXML(bool SyncFilesWithServer)
        {
            ModifyXMLNode("Settings/Data", "SyncFilesWithServer", SyncFilesWithServer.ToString());
        }

        /// <summary>
        /// Sets defaultpath, filedir and completefilename and creates the base folders. Every other
        /// method here concatenates defaultpath, so this must run first.
        /// </summary>
        public void InitializePaths()
        {
            //on startup, read save directory and put it into defaultpath
            string SpecialFolder = ReadSaveDirectoryFromXML();
            // An empty save-directory setting falls back to the user's Personal (Documents)
            // folder.
            if (SpecialFolder == string.Empty)
            {
                defaultpath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            }
            else
            {
                defaultpath = SpecialFolder;
            }

            //set the file directory
            filedir = defaultpath + companypath + assetpath;
            // completefilename is filedir plus filename, again joined with no separator.
            completefilename = filedir + filename;

            //make company folder, assets folder and settings folder
            MakeCompanyFolder();
            // CreateDirectory would also create the company folder, but each Make method first
            // checks for its own folder and returns early if it exists.
            MakeAssetsFolder();
            // The settings folder is always under Personal, not defaultpath, so it stays in the
            // same place when the save directory changes.
            MakeSettingsFolder();
        }

        /// <summary>
        /// True when any file lies directly in the company folder, because those are the loose
        /// files MovePulserFiles sorts. Files inside subfolders are not counted. Directory.GetFiles
        /// throws if the company folder does not exist.
        /// </summary>
        public bool CheckIfRimeFolderNeedsMinorCleanUp()
        {
            if (Directory.GetFiles(defaultpath + companypath).Count() == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns true when the company folder has no subfolder matching assetpath, meaning the
        /// assets layout has not been set up yet.
        /// </summary>
        public bool CheckIfRimeFolderNeedsMajorCleanUp()
        {
            bool needsmajorcleanup = true;

            // A missing company folder counts as needing major cleanup. It is created here so that
            // later GetFiles calls on it do not throw.
            if (!Directory.Exists(defaultpath + companypath))
            {
                MakeCompanyFolder();
                return needsmajorcleanup;
            }


            foreach (string directory in Directory.GetDirectories(defaultpath + companypath))
            {
                // GetDirectories returns paths without a trailing backslash, so one is added
                // before the Contains test to let an assetpath that ends in a separator match.
                if ((directory + @"\").Contains(assetpath))
                {
                    needsmajorcleanup = false;
                    break;
                }
            }

            return needsmajorcleanup;
        }

        /// <summary>
        /// Sorts each loose file in the company folder into its serial-number folder under assets.
        /// It splits the file name on spaces, picks the word that holds the serial for that naming
        /// pattern, and hands the file to MovePulserFile if the word parses as a long. Files that
        /// match no pattern, or whose serial word is not numeric, stay where they are.
        /// </summary>
        public void MovePulserFiles()
        {
            //delete database folder if it is here
            DeleteDatabaseFolder();

            //checking all the files in the directory
            foreach (string filename in Directory.GetFiles(defaultpath + companypath))
            {
                //getting the filename as string
                string filetomove = Path.GetFileName(filename);

                //getting words in the filename as string array
                string[] words;
                // Holds the parsed serial. Each branch overwrites it through TryParse before using
                // it.
                long temp = 0;
                // The catch only skips the current file; the loop goes on with the next one.
                try
                {
                    words = filetomove.Split(' ');
                }
                catch
                {
                    continue;
                }

                //words should have more than 1 word in it
                if (words.Count() == 1)
                {
                    continue;
                }

                //all the exceptions to how files are named
                if (filetomove.StartsWith("Rime Log Data ") || filetomove.StartsWith("Pulser Test Report ") || filetomove.StartsWith("Pulser Valve Report ") || filetomove.StartsWith("Pulser Flow Report ") || filetomove.StartsWith("Pulser Gamma Report ") || filetomove.StartsWith("Pulser Temperature Report ") || filetomove.StartsWith("Pulser Valve Report ") || filetomove.StartsWith("Pulser Voltage Report ") || filetomove.StartsWith("Pulser Current Report "))
                {
                    // For these prefixes the serial is the fourth word. For example, "Pulser Test
                    // Report 1234 x.csv" splits into Pulser, Test, Report, 1234, ..., so words[3]
                    // is "1234". StartsWith is case-sensitive, which is why "Rime Log Data" here
                    // and "RIME Log Data" below are separate branches.
                    if (words.Count() > 3)
                        if (long.TryParse(words[3], out temp))
                            MovePulserFile(temp, filename);
                }
                else if (filetomove.StartsWith("Pulser Shock and Vibration Report "))
                {
                    // "Pulser Shock and Vibration Report 1234" has five words before the serial,
                    // so it is at index 5.
                    if (words.Count() > 5)
                        if (long.TryParse(words[5], out temp))
                            MovePulserFile(temp, filename);
                }
                else if (filetomove.StartsWith("Pulser Pulse Energy Report "))
                {
                    // "Pulser Pulse Energy Report 1234" puts the serial at index 4.
                    if (words.Count() > 4)
                        if (long.TryParse(words[4], out temp))
                            MovePulserFile(temp, filename);
                }
                else if (filetomove.StartsWith("Pulser "))
                {
                    // The general "Pulser 1234 ..." pattern. It must stay after the specific
                    // report prefixes: otherwise "Pulser Test Report 1234" would try words[1] =
                    // "Test", fail to parse and never move.
                    if (words.Count() > 1)
                        if (long.TryParse(words[1], out temp))
                            MovePulserFile(temp, filename);
                }
                else if (filetomove.StartsWith("rime pulser "))
                {
                    // "rime pulser 1234 ..." puts the serial at index 2. The match is
                    // case-sensitive.
                    if (words.Count() > 2)
                        if (long.TryParse(words[2], out temp))
                            MovePulserFile(temp, filename);
                }
                else if (filetomove.StartsWith("RIME") && filetomove.Contains("Graph Data"))
                {
                    // "RIME 1234 ... Graph Data" puts the serial at index 1. A "RIME Log Data"
                    // name without "Graph Data" drops through to the next branch.
                    if (words.Count() > 1)
                        if (long.TryParse(words[1], out temp))
                            MovePulserFile(temp, filename);
                }
                else if (filetomove.StartsWith("RIME Log Data "))
                {
                    // Same position as the mixed-case "Rime Log Data" branch: the serial is the
                    // fourth word.
                    if (words.Count() > 3)
                        if (long.TryParse(words[3], out temp))
                            MovePulserFile(temp, filename);
                }
                else if (filetomove.Contains(".rjf"))
                {
                    // For .rjf files the serial is the first word, as in "1234 something.rjf".
                    // Split always returns at least one word, so this count test always passes.
                    if (words.Count() > 0)
                        if (long.TryParse(words[0], out temp))
                            MovePulserFile(temp, filename);
                }
            }
        }

        /// <summary>
        /// Picks the device folder from the serial range. Both ends of each range are excluded:
        /// 2500 goes to slickpulserpath, while 2000, 5500 or 7000 all fall to
        /// unknowndevicepulserpath. The destination is assets + device folder + serial + "\" + file
        /// name. Because the device path fields are simply concatenated, they must end with a
        /// separator.
        /// </summary>
        public void MovePulserFile(long serialnumber, string filename)
        {
            //determine from the serialnumber, which assets folder to move the file into
            string totalmovepath = defaultpath + companypath + assetpath;
            if (serialnumber > 1000 && serialnumber < 2000)
            {
                totalmovepath += directpulserpath;
            }
            else if (serialnumber > 2000 && serialnumber < 3000)
            {
                totalmovepath += slickpulserpath;
            }
            else if (serialnumber > 3000 && serialnumber < 4000)
            {
                totalmovepath += slickhdpulserpath;
            }
            else if (serialnumber > 4000 && serialnumber < 5000)
            {
                totalmovepath += agilispulserpath;
            }
            else if (serialnumber > 6000 && serialnumber < 7000)
            {
                totalmovepath += directhdpulserpath;
            }
            else
            {
                // This covers everything outside the listed ranges, including exact boundaries
                // such as 1000 and the whole 5000–6000 span.
                totalmovepath += unknowndevicepulserpath;
            }

            //move the file
            try
            {
                // The serial folder is created first because File.Move cannot create the
                // destination directory itself.
                if (!Directory.Exists(totalmovepath + serialnumber.ToString() + @"\"))//if directory doesnt exist - create one
                {
                    Directory.CreateDirectory(totalmovepath + serialnumber.ToString());
                }
                // File.Move throws if a file with that name already exists at the destination. The
                // empty catch then leaves the file in the company folder, where the next
                // MovePulserFiles call will find it again.
                File.Move(filename, totalmovepath + serialnumber.ToString() + @"\" + Path.GetFileName(filename));
            }
            catch { }
        }

        /// <summary>
        /// Removes company\Database only in two cases: it is empty, or it holds exactly one file
        /// whose path contains RealTimeLog.accdb. Any other contents leave it in place.
        /// </summary>
        public void DeleteDatabaseFolder()
        {
            //deleting database file because it is no longer needed
            if (Directory.Exists(defaultpath + companypath + "Database"))
            {
                // Only files are counted. A subfolder inside Database would make Directory.Delete
                // below throw, because it deletes non-recursively.
                string[] databasefoldercount = Directory.GetFiles(defaultpath + companypath + "Database");
                if(databasefoldercount.Count() == 1)
                {
                    if (databasefoldercount[0].Contains("RealTimeLog.accdb"))
                    {
                        try
                        {
                            // The file is deleted before the folder because Directory.Delete
                            // without the recursive flag needs an empty directory.
                            File.Delete(databasefoldercount[0]);
                            Directory.Delete(defaultpath + companypath + "Database");
                        }
                        catch { }
                    }
                }
                else if (databasefoldercount.Count() == 0)
                {
                    // This delete has no try, so an exception here reaches MovePulserFiles and
                    // stops that sort before any file moves.
                    Directory.Delete(defaultpath + companypath + "Database");
                }
            }
        }

        /// <summary>
        /// Stays true until MovePulserFolders has deleted the old report folder or renamed it to
        /// its archive name.
        /// </summary>
        public bool CheckIfPulserFoldersNeedToMove()
        {
            return Directory.Exists(defaultpath + companypath + oldreportpath);
        }

        //Move Pulser Folders to correct folders under assets
        public void MovePulserFolders()
        {
            // Each numeric subfolder of the old report folder is moved into assets under the
            // device folder for its serial range, and each emptied source is then removed.
            // Afterwards the remaining files and subfolders (non-numeric names, boundary serials
            // such as 2000, or the 5000–6000 span) are moved straight into assets. The old folder
            // is then deleted if empty, or renamed as an archive.
            string oldfullpath = defaultpath + companypath + oldreportpath;
            string assetfullpath = defaultpath + companypath + assetpath;
            if (Directory.Exists(oldfullpath))
            {
                //find all directories within the Old Files path
                foreach (string oldsinglepath in Directory.GetDirectories(oldfullpath))
                {

                    // Path.GetFileName on a directory path returns its last segment. For
                    // "...\1234" this gives "1234", which is then parsed as the serial.
                    string singlepath = Path.GetFileName(oldsinglepath);

                    long serialnumber = 0;
                    // Non-numeric folder names skip every branch and are picked up later by the
                    // bulk move into assets.
                    if (long.TryParse(singlepath, out serialnumber))
                    {
                        //PROCESS THE DIRECTORY FOR THIS SERIAL NUMBER
                        if (serialnumber > 1000 && serialnumber < 2000)
                        {
                            // The device folder and the serial folder must exist before
                            // MoveFolderContents, because File.Move and DirectoryInfo.MoveTo do
                            // not create missing parent folders.
                            MakeDirectFolder();
                            MakeSerialNumberFolder(assetfullpath + directpulserpath, serialnumber);
                            MoveFolderContents(oldfullpath + singlepath, assetfullpath + directpulserpath + singlepath);
                            // Removes the source only if every item moved. Anything left behind
                            // keeps the folder for the archive step below.
                            DeleteOldFolder(oldfullpath + singlepath);
                        }
                        else if (serialnumber > 2000 && serialnumber < 3000)
                        {
                            MakeSlickFolder();
                            MakeSerialNumberFolder(assetfullpath + slickpulserpath, serialnumber);
                            MoveFolderContents(oldfullpath + singlepath, assetfullpath + slickpulserpath + singlepath);
                            DeleteOldFolder(oldfullpath + singlepath);
                        }
                        else if (serialnumber > 3000 && serialnumber < 4000)
                        {
                            MakeSlickHDFolder();
                            MakeSerialNumberFolder(assetfullpath + slickhdpulserpath, serialnumber);
                            MoveFolderContents(oldfullpath + singlepath, assetfullpath + slickhdpulserpath + singlepath);
                            DeleteOldFolder(oldfullpath + singlepath);
                        }
                        else if (serialnumber > 4000 && serialnumber < 5000)
                        {
                            MakeAgilisFolder();
                            MakeSerialNumberFolder(assetfullpath + agilispulserpath, serialnumber);
                            MoveFolderContents(oldfullpath + singlepath, assetfullpath + agilispulserpath + singlepath);
                            DeleteOldFolder(oldfullpath + singlepath);
                        }
                        // This is a plain if, so it also runs after an earlier branch matched. For
                        // 1001–4999 both this test and the else-if below fail, so each folder is
                        // still handled at most once.
                        if (serialnumber > 6000 && serialnumber < 7000)
                        {
                            MakeDirectHDFolder();
                            MakeSerialNumberFolder(assetfullpath + directhdpulserpath, serialnumber);
                            MoveFolderContents(oldfullpath + singlepath, assetfullpath + directhdpulserpath + singlepath);
                            DeleteOldFolder(oldfullpath + singlepath);
                        }
                        else if (serialnumber < 1000 || serialnumber > 7000)
                        {
                            // Unknown covers serials below 1000 or above 7000. The exact values
                            // 1000 and 7000 and the 5000–6000 span match no branch.
                            MakeUnknownFolder();
                            MakeSerialNumberFolder(assetfullpath + unknowndevicepulserpath, serialnumber);
                            MoveFolderContents(oldfullpath + singlepath, assetfullpath + unknowndevicepulserpath + singlepath);
                            DeleteOldFolder(oldfullpath + singlepath);
                        }

                    }
                }

                //MOVE remaining files in directory to assets folder
                MoveFolderContents(oldfullpath, assetfullpath);

                //DELETE THE ORIGINAL DIRECTORY
                try
                {
                    // Once the move is done, an empty old folder is deleted. A non-empty one is
                    // renamed by swapping oldreportpath for its name with backslashes removed plus
                    // " (archive)\", so CheckIfPulserFoldersNeedToMove returns false afterwards.
                    // If the delete or rename fails, the exception is swallowed and the migration
                    // runs again next time.
                    string[] allfiles = Directory.GetFiles(oldfullpath);
                    string[] alldirs = Directory.GetDirectories(oldfullpath);
                    if (allfiles.Count() == 0 && alldirs.Count() == 0)
                    {
                        Directory.Delete(oldfullpath);
                    }
                    else
                    {
                        string temppath = oldfullpath.Replace(oldreportpath, oldreportpath.Replace("\\", "") + " (archive)" + @"\");
                        Directory.Move(oldfullpath, temppath);
                    }
                }
                catch
                {
                }

            }
        }

        /// <summary>
        /// Deletes the folder only when it has no files and no subfolders, so items that failed to
        /// move are never lost. GetFiles is outside the try and throws if the folder is missing.
        /// </summary>
        public void DeleteOldFolder(string olddirectory)
        {
            string[] allfiles = Directory.GetFiles(olddirectory);
            string[] alldirs = Directory.GetDirectories(olddirectory);
            if (allfiles.Count() == 0 && alldirs.Count() == 0)
            {
                try
                {
                    Directory.Delete(olddirectory);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Moves files first, then subfolders, from olddirectory into newdirectory, which must
        /// already exist. Each item that fails, for example because of a name clash or a lock, is
        /// skipped silently and stays in the source.
        /// </summary>
        public void MoveFolderContents(string olddirectory, string newdirectory)
        {
            //move all files
            foreach (string sourcepath in Directory.GetFiles(olddirectory))
            {
                try
                {
                    // Adds a separator itself, so newdirectory should not end with one. Windows
                    // does accept the doubled backslash that results if it does.
                    File.Move(sourcepath, newdirectory + @"\" + System.IO.Path.GetFileName(sourcepath));
                }
                catch
                {
                    //continue but dont move the file
                }
            }

            //then move all folders
            foreach (string sourcepath in Directory.GetDirectories(olddirectory))
            {
                try
                {
                    DirectoryInfo dir = new DirectoryInfo(sourcepath);
                    string justcurrentpath = Path.GetDirectoryName(sourcepath);
                    // Removing the parent path leaves the folder name with its leading separator.
                    // For example, "C:\A\Old\1234" with parent "C:\A\Old" gives "\1234", so the
                    // target becomes newdirectory + "\1234".
                    string lastpath = sourcepath.Replace(justcurrentpath, "");
                    // MoveTo throws if the target folder already exists. Folders are not merged,
                    // so that folder stays behind.
                    dir.MoveTo(newdirectory + lastpath);
                }
                catch
                {
                    //continue but dont move the folder
                }
            }
        }

        /// <summary>
        /// A null serialnumber returns the assets root without creating anything. Otherwise the
        /// path goes down to the device-type folder and the serial folder, and to a yyyy-MM-dd date
        /// folder when connecttime is given; each level is created if missing. devicetype must be
        /// non-null whenever serialnumber is, because the cast of a null long? to the enum throws.
        /// </summary>
        public string GetCurrentFolder(long? serialnumber, long? devicetype, DateTime? connecttime)
        {
            string currentfolder = string.Empty;

            if (serialnumber == null)
            {
                currentfolder = (defaultpath + companypath + assetpath);
                return currentfolder;
            }

            currentfolder = defaultpath + companypath + assetpath + DeviceTypeToString((DeviceTypes)(devicetype));
            // CreateDirectory inside MakeSerialNumberFolder also creates the device-type folder if
            // it is missing.
            currentfolder = MakeSerialNumberFolder(currentfolder, Convert.ToInt64(serialnumber));

            if (connecttime != null)
            {
                currentfolder = MakeDateFolder(currentfolder, Convert.ToDateTime(connecttime));
            }

            return currentfolder;
        }

        /// <summary>
        /// Adds a separator only when the directory lacks one, then appends the date as yyyy-MM-dd,
        /// a format whose names sort in date order. Creation errors are swallowed, so the path
        /// returned may not exist.
        /// </summary>
        public string MakeDateFolder(string directory, DateTime connecttime)
        {
            string totalpath = string.Empty;
            if (directory.EndsWith(@"\"))
            {
                totalpath = directory + connecttime.ToString("yyyy-MM-dd");
            }
            else
            {
                totalpath = directory + @"\" + connecttime.ToString("yyyy-MM-dd");
            }

            if (Directory.Exists(totalpath))//if directory doesnt exist - create one
            {
                return totalpath;
            }
            try
            {
                Directory.CreateDirectory(totalpath);
            }
            catch { }
            return totalpath;
        }

        /// <summary>
        /// Builds the device folder path, collapses doubled backslashes left by the concatenation,
        /// and passes it to the path overload.
        /// </summary>
        public string MakeSerialNumberFolder(int devicetype, int serialnumber)
        {
            string totalpath = defaultpath + companypath + assetpath + DeviceTypeToString((DeviceTypes)(devicetype));
            totalpath = totalpath.Replace(@"\\", @"\");
            return MakeSerialNumberFolder(totalpath, (long)serialnumber);
        }

        /// <summary>
        /// Same joining rule as MakeDateFolder: one backslash is added only if missing, so
        /// "...\Slick" and "...\Slick\" both give "...\Slick\1234". On failure the path is still
        /// returned.
        /// </summary>
        public string MakeSerialNumberFolder(string directory, long serialnumber)
        {
            string totalpath = string.Empty;
            if (directory.EndsWith(@"\"))
            {
                totalpath = directory + serialnumber.ToString();
            }
            else
            {
                totalpath = directory + @"\" + serialnumber.ToString();
            }

            if (Directory.Exists(totalpath))//if directory doesnt exist - create one
            {
                return totalpath;
            }
            try
            {
                Directory.CreateDirectory(totalpath);
            }
            catch { }
            return totalpath;
        }

        /// <summary>
        /// Company, assets and settings folders all follow this pattern: return early if the folder
        /// exists, else create it and ignore errors. Callers that later list the folder can still
        /// throw if creation failed.
        /// </summary>
        public void MakeCompanyFolder()
        {
            string dir = defaultpath + companypath;
            if (Directory.Exists(dir))//if directory exists - do nothing
            {
                return;
            }
            try
            {
                Directory.CreateDirectory(dir);
            }
            catch { }
        }

        public void MakeAssetsFolder()
        {
            string dir = defaultpath + companypath + assetpath;
            if (Directory.Exists(dir))//if directory exists - do nothing
            {
                return;
            }
            try
            {
                Directory.CreateDirectory(dir);
            }
            catch { }
        }

        /// <summary>
        /// Uses the Personal folder directly rather than defaultpath, unlike the other Make
        /// methods.
        /// </summary>
        public void MakeSettingsFolder()
        {
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + companypath + SettingsPath;
            if (Directory.Exists(dir))//if directory exists - do nothing
            {
                return;
            }
            try
            {
                Directory.CreateDirectory(dir);
            }
            catch { }
        }

        /// <summary>
        /// Folder for serials 1001–1999 in MovePulserFolders.
        /// </summary>
        public void MakeDirectFolder()
        {
            string dir = defaultpath + companypath + assetpath + directpulserpath;
            if (Directory.Exists(dir))//if directory exists - do nothing
            {
                return;
            }
            try
            {
                Directory.CreateDirectory(dir);
            }
            catch { }
        }

        /// <summary>
        /// Folder for serials 6001–6999 in MovePulserFolders.
        /// </summary>
        public void MakeDirectHDFolder()
        {
            string dir = defaultpath + companypath + assetpath + directhdpulserpath;
            if (Directory.Exists(dir))//if directory exists - do nothing
            {
                return;
            }
            try
            {
                Directory.CreateDirectory(dir);
            }
            catch { }
        }

        /// <summary>
        /// Folder for serials 2001–2999 in MovePulserFolders.
        /// </summary>
        public void MakeSlickFolder()
        {
            string dir = defaultpath + companypath + assetpath + slickpulserpath;
            if (Directory.Exists(dir))//if directory exists - do nothing
            {
                return;
            }
            try
            {
                Directory.CreateDirectory(dir);
            }
            catch { }
        }

        /// <summary>
        /// Folder for serials 3001–3999 in MovePulserFolders.
        /// </summary>
        public void MakeSlickHDFolder()
        {
            string dir = defaultpath + companypath + assetpath + slickhdpulserpath;
            if (Directory.Exists(dir))//if directory exists - do nothing
            {
                return;
            }
            try
            {
                Directory.CreateDirectory(dir);
            }
            catch { }
        }

        /// <summary>
        /// Folder for serials 4001–4999 in MovePulserFolders.
        /// </summary>
        public void MakeAgilisFolder()
        {
            string dir = defaultpath + companypath + assetpath + agilispulserpath;
            if (Directory.Exists(dir))//if directory exists - do nothing
            {
                return;
            }
            try
            {
                Directory.CreateDirectory(dir);
            }
            catch { }
        }

        /// <summary>
        /// Folder for serials below 1000 or above 7000 in MovePulserFolders.
        /// </summary>
        public void MakeUnknownFolder()
        {
            string dir = defaultpath + companypath + assetpath + unknowndevicepulserpath;
            if (Directory.Exists(dir))//if directory exists - do nothing
            {
                return;
            }
            try
            {
                Directory.CreateDirectory(dir);
            }
            catch { }
        }

        public DataFile DownloadFTPFile(DataFile uploaddata)
        {
            string dns_ip_address = dnsipaddress;
            uploaddata.RemotePath = "ftp://" + dns_ip_address + @"/" + uploaddata.RemoteDirectory + @"/" + uploaddata.FileName;
            try
            {
                using (WebClient request = new WebClient())
                {
                    request.Credentials = ftpcredentials;
                    byte[] fileData = request.DownloadData(uploaddata.RemotePath);

                    using (FileStream file = System.IO.File.Create(uploaddata.LocalPath))
                    {
                        file.Write(fileData, 0, fileData.Length);
                        file.Close();
                    }

                    // GetFTPFileDateTimeStamp returns DateTime.Now when its query fails, so a file
                    // can be marked downloaded with a local time rather than the server's.
                    uploaddata.FileDateTime = GetFTPFileDateTimeStamp(uploaddata.RemoteDirectory, uploaddata.FileName);
                    System.IO.File.SetLastWriteTime(uploaddata.LocalPath, uploaddata.FileDateTime);
                    uploaddata.downloaded = true;
                }
            }
            catch (Exception)
            {
                // Any failure marks the file as not downloaded. A local file partly written before
                // the failure is left on disk.
                uploaddata.downloaded = false;
            }

            return uploaddata;
        }

        /// <summary>
        /// Uploads LocalPath to RemoteDirectory/FileName and returns true only if the server's
        /// final response arrives without an exception. RemotePath is overwritten with the
        /// normalised URL.
        /// </summary>
        public bool FileFTPUpload(DataFile uploaddata)
        {
            bool result = false;

            try
            {
                //Create FTP Request.
                //Note: Format is ftp://server.example/file.txt

                string remotepath = dnsipaddress + "/" + uploaddata.RemoteDirectory + "/" + uploaddata.FileName;
                remotepath = remotepath.Replace(@"\", "/");
                remotepath = remotepath.Replace(@"//", "/");
                remotepath = remotepath.Replace(@"//", "/");
                remotepath = @"ftp://" + remotepath;
                uploaddata.RemotePath = remotepath;

                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(uploaddata.RemotePath);
                request.Method = WebRequestMethods.Ftp.UploadFile;

                request.Credentials = ftpcredentials;

                //Specify data transfer type.
                request.UseBinary = true;
                request.KeepAlive = true;

                //Notify the server about the size of the uploaded file
                FileInfo fileInfo = new System.IO.FileInfo(uploaddata.LocalPath);
                // Tells FtpWebRequest the exact size before the data stream opens.
                request.ContentLength = fileInfo.Length;

                //The buffer size is set to about 4kb
                int buffLength = 4097;
                byte[] buff = new byte[buffLength];
                int contentLen;

                //Opens a file to read
                FileStream fs = fileInfo.OpenRead();

                //Stream to which the file to be upload is written
                Stream strm = request.GetRequestStream();

                //Read from the file stream one buffer at a time
                long remainingBytes = fs.Length;
                // Counts down from the file length. A 10000-byte file goes out as 4097, 4097 and
                // 1806 bytes.
                while (remainingBytes > 0)
                {
                    contentLen = fs.Read(buff, 0, buff.Length);

                    //Write Content from the file stream to the FTP Upload Stream
                    strm.Write(buff, 0, contentLen);
                    remainingBytes -= contentLen;
                }


                //Close the file stream and the Request Stream
                fs.Close();
                // The request stream has to be closed before GetResponse, which waits for the
                // server to confirm the transfer.
                strm.Close();

                //Response to method is handled here
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                string stat = response.StatusDescription;
                response.Close();

                result = true;
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Creates any missing remote folders under company/assets/device type that match the local
        /// folders below the device folder, then uploads the file there. For example, a LocalPath
        /// of &lt;defaultpath&gt;&lt;companypath&gt;&lt;assetpath&gt;Slick\1234\yyyy-MM-dd\log.csv
        /// is reduced to \1234\yyyy-MM-dd\log.csv. Its segments "", "1234" and "yyyy-MM-dd" are
        /// created in turn, and the walk stops at the first segment containing a dot.
        /// </summary>
        public bool FileFTPUploadAndAddFoldersIfNecessary(DataFile uploaddata, int devicetype, int serialnumber)
        {
            //create the assets folder
            //create the devicetype folder
            //create the date string local path (that is what should be passed in)
            //BE SURE NOT TO CREATE THE ACTUAL FILE NAME
            string totallocalpath = uploaddata.LocalPath;
            string newremotedirectory = string.Empty;

            //removing the default, company, asset and device type parts from the filepath
            totallocalpath = totallocalpath.Replace(defaultpath, "");
            totallocalpath = totallocalpath.Replace(companypath, "");
            totallocalpath = totallocalpath.Replace(assetpath, "");
            // Each Replace removes every occurrence of the text, not just a leading one.
            totallocalpath = totallocalpath.Replace(global::PulserServer.Server.DeviceTypeToString((global::PulserServer.DeviceTypes)(devicetype)), "");

            //set the remote directory to be company path + asset path + device type
            newremotedirectory = companypath + assetpath + global::PulserServer.Server.DeviceTypeToString((global::PulserServer.DeviceTypes)(devicetype));

            //remove the \ for ftp subdirectory paths
            newremotedirectory = newremotedirectory.Replace(@"\", "/");

            //CREATE FTP FOLDERS BEFORE SAVING HERE
            //remove the file name, then use the split the paths and use the corresponding path to save the file to
            string[] subpath = totallocalpath.Split('\\');
            foreach (string directoryname in subpath)
            {
                // A segment with a dot is treated as the file name and ends the folder walk, so a
                // folder name containing a dot would also stop it there.
                if (directoryname.Contains('.'))
                {
                    break;
                }

                // An empty first segment adds a doubled slash to the path. CreateFTPFolder and
                // FileFTPUpload collapse those before building the URL.
                CreateFTPFolder(newremotedirectory, directoryname);
                newremotedirectory = newremotedirectory + @"/" + directoryname;

            }
            //SET REMOTE DIRECTORY
            totallocalpath = totallocalpath.Replace(global::PulserServer.Server.DeviceTypeToString((global::PulserServer.DeviceTypes)(serialnumber)), "");

            uploaddata.RemotePath = newremotedirectory;
            // FileFTPUpload rebuilds RemotePath from RemoteDirectory and FileName, so
            // RemoteDirectory is the field that decides where the file goes.
            uploaddata.RemoteDirectory = newremotedirectory;

            return FileFTPUpload(uploaddata);
        }

        public bool CreateFTPFolder(int devicetype, int serialnumber)
        {
            // Creates the serial-number folder under company/assets/device type on the server.
            return CreateFTPFolder(companypath + assetpath + global::PulserServer.Server.DeviceTypeToString((global::PulserServer.DeviceTypes)(devicetype)), (serialnumber).ToString());
        }

        //create folder that passes it in, old asset, device, or serialnumber, check if it already exists
        public bool CreateFTPFolder(string directory, string newfolder)
        {
            // Same separator normalisation as FileFTPUpload, done before the scheme is added.
            string remotepath = dnsipaddress + "/" + directory + "/" + newfolder;
            remotepath = remotepath.Replace(@"\", "/");
            remotepath = remotepath.Replace(@"//", "/");
            remotepath = remotepath.Replace(@"//", "/");
            remotepath = @"ftp://" + remotepath;

            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(remotepath);
                request.Method = WebRequestMethods.Ftp.MakeDirectory;

                request.Credentials = ftpcredentials;

                // A successful MKD means the folder was created.
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();

                string stat = response.StatusDescription;
                FtpStatusCode statcode = response.StatusCode;
                response.Close();
                return true;
            }
            catch (WebException ex)
            {
                // ex.Response is null when no FTP reply came back, for example on a connection
                // failure, and that is reported as false.
                FtpWebResponse response = (FtpWebResponse)ex.Response;
                if (response == null)
                {
                    return false;
                }
                // A 550 reply to MKD is taken as "already exists" and reported as success, which
                // lets callers create folders without checking for them first.
                if (response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                {
                    response.Close();
                    return true;
                }
                // Only WebException is caught. Other exceptions, such as a malformed URI from
                // WebRequest.Create, reach the caller.
                response.Close();
                return false;
            }
        }

        public bool DeleteFTPFile(string directory, string filename)
        {
            bool result = false;
            try
            {
                // The URL is not normalised here, so directory must already use forward slashes,
                // with no leading or trailing one.
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + dnsipaddress + @"/" + directory + @"/" + filename);
                request.Credentials = ftpcredentials;
                request.Method = WebRequestMethods.Ftp.DeleteFile;
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                Console.WriteLine("Delete status: {0}", response.StatusDescription);
                // A CommandOK or FileActionOK (250, the usual DELE reply) counts as deleted. Any
                // other reply or exception returns false.
                if (response.StatusCode == FtpStatusCode.CommandOK || response.StatusCode == FtpStatusCode.FileActionOK)
                {
                    response.Close();
                    return result = true;
                }
                response.Close();
                return result;
            }
            catch
            {
                return result;
            }
        }

        public bool CheckFTPAssetAvailability()
        {
            // Checks company/assets by listing it. The result says the server answered, not that
            // anything is inside.
            return CheckFTPAvailability(companypath, assetpath);
        }

        public bool CheckFTPDeviceAvailability(int devicetype)
        {
            // Checks the parent first, so a missing assets folder returns false without listing
            // the device folder.
            if (!CheckFTPAvailability(companypath, assetpath))
            {
                return false;
            }
            return CheckFTPAvailability(companypath + assetpath, Server.DeviceTypeToString((DeviceTypes)(devicetype)));
        }

        public bool CheckFTPSerialNumberAvailability(int devicetype, int serialnumber)
        {
            // Checks only the serial folder itself. A missing parent makes the listing fail, which
            // also returns false.
            return CheckFTPAvailability(companypath + assetpath + Server.DeviceTypeToString((DeviceTypes)(devicetype)), (serialnumber).ToString());
        }

        public bool CheckFTPDateFolderAvailability(int devicetype, int serialnumber, DateTime connecttime)
        {
            // Checks the serial folder first, so a missing serial folder returns false without a
            // second request.
            if (!CheckFTPSerialNumberAvailability(devicetype, serialnumber))
            {
                return false;
            }
            return CheckFTPAvailability(companypath + assetpath + Server.DeviceTypeToString((DeviceTypes)(devicetype)) + "/" + serialnumber.ToString(), connecttime.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// Reports a folder as present when an NLST of directory/subdirectory/ succeeds. Any
        /// exception, whether a 550 for a missing folder or a network error, gives false.
        /// </summary>
        public bool CheckFTPAvailability(string directory, string subdirectory)
        {
            string remotepath = dnsipaddress + "/" + directory + "/" + subdirectory + "/";
            remotepath = remotepath.Replace(@"\", "/");
            remotepath = remotepath.Replace(@"//", "/");
            remotepath = remotepath.Replace(@"//", "/");
            remotepath = @"ftp://" + remotepath;
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(remotepath);
            try
            {
                //Specify the request to be a list directory
                request.Method = WebRequestMethods.Ftp.ListDirectory;

                //Specify username and  password
                request.Credentials = ftpcredentials;

                //Specify to always close the connection when finish
                request.KeepAlive = false;

                //Make a FTP request and get the response
                WebResponse response = request.GetResponse();

                // Abort ends the request on both paths, which releases the connection along with
                // KeepAlive = false.
                request.Abort();

                return true;
            }
            catch
            {
                request.Abort();
                return false;
            }
        }

        public List<DataFile> GetFTPFilesFromAsset(int devicetype)
        {
            // Lists company/assets; devicetype does not take part in the path.
            return GetFTPFilesInDirectory(companypath, assetpath);
        }

        public List<DataFile> GetFTPFilesFromDevice(int devicetype)
        {
            return GetFTPFilesInDirectory(companypath + assetpath, Server.DeviceTypeToString((DeviceTypes)(devicetype)));
        }

        public List<DataFile> GetFTPFilesFromSerialNumber(int devicetype, int serialnumber)
        {
            return GetFTPFilesInDirectory(companypath + assetpath + Server.DeviceTypeToString((DeviceTypes)(devicetype)), serialnumber.ToString());
        }

        public List<DataFile> GetFTPFilesFromSerialNumber(int devicetype, int serialnumber, DateTime connecttime)
        {
            // Lists the yyyy-MM-dd date folder inside the serial folder.
            return GetFTPFilesInDirectory(companypath + assetpath + Server.DeviceTypeToString((DeviceTypes)(devicetype)) + "/" + serialnumber.ToString(), connecttime.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// Creates the folder first, so a folder that did not exist lists as empty rather than
        /// failing. Each NLST line becomes a DataFile with only FileName and uploaded = true set.
        /// Any failure returns null instead of an empty list, so callers must check for null.
        /// </summary>
        public List<DataFile> GetFTPFilesInDirectory(string directory, string subdirectory)
        {
            List<DataFile> allfilelist = new List<DataFile>();

            try
            {
                // The result is ignored. If creation fails, the listing below also fails and null
                // is returned.
                CreateFTPFolder(directory, subdirectory);

                string remotepath = dnsipaddress + "/" + directory + "/" + subdirectory + "/";
                remotepath = remotepath.Replace(@"\", "/");
                remotepath = remotepath.Replace(@"//", "/");
                remotepath = remotepath.Replace(@"//", "/");
                remotepath = @"ftp://" + remotepath;
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(remotepath);
                request.UseBinary = true;
                // Setting Proxy to null sends the request directly instead of through a system
                // proxy, which FtpWebRequest cannot use for listings.
                request.Proxy = null;
                request.KeepAlive = false;

                //Specify the request to be a list directory
                request.Method = WebRequestMethods.Ftp.ListDirectory;

                //Specify username and  password
                request.Credentials = ftpcredentials;


                //Make a FTP request and get the response
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();

                //use a stream reader to read in all the lines of the response (all the file and directory names in this stream)
                using (StreamReader streamReader = new StreamReader(response.GetResponseStream()))
                {
                    //start reading all the single lines
                    string singlelinestream = streamReader.ReadLine();
                    while (singlelinestream != null)
                    {
                        //create a new datafile for each one and add them into the allfilelist
                        //if it is already in the local file, we could pass in whether it's uploaded or not right now
                        //in the current dialog boxes, we are pre-checking for uploaded files, but this serves more
                        //as a server check also

                        DataFile tempData = new DataFile();
                        tempData.FileName = singlelinestream;
                        // Every listed name is marked uploaded, because being on the server is
                        // what uploaded means for this list.
                        tempData.uploaded = true;
                        allfilelist.Add(tempData);

                        //read the next filename
                        singlelinestream = streamReader.ReadLine();
                    }
                    streamReader.Close();
                }
                Console.WriteLine("Directory List Complete, status {0}", response.StatusDescription);

                request.Abort();
                response.Close();
            }
            catch
            {
                return null;
            }

            return allfilelist;
        }

        /// <summary>
        /// Asks the server for the file's modification time with MDTM. Any failure returns
        /// DateTime.Now, so callers cannot tell a real timestamp from the fallback.
        /// </summary>
        public DateTime GetFTPFileDateTimeStamp(string directory, string filename)
        {
            DateTime date;
            try
            {
                WebRequest request = WebRequest.Create("ftp://" + dnsipaddress + @"/" + directory + @"/" + filename);

                request.Credentials = ftpcredentials;

                request.Method = System.Net.WebRequestMethods.Ftp.GetDateTimestamp;
                request.Proxy = null;

                using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
                {
                    date = response.LastModified;
                }
            }
            catch
            {
                date = DateTime.Now;
            }

            return date;
        }

        public bool IsSerialNumberFileUploaded(int devicetype, int serialnumber, string filename)
        {
            //step 1 in upload procedure,
            string remotepath = (companypath + assetpath + Server.DeviceTypeToString((DeviceTypes)(devicetype)) + @"\" + serialnumber.ToString() + @"\");

            return IsFileUploaded(remotepath,  filename);
        }

        //step 2 in upload procedure
        public bool IsSerialNumberFileUploaded(int devicetype, int serialnumber, DateTime datetimefolder, string filename)
        {
            // Same as the overload above, with a yyyy-MM-dd date folder under the serial folder.
            string remotepath = companypath + assetpath + Server.DeviceTypeToString((DeviceTypes)(devicetype)) + @"\" + serialnumber.ToString() + @"\" + datetimefolder.ToString("yyyy-MM-dd");

            return IsFileUploaded(remotepath, filename);
        }

        //step 3 in upload procedure
        public bool IsFileUploaded(string directory, string filename)
        {
            // Treats a successful SIZE reply as proof the file exists, so a zero-byte file still
            // counts as uploaded. A missing file or a network error both give false.
            string remotepath = dnsipaddress + "/" + directory + "/" + filename;
            remotepath = remotepath.Replace(@"\", "/");
            remotepath = remotepath.Replace(@"//", "/");
            remotepath = remotepath.Replace(@"//", "/");
            remotepath = @"ftp://" + remotepath;

            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(remotepath);
            request.Credentials = ftpcredentials;
            request.Method = WebRequestMethods.Ftp.GetFileSize;

            try
            {
                FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                response.Close();
                return true;
            }
            catch (WebException)
            {
                return false;
            }
        }

        /// <summary>
        /// Gives the folder name used locally and on the FTP server for each device type. Enum
        /// values without a case fall back to lowercase "unknown", which is a different folder from
        /// "Unknown Device", used for DeviceTypes.Unknown. Names with spaces go into FTP paths as
        /// they are.
        /// </summary>
        public static string DeviceTypeToString(DeviceTypes devicetype)
        {
            string devicetypestring = "unknown";
            switch (devicetype)
            {
                case DeviceTypes.Direct:
                    devicetypestring = "Direct";
                    break;
                case DeviceTypes.DirectHD:
                    devicetypestring = "DirectHD";
                    break;
                case DeviceTypes.Slick:
                    devicetypestring = "Slick";
                    break;
                case DeviceTypes.SlickHD:
                    devicetypestring = "SlickHD";
                    break;
                case DeviceTypes.APSFlowSwitch:
                    devicetypestring = "APS Flow Switch";
                    break;
                case DeviceTypes.TensorFlowSwitch:
                    devicetypestring = "Tensor Flow Switch";
                    break;
                case DeviceTypes.UniversalDriver:
                    devicetypestring = "Agilis";
                    break;
                case DeviceTypes.SolenoidDriver:
                    devicetypestring = "Ignis";
                    break;
                case DeviceTypes.Metatron:
                    devicetypestring = "Metatron";
                    break;
                case DeviceTypes.SlickRide:
                    devicetypestring = "Slick Ride";
                    break;
                case DeviceTypes.OilFillStation:
                    devicetypestring = "Oil Fill Station";
                    break;
                case DeviceTypes.Sensei:
                    devicetypestring = "Sensei";
                    break;
                case DeviceTypes.Gamma:
                    devicetypestring = "Gamma";
                    break;
                case DeviceTypes.PipBox:
                    devicetypestring = "Pip Box";
                    break;
                case DeviceTypes.MipBox:
                    devicetypestring = "Mip Box";
                    break;
                case DeviceTypes.Unknown:
                    devicetypestring = "Unknown Device";
                    break;
            }
            return devicetypestring;
        }

        /// <summary>
        /// Matches case-insensitive substrings, so the order of the tests matters. "directhd" is
        /// tested before "direct" because the second is a substring of the first. Within "slick",
        /// "ride" is tested before "hd". "aps" is tested before "flow", so "APS Flow Switch" maps
        /// to APSFlowSwitch and "Tensor Flow Switch" to TensorFlowSwitch. Every name containing
        /// "box" maps to PipBox. "Agilis" and "Ignis" from DeviceTypeToString map back to
        /// UniversalDriver and SolenoidDriver. A null argument throws at ToLower.
        /// </summary>
        public static DeviceTypes StringToDeviceType(string devicetype)//REALTIMELOG version
        {
            if (devicetype.ToLower().Contains("directhd"))
            {
                return DeviceTypes.DirectHD;
            }
            if (devicetype.ToLower().Contains("direct"))
            {
                return DeviceTypes.Direct;
            }
            else if (devicetype.ToLower().Contains("slick"))
            {
                if (devicetype.ToLower().Contains("ride"))
                {
                    return DeviceTypes.SlickRide;
                }
                else if (devicetype.ToLower().Contains("hd"))
                {
                    return DeviceTypes.SlickHD;
                }
                // "slick" with neither "ride" nor "hd" gives the plain Slick type.
                return DeviceTypes.Slick;
            }
            else if (devicetype.ToLower().Contains("universal") || devicetype.ToLower().Contains("agilis"))
            {
                return DeviceTypes.UniversalDriver;
            }
            else if (devicetype.ToLower().Contains("metatron"))
            {
                return DeviceTypes.Metatron;
            }
            else if (devicetype.ToLower().Contains("solenoid") || devicetype.ToLower().Contains("ignis"))
            {
                return DeviceTypes.SolenoidDriver;
            }
            else if (devicetype.ToLower().Contains("aps"))
            {
                return DeviceTypes.APSFlowSwitch;
            }
            else if (devicetype.ToLower().Contains("flow"))
            {
                return DeviceTypes.TensorFlowSwitch;
            }
            else if (devicetype.ToLower().Contains("fill"))
            {
                return DeviceTypes.OilFillStation;
            }
            else if (devicetype.ToLower().Contains("box"))
            {
                return DeviceTypes.PipBox;
            }
            else if (devicetype.ToLower().Contains("sensei"))
            {
                return DeviceTypes.Sensei;
            }
            else if (devicetype.ToLower().Contains("gamma"))
            {
                return DeviceTypes.Gamma;
            }
            else
            {
                // Nothing matched; this includes "Unknown Device" and the lowercase "unknown"
                // fallback.
                return DeviceTypes.Unknown;
            }
        }

        //This should change over time
        public static long DeviceTypeToInt(DeviceTypes devicetype)
        {
            // Types without a case here (OilFillStation, Sensei, Gamma, PipBox, MipBox) keep this
            // 0, the same value as Unknown.
            long devicetypeint = 0;
            switch (devicetype)
            {
                case DeviceTypes.Direct:
                    devicetypeint = 6;
                    break;
                case DeviceTypes.DirectHD:
                    devicetypeint = 7;
                    break;
                case DeviceTypes.Slick:
                    devicetypeint = 8;
                    break;
                case DeviceTypes.SlickHD:
                    devicetypeint = 16;
                    break;
                case DeviceTypes.APSFlowSwitch:
                    devicetypeint = 2;
                    break;
                case DeviceTypes.TensorFlowSwitch:
                    devicetypeint = 10;
                    break;
                case DeviceTypes.UniversalDriver:
                    devicetypeint = 5;
                    break;
                case DeviceTypes.SolenoidDriver:
                    devicetypeint = 29;
                    break;
                case DeviceTypes.Metatron:
                    devicetypeint = 25;
                    break;
                case DeviceTypes.SlickRide:
                    devicetypeint = 24;
                    break;
                case DeviceTypes.Unknown:
                    devicetypeint = 0;
                    break;
            }
            return devicetypeint;
        }
    }
}
