/*
 * Reads the tool's stored vendor code as a name, maps it to a VendorName kept in currentid, and
 * lets the vendor buttons overwrite that field. The burn handler sends currentid to the tool as an
 * eight-digit hex string. It copies the value into the bus's EEPROM entry only after a write
 * succeeds. Cancel closes without writing anything.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using RenreTix;
using static RenreTix.Bus;

namespace RenroVik
{
	public class VendorID : Telerik.WinControls.UI.RadForm
	{
		private VendorName currentid;

		private System.ComponentModel.IContainer components;

		private Telerik.WinControls.UI.RadButton rbrime;

		private Telerik.WinControls.UI.RadButton rbtellelio;

		private Telerik.WinControls.UI.RadButton cancel;

		private Telerik.WinControls.UI.RadButton burn;

		private Telerik.WinControls.UI.RadButton rbcathedral;

		public VendorID()
		{
			InitializeComponent();
			string text = Bus.DataToString(Program.MainForm.myBus.Metatron_EEProm[EEPROM.VendorId], 1);
			// A "Default" reading becomes "unknown", which matches no case and falls to the
			// default branch like any unrecognised name.
			if (text == "Default")
			{
				text = "unknown";
			}
			switch (text)
			{
			case "Rime":
				currentid = VendorName.Rime;
				((Control)rbrime).Select();
				break;
			case "TelleLio":
				currentid = VendorName.TelleLio;
				((Control)rbtellelio).Select();
				break;
			case "Cathedral":
				currentid = VendorName.Cathedral;
				((Control)rbcathedral).Select();
				break;
			default:
				// -1 marks "no known vendor"; burn_Click writes 0 in its place.
				currentid = (VendorName)(-1);
				((Control)cancel).Select();
				break;
			}
		}

		private void burn_Click(object sender, EventArgs e)
		{
			uint vendorValue = 0u;
			if (currentid == (VendorName)(-1))
			{
				vendorValue = 0u;
			}
			else
			{
				vendorValue = (uint)currentid;
			}
			Program.MainForm.myBus.InitVendors();
			int writeFailed = 0;
			// X8 pads the value to eight hex digits, so 10 is sent as "0000000A".
			if (!Program.MainForm.myBus.WriteToToolEEPROM(Program.MainForm.myBus.Metatron_EEProm[EEPROM.VendorId].Location, vendorValue.ToString("X8")))
			{
				if (!Program.MainForm.myBus.WriteToToolEEPROM(Program.MainForm.myBus.Metatron_EEProm[EEPROM.VendorId].Location, vendorValue.ToString("X8")))
				{
					writeFailed = 1;
				}
			}
			// The cached entry changes only when one of the two writes succeeded, so it keeps
			// matching the tool; the dialog closes either way.
			if (writeFailed != 1)
			{
				Program.MainForm.myBus.Metatron_EEProm[EEPROM.VendorId].Data.asLong = vendorValue;
			}
			Close();
		}

		private void cancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Vendor handlers only record the choice and move focus; nothing reaches the tool until
		/// burn.
		/// </summary>
		private void rbrime_Click(object sender, EventArgs e)
		{
			currentid = VendorName.Rime;
			((Control)rbrime).Focus();
		}

		private void rbcathedral_Click(object sender, EventArgs e)
		{
			currentid = VendorName.Cathedral;
			((Control)rbcathedral).Focus();
		}

		private void rbtellelio_Click(object sender, EventArgs e)
		{
			currentid = VendorName.TelleLio;
			((Control)rbtellelio).Focus();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The rime button is built hidden, so users cannot click it.
		/// </summary>
		private void InitializeComponent()
		{
			rbrime = new Telerik.WinControls.UI.RadButton();
			rbtellelio = new Telerik.WinControls.UI.RadButton();
			cancel = new Telerik.WinControls.UI.RadButton();
			burn = new Telerik.WinControls.UI.RadButton();
			rbcathedral = new Telerik.WinControls.UI.RadButton();
			((System.ComponentModel.ISupportInitialize)rbrime).BeginInit();
			((System.ComponentModel.ISupportInitialize)rbtellelio).BeginInit();
			((System.ComponentModel.ISupportInitialize)cancel).BeginInit();
			((System.ComponentModel.ISupportInitialize)burn).BeginInit();
			((System.ComponentModel.ISupportInitialize)rbcathedral).BeginInit();
			((System.ComponentModel.ISupportInitialize)this).BeginInit();
			((Control)this).SuspendLayout();
			((Control)rbrime).BackColor = System.Drawing.Color.FromArgb(45, 45, 48);
			((Control)rbrime).Location = new System.Drawing.Point(152, 123);
			((Control)rbrime).Name = "rbrime";
			((Control)rbrime).Size = new System.Drawing.Size(125, 25);
			((Control)rbrime).TabIndex = 0;
			((Control)rbrime).TabStop = false;
			((Control)rbrime).Text = "rime";
			((Telerik.WinControls.RadControl)rbrime).ThemeName = "VisualStudio2012Dark";
			((Control)rbrime).Visible = false;
			((Control)rbrime).Click += new System.EventHandler(rbrime_Click);
			((Control)rbtellelio).Location = new System.Drawing.Point(48, 48);
			((Control)rbtellelio).Name = "rbtellelio";
			((Control)rbtellelio).Size = new System.Drawing.Size(125, 25);
			((Control)rbtellelio).TabIndex = 1;
			((Control)rbtellelio).TabStop = false;
			((Control)rbtellelio).Text = "tellelio";
			((Telerik.WinControls.RadControl)rbtellelio).ThemeName = "VisualStudio2012Dark";
			((Control)rbtellelio).Click += new System.EventHandler(rbtellelio_Click);
			((Control)cancel).Location = new System.Drawing.Point(223, 204);
			((Control)cancel).Name = "cancel";
			((Control)cancel).Size = new System.Drawing.Size(125, 25);
			((Control)cancel).TabIndex = 6;
			((Control)cancel).TabStop = false;
			((Control)cancel).Text = "cancel";
			((Telerik.WinControls.RadControl)cancel).ThemeName = "VisualStudio2012Dark";
			((Control)cancel).Click += new System.EventHandler(cancel_Click);
			((Control)burn).Location = new System.Drawing.Point(48, 204);
			((Control)burn).Name = "burn";
			((Control)burn).Size = new System.Drawing.Size(125, 25);
			((Control)burn).TabIndex = 7;
			((Control)burn).TabStop = false;
			((Control)burn).Text = "burn";
			((Telerik.WinControls.RadControl)burn).ThemeName = "VisualStudio2012Dark";
			((Control)burn).Click += new System.EventHandler(burn_Click);
			((Control)rbcathedral).Location = new System.Drawing.Point(223, 48);
			((Control)rbcathedral).Name = "rbcathedral";
			((Control)rbcathedral).Size = new System.Drawing.Size(125, 25);
			((Control)rbcathedral).TabIndex = 2;
			((Control)rbcathedral).TabStop = false;
			((Control)rbcathedral).Text = "cathedral";
			((Telerik.WinControls.RadControl)rbcathedral).ThemeName = "VisualStudio2012Dark";
			((Control)rbcathedral).Click += new System.EventHandler(rbcathedral_Click);
			((ContainerControl)this).AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			((Form)this).AutoScaleMode = AutoScaleMode.Font;
			((Form)this).ClientSize = new System.Drawing.Size(400, 253);
			((Control)this).Controls.Add((Control)rbcathedral);
			((Control)this).Controls.Add((Control)burn);
			((Control)this).Controls.Add((Control)cancel);
			((Control)this).Controls.Add((Control)rbtellelio);
			((Control)this).Controls.Add((Control)rbrime);
			((Form)this).FormBorderStyle = FormBorderStyle.None;
			((Control)this).Name = "VendorID";
			base.RootElement.ApplyShapeToControl = true;
			((Form)this).StartPosition = FormStartPosition.CenterParent;
			((Control)this).Text = "v";
			base.ThemeName = "VisualStudio2012Dark";
			((System.ComponentModel.ISupportInitialize)rbrime).EndInit();
			((System.ComponentModel.ISupportInitialize)rbtellelio).EndInit();
			((System.ComponentModel.ISupportInitialize)cancel).EndInit();
			((System.ComponentModel.ISupportInitialize)burn).EndInit();
			((System.ComponentModel.ISupportInitialize)rbcathedral).EndInit();
			((System.ComponentModel.ISupportInitialize)this).EndInit();
			((Control)this).ResumeLayout(false);
		}
	}
}
