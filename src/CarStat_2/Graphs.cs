/*
 * Draws car-statistics charts on the ZedGraph controls owned by a CarStat2 form: a brake
 * temperature window, tire grip against thermal history, time, temperature and wear, a bar chart
 * comparing compounds, and engine torque and power curves. Each drawing method clears its pane's
 * curves and reads the parsed car files from the form's car data. Most methods also read the
 * compounds chosen in the form's check lists. They convert the text values to numbers, add curves,
 * style the pane and refresh the control. State is kept between calls in three places: the brake
 * offsets used by the axis label handlers, the comparison scales (which a form with a different
 * master copies from the master's Graphs), and the torque and power peaks written back into
 * EngineData.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Misc;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Runtime.Remoting.Messaging;
using System.Collections;

namespace CarStat_2
{
    /// <summary>
    /// Holds one CarStat2 form and draws into its chart controls. Menus and lists are read again on
    /// every call, so each chart follows what the form shows when the method runs.
    /// </summary>
    public class Graphs
    {
        /// <summary>
        /// Source of every chart control, check list, menu state and the parsed car data. Car
        /// values are read through it afresh on each call.
        /// </summary>
        private CarStat2 Form;

        /// <summary>
        /// Lowest temperature of the last front brake chart. The bars are drawn starting from zero,
        /// so XScaleFormatEventFront adds this value back to each tick to show real temperatures.
        /// It is set before the control refreshes, so labels use the current chart's value.
        /// </summary>
        private double brakeOffsetFront = 0;
        /// <summary>
        /// Rear counterpart of brakeOffsetFront, read by XScaleFormatEventRear.
        /// </summary>
        private double brakeOffsetRear = 0;

        /// <summary>
        /// Multipliers set by WearheatGraph so that the largest value of each metric among the
        /// checked compounds plots at 100. A form whose master is another form copies them from the
        /// master's Graphs instead. Example: a highest heat of 4 gives heatscale 25.
        /// </summary>
        private double heatscale;
        private double wearscale;
        private double gripscale;

        /// <summary>
        /// Palette of 20 colours indexed by a compound's position in its list, so a compound keeps
        /// its colour as others are checked or unchecked. In the line charts, positions past the
        /// end fall back to black.
        /// </summary>
        private Color[] colors = { Color.Red, Color.Blue, Color.Green, Color.Purple, Color.Orange, Color.Black, 
            Color.Brown, Color.Cyan, Color.Gold, Color.Indigo, Color.Navy, Color.Olive, Color.Peru, Color.RoyalBlue, 
            Color.Snow, Color.Yellow, Color.Azure, Color.Aquamarine, Color.Beige, Color.BurlyWood };


        /// <summary>
        /// Only stores the form; nothing is read from it until a drawing method runs.
        /// </summary>
        public Graphs(CarStat2 Form)
        {
            this.Form = Form;
        }

        /// <summary>
        /// Draws one brake's temperature window as three stacked horizontal bars: a rising edge
        /// from brakeBegin to brakeOptimumBegin, the optimum plateau, and a falling edge to
        /// brakeEnd. rearBrake selects the control, the REARLEFT or FRONTLEFT section and the
        /// offset field. Only the left wheel's values are read.
        /// </summary>
        public void BrakeTempsGraph(bool rearBrake)
        {
            ZedGraph.GraphPane pane;

            if (rearBrake)
            {
                pane = Form.getZedRearBrakes.GraphPane;
                Form.getZedRearBrakes.GraphPane.CurveList.Clear();
            }
            else
            {
                pane = Form.getZedFrontBrakes.GraphPane;
                Form.getZedFrontBrakes.GraphPane.CurveList.Clear();
            }

            String where = "FRONTLEFT";
            if (rearBrake) where = "REARLEFT";

            double brakeBegin = 0;
            double brakeOptimumBegin = 0;
            double brakeOptimumEnd = 0;
            double brakeEnd = 0;

            // Files with BrakeOptimumTemp give the window as a centre and a fade range, which
            // makes it symmetric with a zero-width plateau. Example: temp 500 and range 300 give
            // edges 200, 500, 500 and 800, so the bars are 300, 0 and 300 wide. A missing or "n/a"
            // value falls back to the four BrakeResponseCurve points.
            if (MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, where, "BrakeOptimumTemp", 0) != null &&
                MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, where, "BrakeOptimumTemp", 0) != "n/a")
            {
                double temp = double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, where, "BrakeOptimumTemp", 0));
                double range = double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, where, "BrakeFadeRange", 0));
                brakeBegin = temp - range;
                brakeOptimumBegin = temp;
                brakeOptimumEnd = temp;
                brakeEnd = temp + range;
            }
            else
            {
                // Entries 0 to 3 of BrakeResponseCurve are read in order as start, optimum start,
                // optimum end and end.
                brakeBegin = double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, where, "BrakeResponseCurve", 0));
                brakeOptimumBegin = double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, where, "BrakeResponseCurve", 1));
                brakeOptimumEnd = double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, where, "BrakeResponseCurve", 2));
                brakeEnd = double.Parse(MiscFunctions.getProperty(Form.getCarData.HDVehicleData.Values, where, "BrakeResponseCurve", 3));
            }

            // Conversion happens before the widths and the offset are taken, so the bars, the axis
            // maximum and the labels all use one unit.
            if (Form.getMenuTempChecked)
            {
                brakeBegin = MiscFunctions.CelsiusToFahrenheit(brakeBegin);
                brakeOptimumBegin = MiscFunctions.CelsiusToFahrenheit(brakeOptimumBegin);
                brakeOptimumEnd = MiscFunctions.CelsiusToFahrenheit(brakeOptimumEnd);
                brakeEnd = MiscFunctions.CelsiusToFahrenheit(brakeEnd);
            }

            // Stacking places each bar after the previous one. That is why the widths are
            // differences between consecutive edges, and the three segments join end to end.
            pane.BarSettings.Type = ZedGraph.BarType.Stack;

            ZedGraph.BarItem bar = pane.AddBar("There", new double[] { brakeOptimumBegin - brakeBegin }, null, Color.Blue);
            // The fills fade from red into green, stay green across the plateau, then fade back to
            // red.
            bar.Bar.Fill = new ZedGraph.Fill(Color.Red, Color.Green);

            bar = pane.AddBar("Elsewhere", new double[] { brakeOptimumEnd - brakeOptimumBegin }, null, Color.Green);
            bar.Bar.Fill = new ZedGraph.Fill(Color.Green, Color.Green);

            bar = pane.AddBar("Elsewhere", new double[] { brakeEnd - brakeOptimumEnd }, null, Color.Green);
            bar.Bar.Fill = new ZedGraph.Fill(Color.Green, Color.Red);

            // Base Y lays the bars along the X axis. The hidden Y scale is pinned to 0–2 so it
            // does not change between redraws.
            pane.BarSettings.Base = ZedGraph.BarBase.Y;
            pane.BarSettings.ClusterScaleWidth = 4;


            pane.Fill.Color = System.Drawing.SystemColors.ButtonFace;
            pane.Margin.All = 0;
            pane.Border.IsVisible = false;
            pane.IsFontsScaled = false;
            pane.Title.IsVisible = false;
            pane.Legend.IsVisible = false;

            pane.YAxis.Scale.Min = 0;
            pane.YAxis.Scale.Max = 2;
            pane.YAxis.IsVisible = false;

            pane.XAxis.Title.IsVisible = false;

            pane.XAxis.MajorTic.IsOpposite = false;
            pane.XAxis.MinorTic.IsOpposite = false;
            pane.YAxis.Type = ZedGraph.AxisType.Linear;

            pane.XAxis.Scale.FontSpec.Size = 12;

            // The axis runs from 0 to the window width, and the offset stored here turns tick
            // values back into temperatures when labels are formatted. Example: edges 200 to 800
            // give a maximum of 600, and a tick at 100 is labelled 300.
            if (rearBrake)
            {
                brakeOffsetRear = brakeBegin;
                pane.XAxis.Scale.Max = brakeEnd - brakeOffsetRear;
                Form.getZedRearBrakes.MasterPane.Border.IsVisible = false;
                // The handler is taken off before it is added, so each redraw leaves it on the axis
                // once.
                Form.getZedRearBrakes.GraphPane.XAxis.ScaleFormatEvent -=
                    new ZedGraph.Axis.ScaleFormatHandler(XScaleFormatEventRear);
                Form.getZedRearBrakes.GraphPane.XAxis.ScaleFormatEvent +=
                    new ZedGraph.Axis.ScaleFormatHandler(XScaleFormatEventRear);
                Form.getZedRearBrakes.AxisChange();
                Form.getZedRearBrakes.Refresh();
            }
            else
            {
                brakeOffsetFront = brakeBegin;
                pane.XAxis.Scale.Max = brakeEnd - brakeOffsetFront;
                Form.getZedFrontBrakes.MasterPane.Border.IsVisible = false;
                Form.getZedFrontBrakes.GraphPane.XAxis.ScaleFormatEvent -=
                    new ZedGraph.Axis.ScaleFormatHandler(XScaleFormatEventFront);
                Form.getZedFrontBrakes.GraphPane.XAxis.ScaleFormatEvent +=
                    new ZedGraph.Axis.ScaleFormatHandler(XScaleFormatEventFront);
                Form.getZedFrontBrakes.AxisChange();
                Form.getZedFrontBrakes.Refresh();
            }
        }

        /// <summary>
        /// Label handler for the front brake axis. It adds brakeOffsetFront to the tick value and
        /// appends °C or °F, chosen from the menu state at drawing time. The pane, axis and index
        /// arguments are not used.
        /// </summary>
        public String XScaleFormatEventFront(ZedGraph.GraphPane pane, ZedGraph.Axis axis, double val, int index)
        {
            if (!Form.getMenuTempChecked)
            {
                return (val + brakeOffsetFront).ToString() + "°C";
            }
            else
            {
                return (val + brakeOffsetFront).ToString() + "°F";
            }
        }

        /// <summary>
        /// Rear version of XScaleFormatEventFront, shifted by brakeOffsetRear instead.
        /// </summary>
        public String XScaleFormatEventRear(ZedGraph.GraphPane pane, ZedGraph.Axis axis, double val, int index)
        {
            if (!Form.getMenuTempChecked)
            {
                return (val + brakeOffsetRear).ToString() + "°C";
            }
            else
            {
                return (val + brakeOffsetRear).ToString() + "°F";
            }
        }

        /// <summary>
        /// Plots grip against tire history units for every compound checked in list 5. Each
        /// compound gets one curve, built from its degradationperunithistory values scaled to
        /// percent.
        /// </summary>
        public void TireThermalDegGraph1()
        {
            try
            {
                Form.getZedTireThermalDeg1.GraphPane.CurveList.Clear();


                ZedGraph.GraphPane pane = Form.getZedTireThermalDeg1.GraphPane;

                pane.Title.Text = "% grip due to thermal degradation";
                pane.XAxis.Title.Text = "Tire history units";
                pane.YAxis.Title.Text = "% grip";
               

                // Checked positions are collected first, so i stays the compound's position in the
                // whole list, which selects its colour.
                List<int> checked2 = new List<int>();
                for (int i = 0; i < Form.getCheckCompounds5.Items.Count; ++i)
                    if (Form.getCheckCompounds5.GetItemChecked(i)) checked2.Add(i);

                foreach (int i in checked2)
                {
                    ZedGraph.PointPairList points = new ZedGraph.PointPairList();

                    string selected = Form.getCheckCompounds5.Items[i].ToString();
                    
                    // The first degradationperunithistory entry is a comma list. Its values fill a
                    // 32-slot array from the start; slots beyond the list stay 0 and are still
                    // plotted.
                    string[] weartext = Form.getCarData.TireCompounds[selected].TGMValues1["realtime"]["degradationperunithistory"][0].Split(',');

                    double[] wear = new double[32];
                    for (int j = 0; j < weartext.Length; ++j)
                        wear[j] = double.Parse(weartext[j]);

                   



                    // Point j is placed at x = j with y = fraction × 100. Example: 0.95 at j = 4
                    // becomes (4, 95).
                    for (int j = 0; j < wear.Length; ++j)
                        points.Add(j, wear[j] * 100);

                    ZedGraph.LineItem myCurve;

                    if (i < colors.Length)
                        myCurve = pane.AddCurve(selected, points, colors[i]);
                    else
                        myCurve = pane.AddCurve(selected, points, Color.Black);


                    myCurve.Line.IsSmooth = true;
                    myCurve.Line.IsOptimizedDraw = true;
                    myCurve.Line.IsAntiAlias = true;
                    myCurve.Symbol.IsVisible = true;

                }


                // The axis is fixed at 0–31 to cover all 32 slots, whatever the data.
                pane.XAxis.Scale.Min = 0;
                pane.XAxis.Scale.Max = 31 ;







                pane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(255, 255, 166), 90F);
                pane.Fill.Color = System.Drawing.SystemColors.ButtonFace;
                pane.Border.IsVisible = false;
                Form.getZedTireThermalDeg1.MasterPane.Border.IsVisible = false;

                // Tell ZedGraph to refigure the
                // axes since the data have changed
                Form.getZedTireThermalDeg1.AxisChange();

                Form.getZedTireThermalDeg1.Refresh();
            }
            catch (ArgumentOutOfRangeException e)
            {
                // An ArgumentOutOfRangeException is caught and dropped. The pane keeps whatever
                // curves were added before it, without the later styling and refresh.
                e.ToString();
            }
            catch (Exception ex)
            {
                // Any other exception goes back to the caller.
                throw ex;
            }
        }

        /// <summary>
        /// For the single compound selected in list 6, shows how grip falls over time when held at
        /// temperatures 10, 20 and 30 degrees above its degradation threshold. An optional custom
        /// temperature adds a fourth curve.
        /// </summary>
        public void TireThermalDegGraph2()
        {
            try
            {
                Form.getZedTireThermalDeg2.GraphPane.CurveList.Clear();


                ZedGraph.GraphPane pane = Form.getZedTireThermalDeg2.GraphPane;

                pane.Title.Text = "% grip of some sustained temps";
                pane.XAxis.Title.Text = "Time in minutes";
                pane.YAxis.Title.Text = "% grip";
             
               

                // These values are offsets above the threshold, not absolute temperatures; the
                // threshold is added back in each curve label.
                List<double> temps = new List<double>(new double[] { 10, 20, 30 });

                // An item must be selected. With no selection, SelectedItem is null, ToString
                // throws, and the exception reaches the caller through the general handler.
                string selected = Form.getCheckCompounds6.SelectedItem.ToString();

                // DegradationCurveParameters entry 0 is converted from Kelvin to give the
                // threshold in °C. Entry 1 is the sustain value that scales time below.
                double temp = MiscFunctions.KelvinToCelsius( double.Parse(MiscFunctions.getProperty(Form.getCarData.TireCompounds[selected].TGMValues1, "RealTime", "DegradationCurveParameters", 0)));
                double sustain = double.Parse(MiscFunctions.getProperty(Form.getCarData.TireCompounds[selected].TGMValues1, "RealTime", "DegradationCurveParameters", 1));

                // The warning label is cleared first, so a message from an earlier invalid entry
                // does not stay after a valid or empty one.
                Form.setLabelText("lblInvalidTemp", "");
                // A custom temperature is only added when it is above the threshold; a value at or
                // below it would give a zero or negative divisor. Text that is not a number adds
                // no curve.
                double custom;
                if (double.TryParse(Form.getTextboxText("txtCustomTemp"), out custom))
                {
                    if (custom > temp)
                    {
                        temps.Add(custom - temp);
                    }
                    else
                    {
                        Form.setLabelText("lblInvalidTemp", "Should be > " + temp);
                    }
                }


                double maxtime = 0;

                // One degradation array, built as in TireThermalDegGraph1, serves every curve;
                // only the time axis differs between them.
                string[] weartext = Form.getCarData.TireCompounds[selected].TGMValues1["realtime"]["degradationperunithistory"][0].Split(',');

                double[] wear = new double[32];
                for (int j = 0; j < weartext.Length; ++j)
                    wear[j] = double.Parse(weartext[j]);


                for (int i = 0; i < temps.Count; ++i)
                {
                    ZedGraph.PointPairList points = new ZedGraph.PointPairList();

                    for (int j = 0; j < wear.Length; ++j)
                    {
                        // Time to reach history unit j is j × sustain / offset, so a hotter curve
                        // reaches each unit sooner. Example: sustain 6000, offset 20 and j = 10
                        // give 3000, plotted as 50.00 after dividing by 60. maxtime keeps the
                        // largest undivided time over all curves.
                        double time = j * sustain / temps[i];
                        if (time > maxtime)
                            maxtime = time;
                        points.Add(Math.Round(time / 60, 2), wear[j] * 100);
                    }

                    ZedGraph.LineItem myCurve;

                    // The label is threshold + offset, which is the absolute temperature in °C.
                    // colors is indexed directly; i stays at most 3 here.
                    myCurve = pane.AddCurve(temp + temps[i] + " °C", points, colors[i]);

                    myCurve.Line.IsSmooth = true;
                    myCurve.Line.IsOptimizedDraw = true;
                    myCurve.Line.IsAntiAlias = true;
                    myCurve.Symbol.IsVisible = true;

                }


                // The axis ends at the slowest curve's last point, in the same divided-by-60 units
                // as the points.
                pane.XAxis.Scale.Min = 0;
                pane.XAxis.Scale.Max = maxtime / 60;


              

                pane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(255, 255, 166), 90F);
                pane.Fill.Color = System.Drawing.SystemColors.ButtonFace;
                pane.Border.IsVisible = false;
                Form.getZedTireThermalDeg2.MasterPane.Border.IsVisible = false;

                // Tell ZedGraph to refigure the
                // axes since the data have changed
                Form.getZedTireThermalDeg2.AxisChange();

                Form.getZedTireThermalDeg2.Refresh();
            }
            catch (ArgumentOutOfRangeException e)
            {
                e.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Plots grip against temperature for each compound checked in list 2, using the three
        /// temperature/grip pairs in staticcurve. The X range is widened to cover all compounds.
        /// </summary>
        public void TireTempGraph()
        {
            double minTemp = 0;
            double maxTemp = 0;

            try
            {
                Form.getZedTireTemps.GraphPane.CurveList.Clear();


                ZedGraph.GraphPane pane = Form.getZedTireTemps.GraphPane;

                pane.Title.Text = "% grip at some temperatures";
                pane.XAxis.Title.Text = "Temperature in °C";

                if (Form.getMenuTempChecked)
                {
                    pane.XAxis.Title.Text = "Temperature in °F";
                }

                pane.YAxis.Title.Text = "% grip";

                List<int> checked2 = new List<int>();
                for (int i = 0; i < Form.getCheckCompounds2.Items.Count; ++i)
                    if (Form.getCheckCompounds2.GetItemChecked(i)) checked2.Add(i);

                foreach (int i in checked2)
                {
                    ZedGraph.PointPairList points = new ZedGraph.PointPairList();

                    string selected = Form.getCheckCompounds2.Items[i].ToString();

                    int j = 0;

                    double baseGrip = double.Parse(MiscFunctions.getProperty(Form.getCarData.
                        TireCompounds[selected].TGMValues1, "Realtime", "StaticBaseCoefficient", 0));

                    // staticcurve is read as pairs of Kelvin temperature and grip fraction. The
                    // 6-slot array holds three pairs, so grip[0], grip[2] and grip[4] are
                    // temperatures; the first and last of these set the axis range.
                    string[] gripText = Form.getCarData.TireCompounds[selected].TGMValues1["realtime"]["staticcurve"][0].Split(',');

                    double[] grip = new double[6];
                    for (j = 0; j < gripText.Length; ++j)
                        grip[j] = double.Parse(gripText[j]);


                    // minTemp and maxTemp start at 0 and only ever widen, by 20 degrees beyond
                    // each compound's first and last temperature. Example: a last temperature
                    // converting to 100 °C raises maxTemp to 120. A first temperature converting
                    // to 30 °C leaves minTemp at 0, since 10 is not below it.
                    if (minTemp > MiscFunctions.KelvinToCelsius(grip[0]) - 20)
                        minTemp = MiscFunctions.KelvinToCelsius(grip[0]) - 20;
                    if (maxTemp < MiscFunctions.KelvinToCelsius(grip[4]) + 20)
                        maxTemp = MiscFunctions.KelvinToCelsius(grip[4]) + 20;

                    // Steps by 2 through the pairs, giving three points per curve. In Fahrenheit
                    // mode each Kelvin value goes through Celsius and then Fahrenheit; grip is
                    // scaled to percent in both modes.
                    for (j = 0; j < grip.Length; j +=2)
                    {
                        if (Form.getMenuTempChecked)
                        {
                            points.Add(MiscFunctions.CelsiusToFahrenheit(MiscFunctions.KelvinToCelsius(grip[j])), grip[j + 1] * 100);
                        }
                        else
                        {
                            points.Add(MiscFunctions.KelvinToCelsius(grip[j]), grip[j + 1] * 100);
                        }
                    }

                    ZedGraph.LineItem myCurve;

                    if (i < colors.Length)
                        myCurve = pane.AddCurve(selected, points, colors[i]);
                    else
                        myCurve = pane.AddCurve(selected, points, Color.Black);


                    myCurve.Line.IsSmooth = true;
                    myCurve.Line.IsOptimizedDraw = true;
                    myCurve.Line.IsAntiAlias = true;
                    myCurve.Symbol.IsVisible = true;

                }


                // The range is kept in Celsius and converted only here, so it matches the points
                // in either unit.
                if (Form.getMenuTempChecked)
                {
                    pane.XAxis.Scale.Min = MiscFunctions.CelsiusToFahrenheit(minTemp);
                    pane.XAxis.Scale.Max = MiscFunctions.CelsiusToFahrenheit(maxTemp);
                }
                else
                {
                    pane.XAxis.Scale.Min = minTemp;
                    pane.XAxis.Scale.Max = maxTemp;
                }





                pane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(255, 255, 166), 90F);
                pane.Fill.Color = System.Drawing.SystemColors.ButtonFace;
                pane.Border.IsVisible = false;
                Form.getZedTireTemps.MasterPane.Border.IsVisible = false;

                // Tell ZedGraph to refigure the
                // axes since the data have changed
                Form.getZedTireTemps.AxisChange();

                Form.getZedTireTemps.Refresh();
            }
            catch (Exception ex)
            {
                // This method has no ArgumentOutOfRangeException handler, so every failure,
                // including unparsable compound values, reaches the caller.
                throw ex;
            }
        }

        /// <summary>
        /// Fills two charts from the same data: grip percent against wear on the first control, and
        /// absolute grip (fraction × StaticBaseCoefficient) on the second. Every compound in list 3
        /// is processed. Its curve goes on the first chart when checked in list 3, and on the
        /// second when the item at the same position is checked in list 4.
        /// </summary>
        public void TireWearGraphs()
        {
            try
            {
                Form.getZedTire.GraphPane.CurveList.Clear();
                Form.getZedTire2.GraphPane.CurveList.Clear();


                ZedGraph.GraphPane pane = Form.getZedTire.GraphPane;
                ZedGraph.GraphPane pane2 = Form.getZedTire2.GraphPane;

                pane.Title.Text = "% grip at a % of wear";
                pane.XAxis.Title.Text = "% wear";
                pane.YAxis.Title.Text = "% grip";
                pane2.Title.Text = "Grip at a certain % of wear:";
                pane2.XAxis.Title.Text = "% wear";
                pane2.YAxis.Title.Text = "Grip";

                string[] labels = null;

                for (int i = 0; i < Form.getCheckCompounds3.Items.Count; ++i)
                {
                    ZedGraph.PointPairList points = new ZedGraph.PointPairList();
                    ZedGraph.PointPairList points2 = new ZedGraph.PointPairList();

                    string selected = Form.getCheckCompounds3.Items[i].ToString();

                    // Doubled commas are collapsed first, so an empty field does not reach
                    // double.Parse. Up to 32 values fill the array and the remaining slots stay 0.
                    string[] weartext = Form.getCarData.TireCompounds[selected].TGMValues1["realtime"]
                        ["degradationperwearfraction"][0].Replace(",,", ",").Split(',');

                    double[] wear = new double[32];
                    for (int j = 0; j < weartext.Length; ++j)
                        wear[j] = double.Parse(weartext[j]);

                    // X positions are j × 100/31, spreading 32 points evenly from 0 to 100
                    // percent. j = 1 gives the label "3.2" and j = 31 gives "100.0". The labels
                    // are rebuilt for each compound but come out the same every time.
                    double[] wearpercent = new double[32];
                    labels = new string[32];
                    for (int j = 0; j < 32; j++)
                    {
                        wearpercent[j] = j * 3.225806451612903;
                        labels[j] = wearpercent[j].ToString("N1");
                    }

                    // points2 multiplies the same wear fraction by this base grip, e.g. 0.9 × 1.8
                    // = 1.62.
                    double baseGrip = double.Parse(MiscFunctions.getProperty(Form.getCarData.
                        TireCompounds[selected].TGMValues1, "REALTIME", "StaticBaseCoefficient", 0));

                    for (int j = 0; j < labels.Length; ++j)
                    {
                        points.Add(wearpercent[j], wear[j] * 100);
                        points2.Add(wearpercent[j], wear[j] * baseGrip);
                    }

                    // List 4 is read with list 3's index, so item i in both lists is taken to be
                    // the same compound.
                    if (Form.getCheckCompounds3.GetItemChecked(i))
                    {
                        ZedGraph.LineItem myCurve;

                        if (i < colors.Length)
                            myCurve = pane.AddCurve(selected, points, colors[i]);
                        else
                            myCurve = pane.AddCurve(selected, points, System.Drawing.Color.Black);


                        myCurve.Line.IsOptimizedDraw = true;
                    }

                    if (Form.getCheckCompounds4.GetItemChecked(i))
                    {
                        ZedGraph.LineItem myCurve;

                        if (i < colors.Length)
                            myCurve = pane2.AddCurve(selected, points2, colors[i]);
                        else
                            myCurve = pane2.AddCurve(selected, points2, System.Drawing.Color.Black);

                        myCurve.Line.IsOptimizedDraw = true;
                    }

                }

                // Both charts use a text axis labelled with the wear percentages. If list 3 is
                // empty, labels stays null.
                pane.XAxis.Type = ZedGraph.AxisType.Text;
                pane.XAxis.Scale.TextLabels = labels;
                pane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(255, 255, 166), 90F);

                pane2.XAxis.Type = ZedGraph.AxisType.Text;
                pane2.XAxis.Scale.TextLabels = labels;
                pane2.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(255, 255, 166), 90F);

                pane.Fill.Color = System.Drawing.SystemColors.ButtonFace;
                pane2.Fill.Color = System.Drawing.SystemColors.ButtonFace;

                pane.Border.IsVisible = false;
                pane2.Border.IsVisible = false;


                Form.getZedTire.MasterPane.Border.IsVisible = false;
                Form.getZedTire2.MasterPane.Border.IsVisible = false;

                // Tell ZedGraph to refigure the
                // axes since the data have changed
                Form.getZedTire.AxisChange();
                Form.getZedTire.Refresh();
                Form.getZedTire2.AxisChange();
                Form.getZedTire2.Refresh();
            }
            catch (ArgumentOutOfRangeException e)
            {
                e.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Builds a grouped bar chart comparing wear rate, heating, dry grip and wet grip for the
        /// compounds checked in list 1. Each metric is scaled so the largest among them reads 100.
        /// </summary>
        public void WearheatGraph()
        {
            try
            {
                Form.getZedWear.GraphPane.CurveList.Clear();

                ZedGraph.GraphPane pane = Form.getZedWear.GraphPane;

                pane.Title.Text = "WearRate, Heating and Grip of different compounds";
                pane.XAxis.Title.Text = "";
                pane.YAxis.Title.Text = "";

                string[] labels = new string[] { "WearRate", "Heating", "Grip", "Wet grip (*)" };

                double maxValueHeat = 0;
                double maxValueWear = 0;
                double maxValueGrip = 0;
                double maxValueWetGrip = 0;


                // First pass: gathers each compound's four raw values and the maxima, since the
                // scales need every compound before any bar is drawn.
                List<TireData> TireData = new List<TireData>();

                for (int i = 0; i < Form.getCheckCompounds1.CheckedItems.Count; ++i)
                {
                    string selected = Form.getCheckCompounds1.CheckedItems[i].ToString();

                    Dictionary<string, Dictionary<string, string[]>> selectedTireValues =
                        Form.getCarData.TireCompounds[selected].TGMValues1;

                    TireData myPoints = new TireData();

                    // Wear is the smallest abrasionvolumeperunitenergy entry, as returned by
                    // getMinAbrasion.
                    myPoints.Wear = getMinAbrasion(selected, true);

                    double test = 0;
                    // Heating comes from GroundContactConductance when it parses as a number, and
                    // from GroundConductance otherwise.
                    string test2 = MiscFunctions.getProperty(selectedTireValues, "Realtime", "GroundContactConductance", 0);
                    if (!double.TryParse(test2, out test))
                    {
                        myPoints.Heat = double.Parse(MiscFunctions.getProperty(selectedTireValues, "Realtime", "GroundConductance", 0));
                    }
                    else
                    {
                        myPoints.Heat = double.Parse(test2);
                    }
                    myPoints.Grip = double.Parse(MiscFunctions.getProperty(selectedTireValues, "Realtime", "StaticBaseCoefficient", 0));
                    // Wet grip is dry grip plus DampnessEffects, so a negative effect lowers it.
                    myPoints.Wetgrip = myPoints.Grip + double.Parse(MiscFunctions.getProperty(selectedTireValues, "Realtime", "DampnessEffects", 0));

                    if (myPoints.Heat > maxValueHeat)
                        maxValueHeat = myPoints.Heat;
                    if (myPoints.Wear > maxValueWear)
                        maxValueWear = myPoints.Wear;
                    if (myPoints.Grip > maxValueGrip)
                        maxValueGrip = myPoints.Grip;
                    if (myPoints.Wetgrip > maxValueWetGrip)
                        maxValueWetGrip = myPoints.Wetgrip;

                    TireData.Add(myPoints);
                }

                // A standalone form, or the master itself, computes its own scales; any other form
                // takes the master's, so both show comparable bars. The master must have drawn
                // this chart first, otherwise its scales are still 0. Example: a highest grip of
                // 1.25 gives gripscale 80. Wet grip uses this dry scale, so it can read above 100.
                if (Form.master == null || Form.master == Form)
                {
                    heatscale = 100 / maxValueHeat;
                    wearscale = 100 / maxValueWear;
                    gripscale = 100 / maxValueGrip;
                }
                else
                {
                    Graphs graphs = Form.master.graphs;
                    heatscale = graphs.heatscale;
                    wearscale = graphs.wearscale;
                    gripscale = graphs.gripscale;
                }

                // Second pass over the same checked items in the same order, so TireData[i]
                // matches CheckedItems[i].
                for (int i = 0; i < Form.getCheckCompounds1.CheckedItems.Count; ++i)
                {
                    ZedGraph.PointPairList values = new ZedGraph.PointPairList();

                    // All four values share x = i. On a text axis ZedGraph places points by their
                    // order, so each compound's series spans the four labels and the compounds are
                    // grouped per metric.
                    values.Add(i, wearscale * TireData[i].Wear);
                    values.Add(i, heatscale* TireData[i].Heat);
                    values.Add(i, gripscale* TireData[i].Grip);
                    values.Add(i, gripscale * TireData[i].Wetgrip);

                    // Colours are taken by checked position, without the black fallback used in
                    // the line charts.
                    ZedGraph.BarItem myCurve = pane.AddBar(Form.getCheckCompounds1.CheckedItems[i].ToString(), values, colors[i]);

                    myCurve.Bar.Fill = new ZedGraph.Fill(colors[i], Color.White, colors[i]);
                }






                pane.BarSettings.MinClusterGap = 2;
                pane.XAxis.MajorTic.IsBetweenLabels = true;

                pane.XAxis.Scale.TextLabels = labels;

                pane.XAxis.Type = ZedGraph.AxisType.Text;

                pane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(255, 255, 166), 90F);


                pane.Fill.Color = System.Drawing.SystemColors.ButtonFace;
                pane.Border.IsVisible = false;

                Form.getZedWear.MasterPane.Border.IsVisible = false;


                Form.getZedWear.AxisChange();
                Form.getZedWear.Refresh();
            }
            catch (ArgumentOutOfRangeException e)
            {
                e.ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the smallest number in the first abrasionvolumeperunitenergy entry, starting
        /// from 1, so the result is never above 1. Entries that fail to parse are skipped. Example:
        /// "0.4,x,2" gives 0.4, and "3,5" gives 1.
        /// </summary>
        public double getMinAbrasion(string compound, bool first)
        {
            string[] minabrasion = Form.getCarData.TireCompounds[compound].TGMValues1["realtime"][
                "abrasionvolumeperunitenergy"][0].Split(',');

            double myMinAbrasion = 1;

            foreach (string s in minabrasion)
            {
                try
                {
                    double d = double.Parse(s);
                    if (d < myMinAbrasion)
                        myMinAbrasion = d;
                }
                catch
                { }
            }

            return myMinAbrasion;
        }

        /// <summary>
        /// Computes torque and power for each RPM row of the engine data, draws torque on the left
        /// axis and power on the right, and records the peaks in EngineData. It then adds a
        /// rev-limit line. init decides whether the axes are rescaled.
        /// </summary>
        public void EngineGraph(Boolean init)
        {
            int atmPressure = 101325; // standard atm pressure
            Boolean modern = true;

            Form.getZedEngine.GraphPane.CurveList.Clear();

            ZedGraph.GraphPane pane = Form.getZedEngine.GraphPane;

            pane.Title.Text = "Torque/Power";
            pane.XAxis.Title.Text = "RPM";

            if (Form.getMenuTorqueChecked)
            {
                pane.YAxis.Title.Text = "Torque (Nm)";
            }
            else
            {
                pane.YAxis.Title.Text = "Torque (ft-lb)";
            }

            if (Form.getMenuPowerChecked)
            {
                pane.Y2Axis.Title.Text = "Power (Hp)";
            }
            else
            {
                pane.Y2Axis.Title.Text = "Power (kW)";
            }

            ZedGraph.PointPairList torquelist = new ZedGraph.PointPairList();
            ZedGraph.PointPairList powerlist = new ZedGraph.PointPairList();

            double powerMult = 1;
            double torqueMult = 1;

            // With engine friction checked, the general power and torque multipliers of EngineData
            // are applied, and the RPMs are later scaled by TorqueCurveShift.
            if (Form.getCheckEngineFriction.Checked)
            {
                powerMult = Form.getCarData.EngineData.GeneralPowerMult;
                torqueMult = Form.getCarData.EngineData.GeneralTorqueMult;
            }

            // Engine files with referenceconditions are handled as the newer format, with rpmbase
            // rows and volume and boost scaling. Without it, only rpmtorque rows are read and
            // torque is taken between the min and max columns with a factor of 1.
            int refCondPressure = atmPressure;
            if (Form.getCarData.EngineData.Values.ContainsKey("referenceconditions"))
            {
                refCondPressure = int.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "referenceconditions", 0));
            }
            else
            {
                modern = false;
            }

            int boostMapping = Form.getBoostMapping();

            // -1 means no boost. The boost pressure is read only when the engine has turbos and
            // the turbo option is selected.
            int boostPressure = -1;
            if ((MiscFunctions.getTurboAmount(Form.getCarData.EngineData.EngineFile) > 0) && Form.radbAspTurbo.Checked)
            {
                boostPressure = Form.getBoostPressure();
            }

            double boostTorqueMult = 1;
            double boostPowerMult = 1;

            double temp2 = 0;
            // Each boost multiplier is 1 + value × boostMapping, e.g. BoostTorque 0.05 at mapping
            // 2 gives 1.1. A missing or non-numeric value leaves the multiplier at 1.
            if (double.TryParse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "BoostTorque", 0), out temp2))
            {
                boostTorqueMult = 1 + temp2 * boostMapping;
            }
            if (double.TryParse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "BoostPower", 0), out temp2))
            {
                boostPowerMult = 1 + temp2 * boostMapping;
            }

            double myAirMixture = Form.getFuelMixture();
            double throttleorgas = 1;

            // Peaks are reset before the loop, so Maxtorque, Torquerpm, Maxpower and Powerrpm
            // reflect only this draw.
            Form.getCarData.EngineData.resetMax();


            try
            {
                string[] rpms = null;
                string[] torqueCurves = null;

                if (modern)
                {
                    rpms = Form.getCarData.EngineData.Values["rpmbase"];
                    string[] mixtureCurves = Form.getCarData.EngineData.Values["mixturefract"];
                    torqueCurves = Form.getCarData.EngineData.Values["volumefract"];
                }
                else
                {
                    rpms = Form.getCarData.EngineData.Values["rpmtorque"];
                }

                double tempv;
                // TorqueCurveShift defaults to 1, which leaves the RPMs unchanged when the value
                // is absent.
                if (!double.TryParse(MiscFunctions.getProperty(
                    Form.getCarData.HDVehicleData.Values, "ENGINE", "TorqueCurveShift", 0), out tempv))
                {
                    tempv = 1;
                }


                for (int j = 0; j < rpms.Length; ++j)
                {
                    // Each row is comma separated: RPM, minimum torque and maximum torque, plus a
                    // power exponent at position 4 in the newer format.
                    string[] rp = rpms[j].Split(',');

                    double currentRPM = double.Parse(rp[0]);

                    // Everything from the last dot onward is dropped, e.g. "-12.5.0" becomes
                    // "-12.5".
                    if (rp[1].IndexOf('.') != rp[1].LastIndexOf('.')) // fix for users with two or more dots instead of one (decimal mark)
                        rp[1] = rp[1].Substring(0, rp[1].LastIndexOf('.'));

                    if (Form.CheckEngineFriction.Checked) currentRPM *= tempv;

                    // An em dash is replaced by a minus sign before parsing.
                    double minTorque = double.Parse(rp[1].Replace('—', '-'));
                    double maxTorque = double.Parse(rp[2]);

                    double torqueLL = 1;
                    double modpower = 1;
                    double boostMod = 1;
                    if (modern)
                    {
                        // Newer format: the volume fraction curve is looked up at full throttle
                        // and the mixture multiplier is applied. Pressure is then scaled: boost
                        // pressure, or ambient when boost is off or not above 101325, is divided
                        // by the reference pressure and raised to the row's exponent. Example:
                        // 202650 over 101325 is 2; exponent 1 doubles torque, and exponent 0.5
                        // multiplies it by about 1.41.
                        torqueLL = MiscFunctions.calcValueInTable(MiscFunctions.getNumbersFromString(torqueCurves[j], ','), throttleorgas);
                        modpower = Form.getCarData.EngineData.fuelAirMixtureTorqueMulti(myAirMixture);
                        if ((boostPressure != -1) && (boostPressure > atmPressure))
                        {
                            boostMod = ((double)boostPressure / refCondPressure);
                        }
                        else
                        {
                            boostMod = ((double)atmPressure / refCondPressure);
                        }
                        double pathPowerMaxMod = 1;
                        if (!double.TryParse(rp[4], out pathPowerMaxMod))
                        {
                            pathPowerMaxMod = 1;
                        }
                        boostMod = Math.Pow(boostMod, pathPowerMaxMod);
                    }
                    double torque = MiscFunctions.calcValueBetweenTwoValues(minTorque, maxTorque, torqueLL)
                        * modpower * boostMod;

                    // Negative torque is clamped to 0 before power is derived, so neither curve
                    // goes below zero.
                    if (torque < 0)
                        torque = 0;



                    double power = 0;
                    // Power is computed from the unrounded torque; torque is rounded to whole
                    // units only after its multipliers are applied.
                    power = MiscFunctions.torqueToHP(torque, currentRPM) *
                    Form.getCarData.TheEngineUpgrade.GeneralPowerMult *
                    powerMult *
                    boostPowerMult;

                    torque = Math.Round(torque *
                    Form.getCarData.TheEngineUpgrade.GeneralTorqueMult *
                    torqueMult *
                    boostTorqueMult, 0);

                    // Unit conversion affects only the plotted points; the peak checks below
                    // compare the unconverted torque and power.
                    if (Form.getMenuTorqueChecked)
                    {
                        torquelist.Add(currentRPM, torque);
                    }
                    else
                    {
                        torquelist.Add(currentRPM, MiscFunctions.nmToLb(torque));
                    }

                    if (Form.getMenuPowerChecked)
                    {
                        powerlist.Add(currentRPM, MiscFunctions.kwToHP(power));
                    }
                    else
                    {
                        powerlist.Add(currentRPM, power);
                    }

                    if (torque > Form.getCarData.EngineData.Maxtorque)
                    {
                        Form.getCarData.EngineData.Maxtorque = torque;
                        Form.getCarData.EngineData.Torquerpm = currentRPM;
                    }
                    if (power > Form.getCarData.EngineData.Maxpower)
                    {
                        Form.getCarData.EngineData.Maxpower = power;
                        Form.getCarData.EngineData.Powerrpm = currentRPM;
                    }
                }

                ZedGraph.LineItem myCurve;


                // Power goes on the Y2 axis so the two scales are independent, and each axis is
                // coloured like its curve.
                myCurve = new ZedGraph.LineItem("Torque", torquelist, System.Drawing.Color.Red, ZedGraph.SymbolType.Default);
                ZedGraph.LineItem myCurve2 = new ZedGraph.LineItem("Power", powerlist, System.Drawing.Color.Blue, ZedGraph.SymbolType.Default);

                pane.CurveList.Add(myCurve);
                pane.CurveList.Add(myCurve2);


                myCurve.Line.IsOptimizedDraw = true;
                myCurve2.Line.IsOptimizedDraw = true;

                myCurve2.IsY2Axis = true;
                myCurve2.YAxisIndex = 2;

                pane.YAxis.Scale.FontSpec.FontColor = System.Drawing.Color.Red;
                pane.YAxis.Title.FontSpec.FontColor = System.Drawing.Color.Red;

                pane.Y2Axis.IsVisible = true;
                pane.Y2Axis.Scale.FontSpec.FontColor = System.Drawing.Color.Blue;
                pane.Y2Axis.Title.FontSpec.FontColor = System.Drawing.Color.Blue;
                pane.Y2Axis.MajorTic.IsOpposite = false;
                pane.Y2Axis.MinorTic.IsOpposite = false;
                pane.Y2Axis.Scale.Align = ZedGraph.AlignP.Center;

                pane.Chart.Fill = new ZedGraph.Fill(System.Drawing.Color.White, System.Drawing.Color.FromArgb(255, 255, 166), 90F);

                // Axes are rescaled only on init; other redraws keep the current scale. The
                // rev-limit line is added after this call, so its ±100000 ends are left out of
                // that autoscale.
                if (init)
                {
                    Form.getZedEngine.AxisChange();
                }

                pane.CurveList.AddRange(getEngineBars());

                pane.Fill.Color = System.Drawing.SystemColors.ButtonFace;
                pane.Border.IsVisible = false;
                Form.getZedEngine.MasterPane.Border.IsVisible = false;

                Form.getZedEngine.Refresh();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns a vertical line at the rev limit, computed as RevLimitRange entry 1 × (entry 2 −
        /// 1) + entry 0. Example: 8000, 250 and 5 give 250 × 4 + 8000 = 9000. Its Y ends are set to
        /// ±100000.
        /// </summary>
        internal List<ZedGraph.LineItem> getEngineBars()
        {

            List<ZedGraph.LineItem> myList = new List<ZedGraph.LineItem>();

            ZedGraph.PointPairList revlimitlist = new ZedGraph.PointPairList();

            double ReLimit = double.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "RevLimitRange", 1)) *
                        (double.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "RevLimitRange", 2)) - 1) +
                        double.Parse(MiscFunctions.getProperty(Form.getCarData.EngineData.Values, "RevLimitRange", 0));
            revlimitlist.Add(ReLimit, -100000);
            revlimitlist.Add(ReLimit, 100000);

            myList.Add(new ZedGraph.LineItem("Rev limit", revlimitlist, System.Drawing.Color.Black, ZedGraph.SymbolType.None));

            return myList;
        }
    }

    /// <summary>
    /// Raw per-compound values that WearheatGraph collects before scaling: Wear is the minimum
    /// abrasion, Heat the ground conductance, Grip the static base coefficient, and Wetgrip the
    /// grip plus dampness effects.
    /// </summary>
    public class TireData
    {
        public double Heat { get; set; }
        public double Wear { get; set; }
        public double Grip { get; set; }
        public double Wetgrip { get; set; }
    }
}
