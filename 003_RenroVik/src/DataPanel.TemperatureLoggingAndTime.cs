/*
 * Fills the temperature histogram chart and the peak-temperature labels from the in-memory EEPROM
 * entries held on Program.MainForm.myBus, and handles the panel's buttons for memory logging, tool
 * time and export. The draw method first tags the temperature entries with the display unit. It
 * then reads sixteen set points and sixteen bin counts into a two-column DataTable, which the
 * chart binds to. The logging handlers write the EnableLogging location on the tool and then
 * update the in-memory entry and its label, while the time handler sets the tool clock and shows
 * the value GetTime returns. The export buttons swap visibility between the save button and the
 * PDF, CSV and cancel choices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using RenreTix;
using Telerik.WinControls.UI;
using BrameNex;
using System.Data.SqlTypes;
using PdfSharp;
using PdfSharp.Drawing.Layout;

namespace RenroVik
{
    public partial class DataPanel : Form
    {
        #region Methods
        /// <summary>
        /// Called by both radio-button handlers after they update currenttemptype. Every call
        /// builds a fresh table, so the chart reflects whatever the EEPROM entries hold at the
        /// moment of the call.
        /// </summary>
        private void DrawBoardTemperatureGroup(TempType temptype)
        {
            #region Variables
            // Sets the Type of the two peak entries and all sixteen set-point entries to the
            // current display unit before anything is formatted. The axis range and the axis title
            // further down pick their unit by reading this Type back from TemperatureSet0 and
            // TemperatureSetF. Any unit other than Farenheit takes the Celsius branch.
            if (currentdisplayunits == DisplayUnits.Farenheit)
            {
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.HighestTemperature].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobHighestTemperature].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet0].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet1].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet2].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet3].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet4].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet5].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet6].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet7].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet8].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet9].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSetA].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSetB].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSetC].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSetD].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSetE].Type = Bus.EEPromType.Temperature_Fahrenheit;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSetF].Type = Bus.EEPromType.Temperature_Fahrenheit;
            }
            else
            {
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.HighestTemperature].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobHighestTemperature].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet0].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet1].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet2].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet3].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet4].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet5].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet6].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet7].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet8].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet9].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSetA].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSetB].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSetC].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSetD].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSetE].Type = Bus.EEPromType.Temperature_Celsius;
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSetF].Type = Bus.EEPromType.Temperature_Celsius;
            }
            // The lifetime peak is shown in two labels, highesttemp and the lifetime button, and
            // the job peak in a third.
            highesttemp.Text = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.HighestTemperature], 1);
            buttondatalifetimehighesttemp.Text = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.HighestTemperature], 1);
            buttondatajobhighesttemp.Text = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.JobHighestTemperature], 1);

            #region BOARD TEMPERATURE

            #region BOARD TEMPERATURE TABLE
            // Any parse or chart failure is reported in the progress bar text, leaving the chart as it
            // was and the table partly filled; the peak labels above are already updated.
            try
            {
                BoardTemperatureTable = new DataTable();
                BoardTemperatureTable.Columns.Add("Temperature", typeof(float));
                BoardTemperatureTable.Columns.Add("BinCount", typeof(int));
                BoardTemperatureTable.Rows.Clear();

                // Reads set points TemperatureSet0 to TemperatureSetF by adding i to
                // TemperatureSet0, so those enum values must be consecutive. The unit suffix is
                // stripped so float.Parse sees only the number; a string that still fails to parse
                // throws and lands in the catch below.
                List<float> BinTemps = new List<float>();
                for (int i = 0; i < 16; i++)
                {
                    float val;
                    // An entry whose Data equals uint.MaxValue is formatted with 5 instead of 1 as
                    // the second argument to DataToString.
                    if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet0 + i].Data.asLong == uint.MaxValue)
                    {
                        val = float.Parse(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet0 + i], 5).Replace("°F", "").Replace("°C", ""));

                    }
                    else
                    {
                        val = float.Parse(Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet0 + i], 1).Replace("°F", "").Replace("°C", ""));
                    }

                    BinTemps.Add(val);
                }

                List<int> BinCountsRaw = new List<int>();
                List<int> BinCounts = new List<int>();

                // Bin counts are read from TemperatureBin0 onward in the same consecutive way.
                // Where a bin's Data equals uint.MaxValue, its Default value is used instead.
                for (int i = 0; i < 16; i++)
                {
                    int lt = 0;
                    if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureBin0 + i].Data.asLong == uint.MaxValue)
                    {
                        BinCountsRaw.Add(Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureBin0 + i].Default.asSignedLong - lt);
                    }
                    else
                    {
                        BinCountsRaw.Add(Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureBin0 + i].Data.asSignedLong - lt);
                    }
                }

                // The multiplier comes from the EEPROMTime entry, again falling back to its
                // Default when Data equals uint.MaxValue. The initial 10 is overwritten on both
                // paths.
                int PulseRate = 10;
                if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.EEPROMTime].Data.asLong == uint.MaxValue)
                {
                    PulseRate = Program.MainForm.myBus.Metatron_EEProm[EEPROM.EEPROMTime].Default.asSignedLong;
                }
                else
                {
                    PulseRate = Program.MainForm.myBus.Metatron_EEProm[EEPROM.EEPROMTime].Data.asSignedLong;
                }

                // Each displayed count is the raw bin count times that multiplier, with zero
                // replaced by 1. For example, with a multiplier of 10, a raw count of 3 becomes 30
                // and a raw count of 0 becomes 1. j walks BinCountsRaw in step with BinTemps,
                // which both sixteen-step loops keep the same length.
                int j = 0;
                foreach (float T in BinTemps)
                {
                    int temp = BinCountsRaw[j] * PulseRate;
                    if (temp == 0)
                    {
                        temp = 1;
                    }
                    BinCounts.Add(temp);
                    j++;
                }

                // Row i pairs set point i with bin i, giving one chart point per bin.
                for (int i = 0; i < 16; i++)
                {
                    BoardTemperatureTable.Rows.Add(BinTemps[i], BinCounts[i]);
                }

                #endregion

                #region BOARD TEMPERATURE SERIES
                // The series maps the table's Temperature column to X and BinCount to Y, so these
                // names must match the columns added to the table above.
                temperaturechart.ChartAreas[0].AxisX.LabelStyle.Format = "#.##";
                temperaturechart.Series["temperature"].XValueMember = "Temperature";
                temperaturechart.Series["temperature"].YValueMembers = "BinCount";

                // Both units start the axis at -40. Celsius runs to 180 in steps of 20, and
                // Fahrenheit runs to 375 in steps of 25.
                temperaturechart.ChartAreas[0].AxisX.Minimum = (double)-40;
                if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSet0].Type == Bus.EEPromType.Temperature_Celsius)
                {
                    temperaturechart.ChartAreas[0].AxisX.Interval = (double)20;
                    temperaturechart.ChartAreas[0].AxisX.Maximum = (double)180;
                }
                else
                {
                    temperaturechart.ChartAreas[0].AxisX.Interval = (double)25;
                    temperaturechart.ChartAreas[0].AxisX.Maximum = (double)375;
                }

                temperaturechart.DataSource = BoardTemperatureTable;
                temperaturechart.DataBind();
                #endregion

                #region BOARD TEMPERATURE TITLE
                // The title unit follows TemperatureSetF's Type, which is set in the same branch
                // as TemperatureSet0's, so the title agrees with the axis range chosen above.
                if (Program.MainForm.myBus.Metatron_EEProm[EEPROM.TemperatureSetF].Type == Bus.EEPromType.Temperature_Celsius)
                {
                    temperaturechart.ChartAreas[0].AxisX.Title = "temperature [°C]";
                }
                else
                {
                    temperaturechart.ChartAreas[0].AxisX.Title = "temperature [°F]";
                }
                #endregion

            }
            catch (Exception)
            {
                Program.MainForm.SetProgressBarText("error reading temperature data");
            }
            #endregion

            #endregion

        }
        #endregion

        #region Eventhandlers

        #region BOARD TEMPERATURE RADIOBUTTON CHANGED
        /// <summary>
        /// Both radio-button handlers store the chosen kind in currenttemptype and then redraw the
        /// whole group.
        /// </summary>
        private void rb_BoardTemp_Click(object sender, EventArgs e)
        {
            currenttemptype = TempType.Board;
            DrawBoardTemperatureGroup(currenttemptype);
        }
        private void rb_MotorTemp_Click(object sender, EventArgs e)
        {
            currenttemptype = TempType.Motor;
            DrawBoardTemperatureGroup(currenttemptype);
        }
        #endregion

        #region LOGGINGSTATE
        /// <summary>
        /// Does nothing while a file is open or for the RUBERDUCKYRUBERDUCKY clearance. Otherwise
        /// it asks the user for the logging setting and writes it to the tool.
        /// </summary>
        private void loggingstate_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.FileisOpen || Program.MainForm.currentuser.SecurityClearance == PulserServer.SecurityClearance.RUBERDUCKYRUBERDUCKY)
            {
                return;
            }

            #region USERQUERY GET ANSWER
            // The dialog is disposed only after its Result has been read into res.
            UserQuery q = new UserQuery();
            q.Setup(UserQuery.Style.Triple, "set memory logging", "enabled (default)", "disabled", "cancel");
            q.ShowDialog();
            UserQuery.QueryResult res = q.Result;
            q.Dispose();
            #endregion

            #region SET LOGGING
            // Defaults to enabled, so a result that matches none of the checks below writes
            // 00000001. Cancel is matched as QueryResult.Fifth, enabled as the value 0, and
            // disabled as QueryResult.Third.
            string tosave = "00000001";
            int asint = 1;
            if (res == UserQuery.QueryResult.Fifth) //cancel
            {
                return;
            }
            else if (res == 0) //enabled
            {
                tosave = "00000001";
                asint = 1;
            }
            else if (res == UserQuery.QueryResult.Third) //disabled
            {
                tosave = "00000000";
                asint = 0;
            }

            #region WRITE TO EEPROM
            // The write is tried at most twice; write_error is set only when both attempts fail.
            bool write_error = false;
            if (!Program.MainForm.myBus.WriteToToolEEPROM(Program.MainForm.myBus.Metatron_EEProm[EEPROM.EnableLogging].Location, tosave))
            {
                if (!Program.MainForm.myBus.WriteToToolEEPROM(Program.MainForm.myBus.Metatron_EEProm[EEPROM.EnableLogging].Location, tosave))
                {
                    write_error = true;
                }
            }
            #endregion

            if (write_error)
            {
                Program.MainForm.SetProgressBarText("problem burning!");
            }
            else
            {
                Program.MainForm.SetProgressBarText("logging set");

                //do a reset and manual refresh
                Program.MainForm.myBus.SendDirectBusCommand(GlobalCommands.DEVICECOMMAND, DeviceCommands.METATRON_RESET_REFRESH);
                uploadtoserver = true;

                // These steps run only on the success path. The in-memory EnableLogging entry is
                // updated to the value just written, so the label formatted from it shows the new
                // state; uploadtoserver is also raised only here.
                Program.MainForm.myBus.Metatron_EEProm[EEPROM.EnableLogging].Data.asSignedLong = asint;
                string loggingstatetext = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.EnableLogging], 1);
                buttondataloggingstate.Text = loggingstatetext;
            }
            #endregion

            Refresh(); //crucial
        }

        /// <summary>
        /// Toggles logging based on the label text: exactly "enabled" writes 00000000, and any
        /// other text writes 00000001. Each branch writes once with no retry and updates the
        /// in-memory entry only on success. The handler then reloads through refresh_Click whether
        /// or not the write worked.
        /// </summary>
        private void enablelogging_Click(object sender, EventArgs e)
        {
            buttondataloggingstate.Visible = true;
            if (buttondataloggingstate.Text == "enabled")
            {
                // In this branch the flag ends true after a successful write and false after a
                // failed one, and true selects the success message; the else branch works the same
                // way.
                bool write_error = true;
                if (Program.MainForm.myBus.WriteToToolEEPROM(Program.MainForm.myBus.Metatron_EEProm[EEPROM.EnableLogging].Location, "00000000"))
                {
                    write_error = write_error & true;
                    Program.MainForm.myBus.Metatron_EEProm[EEPROM.EnableLogging].Data.asLong = 0;
                }
                else
                {
                    write_error = false;
                }

                if (write_error)
                {
                    Program.MainForm.SetProgressBarText("memory logging is disabled");
                }
                else
                {
                    Program.MainForm.SetProgressBarText("error disabling memory logging");
                }
            }
            else
            {
                bool write_error = true;
                if (Program.MainForm.myBus.WriteToToolEEPROM(Program.MainForm.myBus.Metatron_EEProm[EEPROM.EnableLogging].Location, "00000001"))
                {
                    write_error = write_error & true;
                    Program.MainForm.myBus.Metatron_EEProm[EEPROM.EnableLogging].Data.asLong = 1;
                }
                else
                {
                    write_error = false;
                }

                if (write_error)
                {
                    Program.MainForm.SetProgressBarText("memory logging is enabled");
                }
                else
                {
                    Program.MainForm.SetProgressBarText("error enabling memory logging");
                }
            }

            //reload
            refresh_Click(sender, e);
        }
        /// <summary>
        /// Only shows the logging label again; nothing is written to the tool.
        /// </summary>
        private void cancellogging_Click(object sender, EventArgs e)
        {
            lbldataloggingstate.Visible = true;
            Refresh(); //crucial
        }
        #endregion

        #region DATATIME
        /// <summary>
        /// Blocked while a file is open; otherwise it delegates to settime_Click.
        /// </summary>
        private void time_Click(object sender, EventArgs e)
        {
            if (Program.MainForm.FileisOpen)
            {
                return;
            }
            settime_Click(sender, e);
        }
        /// <summary>
        /// The label is made visible before the attempt. Its text changes only when SetTime reports
        /// success, and then shows the value returned by GetTime, formatted as year-month-day and
        /// 24-hour time.
        /// </summary>
        private void settime_Click(object sender, EventArgs e)
        {
            lbldatatime.Visible = true;

            #region SET TOOL TIME
            if (Program.MainForm.myBus.SetTime() == true)
            {
                Program.MainForm.SetProgressBarText("time is set");
                lbldatatime.Text = Program.MainForm.myBus.GetTime().ToString("yyyy-MM-dd HH:mm:ss");
            }
            else
            {
                Program.MainForm.SetProgressBarText("error setting time");
            }
            #endregion
            
        }
        private void canceltime_Click(object sender, EventArgs e)
        {

        }
        #endregion

        #region PRINT
        /// <summary>
        /// Swaps the save button for the PDF, CSV and cancel choices. Each of those three handlers
        /// restores the save button and hides the choices again.
        /// </summary>
        private void save_Click(object sender, EventArgs e)
        {
            buttondatasave.Visible = false;
            buttondatapdf.Visible = true;
            buttondatacsv.Visible = true;
            buttondatacancel.Visible = true;
        }
        /// <summary>
        /// The buttons are reset only after DataPanelPrintPDF returns, so if that call throws they
        /// stay in the choice state.
        /// </summary>
        private void pdf_Click(object sender, EventArgs e)
        {
            DataPanelPrintPDF(true);
            buttondatasave.Visible = true;
            buttondatapdf.Visible = false;
            buttondatacsv.Visible = false;
            buttondatacancel.Visible = false;
        }

        /// <summary>
        /// Same reset as the PDF path, run after DataPanelCSV returns.
        /// </summary>
        private void csv_Click(object sender, EventArgs e)
        {
            DataPanelCSV();
            buttondatasave.Visible = true;
            buttondatapdf.Visible = false;
            buttondatacsv.Visible = false;
            buttondatacancel.Visible = false;
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            buttondatasave.Visible = true;
            buttondatapdf.Visible = false;
            buttondatacsv.Visible = false;
            buttondatacancel.Visible = false;
        }
        #endregion

        #endregion
    }
}
