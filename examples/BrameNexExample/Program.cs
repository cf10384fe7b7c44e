using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using BrameNex;

namespace BrameNexExample
{
    // The 007_BrameNex configuration-file export, which RenroVik.exe never calls: the tool configuration
    // file of each of the six file types from parameter values given as NAME=VALUE (NAME as in
    // BrameNex.Parameters, e.g. ModN=6 Loc="Pad 7" SSq1="Azm:i5.-3"), then read back (see README).
    static class Program
    {
        const string Usage = "usage: BrameNexExample write DIR [NAME=VALUE ...] | show TYPE [NAME=VALUE ...]   (TYPE: "
            + "XXT, Pason, Keydrill, Benchtree, Tolteq, Noralis)";

        static int Main(string[] args)
        {
            FileTypes shown = FileTypes.XXT;
            if (args.Length < 2 || args[0] != "write" && args[0] != "show" || args[0] == "show" && !Enum.TryParse(args[1], out shown))
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }
            var given = args.Skip(2).ToArray();
            foreach (string pair in given)
            {
                string error = Set(pair);
                if (error != null) { Console.Error.WriteLine(pair + ": " + error); return 2; }
            }
            if (args[0] == "show")
            {
                Console.Write(qMWD.GenerateConfigText(shown, qMWD.DefaultFileName(shown)));
                return 0;
            }
            Directory.CreateDirectory(args[1]);
            foreach (FileTypes type in Enum.GetValues(typeof(FileTypes)))
            {
                string file = Path.Combine(args[1], qMWD.DefaultFileName(type));
                qMWD.CreateConfigFile(type, file);
                Console.WriteLine($"{type}: {file} ({new FileInfo(file).Length} bytes; save dialog filter {qMWD.OutputSaveDialogFilter(type)})");
                ReadBack(type, file, given.Select(p => p.Substring(0, p.IndexOf('='))));
            }
            return 0;
        }

        static PropertyInfo ValueOf(string name)
        {
            var t = typeof(Parameters).GetNestedType(name);
            return t?.GetProperty("Value", BindingFlags.Public | BindingFlags.Static);
        }

        static object Field(Type t, string name)
        {
            return t.GetField(name, BindingFlags.Public | BindingFlags.Static)?.GetValue(null);
        }

        // NAME=VALUE into Parameters.NAME.Value; null when set, else what is wrong.
        static string Set(string pair)
        {
            int eq = pair.IndexOf('=');
            var value = eq > 0 ? ValueOf(pair.Substring(0, eq)) : null;
            if (value == null) return "no such parameter (NAME=VALUE, NAME as in BrameNex.Parameters)";
            string text = pair.Substring(eq + 1);
            try
            {
                if (value.PropertyType == typeof(DateTime))
                    value.SetValue(null, DateTime.ParseExact(text, (string)Field(value.DeclaringType, "StringFormat"), CultureInfo.InvariantCulture));
                else
                    value.SetValue(null, Convert.ChangeType(text, value.PropertyType, CultureInfo.InvariantCulture));
            }
            catch (FormatException) { return "not a " + value.PropertyType.Name; }
            return null;
        }

        // The file split by the format's own line ending and delimiter (Parameters.EndOfLine,
        // Parameters.Deliminator); each given parameter found under the format's key and compared with
        // Parameters.DataToConfigFileString; survey sequences checked and turned into EEPROM words.
        static void ReadBack(FileTypes type, string file, System.Collections.Generic.IEnumerable<string> names)
        {
            string eol = (string)typeof(Parameters.EndOfLine).GetProperty(type.ToString()).GetValue(null);
            string delim = (string)typeof(Parameters.Deliminator).GetProperty(type.ToString()).GetValue(null);
            var lines = File.ReadAllText(file).Split(new[] { eol }, StringSplitOptions.RemoveEmptyEntries).Where(l => !l.StartsWith("#")).ToArray();
            Console.WriteLine($"  {lines.Length} parameter lines");
            foreach (string name in names.Distinct())
            {
                var value = ValueOf(name);
                string key = (string)value.DeclaringType.GetProperty(type.ToString())?.GetValue(null);
                if (key == null) { Console.WriteLine($"  {name}: no key in {type} files"); continue; }
                string line = lines.FirstOrDefault(l => l.StartsWith(key + delim));
                string expected = Line(type, value) ?? "";
                Console.WriteLine($"  {name}: {(line == null ? "not in the file" : line)}{(line + eol == expected ? "" : "  (DataToConfigFileString gives " + expected.Replace(eol, "") + ")")}");
                string text = line?.Substring(key.Length + delim.Length).Trim().Trim('"');
                if (line != null && (name.StartsWith("SSq") || name.StartsWith("TSq")) && text != "")
                    Console.WriteLine("    survey string " + (qMWD.CheckSurveyStringIsValid(text)
                        ? "valid, EEPROM words " + string.Join(" ", qMWD.SurveyStringToEEPromValues(text).Select(w => w.ToString("X8"))) + ", back: " + qMWD.EEPromValuesToSurveyString(qMWD.SurveyStringToEEPromValues(text))
                        : "not valid"));
            }
        }

        // The parameter's line as DataToConfigFileString writes it, by the type of its value.
        static string Line(FileTypes type, PropertyInfo value)
        {
            var t = value.DeclaringType;
            var output = (OutputType)Field(t, "OutputType");
            string key = (string)t.GetProperty(type.ToString()).GetValue(null), format = (string)Field(t, "StringFormat");
            object v = value.GetValue(null);
            if (v is bool b) return Parameters.DataToConfigFileString(type, output, key, b);
            if (v is int i) return Parameters.DataToConfigFileString(type, output, key, i);
            if (v is float f) return format == null ? Parameters.DataToConfigFileString(type, output, key, f.ToString()) : Parameters.DataToConfigFileString(type, output, key, f, format);
            if (v is DateTime d) return Parameters.DataToConfigFileString(type, output, key, d.ToString(format));
            return Parameters.DataToConfigFileString(type, output, key, (string)v);
        }
    }
}
