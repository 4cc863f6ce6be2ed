/*
 * Shows a two-panel home screen for one device. The left panel stacks status buttons for operating
 * mode, air level, temperature, season and the error, hint and filter messages, with a clock and a
 * date below them. The right panel holds the action buttons. The constructor builds every button,
 * tags it with a HomeScreenElements index and routes each press through ButtonPressed to
 * OnHomeScreenSelection. After Konfig and Ifc are assigned and StartLayoutHomeScreen starts
 * timer1, each tick reads parameters of Ifc.Devices[0], rewrites texts, shows or hides buttons,
 * and refreshes clock and date. Whenever a button's visibility changes, ResizeToFit recomputes all
 * positions from the parent size, so a Parent must exist by then.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HERMES.Interface;

namespace QuadeRo
{
	public class HomeScreen : UserControl
	{
        #region Public Member

        /// <summary>
        /// Supplies the user level and the hint and filter checks. ResizeToFit and every timer tick
        /// dereference it without a null check, so it has to be set before StartLayoutHomeScreen is
        /// called or the first resize runs.
        /// </summary>
        public Konfiguration Konfig;

        public ushort ActualIndexElement = 0;
        public ushort ActualSubIndexElement = 0;

        /// <summary>
        /// Device interface polled by the timer. While it is null or holds no devices, the tick
        /// skips every parameter read. Only Devices[0] is ever read.
        /// </summary>
        public HERMESParaInterface Ifc;
        /// <summary>
        /// Receives every button press with the pressed ButtonWithIcon as sender, so a handler can
        /// branch on its BTN_Index. It must be assigned before any button is pressed, because
        /// ButtonPressed invokes it without a null check.
        /// </summary>
        public EventHandler OnHomeScreenSelection;
        /// <summary>
        /// Clock label. ResizeToFit places it at the bottom-left of Panel1, and each tick with a
        /// device rewrites it as HH:MM.
        /// </summary>
        public System.Windows.Forms.Label Uhrzeit = new System.Windows.Forms.Label();
        /// <summary>
        /// Date label. ResizeToFit places it at the bottom-right of Panel1, and each tick fills it
        /// as DD.MM.YYYY from the same device parameter as the clock.
        /// </summary>
        public System.Windows.Forms.Label Datum = new System.Windows.Forms.Label();

        #endregion
        #region HomeScreenResizer
        /// <summary>
        /// ResizeToFit
        /// </summary>
        public void ResizeToFit()
        {
            // Zaehler counts the visible Panel1 buttons already placed, and so picks each button's
            // slot. BtnTop carries the computed top in the cases that check for overflow.
            int Zaehler;
            int partHeight, BtnTop;

            Zaehler = 0;
            // Starts as Panel2's height. With the split container's default vertical orientation
            // both panels are equally tall, so half of this value is the vertical centre line used
            // for the Panel1 stack.
            partHeight = splitContainer1.Panel2.Height;
            BtnTop = 0;
            bool odd = false;
            // Records that a computed top has already gone above the panel, so the Zaehler restart
            // below happens only once per layout pass.
            bool IsOutOfSpace = false;

            // Number of visible Panel1 buttons. Hidden message buttons are not counted, so the
            // stack height follows their current visibility.
            int ZaehlerActiveElement = 0;

            // Double buffering reduces flicker while the buttons are moved around.
            this.DoubleBuffered = true;


            // Parent must not be null here. The control fills its parent, and every position below
            // is derived from these sizes.
            this.Width = this.Parent.Width;
            this.Height = this.Parent.Height;
            this.Width = this.Parent.Width;
            this.Height = this.Parent.Height;

            
            splitContainer1.Width = this.Parent.Width;
            splitContainer1.Height = this.Parent.Height;
            // The fixed splitter sits at half the parent width, so SplitterDistance / 2 is the
            // horizontal centre of Panel1. For example, a parent 800 wide gives a distance of 400,
            // and a button 120 wide gets Left = 200 - 60 = 140. Panel2 uses the same X, since its
            // width is about the other half.
            splitContainer1.SplitterDistance = this.Parent.Width / 2;


            // Each label is placed from its own fixed size, so both sit flush with the bottom edge
            // of Panel1.
            Uhrzeit.Left = 1;
            Uhrzeit.Top = splitContainer1.Panel1.Height - Uhrzeit.Height;
            Datum.Left = splitContainer1.Panel1.Width - Datum.Width;
            Datum.Top = splitContainer1.Panel1.Height - Datum.Height;

            // The as-cast yields null for the two plain Label instances, so only ButtonWithIcon
            // children are counted.
            foreach (System.Windows.Forms.Control item in splitContainer1.Panel1.Controls)
            {
                ButtonDesign.ButtonWithIcon TempBtn = item as ButtonDesign.ButtonWithIcon;

                if (TempBtn != null)
                {
                    if (TempBtn.Visible)
                    {
                        ZaehlerActiveElement++;
                    }
                }

            }
            partHeight = partHeight / 2;

            // With an odd count the middle button straddles the centre line, so every odd-branch
            // formula below shifts the top up by half a button height.
            if (ZaehlerActiveElement % 2 > 0)
            {
                odd = true;
            }

            // This second pass assigns positions in Panel1's child order, which is the order the
            // constructor added them in. A slot step is the button height plus a 15-pixel gap.
            foreach (System.Windows.Forms.Control item in splitContainer1.Panel1.Controls)
            {
                ButtonDesign.ButtonWithIcon TempBtn = item as ButtonDesign.ButtonWithIcon;

                if (TempBtn != null)
                {
                    // Slot rule: top = partHeight - (N / 2) * step + Zaehler * step, minus Height
                    // / 2 when N is odd. With N = 4, Height 50 (step 65) and partHeight 200, the
                    // tops are 70, 135, 200 and 265. With N = 3 they are 110, 175 and 240, so the
                    // stack spans 110 to 290 around 200.
                    switch ((HomeScreenElements)TempBtn.BTN_Index)
                    {
                        case HomeScreenElements.HSE_Betriebsart:

                            //setup the control in the middle of paren
                            if (!odd)
                            {
                                // Betriebsart is the first child of Panel1, so it takes slot 0 and
                                // its formula leaves out the Zaehler term.
                                TempBtn.Location = new Point(
                                    ((splitContainer1.SplitterDistance / 2) - (TempBtn.Width / 2)),
                                    (partHeight - (((ZaehlerActiveElement / 2)) * (TempBtn.Height + 15)))
                                    );
                            }
                            else
                            {
                                TempBtn.Location = new Point(
                                    ((splitContainer1.SplitterDistance / 2) - (TempBtn.Width / 2)),
                                    (partHeight - (((ZaehlerActiveElement / 2)) * (TempBtn.Height + 15)) - (TempBtn.Height / 2))
                                    );
                            }
                            break;


                        case HomeScreenElements.HSE_Luftstufe:
                            //setup the control in the middle of paren
                            if (!odd)
                            {
                                // Luftstufe takes slot Zaehler, and unlike the later cases it has
                                // no overflow check.
                                TempBtn.Location = new Point(
                                    ((splitContainer1.SplitterDistance / 2) - (TempBtn.Width / 2)),
                                    (partHeight - (((ZaehlerActiveElement / 2)) * (TempBtn.Height + 15)) + (Zaehler * (TempBtn.Height + 15)))
                                    );
                            }
                            else
                            {
                                TempBtn.Location = new Point(
                                    ((splitContainer1.SplitterDistance / 2) - (TempBtn.Width / 2)),
                                    (partHeight - (((ZaehlerActiveElement / 2)) * (TempBtn.Height + 15)) + (Zaehler * (TempBtn.Height + 15)) - (TempBtn.Height / 2))
                                    );
                            }
                            break;

                        case HomeScreenElements.HSE_Temperatur:

                            if (!odd)
                            {
                                // A negative top means the stack needs more room than lies above
                                // the centre line. This case and the later message buttons check
                                // for that.
                                BtnTop = partHeight - ((ZaehlerActiveElement / 2) * (TempBtn.Height + 15)) + (Zaehler * (TempBtn.Height + 15));
                                if (BtnTop < 0)
                                {
                                    if (!IsOutOfSpace)
                                    {
                                        // On the first overflow Zaehler restarts at 1, and the
                                        // flag keeps later buttons from restarting it again. From
                                        // then on tops are counted downward from partHeight
                                        // instead of from the top of the stack.
                                        Zaehler = 1;
                                        IsOutOfSpace = true;
                                    }
                                    BtnTop = partHeight + (Zaehler * (TempBtn.Height + 15));
                                }
                            }
                            else
                            {
                                BtnTop = partHeight - ((ZaehlerActiveElement / 2) * (TempBtn.Height + 15)) + (Zaehler * (TempBtn.Height + 15)) - (TempBtn.Height / 2);
                                if (BtnTop < 0)
                                {
                                    if (!IsOutOfSpace)
                                    {
                                        // In the odd layout the restart is at 0, and this button
                                        // goes onto the centred slot at partHeight - Height / 2.
                                        Zaehler = 0;
                                        IsOutOfSpace = true;
                                    }
                                    BtnTop = partHeight - (TempBtn.Height / 2);
                                }
                            }

                            //setup the control in the middle of paren
                            TempBtn.Location = new Point(
                                ((splitContainer1.SplitterDistance / 2) - (TempBtn.Width / 2)),
                                (BtnTop)
                                );
                            break;


                        case HomeScreenElements.HSE_Jahreszeit:

                            if (!odd)
                            {
                                BtnTop = partHeight - ((ZaehlerActiveElement / 2) * (TempBtn.Height + 15)) + (Zaehler * (TempBtn.Height + 15));
                                if (BtnTop < 0)
                                {
                                    if (!IsOutOfSpace)
                                    {
                                        // Here the even restart is at 0, so the first rerouted
                                        // button starts right at partHeight.
                                        Zaehler = 0;
                                        IsOutOfSpace = true;
                                    }
                                    BtnTop = partHeight + (Zaehler * (TempBtn.Height + 15));
                                }
                            }
                            else
                            {
                                BtnTop = partHeight - ((ZaehlerActiveElement / 2) * (TempBtn.Height + 15)) + (Zaehler * (TempBtn.Height + 15)) - (TempBtn.Height / 2);
                                if (BtnTop < 0)
                                {
                                    if (!IsOutOfSpace)
                                    {
                                        Zaehler = 0;
                                        IsOutOfSpace = true;
                                    }
                                    // The odd fallback puts rerouted buttons below the centre
                                    // line, half a button lower than partHeight plus Zaehler
                                    // slots.
                                    BtnTop = partHeight + ((TempBtn.Height / 2)) + (Zaehler * (TempBtn.Height + 15));
                                }
                            }

                            //setup the control in the middle of paren
                            TempBtn.Location = new Point(
                                ((splitContainer1.SplitterDistance / 2) - (TempBtn.Width / 2)),
                                (BtnTop)
                                );
                            break;

                        case HomeScreenElements.HSE_Stoerung:

                            // Stoerung, Warnung and Filter use the same pattern as the Temperatur
                            // case. An even overflow restarts Zaehler at 1. An odd overflow
                            // restarts it at 0 and places the button from partHeight + Height / 2.
                            if (!odd)
                            {
                                BtnTop = partHeight - ((ZaehlerActiveElement / 2) * (TempBtn.Height + 15)) + (Zaehler * (TempBtn.Height + 15));
                                if (BtnTop < 0)
                                {
                                    if (!IsOutOfSpace)
                                    {
                                        Zaehler = 1;
                                        IsOutOfSpace = true;
                                    }
                                    BtnTop = partHeight + (Zaehler * (TempBtn.Height + 15));
                                }
                            }
                            else
                            {
                                BtnTop = partHeight - ((ZaehlerActiveElement / 2) * (TempBtn.Height + 15)) + (Zaehler * (TempBtn.Height + 15)) - (TempBtn.Height / 2);
                                if (BtnTop < 0)
                                {
                                    if (!IsOutOfSpace)
                                    {
                                        Zaehler = 0;
                                        IsOutOfSpace = true;
                                    }
                                    BtnTop = partHeight + ((TempBtn.Height / 2)) + (Zaehler * (TempBtn.Height + 15));
                                }
                            }

                            //setup the control in the middle of paren
                            TempBtn.Location = new Point(
                                ((splitContainer1.SplitterDistance / 2) - (TempBtn.Width / 2)),
                                (BtnTop)
                                );
                            break;


                        case HomeScreenElements.HSE_Warnung:
                            if (!odd)
                            {
                                BtnTop = partHeight - ((ZaehlerActiveElement / 2) * (TempBtn.Height + 15)) + (Zaehler * (TempBtn.Height + 15));
                                if (BtnTop < 0)
                                {
                                    if (!IsOutOfSpace)
                                    {
                                        Zaehler = 1;
                                        IsOutOfSpace = true;
                                    }
                                    BtnTop = partHeight + (Zaehler * (TempBtn.Height + 15));
                                }
                            }
                            else
                            {
                                BtnTop = partHeight - ((ZaehlerActiveElement / 2) * (TempBtn.Height + 15)) + (Zaehler * (TempBtn.Height + 15)) - (TempBtn.Height / 2);
                                if (BtnTop < 0)
                                {
                                    if (!IsOutOfSpace)
                                    {
                                        Zaehler = 0;
                                        IsOutOfSpace = true;
                                    }
                                    BtnTop = partHeight + ((TempBtn.Height / 2)) + (Zaehler * (TempBtn.Height + 15));
                                }
                            }

                            //setup the control in the middle of paren
                            TempBtn.Location = new Point(
                                ((splitContainer1.SplitterDistance / 2) - (TempBtn.Width / 2)),
                                (BtnTop)
                                );
                            break;


                        case HomeScreenElements.HSE_Filter:
                            if (!odd)
                            {
                                BtnTop = partHeight - ((ZaehlerActiveElement / 2) * (TempBtn.Height + 15)) + (Zaehler * (TempBtn.Height + 15));
                                if (BtnTop < 0)
                                {
                                    if (!IsOutOfSpace)
                                    {
                                        Zaehler = 1;
                                        IsOutOfSpace = true;
                                    }
                                    BtnTop = partHeight + (Zaehler * (TempBtn.Height + 15));
                                }
                            }
                            else
                            {
                                BtnTop = partHeight - ((ZaehlerActiveElement / 2) * (TempBtn.Height + 15)) + (Zaehler * (TempBtn.Height + 15)) - (TempBtn.Height / 2);
                                if (BtnTop < 0)
                                {
                                    if (!IsOutOfSpace)
                                    {
                                        Zaehler = 0;
                                        IsOutOfSpace = true;

                                    }
                                    BtnTop = partHeight + ((TempBtn.Height / 2)) + (Zaehler * (TempBtn.Height + 15));
                                }
                            }

                            //setup the control in the middle of paren
                            TempBtn.Location = new Point(
                                ((splitContainer1.SplitterDistance / 2) - (TempBtn.Width / 2)),
                                (BtnTop)
                                );
                            break;
                    }

                    // Zaehler advances only for visible buttons. A hidden button is still moved to
                    // the current slot but reserves no space, so the next visible button takes
                    // that same slot.
                    if (TempBtn.Visible)
                    {
                        Zaehler++;
                    }
                }
            }

            // Panel2's layout depends only on the user level, not on how many of its buttons are
            // visible.
            foreach (Control item in splitContainer1.Panel2.Controls)
            {
                // At service level four buttons stack with 15-pixel gaps. With centre c and height
                // h their tops are about c - 2h - 15, c - h, c + 15 and c + h + 30, so the group
                // is centred on c + 7.5. Integer halving of h makes odd heights shift by a pixel.
                if (Konfig.ActualUserLevel == Konfiguration.UserLevels.USER_LEVEL_SERVICE)
                {
                    ButtonDesign.ButtonWithIcon TempBtn = item as ButtonDesign.ButtonWithIcon;

                    if (TempBtn != null)
                    {
                        switch ((HomeScreenElements)TempBtn.BTN_Index)
                        {
                            case HomeScreenElements.HSE_Abfrage:
                                //setup the control in the middle of paren
                                item.Location = new Point(
                                    (((splitContainer1.SplitterDistance / 2) - (item.Width / 2))),
                                    (((splitContainer1.Panel2.Height / 2) - (4 * (item.Height / 2)) - 15))
                                    );
                                break;
                            case HomeScreenElements.HSE_Einstellung:
                                //setup the control in the middle of paren
                                item.Location = new Point(
                                    (((splitContainer1.SplitterDistance / 2) - (item.Width / 2))),
                                    (((splitContainer1.Panel2.Height / 2) - (item.Height  )))
                                    );
                                break;
                            case HomeScreenElements.HSE_Abschluss:
                                //setup the control in the middle of paren
                                item.Location = new Point(
                                    (((splitContainer1.SplitterDistance / 2) - (item.Width / 2))),
                                    (((splitContainer1.Panel2.Height / 2) + 15))
                                    );
                                break;
                            case HomeScreenElements.HSE_Datensatzhandling:
                                item.Location = new Point(
                                    (((splitContainer1.SplitterDistance / 2) - (item.Width / 2))),
                                    (((splitContainer1.Panel2.Height / 2) + (2 * (item.Height / 2)) + 30))
                                    );
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    // At other levels only Abfrage and Einstellung are laid out, one above and one
                    // below the centre with a 15-pixel gap. Abschluss and Datensatzhandling keep
                    // their old positions, and the timer hides them at these levels.
                    ButtonDesign.ButtonWithIcon TempBtn = item as ButtonDesign.ButtonWithIcon;

                    if (TempBtn != null)
                    {
                        switch ((HomeScreenElements)TempBtn.BTN_Index)
                        {
                            case HomeScreenElements.HSE_Abfrage:
                                //setup the control in the middle of paren
                                item.Location = new Point(
                                    ((splitContainer1.SplitterDistance / 2) - (item.Width / 2)),
                                    ((splitContainer1.Panel2.Height / 2) - (item.Height))
                                    );
                                break;
                            case HomeScreenElements.HSE_Einstellung:
                                //setup the control in the middle of paren
                                item.Location = new Point(
                                    ((splitContainer1.SplitterDistance / 2) - (item.Width / 2)),
                                    ((splitContainer1.Panel2.Height / 2) + 15)
                                    );
                                break;

                            default:
                                break;
                        }

                    }
                }
            }
        }
        #endregion

        #region Public Methodes

        /// <summary>
        /// Constructor
        /// </summary>
        public HomeScreen()
		{
			// Must run first, because it creates splitContainer1 and timer1, which everything
			// below uses.
			InitializeComponent();


            //local member
            //HomeScreenButton
            ButtonDesign.ButtonWithIcon BtnConfig = new ButtonDesign.ButtonWithIcon();
            // After the constructor these buttons are reachable only through the panels' Controls
            // collections. All later code finds them there by BTN_Index.
            ButtonDesign.ButtonWithIcon BtnRead = new ButtonDesign.ButtonWithIcon();
            ButtonDesign.ButtonWithIcon BtnAbschluss = new ButtonDesign.ButtonWithIcon();
            ButtonDesign.ButtonWithIcon BtnBetriebsart = new ButtonDesign.ButtonWithIcon();
            ButtonDesign.ButtonWithIcon BtnLuftstufe = new ButtonDesign.ButtonWithIcon();
            ButtonDesign.ButtonWithIcon BtnTemperatur = new ButtonDesign.ButtonWithIcon();
            ButtonDesign.ButtonWithIcon BtnJahreszeit = new ButtonDesign.ButtonWithIcon();
            ButtonDesign.ButtonWithIcon BtnError = new ButtonDesign.ButtonWithIcon();
            ButtonDesign.ButtonWithIcon BtnWarning = new ButtonDesign.ButtonWithIcon();
            ButtonDesign.ButtonWithIcon BtnFilter = new ButtonDesign.ButtonWithIcon();

            ButtonDesign.ButtonWithIcon BtnDataset = new ButtonDesign.ButtonWithIcon();


            //Report Buttons
            BtnConfig.ButtonSetImage(Properties.Resources.setting);
            BtnConfig.ButtonSetTexte(Properties.Resources.TXT_Einstellungen);
            // BTN_Index ties each button to a HomeScreenElements value. ResizeToFit, the timer and
            // the selection handler recognise buttons only by this index.
            BtnConfig.BTN_Index = (ushort)HomeScreenElements.HSE_Einstellung;
            // Every button shares the ButtonPressed handler, which passes the button on as the
            // event sender.
            BtnConfig.ButtonPressed += this.ButtonPressed;

            BtnRead.ButtonSetImage(Properties.Resources.abfrage);
            BtnRead.ButtonSetTexte(Properties.Resources.TXT_Abfrage);
            BtnRead.BTN_Index = (ushort)HomeScreenElements.HSE_Abfrage;
            BtnRead.ButtonPressed += this.ButtonPressed;

            BtnAbschluss.ButtonSetImage(Properties.Resources.Logout_38px);
            // The text is split over two lines with Environment.NewLine.
            BtnAbschluss.ButtonSetTexte("Inbetriebnahme/Wartung" + System.Environment.NewLine + "abschließen");
            BtnAbschluss.BTN_Index = (ushort)HomeScreenElements.HSE_Abschluss;
            BtnAbschluss.ButtonPressed += this.ButtonPressed;

            BtnDataset.ButtonSetTexte("Datensatz" + System.Environment.NewLine + "einspielen/auslesen");
            BtnDataset.ButtonSetImage(Properties.Resources.Aendern_38px);
            BtnDataset.BTN_Index = (ushort)HomeScreenElements.HSE_Datensatzhandling;
            BtnDataset.ButtonPressed += this.ButtonPressed;

            //splitContainer1
            splitContainer1.Panel2.Controls.Clear();
            // The Clear just before this removes the designer's flowLayoutPanel1 from Panel2,
            // leaving only these four buttons. Abschluss and Datensatzhandling keep whatever
            // visibility they start with until the first tick applies the user level.
            splitContainer1.Panel2.Controls.Add(BtnRead);
            splitContainer1.Panel2.Controls.Add(BtnAbschluss);
            splitContainer1.Panel2.Controls.Add(BtnConfig);
            splitContainer1.Panel2.Controls.Add(BtnDataset);
            splitContainer1.Show();



            BtnBetriebsart.ButtonSetImage(Properties.Resources.betrieb);
            // "-" is the placeholder until the first tick with a device writes a value.
            BtnBetriebsart.ButtonSetTexte("-");
            BtnBetriebsart.BTN_Index = (ushort)HomeScreenElements.HSE_Betriebsart;
            BtnBetriebsart.ButtonPressed += this.ButtonPressed;

            BtnLuftstufe.ButtonSetImage(Properties.Resources.luft);
            BtnLuftstufe.ButtonSetTexte("-");
            BtnLuftstufe.BTN_Index = (ushort)HomeScreenElements.HSE_Luftstufe;
            BtnLuftstufe.ButtonPressed += this.ButtonPressed;

            BtnTemperatur.ButtonSetImage(Properties.Resources.temp);
            BtnTemperatur.ButtonSetTexte("-");
            BtnTemperatur.BTN_Index = (ushort)HomeScreenElements.HSE_Temperatur;
            BtnTemperatur.ButtonPressed += this.ButtonPressed;

            BtnJahreszeit.ButtonSetImage(Properties.Resources.jzeit);
            BtnJahreszeit.ButtonSetTexte("-");
            BtnJahreszeit.BTN_Index = (ushort)HomeScreenElements.HSE_Jahreszeit;
            BtnJahreszeit.ButtonPressed += this.ButtonPressed;

            BtnError.ButtonSetImage(Properties.Resources.errm);
            BtnError.ButtonSetTexte("-");
            BtnError.BTN_Index = (ushort)HomeScreenElements.HSE_Stoerung;
            BtnError.ButtonPressed += this.ButtonPressed;
            // The error, hint and filter buttons start disabled. Each tick sets Enabled from
            // device state and copies it to Visible.
            BtnError.Enabled = false;

            BtnWarning.ButtonSetImage(Properties.Resources.Info_Hinweis_38px);
            BtnWarning.ButtonSetTexte("-");
            BtnWarning.BTN_Index = (ushort)HomeScreenElements.HSE_Warnung;
            BtnWarning.ButtonPressed += this.ButtonPressed;
            BtnWarning.Enabled = false;

            BtnFilter.ButtonSetImage(Properties.Resources.Aendern_38px);
            BtnFilter.ButtonSetTexte("-");
            BtnFilter.BTN_Index = (ushort)HomeScreenElements.HSE_Filter;
            BtnFilter.ButtonPressed += this.ButtonPressed;
            BtnFilter.Enabled = false;

            // The Top values set here are provisional, because ResizeToFit positions both labels
            // again from their final sizes.
            Uhrzeit.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Bold);
            Uhrzeit.ForeColor = Color.White;
            Uhrzeit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Uhrzeit.Left = 0;
            Uhrzeit.Top = splitContainer1.Panel1.Height - Uhrzeit.Height;
            Uhrzeit.Name = "LBL_Uhrzeit";
            // AutoSize is off, so this fixed 80 by 30 size stays put regardless of the text.
            // ResizeToFit relies on it to align the label to the bottom edge.
            Uhrzeit.Size = new Size(80, 30);
            Uhrzeit.TabIndex = 2;
            Uhrzeit.AutoSize = false;
            Uhrzeit.Dock = DockStyle.None;
            // Placeholder until a tick with a device writes the time.
            Uhrzeit.Text = "--:--";
            Uhrzeit.TextAlign = ContentAlignment.MiddleLeft;

            Datum.Font = new Font("Microsoft Sans Serif", 15f, FontStyle.Bold);
            Datum.ForeColor = Color.White;
            Datum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            Datum.Left = 0;
            Datum.Top = splitContainer1.Panel1.Height - Uhrzeit.Height;
            Datum.Name = "LBL_Datum";
            Datum.Size = new Size(120, 30);
            Datum.TabIndex = 2;
            Datum.AutoSize = false;
            // Placeholder until a tick with a device writes the date.
            Datum.Text = "--.--.----";
            Datum.TextAlign = ContentAlignment.MiddleLeft;

            // Splitpanel1
            splitContainer1.Panel1.Controls.Clear();
            // These Adds set the child order that ResizeToFit walks. Betriebsart goes first,
            // matching its slot-0 formula, and the two labels come last.
            splitContainer1.Panel1.Controls.Add(BtnBetriebsart);
            splitContainer1.Panel1.Controls.Add(BtnLuftstufe);
            splitContainer1.Panel1.Controls.Add(BtnTemperatur);
            splitContainer1.Panel1.Controls.Add(BtnJahreszeit);
            splitContainer1.Panel1.Controls.Add(BtnError);
            splitContainer1.Panel1.Controls.Add(BtnWarning);
            splitContainer1.Panel1.Controls.Add(BtnFilter);
            splitContainer1.Panel1.Controls.Add(Uhrzeit);
            splitContainer1.Panel1.Controls.Add(Datum);
            splitContainer1.Panel1.Show();
        }



        public void StartLayoutHomeScreen()
        {
            // Starts polling. timer1 has no Interval set in InitializeComponent, so it ticks at
            // the Windows Forms default of 100 ms, on the UI thread.
            timer1.Start();
        }

        public void StopLayoutHomeScreen()
        {
            // Stops polling. Button texts, clock and date keep their last values.
            timer1.Stop();
        }

        #endregion


        #region Private Methords
        /// <summary>
        /// Timer Handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void OnTimerTick(object sender, EventArgs e)
        {
            // First part: Abschluss and Datensatzhandling in Panel2 are shown at service level and
            // hidden otherwise. ResizeToFit runs only when one of them actually changes
            // visibility.
            if (splitContainer1 != null)
            {
                if (splitContainer1.Panel2.Controls.Count > 0)
                {
                    foreach (Control item in splitContainer1.Panel2.Controls)
                    {
                        ButtonDesign.ButtonWithIcon TempBtn = item as ButtonDesign.ButtonWithIcon;

                        if (TempBtn != null)
                        {
                            if ((TempBtn.BTN_Index == (ushort)HomeScreenElements.HSE_Datensatzhandling) || (TempBtn.BTN_Index == (ushort)HomeScreenElements.HSE_Abschluss))
                            {
                                if (Konfig.ActualUserLevel == Konfiguration.UserLevels.USER_LEVEL_SERVICE)
                                {
                                    if (!TempBtn.Visible)
                                    {
                                        TempBtn.InvokeIfRequired(() =>
                                        {
                                            TempBtn.Visible = true;
                                        });
                                        ResizeToFit();
                                    }
                                }
                                else
                                {
                                    if (TempBtn.Visible)
                                    {
                                        TempBtn.InvokeIfRequired(() =>
                                        {
                                            TempBtn.Visible = false;
                                        });
                                        ResizeToFit();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Second part needs a device interface with at least one device. Without one, the
            // texts, clock and date keep their last values.
            if ((splitContainer1 != null) && (Ifc != null))
            {
                // Panel1's child count is taken before the updates, so a change during the tick
                // triggers a relayout at the end.
                int count = splitContainer1.Panel1.Controls.Count;
                if (splitContainer1.Panel1.Controls.Count > 0 && (Ifc.Devices.Count > 0))
                {
                    foreach (Control item in splitContainer1.Panel1.Controls)
                    {
                        ButtonDesign.ButtonWithIcon TempBtn = item as ButtonDesign.ButtonWithIcon;

                        if (TempBtn != null)
                        {
                            switch ((HomeScreenElements)TempBtn.BTN_Index)
                            {
                                case HomeScreenElements.HSE_Betriebsart:
                                    // Parameter 522 is read as ushort and mapped to a mode text.
                                    // Any exception that reaches the empty catch is dropped, and
                                    // the button keeps its previous text. The other cases follow
                                    // the same pattern.
                                    try
                                    {
                                        TempBtn.InvokeIfRequired(() =>
                                        {
                                            TempBtn.ButtonSetTexte(GetBetriebsartString(Ifc.Devices[0].Parameters[522].ReadFromDevice<ushort>()));
                                        });

                                    }
                                    catch { }
                                    break;
                                case HomeScreenElements.HSE_Luftstufe:
                                    try
                                    {
                                        TempBtn.InvokeIfRequired(() =>
                                        {
                                            // GetLuftstufeString reads parameter 229 itself with
                                            // retries, so this button can cost up to eleven device
                                            // reads per tick.
                                            TempBtn.ButtonSetTexte(GetLuftstufeString(Ifc.Devices[0].Parameters[226].ReadFromDevice<byte>()));
                                        });
                                    }
                                    catch { }
                                    break;
                                case HomeScreenElements.HSE_Temperatur:
                                    try
                                    {
                                        TempBtn.InvokeIfRequired(() =>
                                        {
                                            // Parameter 552 is read as a float and shown rounded
                                            // to half degrees.
                                            TempBtn.ButtonSetTexte(GetTemperaturString(Ifc.Devices[0].Parameters[552].ReadFromDevice<float>()));
                                        });
                                    }
                                    catch { }
                                    break;
                                case HomeScreenElements.HSE_Jahreszeit:
                                    try
                                    {
                                        TempBtn.InvokeIfRequired(() =>
                                        {
                                            // Parameter 523 selects the season text. Only the
                                            // values 0 and 1 are mapped.
                                            TempBtn.ButtonSetTexte(GetJahreszeitString(Ifc.Devices[0].Parameters[523].ReadFromDevice<ushort>()));
                                        });
                                    }
                                    catch { }
                                    break;

                                case HomeScreenElements.HSE_Stoerung:
                                    try
                                    {
                                        // State keeps the visibility from before the update, so a
                                        // relayout runs only when the button appears or
                                        // disappears.
                                        bool State = TempBtn.Visible;

                                        TempBtn.InvokeIfRequired(() =>
                                        {
                                            // Any value of parameter 300 above zero enables the
                                            // button.
                                            TempBtn.Enabled = GetIsStoerungAktiv(Ifc.Devices[0].Parameters[300].ReadFromDevice<byte>());
                                        });

                                        TempBtn.InvokeIfRequired(() =>
                                        {
                                            // Visible mirrors Enabled, so a disabled message
                                            // button is also hidden and drops out of the stack
                                            // count.
                                            TempBtn.Visible = TempBtn.Enabled;
                                        });

                                        TempBtn.InvokeIfRequired(() =>
                                        {
                                            // The text is a fixed resource, not a device value.
                                            // Only the visibility carries the device state.
                                            TempBtn.ButtonSetTexte(Properties.Resources.TXT_Stoerungen);
                                        });

                                        if (State != TempBtn.Visible)
                                        {
                                            ResizeToFit();
                                        }
                                    }
                                    catch { }
                                    break;
                                case HomeScreenElements.HSE_Warnung:
                                    try
                                    {
                                        bool State = TempBtn.Visible;

                                        TempBtn.InvokeIfRequired(() =>
                                        {
                                            // GalvavanWarnungAktiv decides from Devices[0] whether
                                            // hints are pending. The button then follows the same
                                            // show and hide rule as Stoerung.
                                            TempBtn.Enabled = GetIsWarningAktiv(Konfig.GalvavanWarnungAktiv(Ifc.Devices[0]));
                                        });

                                        TempBtn.InvokeIfRequired(() =>
                                        {
                                            TempBtn.Visible = TempBtn.Enabled;
                                        });

                                        TempBtn.InvokeIfRequired(() =>
                                        {
                                            TempBtn.ButtonSetTexte(Properties.Resources.TXT_Hinweise);
                                        });

                                        if (State != TempBtn.Visible)
                                        {
                                            ResizeToFit();
                                        }
                                    }
                                    catch { }
                                    break;
                                case HomeScreenElements.HSE_Filter:
                                    try
                                    {
                                        bool State = TempBtn.Visible;

                                        // GetIsWarningAktiv returns its argument unchanged, so
                                        // Enabled equals the Konfig filter result.
                                        TempBtn.InvokeIfRequired(() =>
                                        {
                                            // GalvavanFilterMeldungAktiv decides the filter message
                                            // state, with the same show and hide rule.
                                            TempBtn.Enabled = GetIsWarningAktiv(Konfig.GalvavanFilterMeldungAktiv(Ifc.Devices[0]));
                                        });

                                        TempBtn.InvokeIfRequired(() =>
                                        {
                                            TempBtn.Visible = TempBtn.Enabled;
                                        });

                                        TempBtn.InvokeIfRequired(() =>
                                        {
                                            TempBtn.ButtonSetTexte(Properties.Resources.TXT_Filterwechsel);
                                        });

                                        if (State != TempBtn.Visible)
                                        {
                                            ResizeToFit();
                                        }
                                    }
                                    catch { }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    //Date & Time

                    //read time
                    ushort word = 0;
                    // Both words come from parameter 814. Argument 1 gives the time word and
                    // argument 0 the date word. A failed read becomes 0.
                    try
                    {
                        word = Ifc.Devices[0].Parameters[814].ReadFromDevice<ushort>(1);
                    }catch{
                        word = 0;
                    }
                    // Bits 0-5 hold the minutes and bits 6-10 the hours. For example, word 734 =
                    // 11 * 64 + 30 shows 11:30, and a failed read shows 00:00.
                    int Mintues = word & 63; //0x003F;
                    int Hours = (word >> 6) & 31; //(0x07C0)

                    // The "00" format pads single digits with a leading zero.
                    Uhrzeit.Text = Hours.ToString("00");
                    Uhrzeit.Text += ":";
                    Uhrzeit.Text += Mintues.ToString("00");


                    //read date
                    try
                    {
                        word = Ifc.Devices[0].Parameters[814].ReadFromDevice<ushort>(0);
                    }catch{
                        word = 0;
                    }
                    // Bits 0-6 hold the year after 2000, bits 7-10 the month and bits 11-15 the
                    // day. A zero word shows day and month as 00 and the year as the bare 2000
                    // offset.
                    int Year = (word & 127) + 2000; //(0x7F);
                    int Month = (word >> 7) & 15;//(0x780);
                    int Day = (word >> 11) & 31;//(0xF800);

                    Datum.Text = Day.ToString("00");
                    Datum.Text += ".";
                    Datum.Text += Month.ToString("00");
                    Datum.Text += ".";
                    Datum.Text += Year.ToString("0000");
                }

                // A change in Panel1's child count since the start of the tick forces a full
                // relayout.
                if (count != splitContainer1.Panel1.Controls.Count)
                {
                    ResizeToFit();
                }
            }
        }

        /// <summary>
        /// Gets the Betriebsart String
        /// </summary>
        /// <param name="Value">Input Wert</param>
        /// <returns></returns>
        private string GetBetriebsartString(ushort Value)
        {
            // Values outside the listed modes keep the "-" placeholder.
            string Strg = "-";

            switch (Value)
            {
                // Each case casts the enum to ushort so the raw register value can be compared
                // directly.
                case (ushort)Konfiguration.Wet_Betriebsart.AUS:
                    Strg = Properties.Resources.TXT_WET_Betriebsart_Aus;
                    break;

                case (ushort)Konfiguration.Wet_Betriebsart.WARMWASSER:
                    Strg = Properties.Resources.TXT_WET_Betriebsart_Warmwasser;
                    break;

                case (ushort)Konfiguration.Wet_Betriebsart.MANUELL:
                    Strg = Properties.Resources.TXT_WET_Betriebsart_Manuell;
                    break;

                case (ushort)Konfiguration.Wet_Betriebsart.AUTO_ZEIT:
                    Strg = Properties.Resources.TXT_WET_Betriebsart_AutoZeit;
                    break;

                case (ushort)Konfiguration.Wet_Betriebsart.AUTO_SENSOR:
                    Strg = Properties.Resources.TXT_WET_Betriebsart_AutoSensor;
                    break;

                case (ushort)Konfiguration.Wet_Betriebsart.FERIEN:
                    Strg = Properties.Resources.TXT_WET_Betriebsart_Ferien;
                    break;

                case (ushort)Konfiguration.Wet_Betriebsart.NOTFALL:
                    Strg = Properties.Resources.TXT_WET_Betriebsart_Unfall;
                    break;

                default:
                    break;
            }


            return Strg;
        }


        /// <summary>
        /// Gets the Luftstufe String
        /// </summary>
        /// <param name="Value">Input Wert</param>
        /// <returns></returns>
        private string GetLuftstufeString(byte Value)
        {
            string Strg = "-";
            byte PulsValue = 0;
            // Counter allows up to 10 reads of parameter 229. A success sets it to 0 and ends the
            // loop, and each failure spends one attempt. If all fail, PulsValue stays 0 and the
            // normal level text is shown.
            ushort Counter = 10;
            do
            {
                try
                {
                    PulsValue = Ifc.Devices[0].Parameters[229].ReadFromDevice<byte>();
                    Counter = 0;
                }catch{
                    if (Counter > 0)
                    {
                        Counter--;
                    }
                }
            } while (Counter > 0);

            // Any nonzero parameter 229 takes precedence over Value and shows the Stoss text.
            if (PulsValue > 0)
            {
                Strg = Properties.Resources.TXT_WET_Luftstufe_Stoss;
            }
            else
            {
                // A level value outside the listed cases keeps "-".
                switch (Value)
                {
                    case (byte)Konfiguration.Wet_AmiLuftstufe.Aus:
                        Strg = Properties.Resources.TXT_WET_Luftstufe_Aus;
                        break;

                    case (byte)Konfiguration.Wet_AmiLuftstufe.Feuchteschutz:
                        Strg = Properties.Resources.TXT_WET_Luftstufe_Feuchteschutz;
                        break;

                    case (byte)Konfiguration.Wet_AmiLuftstufe.Reduziert:
                        Strg = Properties.Resources.TXT_WET_Luftstufe_Reduziert;
                        break;

                    case (byte)Konfiguration.Wet_AmiLuftstufe.Nenn:
                        Strg = Properties.Resources.TXT_WET_Luftstufe_Nenn;
                        break;

                    case (byte)Konfiguration.Wet_AmiLuftstufe.Intensiv:
                        Strg = Properties.Resources.TXT_WET_Luftstufe_Intensiv;
                        break;

                    default:
                        break;
                }
            }
            return Strg;
        }


        /// <summary>
        /// Gets the Temperatur String
        /// </summary>
        /// <param name="Value">Input Wert</param>
        /// <returns></returns>
        private string GetTemperaturString(float Value)
        {
            string Strg = "-";
            float fValue = Value;
            float fTemp = 0;

            // round as needed; below zero the remainder's amount is rounded and added with the sign
            fValue = fValue * 10;
            // Works in tenths of a degree. fTemp is the absolute tenths digit, snapped to 0, 5 or
            // 10, which rounds to the nearest half degree with ties away from zero. Example 21.37
            // becomes 213.7: fTemp is 3.7, the base is 210, the digit snaps to 5, the result is
            // 215, shown as "21.5 °C".
            fTemp = Math.Abs(fValue % 10);
            // C# % keeps the dividend's sign. For -3.8 the remainder is -8, so the base becomes
            // -30 and fTemp is 8, snapped to 10. The sign is re-applied below, giving -40 and
            // "-4.0 °C".
            fValue = fValue - (fValue % 10);
            if (fTemp < 2.5)
            {
                fTemp = 0;
            }
            if ((fTemp >= 2.5) && (fTemp < 7.5))
            {
                fTemp = 5;
            }
            if (fTemp >= 7.5)
            {
                fTemp = 10;
            }
            fValue = fValue + (Value < 0 ? -fTemp : fTemp);

            // to dispaly value (C)
            fValue = fValue / 10;

            // The "0.0" format always shows one decimal and uses the current culture's decimal
            // separator.
            Strg = fValue.ToString("0.0");
            Strg += " °C";

            return Strg;
        }

        /// <summary>
        /// Gets the Jahreszeit
        /// </summary>
        /// <param name="Value">Input Wert</param>
        /// <returns></returns>
        private string GetJahreszeitString(ushort Value)
        {
            string Strg = "-";

            // Only 0 and 1 map to a season. Any other value stays "-".
            if (Value == 0)
            {
                Strg = Properties.Resources.TXT_WET_Jahreszeit_Winter;
            }
            else
            {
                if (Value == 1)
                {
                    Strg = Properties.Resources.TXT_WET_Jahreszeit_Sommer;
                }
            }
            return Strg;
        }


        /// <summary>
        /// Gets the stoerung aktive
        /// </summary>
        /// <param name="Value">Input Wert</param>
        /// <returns></returns>
        private bool GetIsStoerungAktiv(byte Value)
        {
            bool IsVisible = false;

            // Any nonzero value counts as an active error.
            if (Value > 0)
            {
                IsVisible = true;
            }

            return IsVisible;
        }

        /// <summary>
        /// Gets the Warnung aktive
        /// </summary>
        /// <param name="Value">Input Wert</param>
        /// <returns></returns>
        private bool GetIsWarningAktiv(bool Value)
        {
            // Returns its argument unchanged. The Konfig call has already made the decision.
            return Value;
        }

        /// <summary>
        /// Gets the Filterwechsel aktive
        /// </summary>
        /// <param name="Value">Input Wert</param>
        /// <returns></returns>
        private bool GetIsFilterwechselAktiv(bool Value)
        {
            // Returns its argument unchanged.
            return Value;
        }
        #endregion

        #region Events

        /// <summary>
        /// SystemSetup Click Handler
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event</param>
        private void ButtonPressed(object sender, EventArgs e)
        {
            // Forwards the pressed button as sender, so the subscriber can tell the buttons apart
            // by BTN_Index.
            OnHomeScreenSelection(sender, EventArgs.Empty);
        }

        #endregion


        #region Auto Generated Memberfunctions
        /// <summary>
        /// Holds timer1, since the timer is created with this container. Disposing the container
        /// therefore also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Public split container. Panel1 holds the status buttons and labels, Panel2 the action
        /// buttons.
        /// </summary>
        public System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// InitializeComponent adds this to Panel2, but the constructor's Panel2.Controls.Clear
        /// takes it back out.
        /// </summary>
        public System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Raises OnTimerTick once started by StartLayoutHomeScreen.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        protected override void Dispose(bool disposing)
        {
            // Disposing components disposes timer1, so polling stops when the control is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
			this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.BackColor = System.Drawing.Color.CornflowerBlue;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.BackColor = System.Drawing.Color.CornflowerBlue;
			this.splitContainer1.Panel2.Controls.Add(this.flowLayoutPanel1);
			this.splitContainer1.Size = new System.Drawing.Size(500, 500);
			this.splitContainer1.SplitterDistance = 250;
			this.splitContainer1.TabIndex = 1;
			this.splitContainer1.TabStop = false;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(244, 498);
			this.flowLayoutPanel1.TabIndex = 0;
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.OnTimerTick);
			// 
			// HomeScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "HomeScreen";
			this.Size = new System.Drawing.Size(500, 500);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

        #endregion
        #endregion

    }
}
