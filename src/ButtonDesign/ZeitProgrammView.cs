/*
 * Shows a day's time program as a chart. InitChartView clears the series and titles, then sets a
 * title, a Y axis with five labelled levels (0 to 4 within a 0 to 5 range) and an X axis running
 * from 0 to 24 hours. CreateChartView then replaces the series with four area series, one for each
 * start, stop and level triple of a ZeitProgammEditTag, and converts minutes into fractional
 * hours. ResizeToFit sizes the control and the chart to the parent and docks the chart.
 * CreateChartView clears only the series, so the title and axis settings from InitChartView stay
 * in place across its calls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace QuadeRo.ButtonDesign
{
    public partial class ZeitProgrammView : UserControl
    {
        // Variable to holds the dayindex of the programm viewer -> Used to show weekdays
        public uint DayIndex = 0;

        // Public constructor
        public ZeitProgrammView()
        {
            // Builds chart1 with one chart area, one legend and one series; InitChartView and
            // CreateChartView later clear and replace that series.
            InitializeComponent();
        }

        // Resizes the whole view to match the given parent treetab
        public void ResizeToFit()
        {
            // Parent must be set before this is called, so the control has to be added to a
            // container first; the control and the chart both take the parent's current size.
            this.Width = this.Parent.Width;
            this.Height = this.Parent.Height;
            chart1.Width = this.Parent.Width;
            chart1.Height = this.Parent.Height;
            // Fill docking stretches the chart over the whole control, replacing the designer's
            // offset location of -75,-75 and its 300 by 300 size.
            chart1.Dock = DockStyle.Fill;

            // To avoid overlapping or offscale
            chart1.ChartAreas[0].AlignmentOrientation = AreaAlignmentOrientations.All;
            chart1.ChartAreas[0].RecalculateAxesScale();
        }

        // Inits the chart or clears the chart
        public void InitChartView(bool ShowDay)
        {
            // Sets the chart backrgound
            chart1.BackColor = Color.CornflowerBlue;

            // Clear the Series and the titles of an earlier call
            chart1.Series.Clear();
            // Titles is emptied so that the single title added below becomes Titles[0], which the
            // styling lines after this branch address.
            chart1.Titles.Clear();

            // When ShowDay is false an empty title is still added, so Titles[0] exists for the
            // styling that follows.
            if (ShowDay)
            {
                // Shows the weekday in chartheader if switched on
                switch (DayIndex)
                {
                    // DayIndex 0 selects the TXT_WET_Sonntag text, and each higher value selects
                    // the next case, ending at 6 with TXT_WET_Samstag.
                    case 0:
                        chart1.Titles.Add(QuadeRo.Properties.Resources.TXT_WET_Sonntag);
                        break;

                    case 1:
                        chart1.Titles.Add(QuadeRo.Properties.Resources.TXT_WET_Montag);
                        break;

                    case 2:
                        chart1.Titles.Add(QuadeRo.Properties.Resources.TXT_WET_Dienstag);
                        break;

                    case 3:
                        chart1.Titles.Add(QuadeRo.Properties.Resources.TXT_WET_Mittwoch);
                        break;

                    case 4:
                        chart1.Titles.Add(QuadeRo.Properties.Resources.TXT_WET_Donnerstag);
                        break;

                    case 5:
                        chart1.Titles.Add(QuadeRo.Properties.Resources.TXT_WET_Freitag);
                        break;

                    case 6:
                        chart1.Titles.Add(QuadeRo.Properties.Resources.TXT_WET_Samstag);
                        break;
                    
                }
            }
            else
            {
                // No weekday shown in chart header
                chart1.Titles.Add("");
            }


            // Sets the Title and Title attributes
            chart1.Titles[0].Alignment = ContentAlignment.TopCenter;
            // Styling is reapplied on every call because the title object is newly created each
            // time.
            chart1.Titles[0].ForeColor = Color.White;
            chart1.Titles[0].Font = new Font("Microsoft Sans Serif", 10, FontStyle.Bold);

            // Air levels as Y axis
            chart1.ChartAreas[0].AxisY.IsLabelAutoFit = false;
            chart1.ChartAreas[0].AxisY.IsMarksNextToAxis = false;
            // A range of 0 to 5 with an interval of 1 gives one gridline per integer level; the
            // custom labels cover levels 0 to 4, so an area at level 4 still sits below the top
            // edge.
            chart1.ChartAreas[0].AxisY.Maximum = 5;
            chart1.ChartAreas[0].AxisY.Minimum = 0;
            chart1.ChartAreas[0].AxisY.Interval = 1;
            // Each label spans from its level to level + 0.1, which puts the text at that level's
            // gridline. The ForeColor lines index the labels in the order they were added, so the
            // labels of an earlier call are removed first.
            chart1.ChartAreas[0].AxisY.CustomLabels.Clear();
            chart1.ChartAreas[0].AxisY.CustomLabels.Add(0, 0.1, QuadeRo.Properties.Resources.TXT_WET_Luftstufe_Aus);
            chart1.ChartAreas[0].AxisY.CustomLabels[0].ForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.CustomLabels.Add(1, 1.1, QuadeRo.Properties.Resources.TXT_WET_Luftstufe_Feuchteschutz);
            chart1.ChartAreas[0].AxisY.CustomLabels[1].ForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.CustomLabels.Add(2, 2.1, QuadeRo.Properties.Resources.TXT_WET_Luftstufe_Reduziert);
            chart1.ChartAreas[0].AxisY.CustomLabels[2].ForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.CustomLabels.Add(3, 3.1, QuadeRo.Properties.Resources.TXT_WET_Luftstufe_Nenn);
            chart1.ChartAreas[0].AxisY.CustomLabels[3].ForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.CustomLabels.Add(4, 4.1, QuadeRo.Properties.Resources.TXT_WET_Luftstufe_Intensiv);
            chart1.ChartAreas[0].AxisY.CustomLabels[4].ForeColor = Color.White;
            chart1.ChartAreas[0].AxisY.IsMarksNextToAxis = false;

            // Other Cosmestics
            chart1.ChartAreas[0].BackColor = Color.CornflowerBlue;

            // The X axis spans one day in hours with a gridline every hour; CreateChartView
            // converts its minute values onto this scale, so 1440 minutes would land at 24.
            chart1.ChartAreas[0].AxisX.Minimum = 0;
            chart1.ChartAreas[0].AxisX.Maximum = 24;
            chart1.ChartAreas[0].AxisX.Interval = 1;

            // Jetzt noch anzeigen
            chart1.Visible = true;
            chart1.Show();
        }


        /// <summary>
        /// Draws four area series from the tag's Startzeit, Endzeit and Luftstufe fields, numbered
        /// 1 to 4. Each series gets the points (0,0), (start,0), (start,level) and (stop,level), so
        /// its area stays at zero until the start, steps up to the level and stays flat until the
        /// stop. Call InitChartView first for the title and axes, because this method only clears
        /// and rebuilds the series.
        /// </summary>
        public void CreateChartView(ZeitProgammEditTag ZpTag)
        {
            // Hrs, Mins and their stop counterparts are shared by all four segments and are
            // overwritten before each use.
            UInt32 Hrs = 0;
            UInt32 Mins = 0;
            double StartHours = 0;

            UInt32 HrsStop = 0;
            UInt32 MinsStop = 0;
            double StopHours = 0;

            // Sets the chart backrgound
            chart1.BackColor = Color.CornflowerBlue;

            // Clear the Series
            chart1.Series.Clear();

            // For every segment a new one gets calculated into the chart

            // Segment 1
            chart1.Series.Add("Segment1");
            chart1.Series["Segment1"].ChartType = SeriesChartType.Area;
            chart1.Series["Segment1"].Color = Color.LightBlue;
            chart1.Series["Segment1"].SetDefault(true);
            chart1.Series["Segment1"].Enabled = true;
            chart1.Series["Segment1"].Label = "";
            // All four series share LightBlue and none appear in the legend, so the segments read
            // as one filled shape.
            chart1.Series["Segment1"].IsVisibleInLegend = false;
            // Add Startpoint
            chart1.Series["Segment1"].Points.AddXY(0, 0);

            // Calculate Starttime
            Hrs = ZpTag.Startzeit1 / 60;
            // Integer division and remainder split the minute value: Startzeit1 = 450 gives Hrs 7
            // and Mins 30.
            Mins = ZpTag.Startzeit1 % 60;

            if (Mins != 0)
            {
                // Dividing by 60.0 keeps the fraction, so 7 + 30 / 60.0 = 7.5; integer division 30
                // / 60 would give 0.
                StartHours = (Hrs + (Mins / 60.0));
            }
            else
            {
                StartHours = Hrs;
            }

            // Add Startfunktionsstufe
            chart1.Series["Segment1"].Points.AddXY(StartHours, 0);
            // Two points at the same X form a vertical edge from 0 up to Luftstufe1 at the start
            // time.
            chart1.Series["Segment1"].Points.AddXY(StartHours, ZpTag.Luftstufe1);

            // Calculate Stoptime
            HrsStop = ZpTag.Endzeit1 / 60;
            MinsStop = ZpTag.Endzeit1 % 60;

            if (MinsStop != 0)
            {
                // For example, Endzeit1 = 1020 gives 17 hours and 0 minutes, so the else branch
                // below yields 17.
                StopHours = (HrsStop + (MinsStop / 60.0));
            }
            else
            {
                StopHours = HrsStop;
            }

            // Add Stopfunktionsstufe
            chart1.Series["Segment1"].Points.AddXY(StopHours, ZpTag.Luftstufe1);

            // Segment 2
            chart1.Series.Add("Segment2");
            // Segments 2 to 4 repeat the Segment1 steps with their own Startzeit, Endzeit and
            // Luftstufe fields.
            chart1.Series["Segment2"].ChartType = SeriesChartType.Area;
            chart1.Series["Segment2"].Color = Color.LightBlue;
            chart1.Series["Segment2"].SetDefault(true);
            chart1.Series["Segment2"].Enabled = true;
            chart1.Series["Segment2"].Label = "";
            chart1.Series["Segment2"].IsVisibleInLegend = false;
            // Add Startpoint
            chart1.Series["Segment2"].Points.AddXY(0, 0);

            // Calculate Starttime
            Hrs = ZpTag.Startzeit2 / 60;
            Mins = ZpTag.Startzeit2 % 60;

            if (Mins != 0)
            {
                StartHours = (Hrs + (Mins / 60.0));
            }
            else
            {
                StartHours = Hrs;
            }

            // Add Startfunktionsstufe
            chart1.Series["Segment2"].Points.AddXY(StartHours, 0);
            chart1.Series["Segment2"].Points.AddXY(StartHours, ZpTag.Luftstufe2);

            // Calculate Stoptime
            HrsStop = ZpTag.Endzeit2 / 60;
            MinsStop = ZpTag.Endzeit2 % 60;

            if (MinsStop != 0)
            {
                StopHours = (HrsStop + (MinsStop / 60.0));
            }
            else
            {
                StopHours = HrsStop;
            }

            // Add Stopfunktionsstufe
            chart1.Series["Segment2"].Points.AddXY(StopHours, ZpTag.Luftstufe2);


            // Segment 3
            chart1.Series.Add("Segment3");
            chart1.Series["Segment3"].ChartType = SeriesChartType.Area;
            chart1.Series["Segment3"].Color = Color.LightBlue;
            chart1.Series["Segment3"].SetDefault(true);
            chart1.Series["Segment3"].Enabled = true;
            chart1.Series["Segment3"].Label = "";
            chart1.Series["Segment3"].IsVisibleInLegend = false;
            // Add Startpoint
            chart1.Series["Segment3"].Points.AddXY(0, 0);

            // Calculate Starttime
            Hrs = ZpTag.Startzeit3 / 60;
            Mins = ZpTag.Startzeit3 % 60;

            if (Mins != 0)
            {
                StartHours = (Hrs + (Mins / 60.0));
            }
            else
            {
                StartHours = Hrs;
            }

            // Add Startfunktionsstufe
            chart1.Series["Segment3"].Points.AddXY(StartHours, 0);
            chart1.Series["Segment3"].Points.AddXY(StartHours, ZpTag.Luftstufe3);

            // Calculate Stoptime
            HrsStop = ZpTag.Endzeit3 / 60;
            MinsStop = ZpTag.Endzeit3 % 60;

            if (MinsStop != 0)
            {
                StopHours = (HrsStop + (MinsStop / 60.0));
            }
            else
            {
                StopHours = HrsStop;
            }

            // Add Stopfunktionsstufe
            chart1.Series["Segment3"].Points.AddXY(StopHours, ZpTag.Luftstufe3);

            // Segment 4
            chart1.Series.Add("Segment4");
            chart1.Series["Segment4"].ChartType = SeriesChartType.Area;
            chart1.Series["Segment4"].Color = Color.LightBlue;
            chart1.Series["Segment4"].SetDefault(true);
            chart1.Series["Segment4"].Enabled = true;
            chart1.Series["Segment4"].Label = "";
            chart1.Series["Segment4"].IsVisibleInLegend = false;
            // Add Startpoint
            chart1.Series["Segment4"].Points.AddXY(0, 0);

            // Calculate Starttime
            Hrs = ZpTag.Startzeit4 / 60;
            Mins = ZpTag.Startzeit4 % 60;

            if (Mins != 0)
            {
                StartHours = (Hrs + (Mins / 60.0));
            }
            else
            {
                StartHours = Hrs;
            }

            // Add Startfunktionsstufe
            chart1.Series["Segment4"].Points.AddXY(StartHours, 0);
            chart1.Series["Segment4"].Points.AddXY(StartHours, ZpTag.Luftstufe4);

            // Calculate Stoptime
            HrsStop = ZpTag.Endzeit4 / 60;
            MinsStop = ZpTag.Endzeit4 % 60;

            if (MinsStop != 0)
            {
                StopHours = (HrsStop + (MinsStop / 60.0));
            }
            else
            {
                StopHours = HrsStop;
            }

            // Add Stopfunktionsstufe
            chart1.Series["Segment4"].Points.AddXY(StopHours, ZpTag.Luftstufe4);
            
            // Shows the chart again once all four series have been rebuilt.
            chart1.Visible = true;
            chart1.Show();
        }
    }
}
