/*
 * Runs a switching test on a connected device as a WinForms control that moves through three
 * states: Init shows a start message, Active shows one button per configured element, and End asks
 * whether to leave. OnOkButtonPresssed, IsBackButtonAllowed and IsHomeButtonAllowed change
 * SchalttestState, CancelReason and CancelAllowed, and CreateView then rebuilds the panel to
 * match. In the Active state, ButtonPressed starts or ends one element's test through
 * StartSchalttest and BeendeSchalttest, which write device parameters through Ifc.Devices[0] and
 * update two 22-slot arrays that allow only one running test at a time. While buttons are shown,
 * timer1_Tick refreshes their value texts from Konfig and from device state parameters. Konfig,
 * Ifc and the four EventHandler fields must be set before these methods run, and nothing is shown
 * until CreateView is first called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HERMES.Interface;

namespace QuadeRo
{
    public partial class SchalttestView : UserControl
    {
        /// <summary>
        /// Supplies the group Konfig.EinstellungElements[ActualIndexElement], whose elements give
        /// each button its label, its value text and the number of buttons; it must be set before
        /// the Active view is built, before timer1 ticks and before ElementTimerKill runs.
        /// </summary>
        public Konfiguration Konfig;
        /// <summary>
        /// Group index into Konfig.EinstellungElements; CreateView passes it to
        /// CreateFlowControlFromIndex, and timer1_Tick reads each button's element from the same
        /// group.
        /// </summary>
        public ushort ActualIndexElement = 0;

        /// <summary>
        /// Holds the button index of the last pressed element; StartSchalttest marks this slot as
        /// active, and timer1_Tick compares it with 14 and 15 to pick a pressure-test description.
        /// CreateFlowControlFromIndex overwrites it with its ViewSubIndex argument.
        /// </summary>
        public ushort ActualSubIndexElement = 0;

        /// <summary>
        /// Every device read and write in this class goes to Devices[0] of this interface.
        /// </summary>
        public HERMESParaInterface Ifc;
        /// <summary>
        /// Each of these four handlers is invoked directly, so it must be assigned before any
        /// method that raises it runs.
        /// </summary>
        public EventHandler OnBackButton;

        public EventHandler OnHomeButton;

        public EventHandler OnDisplayOkButton;

        public EventHandler OnHideOkButton;

        /// <summary>
        /// A single table instance, cleared and refilled each time the Init or End message is
        /// shown, and sized by ResizeToFit.
        /// </summary>
        private TableLayoutPanel TBL_Layout = new TableLayoutPanel();

        /// <summary>
        /// Holds a SchalttestStates value as uint; CreateView casts it back to choose its case, so
        /// a value outside 0 to 2 matches no case and leaves the panel as it is.
        /// </summary>
        public uint SchalttestState = 0;

        /// <summary>
        /// Per-button lock indexed by BTN_Index; true makes CreateFlowControlFromIndex and
        /// ButtonPressed disable that button.
        /// </summary>
        private bool[] IsSchaltTestButtonDisabled = new bool[22];

        /// <summary>
        /// Per-button flag that is true from a successful StartSchalttest until BeendeSchalttest;
        /// ButtonPressed uses it to decide whether a press starts or ends a test.
        /// </summary>
        private bool[] IsSchaltTestActive = new bool[22];

        // 0 -> no Cancel fuction at all, 1 -> Cancel via back button, 2 -> Cancel via home button
        public uint CancelReason = 0;

        //0 -> Cancel from Home or back will be forced to ask, 1 -> Cancel from Home or back is allowed
        public uint CancelAllowed = 0;

        private enum SchalttestStates
        {
            SchalttestState_Init = 0,
            SchalttestState_Active = 1,
            SchalttestState_End = 2
        }

        /// <summary>
        /// The values are button positions: ButtonPressed passes a button's BTN_Index into
        /// StartSchalttest as one of these values, so the configured elements must be listed in
        /// this order; for example, the button at index 3 drives SchalttestElementKompressor.
        /// </summary>
        private enum SchalttestElements
        {
            SchalttestElementVentilatorAussenluft = 0,
            SchalttestElementVentilatorFortluft = 1,
            SchalttestElementStellantriebSommerBypass = 2,
            SchalttestElementKompressor = 3,
            SchalttestElementMagnetventilAnlaufentlastung = 4,
            SchalttestElementMagnetventilFluessigleitung = 5,
            SchalttestElementUmschaltventil = 6,
            SchalttestElementSpeicherladepumpe = 7,
            SchalttestElementSole_UWP = 8,
            SchalttestElementSolar_UWP = 9,
            SchalttestElementOfen_UWP = 10,
            SchalttestElementEHZ_Speicher = 11,
            SchalttestElementZH_Zuluft = 12,
            SchalttestElementZH_Raum = 13,
            SchalttestElementSchaltpunktHochdruck = 14,
            SchalttestElementSchaltpunktNiederdruck = 15,
        }

        public SchalttestView()
        {
            InitializeComponent();
            // Removes LBL_Index, which the designer put into the panel, so the control starts
            // empty until CreateView is called.
            this.flowLayoutPanel1.Controls.Clear();
            SchalttestState = (uint)SchalttestStates.SchalttestState_Init;

            //Display initial empty content + text
            SchalttestState = (uint)SchalttestStates.SchalttestState_Init;
        }

        /// <summary>
        /// Returns whether back may leave the view, and changes state as a side effect. Active goes
        /// to End with CancelReason 1 and returns false. End with CancelAllowed not 1 goes back to
        /// Active and returns false, because CreateView's Active case resets CancelAllowed to 0.
        /// Init, or End with CancelAllowed 1, sets CancelAllowed to 1 and returns true.
        /// </summary>
        public bool IsBackButtonAllowed()
        {
            // Reached by a second back press while the exit question is shown, before OK was
            // pressed.
            if (this.SchalttestState == (uint)SchalttestStates.SchalttestState_End && this.CancelAllowed != 1)
            {
                //Exit failed, go back to Schalttest View + Overlay with Ok Button
                this.SchalttestState = (uint)SchalttestStates.SchalttestState_Active;
                this.OnHideOkButton(this, new EventArgs());         //Hide Ok Button

                // Clears the pending back or home request that the exit question was about.
                this.CancelReason = 0;

                // Rebuilds the buttons from the lock and active arrays, which End left untouched,
                // so the running test stays selectable.
                CreateView();                                                               //Update View
            }
            else if (this.SchalttestState == (uint)SchalttestStates.SchalttestState_Active)
            {
                //Want to Exit, set Exit Defaults and open Ok overlay screen to ask, close Schalttest and down temps in WP afterwards
                this.SchalttestState = (uint)SchalttestStates.SchalttestState_End;

                // Remembered so that OnOkButtonPresssed raises OnBackButton once the user
                // confirms.
                this.CancelReason = 1;

                this.OnDisplayOkButton(this, new EventArgs());  //Show Ok Button

                // CancelAllowed is left as the Active view set it, normally 0, so the check below
                // returns false.
                CreateView();                  
            }
            else
            {
                //User wants exit but he had to leave WP on for some reason, give override possibility
                this.CancelAllowed=1;
            }

            // Only the last branch above sets CancelAllowed to 1, so only Init, or End with
            // CancelAllowed already 1, lets back through.
            if (this.CancelAllowed == 0)    //Deny going back
                return false;
            else
                return true;
        }

        /// <summary>
        /// Unlike back, this ignores SchalttestState: while CancelAllowed is 0, any home press,
        /// even from Init, switches to End with CancelReason 2 and returns false. Only after
        /// OnOkButtonPresssed or IsBackButtonAllowed has set CancelAllowed to 1 does it return true
        /// without changing state.
        /// </summary>
        public bool IsHomeButtonAllowed()
        {
            if (this.CancelAllowed == 0)
            {
                //Cancel has to ask user regardless if the go back or home has been pressed   
                this.SchalttestState = (uint)SchalttestStates.SchalttestState_End;

                this.CancelReason = 2;

                this.OnDisplayOkButton(this, new EventArgs());  //SHow Ok Button

                CreateView();                                                               //Update View
                return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Returns to Init and clears all 22 locks, all active flags and CancelAllowed. It neither
        /// redraws nor writes to the device, so a caller that wants the view to match must call
        /// CreateView.
        /// </summary>
        public void ResetStateSchalttest()
        {
            ushort i = 0;
            this.SchalttestState = (uint)SchalttestStates.SchalttestState_Init;
            // The foreach only counts the slots; each slot is written through i, because a foreach
            // variable cannot be assigned.
            foreach (bool ButtonActive in this.IsSchaltTestButtonDisabled)
            {
                this.IsSchaltTestButtonDisabled[i] = false;
                i++;
            }
            i = 0;
            foreach (bool ActiveTest in this.IsSchaltTestActive)
            {
                this.IsSchaltTestActive[i] = false;
                i++;
            }
            this.CancelAllowed = 0;
        }

        /// <summary>
        /// Needs a Parent. It copies the parent's size to the control and to TBL_Layout;
        /// flowLayoutPanel1 is docked with Fill, so it follows on its own.
        /// </summary>
        public void ResizeToFit()
        {
            this.Width = this.Parent.Width;
            this.Height = this.Parent.Height;

            if (TBL_Layout != null)
            {
                TBL_Layout.Width = this.Width;
                TBL_Layout.Height = this.Height;
            }
        }

        /// <summary>
        /// Handles the OK button in two ways. In End it confirms leaving: it raises OnBackButton or
        /// OnHomeButton, resets to Init and writes 0 to parameter 515. In any other state it starts
        /// the test: it writes 1 to 515 and builds the Active view.
        /// </summary>
        public void OnOkButtonPresssed(object sender, EventArgs e)
        {
            if (this.SchalttestState == (uint)SchalttestStates.SchalttestState_End)
            {
                this.OnHideOkButton(this, new EventArgs());       //Hide Ok Button
                // CancelAllowed is 1 only while the OnBackButton or OnHomeButton handler runs;
                // ResetStateSchalttest right after sets it back to 0.
                this.CancelAllowed = 1;     //set to allow to leafe wp
                // CancelReason 1 leads to OnBackButton; both 2 and 0 take the home branch.
                if (CancelReason == 1)  //Go back was request
                {
                    this.OnBackButton(this, new EventArgs());
                    ResetStateSchalttest();
                    try
                    {
                        // Failures are swallowed, so leaving goes ahead even if the device does
                        // not accept the write.
                        this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(0, 0);		//nur Warten
                    }
                    catch 
                    { 
                    }
                }
                else     //Go home was request
                {
                    this.OnHomeButton(this, new EventArgs());
                    ResetStateSchalttest();
                    try
                    {
                        this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(0, 0);		//nur Warten
                    }
                    catch
                    {
                    }
                }
            }
            else       //Schalttest gestartet
            {
                // Both Init and Active reach this branch, because only End is tested above.
                this.OnHideOkButton(this, new EventArgs());       //Hide OK Button
                try
                {
                    // If this write throws, the exception is ignored and the view still turns
                    // Active.
                    this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(1, 0);		//Schalttest active
                }
                catch
                {
                }
                // The state must be Active before CreateView, which then builds the buttons and
                // resets CancelAllowed to 0. The start lifts the locks that Init set on all buttons.
                ResetStateSchalttest();
                this.SchalttestState = (uint)SchalttestStates.SchalttestState_Active;  
                CreateView();
            }
          
        }

        /// <summary>
        /// Rebuilds flowLayoutPanel1 for the current SchalttestState. Every state change in this
        /// class except ResetStateSchalttest and the constructor calls it right away.
        /// </summary>
        public void CreateView()
        {
            // Created on every call but placed only in the Init and End views.
            Label LBL_Text = new Label();

            switch ((SchalttestStates)this.SchalttestState)
            {
                case SchalttestStates.SchalttestState_Init:
                    // Buttons left from an Active view are handled before Clear removes every
                    // control, including the TBL_Layout shown earlier.
                    this.flowLayoutPanel1.Controls.DisposeAll<ButtonDesign.ButtonWithValue>();
                    this.flowLayoutPanel1.Controls.Clear();
                    this.flowLayoutPanel1.AutoScroll = false;

        

                    LBL_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
                    LBL_Text.ForeColor = System.Drawing.Color.White; 
                    LBL_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                    LBL_Text.Name = "LBL_Meldung";
                    LBL_Text.Size = new System.Drawing.Size(80, 30);
                    LBL_Text.AutoSize = true;
                    LBL_Text.TabIndex = 2;
                    LBL_Text.Dock = DockStyle.None;
                    LBL_Text.Text = QuadeRo.Properties.Resources.TXT_SchalttestStart;
                    LBL_Text.TextAlign = ContentAlignment.MiddleLeft;

                    // Text in the middle row of three.
                    TBL_Layout.Controls.Clear();
                    // One full-width column and three rows of 33 percent each.
                    TBL_Layout.ColumnCount = 1;
                    TBL_Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

                    TBL_Layout.RowCount = 3;
                    TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                    TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                    TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));

                    // The table takes the panel's size at the moment of this call; ResizeToFit
                    // adjusts it later.
                    TBL_Layout.Width = flowLayoutPanel1.Width;
                    TBL_Layout.Height = flowLayoutPanel1.Height;

                    // Cell (0, 1) is the middle of the three rows.
                    TBL_Layout.Controls.Add(LBL_Text, 0, 1);
                    TBL_Layout.Show();
                   

                    this.flowLayoutPanel1.FlowDirection = FlowDirection.LeftToRight;
                    this.flowLayoutPanel1.Controls.Add(TBL_Layout);
                    this.flowLayoutPanel1.Show();

                    // The OK button here starts the test: pressing it runs the non-End branch of
                    // OnOkButtonPresssed.
                    this.OnDisplayOkButton(this, new EventArgs());


                    //Disable all Buttons until save start has been pressed
                    for (ushort i = 0; i < 22; i++)
                    {
                        IsSchaltTestButtonDisabled[i] = true;
                        IsSchaltTestActive[i] = false;
                    }
                   
                    break;

                //Schalttest started, setup flow panel view
                case SchalttestStates.SchalttestState_Active:
                    // Turned on because the buttons can take more room than the panel has; Init
                    // and End turn it off again.
                    this.flowLayoutPanel1.AutoScroll = true;
                    // Knöpfe der ganzen Gruppe (Sub-Index 0); ActualSubIndexElement hält nach einem Tastendruck das gedrückte Element
                    CreateFlowControlFromIndex(this.ActualIndexElement, 0);
                    // Each entry into Active, including a return from a cancelled exit question,
                    // requires the OK confirmation again before back or home may leave.
                    CancelAllowed = 0;
                    break;

                //Schalttest ended, delete flow panel view, create displayMsg view
                case SchalttestStates.SchalttestState_End:
                    // The scroll position is reset and the panel repainted before AutoScroll is
                    // turned off and the buttons are removed.
                    this.flowLayoutPanel1.AutoScrollPosition = this.flowLayoutPanel1.PointToClient(new Point(0, 0));
                    this.flowLayoutPanel1.AutoScroll = false;
                    this.flowLayoutPanel1.Update();
                    this.flowLayoutPanel1.Controls.DisposeAll<ButtonDesign.ButtonWithValue>();
                    this.flowLayoutPanel1.Controls.Clear();
                   

                    LBL_Text.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
                    LBL_Text.ForeColor = System.Drawing.Color.White; 
                    LBL_Text.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                    LBL_Text.Name = "LBL_Meldung";
                    LBL_Text.Size = new System.Drawing.Size(80, 30);
                    LBL_Text.AutoSize = true;
                    LBL_Text.TabIndex = 2;
                    LBL_Text.Dock = DockStyle.None;
                    // Shows the end text instead of the start text; the table layout is the same
                    // as in Init. The lock and active arrays are left as they are.
                    LBL_Text.Text = QuadeRo.Properties.Resources.TXT_SchalttestEnde;
                    LBL_Text.TextAlign = ContentAlignment.MiddleLeft;

                    // Text in the middle row of three.
                    TBL_Layout.Controls.Clear();
                    TBL_Layout.ColumnCount = 1;
                    TBL_Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));

                    TBL_Layout.RowCount = 3;
                    TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                    TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                    TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));

                    TBL_Layout.Width = flowLayoutPanel1.Width;
                    TBL_Layout.Height = flowLayoutPanel1.Height;

          
                    TBL_Layout.Controls.Add(LBL_Text, 0, 1);
                    TBL_Layout.Show();

                    this.flowLayoutPanel1.FlowDirection = FlowDirection.LeftToRight;
                    this.flowLayoutPanel1.Controls.Add(TBL_Layout);
                    // Scrolls the panel so that the table is in view.
                    this.flowLayoutPanel1.ScrollControlIntoView(TBL_Layout);
                    this.flowLayoutPanel1.Show();

                    // OK now confirms leaving, and OnOkButtonPresssed takes its End branch.
                    this.OnDisplayOkButton(this, new EventArgs());
                    break;
            } //switch

        }
        // Create Flow view for active
        public void CreateFlowControlFromIndex(ushort ViewIndex, ushort ViewSubIndex)
        {
            // timer1 stays stopped while the set of buttons is replaced and is started again at
            // the end, even if no buttons were created.
            timer1.Stop();

            // ButtonPressed is detached from every old button before the buttons are removed, so a
            // button that is no longer shown cannot trigger a test.
            foreach (Control control in this.flowLayoutPanel1.Controls)
            {
                ButtonDesign.ButtonWithValue BTN_View = control as ButtonDesign.ButtonWithValue;
                if (BTN_View != null)
                    BTN_View.ButtonPressed -= ButtonPressed;
            }

            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.DisposeAll<ButtonDesign.ButtonWithValue>();
            this.flowLayoutPanel1.Controls.Clear();
            // Layout is suspended while buttons are added and resumed once at the end.
            this.flowLayoutPanel1.SuspendLayout();
            this.ActualIndexElement = ViewIndex;
            // Because the Active case of CreateView passes 0, ActualSubIndexElement reads 0 after
            // each rebuild until the next button press; timer1_Tick only shows pressure-test texts
            // while it is 14 or 15.
            this.ActualSubIndexElement = ViewSubIndex;
            {
                // Only sub-index 0 creates buttons; any other value leaves the panel empty,
                // although the timer is still restarted.
                if (ViewSubIndex == 0)
                {
                    // One button per element of the group; the button index i also indexes the two
                    // 22-slot arrays, so ElementsCount must not exceed 22.
                    for (ushort i = 0; i < Konfig.EinstellungElements[ViewIndex].ElementsCount; i++)
                    {
                        ButtonDesign.ButtonWithValue BTN_View = new ButtonDesign.ButtonWithValue();
                        this.ActualIndexElement = ViewIndex;
                        // BTN_Index is the 0-based position, used as the array index and as the
                        // element id in StartSchalttest; BTN_DisplayEnumeration shows it counted
                        // from 1, so index 3 shows as 4.
                        BTN_View.BTN_Index = i;
                        BTN_View.BTN_DisplayEnumeration = (ushort)(i + 1);
                        BTN_View.BTN_Element = Konfig.EinstellungElements[ViewIndex].Elements[i];
                        BTN_View.ButtonSelectText(Konfig.EinstellungElements[ViewIndex].Elements[i].Bezeichnung);
                        BTN_View.ButtonSelectValueString(Konfig.EinstellungElements[ViewIndex].Elements[i].WertText);

                        // Sperren wie in ButtonPressed, damit nach der Ausstiegsfrage nur der laufende Test wählbar bleibt
                        BTN_View.DisabledBySchalttest = IsSchaltTestButtonDisabled[i];
                        // The enabled state comes only from the lock array, so a rebuilt view
                        // repeats the locks of the previous one.
                        BTN_View.Enabled = !IsSchaltTestButtonDisabled[i];
                        BTN_View.ButtonPressed += ButtonPressed;
                        flowLayoutPanel1.Controls.Add(BTN_View);
                    }
                }
                timer1.Start();
                // Set back to false on every rebuild of the button list.
                Konfig.MyBackgroudWorkerStop = false;
                flowLayoutPanel1.ResumeLayout();
            }
        }

        /// <summary>
        /// Stops the timers of the buttons in the panel. In Init and End the panel holds TBL_Layout
        /// instead, which is skipped.
        /// </summary>
        public void ElementTimerKill()
        {
            // Stopping timer1 ends the periodic refresh in timer1_Tick until
            // CreateFlowControlFromIndex starts it again.
            timer1.Stop();
            foreach (Control control in this.flowLayoutPanel1.Controls)
            {
                ButtonDesign.ButtonWithValue BTN_View = control as ButtonDesign.ButtonWithValue;
                BTN_View?.ElementTimerKill();
            }

            // Runs after the timers are stopped and needs Konfig to be set.
            Konfig.LostMyDevice();
        }

       //This function is called when a fun test is pressed 
        private void ButtonPressed(object sender, EventArgs e)
        {
            // The sender must be a ButtonWithValue; its index becomes ActualSubIndexElement, which
            // the start or stop and timer1_Tick use.
            ButtonDesign.ButtonWithValue ButtonSender = sender as ButtonDesign.ButtonWithValue; // cast sender as Button
            this.ActualSubIndexElement = ButtonSender.BTN_Index;

           
            //if the Schalttest is active
            if (IsSchaltTestActive[ActualSubIndexElement] == true)
            {
                // Ending clears every lock, so the loop below enables all buttons again.
                BeendeSchalttest(ActualSubIndexElement);

                // The foreach casts every control to ButtonWithValue, which works because the
                // Active view holds only buttons.
                foreach (ButtonDesign.ButtonWithValue control in this.flowLayoutPanel1.Controls)
                {
                    if (IsSchaltTestButtonDisabled[control.BTN_Index])
                    {
                        control.DisabledBySchalttest = true;
                        control.Enabled = false;
                    }
                    else
                    {
                        control.DisabledBySchalttest = false;
                        control.Enabled = true;
                    }
                }
            }
            else
                //Test is not active, check if start successful
                if (StartSchalttest(this.ActualSubIndexElement))
                {
                    // After a successful start, only the pressed button stays enabled. A failed
                    // start changes no flags, so the buttons stay as they were.
                    foreach (ButtonDesign.ButtonWithValue control in this.flowLayoutPanel1.Controls)
                    {
                        if (IsSchaltTestButtonDisabled[control.BTN_Index])
                        {
                            control.DisabledBySchalttest = true;
                            control.Enabled = false;
                        }
                        else
                        {
                            control.DisabledBySchalttest = false;
                            control.Enabled = true;
                        }
                    }
            }
        }

        /// <summary>
        /// Starts the test for the element at button index Element. Most cases write 1 to parameter
        /// 515 and then 1 to the element's own parameter. An exception returns false and leaves the
        /// flags as they were, but writes made before the exception stay on the device. An Element
        /// with no case, 16 to 21, writes nothing, yet it is still marked active and returns true.
        /// For example, Element 3 writes 515 and 509, sets IsSchaltTestActive[3], and locks the
        /// other 21 slots.
        /// </summary>
        private bool StartSchalttest(uint Element)
        {
            uint HKR;
            uint ReadState;
            uint PressureTestState=0;

            //check Element to start proper schalttest
            switch ((SchalttestElements)Element)
            {
                // Writes to 515, then 508, then 517; if a later write throws, the earlier ones
                // remain on the device although the method returns false.
                case SchalttestElements.SchalttestElementVentilatorAussenluft:

                    try
                    {
                        this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(1, 0);		//Schalttest active
                        this.Ifc.Devices[0].Parameters[508].WriteToDevice<byte>(1, 0);      //VSD

                        this.Ifc.Devices[0].Parameters[517].WriteToDevice<byte>(1, 0);      //Ventilator Aussenluft
                    }
                    catch
                    {
                        return false;
                    }
                    break;

                case SchalttestElements.SchalttestElementVentilatorFortluft:
                    try
                    {
                        this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(1, 0);		//Schalttest active
                        this.Ifc.Devices[0].Parameters[508].WriteToDevice<byte>(1, 0);      //VSD
              
                        this.Ifc.Devices[0].Parameters[518].WriteToDevice<byte>(1, 0);      //Ventilator Fortluft
                    }
                    catch
                    {
                        return false;
                    }
                    break;

                // Parameter 352 is read as a byte: 0 selects parameter 512, and any other value
                // selects 513.
                case SchalttestElements.SchalttestElementStellantriebSommerBypass:
                    HKR = 0;

                    try
                    {
                        HKR = this.Ifc.Devices[0].Parameters[352].ReadFromDevice<byte>(0);      //HKR Active

                        this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(1, 0);		//Schalttest active
                        if (HKR == 0)
                        {
                            this.Ifc.Devices[0].Parameters[512].WriteToDevice<byte>(1, 0);      //Stellantrieb SommerBypass
                        }
                        else
                        {
                            this.Ifc.Devices[0].Parameters[513].WriteToDevice<byte>(1, 0);      //Stellantrieb Zusatzheizung
                        }

                    }
                    catch
                    {
                        return false;
                    }
                    break;

                case SchalttestElements.SchalttestElementKompressor:
                    try
                    {
                        this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(1, 0);		//Schalttest active
                        this.Ifc.Devices[0].Parameters[509].WriteToDevice<byte>(1, 0);      //Kompressor an
                    }
                    catch
                    {
                        return false;
                    }
                    break;

                case SchalttestElements.SchalttestElementMagnetventilAnlaufentlastung:
                    try
                    {
                        this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(1, 0);		//Schalttest active
                        this.Ifc.Devices[0].Parameters[533].WriteToDevice<byte>(1, 0);      //Magnetventil Anlaufentlastung an
                    }
                    catch
                    {
                        return false;
                    }
                    break;

                case SchalttestElements.SchalttestElementMagnetventilFluessigleitung:
                    try
                    {
                        this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(1, 0);		//Schalttest active
                        this.Ifc.Devices[0].Parameters[534].WriteToDevice<byte>(1, 0);      //Magnetventil Fluessigleitung an
                    }
                    catch
                    {
                        return false;
                    }
                    break;

                case SchalttestElements.SchalttestElementUmschaltventil:
                    try
                    {
                        this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(1, 0);		//Schalttest active
                        this.Ifc.Devices[0].Parameters[535].WriteToDevice<byte>(1, 0);      //Umschaltventil VD/SD an
                    }
                    catch
                    {
                        return false;
                    }
                    break;

                case SchalttestElements.SchalttestElementSpeicherladepumpe:
                    try
                    {
                        this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(1, 0);		//Schalttest active
                        this.Ifc.Devices[0].Parameters[511].WriteToDevice<byte>(1, 0);      //Speicherladepumpe  an
                    }
                    catch
                    {
                        return false;
                    }
                    break;

                case SchalttestElements.SchalttestElementSole_UWP:
                    try
                    {
                        this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(1, 0);		//Schalttest active
                        this.Ifc.Devices[0].Parameters[528].WriteToDevice<byte>(1, 0);      //Sole-UWP Pumpe
                    }
                    catch
                    {
                        return false;
                    }
                    break;

                case SchalttestElements.SchalttestElementSolar_UWP:
                    try
                    {
                        this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(1, 0);		//Schalttest active
                        this.Ifc.Devices[0].Parameters[527].WriteToDevice<byte>(1, 0);      //Solar-UWP Pumpe
                    }
                    catch
                    {
                        return false;
                    }
                    break;

                case SchalttestElements.SchalttestElementOfen_UWP:
                    try
                    {
                        this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(1, 0);		//Schalttest active
                        this.Ifc.Devices[0].Parameters[529].WriteToDevice<byte>(1, 0);      //Ofen-UWP Pumpe
                    }
                    catch
                    {
                        return false;
                    }
                    break;

                case SchalttestElements.SchalttestElementEHZ_Speicher:
                    try
                    {
                        this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(1, 0);		//Schalttest active
                        this.Ifc.Devices[0].Parameters[532].WriteToDevice<byte>(1, 0);      //EHZ Speicher
                    }
                    catch
                    {
                        return false;
                    }
                    break;

                case SchalttestElements.SchalttestElementZH_Zuluft:
                    try
                    {
                        this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(1, 0);		//Schalttest active
                        this.Ifc.Devices[0].Parameters[530].WriteToDevice<byte>(1, 0);      //Zusatzheizung Luft
                    }
                    catch
                    {
                        return false;
                    }
                    break;

                case SchalttestElements.SchalttestElementZH_Raum:
                    try
                    {
                        this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(1, 0);		//Schalttest active
                        this.Ifc.Devices[0].Parameters[531].WriteToDevice<byte>(1, 0);      //Zusatzheizung Raum
                    }
                    catch
                    {
                        return false;
                    }
                    break;

                // If parameter 266 reads 0, the method writes 0 to 515 and 1 to 266. Otherwise it
                // writes 0 to 266 and reads it back, and restarts only if the read-back is 0.
                // Example: 266 reads 3, 0 is written, 0 is read back, then 515 = 0 and 266 = 1,
                // and the method returns true.
                case SchalttestElements.SchalttestElementSchaltpunktHochdruck:
                    ReadState = 0;
                    try
                    {
                        ReadState = this.Ifc.Devices[0].Parameters[266].ReadFromDevice<UInt16>(0);
                        if (ReadState == 0)
                        {
                            // Both pressure tests write 0 to 515, while all other elements write
                            // 1.
                            this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(0, 0);		//Schalttest deactivate
                            this.Ifc.Devices[0].Parameters[266].WriteToDevice<UInt16>(1, 0);    //Start Schalttest
                        }
                        else
                        {
                            this.Ifc.Devices[0].Parameters[266].WriteToDevice<UInt16>(0, 0);    //Stop Schalttest
                            PressureTestState = this.Ifc.Devices[0].Parameters[266].ReadFromDevice<UInt16>(0);
                            if (PressureTestState != 0)
                            {
                                return false;
                            }
                            else
                            {
                                this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(0, 0);		//Schalttest deactivate
                                this.Ifc.Devices[0].Parameters[266].WriteToDevice<UInt16>(1, 0);    //Start Schalttest
                            }
                        }
                    }
                    catch 
                    {
                        return false;
                    }
                    break;

                case SchalttestElements.SchalttestElementSchaltpunktNiederdruck:
                    PressureTestState = 0;
                    try
                    {
                        PressureTestState = this.Ifc.Devices[0].Parameters[266].ReadFromDevice<UInt16>(0);
                        // The low pressure test is started only when 266 reads 0, by writing 5. If
                        // it reads non-zero, nothing is written and the method returns false.
                        if (PressureTestState == 0)
                        {
                            this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(0, 0);		//Schalttest deactivate
                            this.Ifc.Devices[0].Parameters[266].WriteToDevice<UInt16>(5, 0);    //Start Schalttest
                        }
                        else
                        {
                            return false;
                        }
                    }
                    catch
                    {
                        return false;
                    }
                    break;

            } //switch

            //opdate active tests
            this.IsSchaltTestActive[ActualSubIndexElement] = true;


            //disable other Buttons
            for (uint i = 0; i < 22; i++)
            {
                // Locks every slot except ActualSubIndexElement, which ButtonPressed set to the
                // same value as Element. For Element 7, slot 7 stays unlocked and the other 21
                // slots are locked.
                if (i == ActualSubIndexElement)
                {   //Do not disable element pressed
                    IsSchaltTestButtonDisabled[i] = false;
                }
                else
                {
                    IsSchaltTestButtonDisabled[i] = true;
                }
            }
     
            return true;
        }

        /// <summary>
        /// Clears the element's active flag and all 22 locks before any device access. It then
        /// writes 1 to 515 and 0 to 266 whatever the element is. Exceptions are swallowed, so the
        /// local flags stay cleared even if the device did not accept the writes.
        /// </summary>
        private void BeendeSchalttest(uint Element)
        {
            this.IsSchaltTestActive[Element] = false;
            for (uint i = 0; i < 22; i++)
            {
                //Enable all buttons
                IsSchaltTestButtonDisabled[i] = false;
            }
            try
            {
                //Switch off relays from Schalttest
                this.Ifc.Devices[0].Parameters[515].WriteToDevice<UInt32>(1, 0);		//Schalttest active

                //Switch off Config flag and start activ
                this.Ifc.Devices[0].Parameters[266].WriteToDevice<UInt16>(0, 0);    //Stop Schalttest
            }
            catch
            {
                //cannot send data to device was not able to switch off schalttest and relais. 
            }
           

        }

        /// <summary>
        /// Maps the values 0 to 6 to their resource texts and returns an empty string for any other
        /// value; for example, 3 gives TXT_WET_WP_Betrieb.
        /// </summary>
        private string HoleWertersatztextWpState(int WPstate)
        {
            string s1 = "";
            switch (WPstate)
            {
                case 0:
                    s1 = QuadeRo.Properties.Resources.TXT_WET_WP_Stillstand;
                    break;
                case 1:
                    s1 = QuadeRo.Properties.Resources.TXT_WET_WP_Bereit;
                    break;
                case 2:
                    s1 = QuadeRo.Properties.Resources.TXT_WET_WP_Anlauf;
                    break;
                case 3:
                    s1 = QuadeRo.Properties.Resources.TXT_WET_WP_Betrieb;
                    break;
                case 4:
                    s1 = QuadeRo.Properties.Resources.TXT_WET_WP_Abtau;
                    break;
                case 5:
                    s1 = QuadeRo.Properties.Resources.TXT_WET_WP_AbtauSperr;
                    break;
                case 6:
                    s1 = QuadeRo.Properties.Resources.TXT_WET_WP_Fehler;
                    break;
            }
            return s1;
        }

        /// <summary>
        /// On each tick, it refreshes Konfig and then goes through the buttons in panel order. For
        /// each button it takes the element from the current group, may rewrite its WertText for
        /// the pressure, compressor or switch-valve elements, and assigns the element back to the
        /// button.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            
            Konfiguration.Element Value = new Konfiguration.Element();
            // Starts at 0 on every tick and is set only in the two pressure-test branches.
            UInt16 ValueSchalttestActive = 0;
            int WPState = 0;
            // Called once per tick, before any button is visited.
            Konfig.ReadInformation(Ifc);

            foreach (Control control in this.flowLayoutPanel1.Controls)
            {
                ButtonDesign.ButtonWithValue BTN_View = control as ButtonDesign.ButtonWithValue;

                if (BTN_View != null)
                {
                    // The element is looked up by the button's index in the group
                    // ActualIndexElement.
                    Value = Konfig.EinstellungElements[ActualIndexElement].Elements[BTN_View.BTN_Index];

                    //Get Word Describtion for Schalttest
                    if (ActualSubIndexElement == (uint)SchalttestElements.SchalttestElementSchaltpunktHochdruck && BTN_View.BTN_Index == ActualSubIndexElement && IsSchaltTestActive[BTN_View.BTN_Index] == true)
                    {
                        // Parameters 266 and 250 are read only for button 14, and only when it was
                        // the last button pressed and its test is active.
                        ValueSchalttestActive = this.Ifc.Devices[0].Parameters[266].ReadFromDevice<UInt16>(0);       //Schalttest
                        WPState = this.Ifc.Devices[0].Parameters[250].ReadFromDevice<Int32>(0);            //State WP


                        //Wertetext setzen
                        switch (ValueSchalttestActive)
                        {
                            // A value of 0, or any value outside 1 to 4, keeps the WertText taken
                            // from Konfig. Values 1 to 4 replace it with a high-pressure text plus
                            // a second line holding the state text; for example, 3 with state 3
                            // gives TXT_WET_HD_Ok, a new line, then TXT_WET_WP_Betrieb.
                            case 0:     //Test wurde abgebrochen
                                break;
                            case 1:     //Test läuft, wartet auf Start
                                Value.WertText = QuadeRo.Properties.Resources.TXT_WET_HD_Start + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 2:     //HD Fehler 
                                Value.WertText = QuadeRo.Properties.Resources.TXT_WET_HD_Hochdruck + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 3:     //HD ok 
                                Value.WertText = QuadeRo.Properties.Resources.TXT_WET_HD_Ok + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 4:     //HD Fehler ok 
                                Value.WertText = QuadeRo.Properties.Resources.TXT_WET_HD_Fehler + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                        }
                    }
                    //Get Word Describtion for Schalttest
                    if (ActualSubIndexElement == (uint)SchalttestElements.SchalttestElementSchaltpunktNiederdruck && BTN_View.BTN_Index == ActualSubIndexElement && IsSchaltTestActive[BTN_View.BTN_Index] == true)
                    {
                        // The same for button 15, whose texts come from the values 5 to 8 of
                        // parameter 266.
                        ValueSchalttestActive = this.Ifc.Devices[0].Parameters[266].ReadFromDevice<UInt16>(0);       //Schalttest
                        WPState = this.Ifc.Devices[0].Parameters[250].ReadFromDevice<Int32>(0);            //State WP

                        //Wertetext setzen
                        switch (ValueSchalttestActive)
                        {
                            case 0:     //Test wurde abgebrochen
                            case 1:
                            case 2:
                            case 3:
                            case 4:
                                break;
                            // Values 0 to 4 and values above 8 keep the WertText taken from
                            // Konfig.
                            case 5:     //Test läuft, wartet auf Start
                                Value.WertText = QuadeRo.Properties.Resources.TXT_WET_ND_Start + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 6:     //ND Fehler 
                                Value.WertText = QuadeRo.Properties.Resources.TXT_WET_ND_Niederdruck + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 7:     //ND ok 
                                Value.WertText = QuadeRo.Properties.Resources.TXT_WET_ND_Ok + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 8:     //ND Fehler ok 
                                Value.WertText = QuadeRo.Properties.Resources.TXT_WET_ND_Fehler + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                        }
                    }

                    //If Kompressor -> get additional state infos
                    if (BTN_View.BTN_Index == (uint)SchalttestElements.SchalttestElementKompressor)
                    {
                        // Buttons are added in index order, so button 3 is visited before buttons
                        // 14 and 15 and ValueSchalttestActive is still 0 here; case 0 then appends
                        // a new line and the state text to WertText.
                        WPState = this.Ifc.Devices[0].Parameters[250].ReadFromDevice<Int32>(0);        //WP State

                        //Wertetext setzen
                        switch (ValueSchalttestActive)
                        {
                            case 0:     //Test wurde abgebrochen
                                Value.WertText = Value.WertText + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 1:     //Test läuft, wartet auf Start
                                Value.WertText = Value.WertText + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 2:     //HD Fehler 
                                Value.WertText = Value.WertText + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 3:     //HD ok 
                                Value.WertText = Value.WertText + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 4:     //HD Fehler 
                                Value.WertText = Value.WertText + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 5:     //ND Start 
                                Value.WertText = Value.WertText + Environment.NewLine + HoleWertersatztextWpState(WPState);	
                                break;
                            case 6:     //ND Niederdruck 
                                Value.WertText = Value.WertText + Environment.NewLine + HoleWertersatztextWpState(WPState);	
                                break;
                        }
                    }

                    //If Umschaltventil -> get additional state infos
                    if (BTN_View.BTN_Index == (uint)SchalttestElements.SchalttestElementUmschaltventil)
                    {
                        // Button 6 is also visited before 14 and 15, so case 0 applies here as
                        // well and the state text is appended.
                        WPState = this.Ifc.Devices[0].Parameters[250].ReadFromDevice<Int32>(0);        //WP State

                        //Wertetext setzen
                        switch (ValueSchalttestActive)
                        {
                            case 0:     //Test wurde abgebrochen
                                Value.WertText = Value.WertText + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 1:     //Test läuft, wartet auf Start
                                Value.WertText = Value.WertText + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 2:     //HD Fehler 
                                Value.WertText = Value.WertText + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 3:     //HD ok 
                                Value.WertText = Value.WertText + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 4:     //HD Fehler 
                                Value.WertText = Value.WertText + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 5:     //ND Start 
                                Value.WertText = Value.WertText + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                            case 6:     //ND Niederdruck 
                                Value.WertText = Value.WertText + Environment.NewLine + HoleWertersatztextWpState(WPState);
                                break;
                        }
                    }
 
                    //Update Button with new Value and text, refresh text as content can change in view
                    BTN_View.BTN_Element = Value; 
                }
            }
        }
    }
}
