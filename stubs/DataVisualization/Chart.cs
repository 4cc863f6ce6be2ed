// Stand-in for the charting parts of System.Windows.Forms.DataVisualization that
// ZeitProgrammView uses (Mono's own assembly throws NotImplementedException in them).
// Nur die Typen und Mitglieder, die das Programm aufruft, mit denselben Signaturen wie das
// Original; gezeichnet werden Titel, Achsen mit Gitter und Beschriftungen und die Flächen der
// Datenreihen.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette { None, Bright, Grayscale, Excel, Light, Pastel, EarthTones, SemiTransparent, Berry, Chocolate, Fire, SeaGreen, BrightPastel }

    [Flags]
    public enum AreaAlignmentOrientations { None = 0, Vertical = 1, Horizontal = 2, All = 3 }

    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine, Bar, StackedBar, StackedBar100, Column, StackedColumn, StackedColumn100, Area }

    public abstract class ChartElement { }

    public abstract class ChartNamedElement : ChartElement
    {
        public string Name { get; set; } = "";
    }

    public abstract class ChartElementCollection<T> : Collection<T> where T : ChartElement { }

    public abstract class ChartNamedElementCollection<T> : ChartElementCollection<T> where T : ChartNamedElement
    {
        public T this[string name]
        {
            // A name that is not in the collection makes First throw InvalidOperationException
            // here, whereas the library's indexer throws ArgumentException.
            get { return this.First(Element => Element.Name == name); }
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea> { }

    public class LegendCollection : ChartNamedElementCollection<Legend> { }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        public Series Add(string name)
        {
            Series Neu = new Series { Name = name };
            Add(Neu);
            return Neu;
        }
    }

    public class TitleCollection : ChartNamedElementCollection<Title>
    {
        public Title Add(string text)
        {
            Title Neu = new Title { Name = "Title" + (Count + 1), Text = text };
            Add(Neu);
            return Neu;
        }
    }

    public class CustomLabelsCollection : ChartElementCollection<CustomLabel>
    {
        public CustomLabel Add(double fromPosition, double toPosition, string text)
        {
            CustomLabel Neu = new CustomLabel { FromPosition = fromPosition, ToPosition = toPosition, Text = text };
            Add(Neu);
            return Neu;
        }
    }

    public class DataPointCollection : ChartElementCollection<DataPoint>
    {
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValue = yValue });
            return Count - 1;
        }
    }

    public class LabelStyle : ChartElement { }

    public class Legend : ChartNamedElement { }

    public class CustomLabel : ChartNamedElement
    {
        public double FromPosition { get; set; }
        public double ToPosition { get; set; }
        public string Text { get; set; } = "";
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class Title : ChartNamedElement
    {
        public string Text { get; set; } = "";
        public ContentAlignment Alignment { get; set; } = ContentAlignment.MiddleCenter;
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8);
    }

    public class Axis : ChartNamedElement
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public bool IsLabelAutoFit { get; set; } = true;
        public bool IsMarksNextToAxis { get; set; } = true;
        public CustomLabelsCollection CustomLabels { get; } = new CustomLabelsCollection();
    }

    public class ChartArea : ChartNamedElement
    {
        public Axis AxisX { get; } = new Axis { Name = "X axis" };
        public Axis AxisY { get; } = new Axis { Name = "Y (Value) axis" };
        public Color BackColor { get; set; } = Color.Empty;
        public AreaAlignmentOrientations AlignmentOrientation { get; set; } = AreaAlignmentOrientations.Vertical;

        // Die Skalen ergeben sich beim Zeichnen aus Minimum und Maximum.
        public void RecalculateAxesScale() { }
    }

    public class DataPointCustomProperties : ChartNamedElement
    {
        public Color Color { get; set; } = Color.Empty;
        public bool IsVisibleInLegend { get; set; } = true;
        public string Label { get; set; } = "";

        /// <summary>
        /// Does nothing in this stub, whereas the library resets the element's custom properties to
        /// their default values.
        /// </summary>
        public void SetDefault(bool clearAll) { }
    }

    public class DataPoint : DataPointCustomProperties
    {
        public double XValue { get; set; }
        public double YValue { get; set; }
    }

    public class Series : DataPointCustomProperties
    {
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        /// <summary>
        /// Legends are stored but never drawn in this stub, unlike the library, which renders each
        /// legend.
        /// </summary>
        public LegendCollection Legends { get; } = new LegendCollection();
        public SeriesCollection Series { get; } = new SeriesCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public object DataSource { get; set; }
        /// <summary>
        /// Palette is never read when drawing: a series without a Color is painted SteelBlue,
        /// unlike the library, which takes series colors from the palette.
        /// </summary>
        public ChartColorPalette Palette { get; set; }

        public new Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public void BeginInit() { }

        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            int Oben = 5;
            foreach (Title T in Titles)
            {
                SizeF Groesse = g.MeasureString(T.Text, T.Font);
                using (Brush B = new SolidBrush(T.ForeColor))
                {
                    // Every title is centered horizontally whatever its Alignment, unlike the
                    // library, which places the title by its Alignment.
                    g.DrawString(T.Text, T.Font, B, (Width - Groesse.Width) / 2, Oben);
                }
                Oben += (int)Groesse.Height + 5;
            }
            if (ChartAreas.Count == 0)
            {
                return;
            }
            // Only the first chart area is drawn, and its AlignmentOrientation, IsLabelAutoFit and
            // the AxisX custom labels are ignored, whereas the library lays out every area.
            ChartArea Bereich = ChartAreas[0];
            Axis X = Bereich.AxisX;
            Axis Y = Bereich.AxisY;
            double XMin = double.IsNaN(X.Minimum) ? 0 : X.Minimum;
            double XMax = double.IsNaN(X.Maximum) ? 100 : X.Maximum;
            double YMin = double.IsNaN(Y.Minimum) ? 0 : Y.Minimum;
            double YMax = double.IsNaN(Y.Maximum) ? 100 : Y.Maximum;
            int Links = 10 + (int)Y.CustomLabels.Select(L => g.MeasureString(L.Text, Font).Width).DefaultIfEmpty(30).Max();
            Rectangle Flaeche = new Rectangle(Links, Oben + 5, Math.Max(1, Width - Links - 15), Math.Max(1, Height - Oben - 30));
            if (Bereich.BackColor != Color.Empty)
            {
                using (Brush B = new SolidBrush(Bereich.BackColor))
                {
                    g.FillRectangle(B, Flaeche);
                }
            }
            Func<double, float> Px = Wert => Flaeche.Left + (float)((Wert - XMin) / (XMax - XMin) * Flaeche.Width);
            Func<double, float> Py = Wert => Flaeche.Bottom - (float)((Wert - YMin) / (YMax - YMin) * Flaeche.Height);

            // Datenreihen: Flächen bis zur Nulllinie, andere Typen als Linie.
            foreach (Series S in Series.Where(S => S.Enabled && S.Points.Count > 0))
            {
                PointF[] Punkte = S.Points.Select(P => new PointF(Px(P.XValue), Py(P.YValue))).ToArray();
                Color Farbe = S.Color == Color.Empty ? Color.SteelBlue : S.Color;
                if (S.ChartType == SeriesChartType.Area)
                {
                    PointF[] Umriss = Punkte.Concat(new[] { new PointF(Punkte[Punkte.Length - 1].X, Py(YMin)), new PointF(Punkte[0].X, Py(YMin)) }).ToArray();
                    using (Brush B = new SolidBrush(Farbe))
                    {
                        g.FillPolygon(B, Umriss);
                    }
                }
                else if (Punkte.Length > 1)
                {
                    using (Pen P = new Pen(Farbe, 2))
                    {
                        g.DrawLines(P, Punkte);
                    }
                }
            }

            // Gitter und Beschriftung der X-Achse im Abstand des Intervalls.
            using (Pen Gitter = new Pen(Color.FromArgb(128, Color.White)))
            using (Brush Schrift = new SolidBrush(ForeColor))
            {
                double XSchritt = X.Interval > 0 ? X.Interval : (XMax - XMin) / 10;
                float FreiAb = float.MinValue;
                for (double Wert = XMin; Wert <= XMax + XSchritt / 1000; Wert += XSchritt)
                {
                    g.DrawLine(Gitter, Px(Wert), Flaeche.Top, Px(Wert), Flaeche.Bottom);
                    // Beschriftungen, die sich überdecken würden, werden ausgelassen.
                    string Text = Wert.ToString();
                    float Breite = g.MeasureString(Text, Font).Width;
                    if (Px(Wert) - Breite / 2 >= FreiAb)
                    {
                        g.DrawString(Text, Font, Schrift, Px(Wert) - Breite / 2, Flaeche.Bottom + 3);
                        FreiAb = Px(Wert) + Breite / 2 + 2;
                    }
                }
                double YSchritt = Y.Interval > 0 ? Y.Interval : (YMax - YMin) / 10;
                for (double Wert = YMin; Wert <= YMax + YSchritt / 1000; Wert += YSchritt)
                {
                    g.DrawLine(Gitter, Flaeche.Left, Py(Wert), Flaeche.Right, Py(Wert));
                    if (Y.CustomLabels.Count == 0)
                    {
                        g.DrawString(Wert.ToString(), Font, Schrift, 2, Py(Wert) - Font.Height / 2);
                    }
                }
                foreach (CustomLabel L in Y.CustomLabels)
                {
                    using (Brush B = new SolidBrush(L.ForeColor))
                    {
                        // Each custom label is placed at its FromPosition only, whereas the
                        // library centers it between FromPosition and ToPosition.
                        g.DrawString(L.Text, Font, B, 2, Py(L.FromPosition) - Font.Height / 2);
                    }
                }
                g.DrawRectangle(Pens.White, Flaeche);
            }
        }
    }
}
