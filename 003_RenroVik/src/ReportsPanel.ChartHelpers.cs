/*
 * Lets the user switch chart series on and off and swap the chart's colour scheme. The clicked
 * button's text goes to ButtonHandle, which maps it to a Plot method and a plotstyle. For the
 * group methods shown here, that method then rewrites its own button's text, so the next click on
 * the same button picks the next style. The group methods (all, axial, lateral, peak, shocks, vib)
 * style their own button, then call each member series' Plot method with the same style.
 * InvertPlotColors flips the shared currentstyle field between two schemes, recolours the chart,
 * the voltage axis and the buttons, and ButtonHandle then calls PlotYAxis.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using GaltaVio;
using System.Windows.Forms.DataVisualization.Charting;
using Telerik.WinControls.UI;

namespace RenroVik
{
    public partial class ReportsPanel : Form
    {
        #region Chart Helper Functions
        /// <summary>
        /// Routes a chart button click by the button's current text rather than by which control
        /// raised it. Plain text maps to plotstyle.line, bold and underlined text maps to
        /// plotstyle.points, and bold text maps to plotstyle.none. Because the case labels are
        /// compared exactly, a Plot method that writes a slightly different string leaves that
        /// button with no matching case. Unmatched text plots nothing, but PlotYAxis still runs.
        /// </summary>
        private void ButtonHandle(String buttontext)
        {
            // Shows the wait cursor while the series are being rebuilt, which can take a moment
            // when a group button touches many series.
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            switch (buttontext)
            {
                // Inverting does not depend on any plot state; it only swaps the colour scheme and
                // recolours the buttons.
                case "invert":
                    InvertPlotColors();
                    break;
                /*    All */
                case "<html><b>all</b></html>": PlotAll(plotstyle.none); break;
                // Worked cycle for the all button: text "all" calls PlotAll(line), which sets the
                // text to bold underlined. The next click calls PlotAll(points), which sets it to
                // bold. The click after that calls PlotAll(none), which sets it back to plain
                // "all". The other group buttons below follow the same three-step loop.
                case "all": PlotAll(plotstyle.line); break;
                case "<html><b><u>all</u></b></html>": PlotAll(plotstyle.points); break;
                /*    Axial */
                case "<html><b>axial</b></html>": PlotAllAxial(plotstyle.none); break;
                case "axial": PlotAllAxial(plotstyle.line); break;
                case "<html><b><u>axial</u></b></html>": PlotAllAxial(plotstyle.points); break;
                /*    Lateral */
                case "<html><b>lateral</b></html>": PlotAllLateral(plotstyle.none); break;
                case "lateral": PlotAllLateral(plotstyle.line); break;
                case "<html><b><u>lateral</u></b></html>": PlotAllLateral(plotstyle.points); break;
                /*    Peak */
                case "<html><b>peak</b></html>": PlotAllPeaks(plotstyle.none); break;
                case "peak": PlotAllPeaks(plotstyle.line); break;
                case "<html><b><u>peak</u></b></html>": PlotAllPeaks(plotstyle.points); break;
                /*    Shocks */
                case "<html><b>shocks</b></html>": PlotAllShocks(plotstyle.none); break;
                case "shocks": PlotAllShocks(plotstyle.line); break;
                case "<html><b><u>shocks</u></b></html>": PlotAllShocks(plotstyle.points); break;
                /*    Vibration */
                case "<html><b>vib</b></html>": PlotAllVibration(plotstyle.none); break;
                case "vib": PlotAllVibration(plotstyle.line); break;
                case "<html><b><u>vib</u></b></html>": PlotAllVibration(plotstyle.points); break;
                /*    Pulse */
                case "<html><b>energy [mA*s]</b></html>": PlotPulseEnergy(plotstyle.none); break;
                case "energy [mA*s]": PlotPulseEnergy(plotstyle.line); break;
                case "<html><b><u>energy [mA*s]</u></b></html>": PlotPulseEnergy(plotstyle.points); break;
                case "<html><b>open time</b></html>": PlotPulseOpenTime(plotstyle.none); break;
                case "open time": PlotPulseOpenTime(plotstyle.line); break;
                case "<html><b><u>open time</u></b></html>": PlotPulseOpenTime(plotstyle.points); break;
                case "<html><b>close time</b></html>": PlotPulseCloseTime(plotstyle.none); break;
                case "close time": PlotPulseCloseTime(plotstyle.line); break;
                case "<html><b><u>close time</u></b></html>": PlotPulseCloseTime(plotstyle.points); break;
                case "<html><b>width</b></html>": PlotPulseWidth(plotstyle.none); break;
                case "width": PlotPulseWidth(plotstyle.line); break;
                case "<html><b><u>width</u></b></html>": PlotPulseWidth(plotstyle.points); break;
                /*    Flow */
                case "<html><b>flow</b></html>": PlotFlow(plotstyle.none); break;
                case "flow": PlotFlow(plotstyle.line); break;
                case "<html><b><u>flow</u></b></html>": PlotFlow(plotstyle.points); break;
                /*    Gamma */
                case "<html><b>gamma</b></html>": PlotGamma(plotstyle.none); break;
                case "gamma": PlotGamma(plotstyle.line); break;
                case "<html><b><u>gamma</u></b></html>": PlotGamma(plotstyle.points); break;
                /*    Temperature */
                case "<html><b>temp [C]</b></html>":
                    btnTempC.Text = "temp [C]";
                    btnTempC.ForeColor = Color.DimGray;
                    PlotTemperatureC(plotstyle.none);
                    PlotTemperatureF(plotstyle.hide);
                    break;
                case "temp [C]":
                    PlotTemperatureC(plotstyle.line);
                    PlotTemperatureF(plotstyle.hide);
                    break;
                case "<html><b><u>temp [C]</u></b></html>":
                    PlotTemperatureC(plotstyle.points);
                    PlotTemperatureF(plotstyle.hide);
                    break;
                // The Fahrenheit "none" case writes its label onto btnTempC, not btnTempF, before
                // plotting nothing for Fahrenheit and hiding Celsius.
                case "<html><b>temp [F]</b></html>":
                    btnTempC.Text = "temp [F]";
                    btnTempC.ForeColor = Color.DimGray;
                    PlotTemperatureF(plotstyle.none);
                    PlotTemperatureC(plotstyle.hide);
                    break;
                case "temp [F]":
                    PlotTemperatureF(plotstyle.line);
                    PlotTemperatureC(plotstyle.hide);
                    break;
                case "<html><b><u>temp [F]</u></b></html>":
                    PlotTemperatureF(plotstyle.points);
                    PlotTemperatureC(plotstyle.hide);
                    break;
                /*    Voltage */
                case "<html><b>voltage</b></html>": PlotVoltage(plotstyle.none); break;
                case "voltage": PlotVoltage(plotstyle.line); break;
                case "<html><b><u>voltage</u></b></html>": PlotVoltage(plotstyle.points); break;
                /* axial vibration */
                case "<html><b>axial vib [G]</b></html>": PlotAxialVibration(plotstyle.none); break;
                case "axial vib [G]": PlotAxialVibration(plotstyle.line); break;
                case "<html><b><u>axial vib [G]</u></b></html>": PlotAxialVibration(plotstyle.points); break;
                /* lateral vibration */
                case "<html><b>lateral vib [G]</b></html>": PlotLateralVibration(plotstyle.none); break;
                case "lateral vib [G]": PlotLateralVibration(plotstyle.line); break;
                case "<html><b><u>lateral vib [G]</u></b></html>": PlotLateralVibration(plotstyle.points); break;
                /* >10G axial shocks */
                case "<html><b>&gt;10G axial shocks</b></html>": Plot10GAxialShocks(plotstyle.none); break;
                case ">10G axial shocks": Plot10GAxialShocks(plotstyle.line); break;
                case "<html><b><u>&gt;10G axial shocks</u></b></html>": Plot10GAxialShocks(plotstyle.points); break;
                /* >20G axial shocks */
                case "<html><b>&gt;20G axial shocks</b></html>": Plot20GAxialShocks(plotstyle.none); break;
                case ">20G axial shocks": Plot20GAxialShocks(plotstyle.line); break;
                case "<html><b><u>&gt;20G axial shocks</u></b></html>": Plot20GAxialShocks(plotstyle.points); break;
                /* >10G lateral shocks */
                case "<html><b>&gt;10G lateral shocks</b></html>": Plot10GLateralShocks(plotstyle.none); break;
                case ">10G lateral shocks": Plot10GLateralShocks(plotstyle.line); break;
                case "<html><b><u>&gt;10G lateral shocks</u></b></html>": Plot10GLateralShocks(plotstyle.points); break;
                /* >20G lateral shocks */
                case "<html><b>&gt;20G lateral shocks</b></html>": Plot20GLateralShocks(plotstyle.none); break;
                case ">20G lateral shocks": Plot20GLateralShocks(plotstyle.line); break;
                case "<html><b><u>&gt;20G lateral shocks</u></b></html>": Plot20GLateralShocks(plotstyle.points); break;
                /* max +ve axial shocks */
                case "<html><b>peak +ve axial shock</b></html>": PlotPeakPositiveAxialShock(plotstyle.none); break;
                case "peak +ve axial shock": PlotPeakPositiveAxialShock(plotstyle.line); break;
                case "<html><b><u>peak +ve axial shock</u></b></html>": PlotPeakPositiveAxialShock(plotstyle.points); break;
                /* max -ve axial shocks */
                case "<html><b>peak -ve axial shock</b></html>": PlotPeakNegativeAxialShock(plotstyle.none); break;
                case "peak -ve axial shock": PlotPeakNegativeAxialShock(plotstyle.line); break;
                case "<html><b><u>peak -ve axial shock</u></b></html>": PlotPeakNegativeAxialShock(plotstyle.points); break;
                /* max +ve lateral shocks */
                case "<html><b>peak +ve lateral shock</b></html>": PlotPeakPositiveLateralShock(plotstyle.none); break;
                case "peak +ve lateral shock": PlotPeakPositiveLateralShock(plotstyle.line); break;
                case "<html><b><u>peak +ve lateral shock</u></b></html>": PlotPeakPositiveLateralShock(plotstyle.points); break;
                /* max -ve lateral shocks */
                case "<html><b>peak -ve lateral shock</b></html>": PlotPeakNegativeLateralShock(plotstyle.none); break;
                case "peak -ve lateral shock": PlotPeakNegativeLateralShock(plotstyle.line); break;
                case "<html><b><u>peak -ve lateral shock</u></b></html>": PlotPeakNegativeLateralShock(plotstyle.points); break;
            }
            // Runs after every dispatch, including invert and unmatched text, so the Y axes are
            // rebuilt to suit whichever series are now shown.
            PlotYAxis();
            // Puts back the default cursor on the form itself, ending the busy indication set at
            // the start.
            Cursor = Cursors.Default;
        }
        /// <summary>
        /// Toggles between two colour schemes using currentstyle. The value found on entry decides
        /// which scheme this call applies, and the value stored on exit selects the other one for
        /// the next call. Despite their names, BackgroundDark ends up holding the background colour
        /// and BackgroundLight the foreground (axes, grid, titles) colour.
        /// </summary>
        private void InvertPlotColors()
        {
            // These start as the dark scheme, so the dark scheme is used if currentstyle matches
            // neither case.
            Color BackgroundDark = Color.FromArgb(37, 37, 38);
            Color BackgroundLight = Color.White;
            switch (currentstyle)
            {
                // lightbackground on entry applies a white background with black axes, plus an
                // orange voltage colour that stays visible on white. It then stores
                // darkbackground, so the next call goes back to the dark scheme.
                case graphstyle.lightbackground:
                    BackgroundDark = Color.FromArgb(255, 255, 255);
                    BackgroundLight = Color.Black;
                    ColorVoltage = System.Drawing.Color.FromArgb(255, 180, 0);
                    currentstyle = graphstyle.darkbackground;
                    break;
                // darkbackground on entry applies the near-black background with white axes and a
                // yellow voltage colour. It then stores lightbackground.
                case graphstyle.darkbackground:
                    BackgroundDark = Color.FromArgb(37, 37, 38);
                    BackgroundLight = Color.White;
                    ColorVoltage = System.Drawing.Color.Yellow;
                    currentstyle = graphstyle.lightbackground;
                    break;
            }            
            // Only ChartArea1's axes, grid, ticks and labels are recoloured here; the main Y axis
            // labels keep whatever colour they already had.
            myChartView.BackColor = BackgroundDark;
            myChartView.ChartAreas["ChartArea1"].BackColor = BackgroundDark;
            myChartView.ChartAreas["ChartArea1"].AxisX.TitleForeColor = BackgroundLight;
            myChartView.ChartAreas["ChartArea1"].AxisX.MajorGrid.LineColor = BackgroundLight;
            myChartView.ChartAreas["ChartArea1"].AxisX.LabelStyle.ForeColor = BackgroundLight;
            myChartView.ChartAreas["ChartArea1"].AxisX.LineColor = BackgroundLight;
            myChartView.ChartAreas["ChartArea1"].AxisX.MajorTickMark.LineColor = BackgroundLight;
            myChartView.ChartAreas["ChartArea1"].AxisY.TitleForeColor = BackgroundLight;
            myChartView.ChartAreas["ChartArea1"].AxisY.MajorGrid.LineColor = BackgroundLight;
            myChartView.ChartAreas["ChartArea1"].AxisY.MajorTickMark.LineColor = BackgroundLight;
            // The tab page behind the chart takes the same background so no border of the old
            // colour shows around the chart.
            chartviewtab.BackColor = BackgroundDark;
            // The area named "AxisY_ChartArea_Voltage" is only recoloured when the chart holds
            // more than three areas. Count() here is the LINQ extension over the area collection.
            // The voltage series and its axis take ColorVoltage, which was just reset for the new
            // scheme, so the voltage trace matches its axis in both schemes.
            if (myChartView.ChartAreas.Count() > 3)
            {// apply the colors to the voltage axis
                VoltageSeries.BorderColor = ColorVoltage;
                VoltageSeries.MarkerColor = ColorVoltage;
                VoltageSeries.Color = ColorVoltage;
                myChartView.ChartAreas["AxisY_ChartArea_Voltage"].AxisY.LineColor = ColorVoltage;
                myChartView.ChartAreas["AxisY_ChartArea_Voltage"].AxisY.TitleForeColor = ColorVoltage;
                myChartView.ChartAreas["AxisY_ChartArea_Voltage"].AxisY.MajorGrid.LineColor = ColorVoltage;
                myChartView.ChartAreas["AxisY_ChartArea_Voltage"].AxisY.MajorTickMark.LineColor = ColorVoltage;
                myChartView.ChartAreas["AxisY_ChartArea_Voltage"].AxisY.LabelStyle.ForeColor = ColorVoltage;
            }
            // Repaints the buttons with the new background, so the button strip blends into the
            // chart.
            ChangeChartRadButtons(BackgroundDark);
        }
        /// <summary>
        /// Gives every chart button its series colour as the text colour and the chart background
        /// as its back colour. Group buttons borrow a member's colour: all, invert, axial and
        /// lateral use ColorAll; vib uses the axial vibration colour; shocks uses the 10G axial
        /// colour; and peak uses the positive axial colour. Colours are applied whatever each
        /// button's on/off state, so a group button dimmed by its Plot method takes its listed
        /// colour here.
        /// </summary>
        private void ChangeChartRadButtons(Color BackColor)
        {
            btnAll.ButtonElement.ForeColor = ColorAll;
            ChangeRadButtonBackground(btnAll, BackColor);
            btnInvert.ButtonElement.ForeColor = ColorAll;
            ChangeRadButtonBackground(btnInvert, BackColor);
            btnPulseEnergy.ButtonElement.ForeColor = ColorPulseEnergy;
            ChangeRadButtonBackground(btnPulseEnergy, BackColor);
            btnPulseWidth.ButtonElement.ForeColor = ColorPulseWidth;
            ChangeRadButtonBackground(btnPulseWidth, BackColor);
            btnOpenTime.ButtonElement.ForeColor = ColorPulseOpen;
            ChangeRadButtonBackground(btnOpenTime, BackColor);
            btnCloseTime.ButtonElement.ForeColor = ColorPulseClose;
            ChangeRadButtonBackground(btnCloseTime, BackColor);
            btnFlow.ButtonElement.ForeColor = ColorFlow;
            ChangeRadButtonBackground(btnFlow, BackColor);
            btnGamma.ButtonElement.ForeColor = ColorGamma;
            ChangeRadButtonBackground(btnGamma, BackColor);
            // Both temperature buttons share one colour, since only one unit is plotted at a time.
            btnTempC.ButtonElement.ForeColor = ColorTemperature;
            btnTempF.ButtonElement.ForeColor = ColorTemperature;
            ChangeRadButtonBackground(btnTempC, BackColor);
            ChangeRadButtonBackground(btnTempF, BackColor);
            // ColorVoltage is read after InvertPlotColors has set it, so the voltage button
            // follows the scheme just applied.
            btnVoltage.ButtonElement.ForeColor = ColorVoltage;
            ChangeRadButtonBackground(btnVoltage, BackColor);
            btnAxialVibration.ButtonElement.ForeColor = ColorAxialVibration;
            ChangeRadButtonBackground(btnAxialVibration, BackColor);
            btnLateralVibration.ButtonElement.ForeColor = ColorLateralVibration;
            ChangeRadButtonBackground(btnLateralVibration, BackColor);
            btnAllVibration.ButtonElement.ForeColor = ColorAxialVibration;
            ChangeRadButtonBackground(btnAllVibration, BackColor);
            btnAllShocks.ButtonElement.ForeColor = Color10GAxialShock;
            ChangeRadButtonBackground(btnAllShocks, BackColor);
            btn10GAxialShocks.ButtonElement.ForeColor = Color10GAxialShock;
            ChangeRadButtonBackground(btn10GAxialShocks, BackColor);
            btn10GLateralShocks.ButtonElement.ForeColor = Color10GLateralShock;
            ChangeRadButtonBackground(btn10GLateralShocks, BackColor);
            btn20GAxialShocks.ButtonElement.ForeColor = Color20GAxialShock;
            ChangeRadButtonBackground(btn20GAxialShocks, BackColor);
            btn20GLateralShocks.ButtonElement.ForeColor = Color20GLateralShock;
            ChangeRadButtonBackground(btn20GLateralShocks, BackColor);
            btnPeakNegativeAxial.ButtonElement.ForeColor = ColorAxialShockNegative;
            ChangeRadButtonBackground(btnPeakNegativeAxial, BackColor);
            btnPeakNegativeLateral.ButtonElement.ForeColor = ColorLateralShockNegative;
            ChangeRadButtonBackground(btnPeakNegativeLateral, BackColor);
            btnPeakPositiveAxial.ButtonElement.ForeColor = ColorAxialShockPositive;
            ChangeRadButtonBackground(btnPeakPositiveAxial, BackColor);
            btnPeakPositiveLateral.ButtonElement.ForeColor = ColorLateralShockPositive;
            ChangeRadButtonBackground(btnPeakPositiveLateral, BackColor);
            btnAllPeaks.ButtonElement.ForeColor = ColorAxialShockPositive;
            ChangeRadButtonBackground(btnAllPeaks, BackColor);
            btnAllAxial.ButtonElement.ForeColor = ColorAll;
            ChangeRadButtonBackground(btnAllAxial, BackColor);
            btnAllLateral.ButtonElement.ForeColor = ColorAll;
            ChangeRadButtonBackground(btnAllLateral, BackColor);
        }
        /// <summary>
        /// Gives one chart button the chart's background colour.
        /// </summary>
        private void ChangeRadButtonBackground(RadButton button, Color BackColor)
        {
            button.BackColor = BackColor;
        }
        /// <summary>
        /// Sets the all button's next-click text, then applies one style to every series. Each
        /// member ends up in the same state whatever it showed before, so one click on all
        /// overrides individual toggles. The all button stays DimGray in all three states, unlike
        /// the other group buttons, which take a series colour when on.
        /// </summary>
        private void PlotAll(plotstyle ps)
        {
            // Case none writes plain "all", so the next click maps to line. Case line writes bold
            // underlined, so the next click maps to points. Every other style writes bold, so the
            // next click maps to none.
            switch (ps)
            {
                case plotstyle.none: btnAll.Text = "all"; btnAll.ForeColor = Color.DimGray; break;
                case plotstyle.line: btnAll.Text = "<html><b><u>all</u></b></html>"; btnAll.ForeColor = Color.DimGray; break;
                default: btnAll.Text = "<html><b>all</b></html>"; btnAll.ForeColor = Color.DimGray; break;
            }
            PlotPulseEnergy(ps);
            PlotPulseOpenTime(ps);
            PlotPulseCloseTime(ps);
            PlotPulseWidth(ps);
            PlotFlow(ps);
            PlotGamma(ps);
            // Temperature is driven through the Celsius plot only; the Fahrenheit series is not
            // set by this group.
            PlotTemperatureC(ps);
            PlotVoltage(ps);
            PlotAxialVibration(ps);
            PlotLateralVibration(ps);
            Plot10GAxialShocks(ps);
            Plot20GAxialShocks(ps);
            Plot10GLateralShocks(ps);
            Plot20GLateralShocks(ps);
            PlotPeakPositiveAxialShock(ps);
            PlotPeakNegtiveAxialShock(ps);
            PlotPeakPositiveLateralShock(ps);
            PlotPeakNegativeLateralShock(ps);
            DateTime plotstart = DateTime.Now;
            // Forces one redraw of the chart after all the series calls have finished.
            myChartView.Refresh();
            TimeSpan plotspan = DateTime.Now - plotstart;
        }
        /// <summary>
        /// Applies one style to every axial series: vibration, 10G and 20G shocks, and both peak
        /// directions. When off, the button is dimmed on both its own ForeColor and its
        /// ButtonElement's ForeColor; when on, both take the axial vibration colour.
        /// </summary>
        private void PlotAllAxial(plotstyle ps)
        {
            DateTime plotstart = DateTime.Now;
            switch (ps)
            {
                case plotstyle.none:
                    btnAllAxial.Text = "axial";
                    btnAllAxial.ForeColor = Color.DimGray;
                    btnAllAxial.ButtonElement.ForeColor = Color.DimGray;
                    break;
                case plotstyle.line:
                    btnAllAxial.Text = "<html><b><u>axial</u></b></html>";
                    btnAllAxial.ForeColor = ColorAxialVibration;
                    btnAllAxial.ButtonElement.ForeColor = ColorAxialVibration;
                    break;
                default:
                    btnAllAxial.Text = "<html><b>axial</b></html>";
                    btnAllAxial.ForeColor = ColorAxialVibration;
                    btnAllAxial.ButtonElement.ForeColor = ColorAxialVibration;
                    break;

            }
            // These axial series also belong to the all, vib, shocks and peak groups, so this
            // click can change what those group buttons' members show without changing the text on
            // those buttons.
            PlotAxialVibration(ps);
            Plot10GAxialShocks(ps);
            Plot20GAxialShocks(ps);
            PlotPeakNegativeAxialShock(ps);
            PlotPeakPositiveAxialShock(ps);
            TimeSpan plotspan = DateTime.Now - plotstart;
         }
        /// <summary>
        /// Lateral counterpart of PlotAllAxial. It writes the next-click text and applies one style
        /// to lateral vibration, the 10G and 20G lateral shocks, and both lateral peak series. The
        /// button is coloured with the lateral vibration colour when on and DimGray when off.
        /// </summary>
        private void PlotAllLateral(plotstyle ps)
        {
            DateTime plotstart = DateTime.Now;
            switch (ps)
            {
                case plotstyle.none:
                    btnAllLateral.Text = "lateral";
                    btnAllLateral.ForeColor = Color.DimGray;
                    btnAllLateral.ButtonElement.ForeColor = Color.DimGray;
                    break;
                case plotstyle.line:
                    btnAllLateral.Text = "<html><b><u>lateral</u></b></html>";
                    btnAllLateral.ForeColor = ColorLateralVibration;
                    btnAllLateral.ButtonElement.ForeColor = ColorLateralVibration;
                    break;
                default:
                    btnAllLateral.Text = "<html><b>lateral</b></html>";
                    btnAllLateral.ForeColor = ColorLateralVibration;
                    btnAllLateral.ButtonElement.ForeColor = ColorLateralVibration;
                    break;
            }
            // Each call below receives the same ps, so lateral series that were toggled
            // individually are overwritten.
            PlotLateralVibration(ps);
            Plot10GLateralShocks(ps);
            Plot20GLateralShocks(ps);
            PlotPeakNegativeLateralShock(ps);
            PlotPeakPositiveLateralShock(ps);
            TimeSpan plotspan = DateTime.Now - plotstart;
        }
        /// <summary>
        /// Drives the four peak series (positive and negative, axial and lateral) with one style.
        /// The button shows the positive axial shock colour when on, which matches the colour
        /// ChangeChartRadButtons gives it.
        /// </summary>
        private void PlotAllPeaks(plotstyle ps)
        {
            DateTime plotstart = DateTime.Now;
            switch (ps)
            {
                case plotstyle.none:
                    btnAllPeaks.Text = "peak";
                    btnAllPeaks.ForeColor = Color.DimGray;
                    btnAllPeaks.ButtonElement.ForeColor = Color.DimGray;
                    break;
                case plotstyle.line:
                    btnAllPeaks.Text = "<html><b><u>peak</u></b></html>";
                    btnAllPeaks.ForeColor = ColorAxialShockPositive;
                    btnAllPeaks.ButtonElement.ForeColor = ColorAxialShockPositive;
                    break;
                default:
                    btnAllPeaks.Text = "<html><b>peak</b></html>";
                    btnAllPeaks.ForeColor = ColorAxialShockPositive;
                    btnAllPeaks.ButtonElement.ForeColor = ColorAxialShockPositive;
                    break;
            }
            // Only peak series are touched here; the threshold shock series are left as they were.
            PlotPeakNegativeAxialShock(ps);
            PlotPeakPositiveAxialShock(ps);
            PlotPeakNegativeLateralShock(ps);
            PlotPeakPositiveLateralShock(ps);
            TimeSpan plotspan = DateTime.Now - plotstart;
        }
        /// <summary>
        /// Drives the four threshold shock series (10G and 20G, axial and lateral) with one style,
        /// leaving the peak and vibration series alone. When on, the button uses the 10G axial
        /// shock colour, the same one ChangeChartRadButtons uses for it.
        /// </summary>
        private void PlotAllShocks(plotstyle ps)
        {
            DateTime plotstart = DateTime.Now;
            switch (ps)
            {
                case plotstyle.none:
                    btnAllShocks.Text = "shocks";
                    btnAllShocks.ForeColor = Color.DimGray;
                    btnAllShocks.ButtonElement.ForeColor = Color.DimGray;
                    break;
                case plotstyle.line:
                    btnAllShocks.Text = "<html><b><u>shocks</u></b></html>";
                    btnAllShocks.ForeColor = Color10GAxialShock;
                    btnAllShocks.ButtonElement.ForeColor = Color10GAxialShock;
                    break;
                default:
                    btnAllShocks.Text = "<html><b>shocks</b></html>";
                    btnAllShocks.ForeColor = Color10GAxialShock;
                    btnAllShocks.ButtonElement.ForeColor = Color10GAxialShock;
                    break;
            }
            // Axial and lateral calls alternate here, whereas PlotAllAxial and PlotAllLateral
            // handle one axis each. Either way, every shock series ends with the style passed in.
            Plot10GAxialShocks(ps);
            Plot10GLateralShocks(ps);
            Plot20GAxialShocks(ps);
            Plot20GLateralShocks(ps);
            TimeSpan plotspan = DateTime.Now - plotstart;
        }
        /// <summary>
        /// Drives only the axial and lateral vibration series with one style. The button uses the
        /// axial vibration colour for both series when on, and DimGray when off.
        /// </summary>
        private void PlotAllVibration(plotstyle ps)
        {
            DateTime plotstart = DateTime.Now;
            switch (ps)
            {
                case plotstyle.none:
                    btnAllVibration.Text = "vib";
                    btnAllVibration.ForeColor = Color.DimGray;
                    btnAllVibration.ButtonElement.ForeColor = Color.DimGray;
                    btnAllVibration.ButtonElement.ForeColor = Color.DimGray;
                    break;
                case plotstyle.line:
                    btnAllVibration.Text = "<html><b><u>vib</u></b></html>";
                    btnAllVibration.ForeColor = ColorAxialVibration;
                    btnAllVibration.ButtonElement.ForeColor = ColorAxialVibration;
                    break;
                default:
                    btnAllVibration.Text = "<html><b>vib</b></html>";
                    btnAllVibration.ForeColor = ColorAxialVibration;
                    btnAllVibration.ButtonElement.ForeColor = ColorAxialVibration;
                    break;
            }
            // Afterwards both vibration series share the same state, even if they were toggled
            // separately before.
            PlotAxialVibration(ps);
            PlotLateralVibration(ps);
            TimeSpan plotspan = DateTime.Now - plotstart;
        }
        #endregion
    }
}
