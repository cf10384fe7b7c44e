/*
 * Handles the buttons on the tool's settings-memory panel: it changes the device type, saves the
 * memory table to XML, loads it from XML and writes the whole table back to the tool. Every
 * handler works on the shared table Program.MainForm.myBus.Metatron_EEProm, indexed by
 * MetatronBus.EEPROM entries. Status is reported through the main form's progress bar text.
 * Loading replaces that table through the bus and redraws the panel, and uploading sends the table
 * as it stands, so a load followed by an upload writes the file's values to the tool.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using Telerik.WinControls.UI;
using Telerik.WinControls;

namespace RenroVik
{
  public partial class DataPanel : Form
  {
    public void Resizer()
    {
    }

    /// <summary>
    /// Asks for one of four device types and writes it to the tool's device-type cell. Only after
    /// the tool accepts it does the code update the local table and the button caption.
    /// </summary>
    private void type_Click(object sender, EventArgs e)
    {
      // The action is refused while a file is open, or when the user's clearance is anything other
      // than Admin, the clearance whose data panel shows the type button.
      if (Program.MainForm.FileisOpen || !(Program.MainForm.currentuser.SecurityClearance == PulserServer.SecurityClearance.Admin))
      {
        Program.MainForm.SetProgressBarText("access denied");
        return;
      }
      UserQuery query = new UserQuery();
      query.Setup(UserQuery.Style.Quintiple, "change the device type. (be careful)", "direct", "slick", "slick hd", "ball screw", "cancel");
      query.ShowDialog();
      UserQuery.QueryResult res = query.Result;
      query.Dispose();

      // Starts from the stored type, but every answer that matches no branch returns below, so
      // this value is always replaced before it is written.
      int newtype = Program.MainForm.myBus.Metatron_EEProm[RenreTix.EEPROM.DeviceType].Data.asSignedLong;

      // First to Fourth follow the order of the four listed options; cancel, or any other result,
      // falls through to the return.
      if (res == UserQuery.QueryResult.First)
      {
        newtype = 6;
      }
      else if (res == UserQuery.QueryResult.Second)
      {
        newtype = 8;
      }
      else if (res == UserQuery.QueryResult.Third)
      {
        newtype = 16;
      }
      else if(res == UserQuery.QueryResult.Fourth)
      {
        newtype = 5;
      }
      else
      {
        return;
      }

      Program.MainForm.SetProgressBarText("burning device type");
      uploadtoserver = true;
      bool good = true;
      // The value is sent as eight uppercase hex digits, so 16 goes out as "00000010".
      if (Program.MainForm.myBus.WriteToToolEEPROM(Program.MainForm.myBus.Metatron_EEProm[RenreTix.EEPROM.DeviceType].Location, newtype.ToString("X8")))
      {
        good &= true;
        // The table is changed only after a successful write, which keeps it matching the tool.
        Program.MainForm.myBus.Metatron_EEProm[RenreTix.EEPROM.DeviceType].Data.asSignedLong = newtype;
      }
      else
      {
        good = false;
      }

      if (good)
      {
        Program.MainForm.SetProgressBarText("device type set - burn firmware on firmware tab!");
        // The caption is rebuilt from the entry that was just updated.
        string usepath = RenreTix.Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[RenreTix.EEPROM.DeviceType], 1);
        buttondatatype.Text = usepath;
        MessagePanel message = new MessagePanel("be sure to disconnect, reconnect and upload the firmware", "", "ok", "");
        message.ShowDialog();
      }
      else
      {
        Program.MainForm.SetProgressBarText("problem burning!");
      }
    }

    /// <summary>
    /// Copies each table entry's name, location and data into a MemoryLog tagged with the serial
    /// number, then serializes it to a file the user picks.
    /// </summary>
    private void saveeepromtofile_Click(object sender, EventArgs e)
    {
      RenreTix.Bus.ShortEEPromData tempshortpermdata = new RenreTix.Bus.ShortEEPromData();
      RenreTix.Bus.MemoryLog templog = new RenreTix.Bus.MemoryLog();
      templog.serialnumber = Program.MainForm.myBus.Metatron_EEProm[RenreTix.EEPROM.SerialNum].Data.asLong;
      templog.tedlist = new List<RenreTix.Bus.ShortEEPromData>();
      for (int i = 0; i < RenreTix.EEPROM.Length; i++)
      {
        tempshortpermdata.Name = Program.MainForm.myBus.Metatron_EEProm[i].Name.ToString();
        tempshortpermdata.Location = Program.MainForm.myBus.Metatron_EEProm[i].Location;
        tempshortpermdata.Data = Program.MainForm.myBus.Metatron_EEProm[i].Data.asLong;
        templog.tedlist.Add(tempshortpermdata);
      }

      SaveFileDialog squeaky = new SaveFileDialog();
      squeaky.Filter = "EEProm Files|*.xml";
      string usepath = "R:\\Manufacturing\\Tensor Compatible\\EEPROM files\\";
      squeaky.InitialDirectory = usepath;
      // The default name joins the serial number and a timestamp down to the second, so repeated
      // saves of one tool don't collide.
      squeaky.FileName = "Metatron " + Program.MainForm.myBus.Metatron_EEProm[RenreTix.EEPROM.SerialNum].Data.asLong.ToString() + " " + DateTime.Now.ToString("yyyy-MM-dd HHmmss") + ".xml";
      if (squeaky.ShowDialog() == DialogResult.OK)
      {
        try
        {
          usepath = squeaky.FileName;
          // serialize Product object in to XML Format.
          XmlSerializer tempser = new XmlSerializer(typeof(RenreTix.Bus.MemoryLog));
          // The chosen file is created, or overwritten if it exists.
          using (StreamWriter writer = new StreamWriter(usepath))
          {
            tempser.Serialize(writer, templog);
          }
        }
        catch (System.Exception exc)
        {
          Program.MainForm.SetProgressBarText("data did not save to file. exception: " + exc.Message.ToString());
          MessagePanel message = new MessagePanel("data did not save to file. exception: " + exc.Message.ToString(), "", "OK", "");
          message.ShowDialog();
        }

      }
    }

    private void loadeepromfromfile_Click(object sender, EventArgs e)
    {
      // Operators are blocked, and so is any user while a file is open; every other clearance may
      // load.
      if (Program.MainForm.FileisOpen || Program.MainForm.currentuser.SecurityClearance == PulserServer.SecurityClearance.Operator)
      {
        return;
      }
      LoadEEPROMFromXML("R:\\Manufacturing\\Tensor Compatible\\EEPROM files\\");
    }

    private void LoadEEPROMFromXML(string initialdirectory)
    {
      OpenFileDialog squeaky = new OpenFileDialog();
      squeaky.InitialDirectory = initialdirectory;
      if (squeaky.ShowDialog() == System.Windows.Forms.DialogResult.OK)
      {
        try
        {
          this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
          // The bus fills the shared table from the file, and any exception it raises lands in the
          // catch below.
          Program.MainForm.myBus.OpenEEPromXMLFile(squeaky.FileName);
          loadeepromdataintodatapanel();
          // The temperature group is redrawn with the panel's current temperature type so it shows
          // the loaded values.
          this.DrawBoardTemperatureGroup(currenttemptype);
          this.Cursor = System.Windows.Forms.Cursors.Default;
          Program.MainForm.SetProgressBarText("data from file is loaded and shown in data grid view");
        }
        catch (System.Exception exc)
        {
          // The cursor is reset on both the success path and the failure path.
          this.Cursor = System.Windows.Forms.Cursors.Default;
          Program.MainForm.SetProgressBarText("data from file did not load. exception: " + exc.Message.ToString());
          MessagePanel message = new MessagePanel("data from file did not load. exception: " + exc.Message.ToString(), "", "OK", "");
          message.ShowDialog();
        }


      }
    }


    /// <summary>
    /// Writes every entry to the tool except positions 1 and 2, retrying each failed write once.
    /// error counts the entries that failed both attempts.
    /// </summary>
    private void uploadeepromtotool_Click(object sender, EventArgs e)
    {
      if (Program.MainForm.FileisOpen)
      {
        return;
      }
      Program.MainForm.SetProgressBarText("Burning EEPROM");
      this.Cursor = Cursors.WaitCursor;
      int error = 0;
      for (int i = 0; i < RenreTix.EEPROM.Length; i++)
      {
        Program.MainForm.SetProgressBarText("Burning EEPROM " + Program.MainForm.myBus.Metatron_EEProm[i].Name);
        // Because && short-circuits, positions 1 and 2 never cause a write.
        if (i != 1 && i != 2 &&
          !Program.MainForm.myBus.WriteToToolEEPROM(Program.MainForm.myBus.Metatron_EEProm[i].Location, Program.MainForm.myBus.Metatron_EEProm[i].Data.asLong.ToString("X8")))
        {
          if (!Program.MainForm.myBus.WriteToToolEEPROM(Program.MainForm.myBus.Metatron_EEProm[i].Location, Program.MainForm.myBus.Metatron_EEProm[i].Data.asLong.ToString("X8")))
          {
            error++;
          }
        }
      }
      this.Cursor = Cursors.Default;
      if (error == 0)
      {
        Program.MainForm.SetProgressBarText("Burn Complete.");
      }
      else
      {
        // For example, two entries that failed twice give "Burn Failed. 2 writes failed.".
        Program.MainForm.SetProgressBarText("Burn Failed. " + error.ToString() + " writes failed.");
      }

    }

    private void manufacturer_Click(object sender, EventArgs e)
    {

    }



    /// <summary>
    /// Hides this panel, resets the maintenance panel with CleanOpen, then shows it on top.
    /// </summary>
    private void Button_Maintenance_Click(object sender, EventArgs e)
    {
      this.Visible = false;
      Program.MainForm.myMaintenancePanel.CleanOpen();
      Program.MainForm.myMaintenancePanel.Visible = true;
      Program.MainForm.myMaintenancePanel.BringToFront();
    }

    /// <summary>
    /// Frees the designer components before the base form's own cleanup.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
