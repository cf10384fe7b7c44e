/*
 * Maps each export format to a file filter string for a save dialog, and writes the configuration
 * text produced for a format to a named file. The filter method and the writer share no state, and
 * either can be called on its own.
 */
using System;
using System.IO;
using System.Text;

namespace BrameNex
{
    public partial class qMWD
    {
        public static string OutputSaveDialogFilter(FileTypes filetype)
        {
            string filter = "";
            switch (filetype)
            {
                case FileTypes.XXT:
                    filter = "cfg files (*.cfg)|*.cfg|All Files (*.*)|*.*";
                    break;
                case FileTypes.Benchtree:
                    filter = "cfg files (*.cfg)|*.cfg|All Files (*.*)|*.*";
                    break;
                case FileTypes.Keydrill:
                    filter = "cfg files (*.cfg)|*.cfg|All Files (*.*)|*.*";
                    break;
                case FileTypes.Tolteq:
                    filter = "cfg files (*.cfg)|*.cfg|All Files (*.*)|*.*";
                    break;
                case FileTypes.Noralis:
                    filter = "cfg files (*.cfg)|*.cfg|All Files (*.*)|*.*";
                    break;
                // Pason is the only format that gets the .mwd extension; all other listed formats
                // get .cfg.
                case FileTypes.Pason:
                    filter = "mwd files (*.mwd)|*.mwd|All Files (*.*)|*.*";
                    break;
            }

            // A format with no case here returns an empty string.
            return filter;
        }

        public static void CreateConfigFile(FileTypes filetype, string filename)
        {
            // File.Create replaces any existing file at this path, and the using block closes the
            // stream even if the write throws.
            using (System.IO.FileStream fs = System.IO.File.Create(filename))
            {
                // The path is passed to GenerateConfigText as well as the format.
                Byte[] bytes = new System.Text.UTF8Encoding(true).GetBytes(GenerateConfigText(filetype, filename));
                fs.Write(bytes, 0, bytes.Length);
            }
        }
    }
}
