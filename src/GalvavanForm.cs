/*
 * Drives the device's main window as a state machine in which GUI_State, ViewIndex and
 * ViewSubIndex together pick which pre-built view ShowPanel places into splitContainer2.Panel1,
 * and how the header icon, the title and the Home/Back/OK buttons look. A connect request from the
 * Intro view goes through ConnectToDevice or OnConnectToDeviceByIP, which search ParaIfc for a
 * device, check its description, hand ParaIfc to the views and start MainConfig's cyclic parameter
 * transfer. After that, view selection events, the three footer buttons and OnSettingsSaved each
 * change the state triple and then call ShowPanel, so every handler has to set the state before
 * that call. OK clicks either move the commissioning wizard forward here or go out through the
 * public EventHandler fields to the view handlers the constructor attached. A DeviceLost from
 * ParaIfc stops the transfer and uses a BackgroundWorker to reset the window to the Intro view.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net;
using System.Windows.Forms;
using HERMES.Interface;
using QuadeRo.ButtonDesign;


namespace QuadeRo
{
    public partial class GalvavanForm : Form
    {
        /// <summary>
        /// Filled from Parameters[3] of the first device as soon as a connect path has passed the
        /// description check, in the same step where DeviceVersionHigh takes Parameters[2]. Both
        /// stay 0 until a device has been accepted.
        /// </summary>
        private byte DeviceVersionLow = 0;
        private byte DeviceVersionHigh = 0;

        /// <summary>
        /// Screen states of the window. ShowPanel, OnFormSizeChanged and OnBackButtonClick each
        /// switch on this value. A new state therefore needs a case in all three, and also in
        /// OnEditOkClicked and OnSettingsSaved if it confirms or stores values. Otherwise ShowPanel
        /// falls into default and leaves the previous view on screen.
        /// </summary>
        private enum GUI_States
        {
            Intro = 0,
            /// <summary>
            /// Shown while a name-based Ethernet search runs. Back from here returns to Intro and
            /// clears both view indices.
            /// </summary>
            ConnectionTryEthernet = 1,
            Home = 2,
            Einstellungen = 3,
            Abfrage = 4,
            /// <summary>
            /// Detail view of one query group, where ViewIndex selects the header through
            /// SetAbfrageNavigation.
            /// </summary>
            AbfrageElementView = 5,
            /// <summary>
            /// Parameter list of one settings group chosen in Einstellungen. ViewIndex holds that
            /// group's number and drives SetNavigation.
            /// </summary>
            Settings = 6,
            /// <summary>
            /// Editor for a single parameter picked in a Settings list. Back and a completed save
            /// both lead to Settings with ViewSubIndex reset to 0.
            /// </summary>
            Edit = 7,
            BetriebsartAuswahl = 8,
            LuftstufeAuswahl = 9,
            TemperaturAuswahl = 10,
            JahreszeitAuswahl = 11,
            /// <summary>
            /// Reached from Einstellungen element 9. Leaving it through Home or Back is gated by
            /// the SchalttestView's own allow checks.
            /// </summary>
            Schalttest = 12,
            AktuellerFehler = 13,
            Hinweise = 14,
            /// <summary>
            /// Filter overview built with the fixed query group 7. Its buttons lead to
            /// FilterwechselGeraet (button index 0) or to FilterwechselAussen (any other index).
            /// </summary>
            Filterwechsel = 15,
            FilterwechselGeraet = 16,
            FilterwechselAussen = 17,
            /// <summary>
            /// Season choice for the time program, entered from Einstellungen element 2 with
            /// ViewIndex 2.
            /// </summary>
            ZeitprogrammJahreszeitAuswahl = 18,
            ZeitprogrammEditWinterAuswahl = 19,
            ZeitprogrammEditSommerAuswahl = 20,
            /// <summary>
            /// Editor for one time-program entry with ViewIndex 11. ViewSubIndex 0 to 2 belong to
            /// winter, and 3 upward belong to summer.
            /// </summary>
            ZeitProgrammBetrachtenBearbeitenKopieren = 21,
            InstallateurKennwort = 22,
            /// <summary>
            /// First of the four wizard steps Auswahl, Info, Notes and Speichern. OK moves forward
            /// through them and Back moves backward.
            /// </summary>
            InbetriebnahmeAbschlussAuswahl = 23,
            InbetriebnahmeAbschlussInfo = 24,
            InbetriebnahmeAbschlussNotes = 25,
            InbetriebnahmeAbschlussSpeichern = 26,
            DatensatzLadenSpeichern = 27,

        }
        #region Views Initialization
        /// <summary>
        /// Each view is created once together with the form and then reused. ShowPanel only clears
        /// it from splitContainer2.Panel1 and adds it again, and Controls.Clear does not dispose
        /// the removed controls, so a view keeps its state between visits.
        /// </summary>
        private Intro IntroWindow = new Intro();
        private ConnectionViewETH ConnectionViewETHPanel = new ConnectionViewETH();
        private Einstellungen EinstellungsWindow = new Einstellungen();
        private SettingsView SettingsWindow = new SettingsView();
        private SchalttestView Schalttest = new SchalttestView();
        private EditView EditWindow = new EditView();
        private SettingsSaved SettingsSavedView = new SettingsSaved();
        private HomeScreen Home = new HomeScreen();
        private FilterwechselView FilterView = new FilterwechselView();
        private AbschlussViewInbetriebnahmeWartung AbschlusAuswahl = new AbschlussViewInbetriebnahmeWartung();
        private AbschlussView AbschlussInfo = new AbschlussView();
        private AbschlussViewNotes AbschlussNotes = new AbschlussViewNotes();
        private AbschlussViewStore AbschlussSpeichern = new AbschlussViewStore();
        private DatensatzLadenSpeichernView DatensatzHandlingView = new DatensatzLadenSpeichernView();

        /// <summary>
        /// Public record of commissioning data, filled field by field in
        /// OnInbetriebnahmeInfosChanged. Its IstInbetriebnahme flag selects the title text of all
        /// four wizard steps.
        /// </summary>
        public InbetriebnahmeInfos InbetriebnahmeProtokollInfo = new InbetriebnahmeInfos();

        // Interne Ansichten
        private Abfrage AbfrageWindow = new Abfrage();
        /// <summary>
        /// Query detail view. It is also reused for the Hinweise screen (fixed group 6) and the
        /// Filterwechsel screen (fixed group 7).
        /// </summary>
        private AbfrageView AbfrageElementShow = new AbfrageView();
        #endregion
        /// <summary>
        /// A single Konfiguration shared by reference. The constructor gives it to several views
        /// and ShowPanel assigns it to the others before they are built, so all views read the same
        /// user level and values.
        /// </summary>
        private Konfiguration MainConfig = new Konfiguration();
        /// <summary>
        /// Device interface. The views only receive it through their Ifc properties after a connect
        /// path has found and checked a device. Its DeviceLost event starts the reset back to
        /// Intro.
        /// </summary>
        private HERMESParaInterface ParaIfc = new HERMESParaInterface();

        /// <summary>
        /// Group number of the current screen, whose meaning depends on GUI_State. It is a settings
        /// group for SetNavigation and a query group for SetAbfrageNavigation, 10 for the Home
        /// shortcuts, and 11 or 12 inside the time program.
        /// </summary>
        public ushort ViewIndex = 0;
        /// <summary>
        /// Raised by OnEditOkClicked in every state that has no OK handling of its own. The
        /// constructor and the two swap methods keep one EditWindow target on it at a time, either
        /// OnSubmitValueChange or OnSubmitEditViewSelection.
        /// </summary>
        public EventHandler OnPostValueOkSubmit;
        /// <summary>
        /// Raised from OnConnectionKilled and from the BackgroundWorker. The constructor attaches
        /// ResetViewToIntro_Event, and both callers use Invoke without a null check, so that
        /// subscription has to stay in place.
        /// </summary>
        private EventHandler OnResetViewToIntro;
        /// <summary>
        /// Raised by OK in the Schalttest state. The constructor connects it to the
        /// SchalttestView's OK handler.
        /// </summary>
        public EventHandler OnSchalttestOkClicked;
        /// <summary>
        /// Raised by OK in the InstallateurKennwort state and handled by EditWindow's password
        /// submit.
        /// </summary>
        public EventHandler OnInstallateurKennwortOkClicked;
        /// <summary>
        /// Raised by OK in either filter change state and handled by
        /// FilterView.OnSubmitValueChange.
        /// </summary>
        public EventHandler OnFilterWechselOkClicked;
        /// <summary>
        /// Raised by OK in the AktuellerFehler state. The constructor connects it to
        /// EditWindow.OnSubmitErrorReset.
        /// </summary>
        public EventHandler OnResetActualError;
        /// <summary>
        /// Raised by OK on the last wizard step, InbetriebnahmeAbschlussSpeichern, and handled by
        /// the AbschlussViewStore.
        /// </summary>
        public EventHandler OnAbschlussSaveData;

        /// <summary>
        /// Item within the ViewIndex group. Inside the time program it also carries the season (0
        /// to 2 winter, 3 upward summer), so the back handler, SetNavigation and OnSettingsSaved
        /// all branch on it.
        /// </summary>
        private ushort ViewSubIndex = 0;
        /// <summary>
        /// Current screen. Its default is Intro (value 0) until GalvavanForm_Load sets it
        /// explicitly and calls ShowPanel.
        /// </summary>
        private GUI_States GUI_State;
        /// <summary>
        /// Runs ConnectionLostWorker_DoWork on a thread-pool thread, so the reset to Intro does not
        /// run inside the DeviceLost callback. A second DeviceLost that arrives while the worker is
        /// still busy is absorbed by the empty catch in ConnectionLostToDevice.
        /// </summary>
        private BackgroundWorker ConnectionLost_Worker = new BackgroundWorker();

        public GalvavanForm()
        {
            // Has to come first, because the wiring below and the later ShowPanel calls use the
            // controls it creates.
            InitializeComponent();
            // These views get the shared Konfiguration at construction time. The remaining views
            // get it in ShowPanel each time they are shown.
            SettingsWindow.Konfig = MainConfig;
            Home.Konfig = MainConfig;
            AbschlussInfo.Konfig = MainConfig;
            AbschlussNotes.Konfig = MainConfig;
            AbschlussSpeichern.Konfig = MainConfig;
            DatensatzHandlingView.Konfig = MainConfig;
            // Selection events from the menu views all lead to handlers here. Each handler sets
            // GUI_State, ViewIndex and ViewSubIndex and then calls ShowPanel.
            EinstellungsWindow.OnSelection += new EventHandler(this.OnSelectionEinstellungen);
            Home.OnHomeScreenSelection += new EventHandler(this.OnSelectionHome);
            SettingsWindow.OnSelection += new EventHandler(this.OnSelectionSettings);
            // Both EditWindow and FilterView report a changed value through
            // OnValueChangedEditView, which only makes the OK button visible.
            EditWindow.OnValueChange += new EventHandler(this.OnValueChangedEditView);
            // The single initial target of OnPostValueOkSubmit. The swap methods later remove and
            // add delegates built the same way, and these match because delegate equality compares
            // both method and target.
            this.OnPostValueOkSubmit += new EventHandler(EditWindow.OnSubmitValueChange);
            this.OnFilterWechselOkClicked += new EventHandler(FilterView.OnSubmitValueChange);
            this.OnSchalttestOkClicked += new EventHandler(Schalttest.OnOkButtonPresssed);
            this.OnInstallateurKennwortOkClicked += new EventHandler(EditWindow.OnValueSelectionInstallateurKennwortSubmit);
            // Every view that stores values reports through OnSettingsSaved. That handler writes
            // the device store command and then chooses the next screen from GUI_State.
            FilterView.OnSettingsSaved += new EventHandler(this.OnSettingsSaved);
            FilterView.OnValueChange += new EventHandler(this.OnValueChangedEditView);
            EditWindow.OnSettingsSaved += new EventHandler(this.OnSettingsSaved);
            // EditWindow can change where OK is sent. A redirect points OnPostValueOkSubmit at
            // OnSubmitEditViewSelection, and a restore points it back at OnSubmitValueChange.
            EditWindow.OnRedirektSubmitEventhandler += new EventHandler(this.RedirectEditWindowEventhandle);
            EditWindow.OnRestoreSubmitEventhandler += new EventHandler(this.RestoreEditWindowEventhandler);
            OnResetActualError += new EventHandler(EditWindow.OnSubmitErrorReset);
            AbfrageWindow.OnSelection += new EventHandler(this.OnSelectionAbfrage);
            // Filter buttons in the query detail view choose between the two filter change
            // screens. ShowPanel removes and re-adds this same subscription for the Filterwechsel
            // state, so it stays a single entry.
            AbfrageElementShow.OnFilterButtonPressed += new EventHandler(OnFilterWechselEventhandler);
            // Device loss flows from ParaIfc.DeviceLost to ConnectionLostToDevice, then to the
            // BackgroundWorker, then to OnResetViewToIntro, and finally to ResetViewToIntro_Event.
            ParaIfc.DeviceLost += new EventHandler(this.ConnectionLostToDevice);
            ConnectionLost_Worker.DoWork += new DoWorkEventHandler(this.ConnectionLostWorker_DoWork);
            this.OnResetViewToIntro += new EventHandler(this.ResetViewToIntro_Event);
            // Clears the index label of the Schalttest view before it is shown for the first time.
            Schalttest.LBL_Index.Text = "";
            // The Schalttest view shows and hides the OK button itself through these two events.
            // Its Back and Home requests go through OnSchalttestBackButtonClick and
            // OnHomeButtonClicked, which apply the same allow checks as the footer buttons.
            Schalttest.OnDisplayOkButton += new EventHandler(this.OnDisplayOkButton);
            Schalttest.OnHideOkButton += new EventHandler(this.OnHideOkButton);
            Schalttest.OnBackButton += new EventHandler(this.OnSchalttestBackButtonClick);
            Schalttest.OnHomeButton += new EventHandler(this.OnHomeButtonClicked);

            // Ethernet Events
            ConnectionViewETHPanel.ConnectToDeviceByIp += new EventHandler(this.OnConnectToDeviceByIP);

            // On the Info and Speichern wizard steps, these views can make OK visible again after
            // OnEditOkClicked has hidden it.
            AbschlussInfo.OnDisplayOkButton += new EventHandler(this.OnDisplayOkButton);
            AbschlussSpeichern.OnDisplayOkButton += new EventHandler(this.OnDisplayOkButton);
            // Three wizard views feed InbetriebnahmeProtokollInfo through one handler, which tells
            // them apart by the sender's type.
            AbschlussInfo.OnUpdateInbetriebnahmeInfos += new EventHandler(this.OnInbetriebnahmeInfosChanged);
            AbschlussNotes.OnUpdateInbetriebnahmeInfos += new EventHandler(this.OnInbetriebnahmeInfosChanged);
            AbschlusAuswahl.OnUpdateInbetriebnahmeInfos += new EventHandler(this.OnInbetriebnahmeInfosChanged);
            OnAbschlussSaveData += new EventHandler(AbschlussSpeichern.OnOkButtonPresssed);
            // The dataset view can pause the cyclic transfer and block until it has stopped,
            // restart it, or drop the connection entirely. Dropping the connection sends the
            // window back to Intro.
            DatensatzHandlingView.OnStopCyclicCommunication += new EventHandler(StopCyclicCommunication);
            DatensatzHandlingView.OnSettingsSaved += new EventHandler(this.OnSettingsSaved);
            DatensatzHandlingView.OnRestartCyclicCommunication += new EventHandler(this.StartCyclicCommunication);
            DatensatzHandlingView.OnKillConnenction += this.OnConnectionKilled;
        }

        /// <summary>
        /// Sends later OK clicks to EditWindow.OnSubmitEditViewSelection. Both candidates are
        /// removed first, and removing a delegate that is not in the list leaves the list
        /// unchanged. So after the add, exactly one EditWindow handler is attached, whichever one
        /// was there before.
        /// </summary>
        public void RedirectEditWindowEventhandle(Object sender, EventArgs e)
        {
            OnPostValueOkSubmit -= new EventHandler(EditWindow.OnSubmitValueChange);
            OnPostValueOkSubmit -= new EventHandler(EditWindow.OnSubmitEditViewSelection);
            OnPostValueOkSubmit += new EventHandler(EditWindow.OnSubmitEditViewSelection);
        }

        /// <summary>
        /// Wrapper with the event signature, so EditWindow can request the restore through
        /// OnRestoreSubmitEventhandler.
        /// </summary>
        public void RestoreEditWindowEventhandler(Object sender, EventArgs e)
        {
            RestoreEditWindowHandler();            
        }

        /// <summary>
        /// Points OK back at EditWindow.OnSubmitValueChange using the same remove-both-then-add
        /// pattern. ShowPanel calls it for every EditWindow and FilterView state, so each freshly
        /// shown edit screen starts with the value-change target.
        /// </summary>
        public void RestoreEditWindowHandler()
        {
            OnPostValueOkSubmit -= new EventHandler(EditWindow.OnSubmitValueChange);
            OnPostValueOkSubmit -= new EventHandler(EditWindow.OnSubmitEditViewSelection);
            OnPostValueOkSubmit += new EventHandler(EditWindow.OnSubmitValueChange);
        }

        /// <summary>
        /// Copies the wizard views' input into InbetriebnahmeProtokollInfo. The sender is cast to
        /// each of the three view types; at most one cast succeeds, and a sender of any other type
        /// changes nothing.
        /// </summary>
        public void OnInbetriebnahmeInfosChanged(Object sender, EventArgs e)
        {           
            AbschlussView DatensatzInfo = sender as AbschlussView;
            AbschlussViewNotes NotesInfo = sender as AbschlussViewNotes;
            AbschlussViewInbetriebnahmeWartung IBSelection = sender as AbschlussViewInbetriebnahmeWartung;
            if (DatensatzInfo != null)
            {
                // AbschlussView: every text box is copied on each change, so the record mirrors
                // the whole form and not only the field that changed.
                InbetriebnahmeProtokollInfo.Projekt.Bezeichnung = DatensatzInfo.TBOX_ProjektBezeichnung.Text;
                InbetriebnahmeProtokollInfo.Projekt.Nummer = DatensatzInfo.TBOX_ProjektNummer.Text;

                InbetriebnahmeProtokollInfo.Planer.Firma = DatensatzInfo.TBOX_PlanerFirma.Text;
                InbetriebnahmeProtokollInfo.Planer.Strasse = DatensatzInfo.TBOX_PlanerStrasse.Text;
                InbetriebnahmeProtokollInfo.Planer.Plz = DatensatzInfo.TBOX_PlanerPlz.Text;
                InbetriebnahmeProtokollInfo.Planer.Land = DatensatzInfo.TBOX_PlanerLand.Text;
                InbetriebnahmeProtokollInfo.Planer.Name = DatensatzInfo.TBOX_PlanerName.Text;
                InbetriebnahmeProtokollInfo.Planer.Vorname = DatensatzInfo.TBOX_PlanerVorname.Text;
                InbetriebnahmeProtokollInfo.Planer.Telefon = DatensatzInfo.TBOX_PlanerTelefon.Text;
                InbetriebnahmeProtokollInfo.Planer.Email = DatensatzInfo.TBOX_PlanerEmail.Text;

                InbetriebnahmeProtokollInfo.Installateur.Firma = DatensatzInfo.TBOX_IntallateurFirma.Text;
                InbetriebnahmeProtokollInfo.Installateur.Strasse = DatensatzInfo.TBOX_IntallateurStrasse.Text;
                InbetriebnahmeProtokollInfo.Installateur.Plz = DatensatzInfo.TBOX_IntallateurPlz.Text;
                InbetriebnahmeProtokollInfo.Installateur.Land = DatensatzInfo.TBOX_IntallateurLand.Text;
                InbetriebnahmeProtokollInfo.Installateur.Name = DatensatzInfo.TBOX_IntallateurName.Text;
                InbetriebnahmeProtokollInfo.Installateur.Vorname = DatensatzInfo.TBOX_IntallateurVorname.Text;
                InbetriebnahmeProtokollInfo.Installateur.Telefon = DatensatzInfo.TBOX_IntallateurTelefon.Text;
                InbetriebnahmeProtokollInfo.Installateur.Email = DatensatzInfo.TBOX_IntallateurEmail.Text;

                InbetriebnahmeProtokollInfo.Kunde.Firma = DatensatzInfo.TBOX_KundeFirma.Text;
                InbetriebnahmeProtokollInfo.Kunde.Strasse = DatensatzInfo.TBOX_KundeStrasse.Text;
                InbetriebnahmeProtokollInfo.Kunde.Plz = DatensatzInfo.TBOX_KundePlz.Text;
                InbetriebnahmeProtokollInfo.Kunde.Land = DatensatzInfo.TBOX_KundeLand.Text;
                InbetriebnahmeProtokollInfo.Kunde.Name = DatensatzInfo.TBOX_KundeName.Text;
                InbetriebnahmeProtokollInfo.Kunde.Vorname = DatensatzInfo.TBOX_KundeVorname.Text;
                InbetriebnahmeProtokollInfo.Kunde.Telefon = DatensatzInfo.TBOX_KundeTelefon.Text;
                InbetriebnahmeProtokollInfo.Kunde.Email = DatensatzInfo.TBOX_KundeEmail.Text;

                InbetriebnahmeProtokollInfo.Geraet.Typ = DatensatzInfo.TBOX_GeraetBezeichnung.Text;
                InbetriebnahmeProtokollInfo.Geraet.Seriennummer = DatensatzInfo.TBOX_GeraetNummer.Text;                
            }
            else if (NotesInfo != null)
            {
                // AbschlussViewNotes: only the notes text is copied.
                InbetriebnahmeProtokollInfo.Notizen = NotesInfo.TBOX_Notizen.Text;
            }
            else if (IBSelection != null)
            {
                // Selection view: the radio button decides between the TXT_IBS_Abschluss and
                // TXT_IBS_Wartung titles. ShowPanel runs at once so the header of the current
                // screen picks up the new title.
                InbetriebnahmeProtokollInfo.IstInbetriebnahme = IBSelection.RB_Inbetriebnahme.Checked;
                ShowPanel();
            }
        }

        /// <summary>
        /// Starts on the Intro screen and subscribes to its connect request. It then sets the
        /// splitter distances from the current widths; OnFormSizeChanged repeats the same three
        /// lines on every resize.
        /// </summary>
        private void GalvavanForm_Load(object sender, EventArgs e)
        {
            GUI_State = GUI_States.Intro;
            ShowPanel();
            IntroWindow.ConnectToDevice += new EventHandler(this.ConnectToDevice);
            // Integer division happens before the multiplication. A width of 599 gives (599/3)*2 =
            // 199*2 = 398, leaving the logo panel about a third of the header.
            splitContainer3.SplitterDistance = (splitContainer3.Width / 3) * 2;
            // Splits the footer in half, with Home and Back on the left and OK on the right. This
            // runs before splitContainer5, which fills that left half.
            splitContainer4.SplitterDistance = splitContainer4.Width / 2;
            // Halves the left footer panel between the Home button and the Back button.
            splitContainer5.SplitterDistance = splitContainer5.Width / 2;
            // Splitter Container 5 einstellen
            splitContainer5.SplitterWidth = 1;
            splitContainer5.IsSplitterFixed = true;
            splitContainer5.TabIndex = 1000;
        }
        /// <summary>
        /// Returns the window to the connection choice. It clears both connection flags of the
        /// Intro view and both view indices, so the next connect starts from a clean state. It can
        /// run on the BackgroundWorker thread; the Intro branch of ShowPanel wraps each control
        /// access in InvokeIfRequired.
        /// </summary>
        private void ResetViewToIntro_Event(Object sender, EventArgs e)
        {
            GUI_State = GUI_States.Intro;
            IntroWindow.ConnectionTypeEthernet = false;
            IntroWindow.ConnectionTypeUsb = false;
            ViewIndex = 0;
            ViewSubIndex = 0;
            ShowPanel();
        }

        /// <summary>
        /// Raised by the dataset view when it drops the connection. It goes through the same reset
        /// as a lost device, but on the calling thread.
        /// </summary>
        private void OnConnectionKilled(Object sender, EventArgs e)
        {
            OnResetViewToIntro.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Runs on the thread-pool thread started by RunWorkerAsync and only raises the reset
        /// event.
        /// </summary>
        private void ConnectionLostWorker_DoWork(Object sender, DoWorkEventArgs e)
        {
            OnResetViewToIntro.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Stops the cyclic parameter transfer, then blocks the calling thread and polls every 100
        /// ms. It returns only once MainConfig reports that its worker has stopped.
        /// </summary>
        private void StopCyclicCommunication(Object sender, EventArgs e)
        {
            MainConfig.StartStopParameterTransfer(false);

            do
            {
                System.Threading.Thread.Sleep(100);
            }
            while (!MainConfig.MyBackgroudWorkerHasStopped);

        }

        /// <summary>
        /// Restarts the cyclic transfer without waiting for it.
        /// </summary>
        private void StartCyclicCommunication(Object sender, EventArgs e)
        {
            MainConfig.StartStopParameterTransfer(true);
        }
        /// <summary>
        /// Attached to ResizeBegin, ResizeEnd, SizeChanged and Resize, so a single drag runs it
        /// several times. It recomputes the same splitter distances as GalvavanForm_Load, then
        /// resizes only the view that ShowPanel placed for the current state.
        /// </summary>
        private void OnFormSizeChanged(Object sender, EventArgs e)
        {
            splitContainer3.SplitterDistance = (splitContainer3.Width / 3) * 2;
            splitContainer4.SplitterDistance = splitContainer4.Width / 2;
            splitContainer5.SplitterDistance = splitContainer5.Width / 2;
            // The state-to-view mapping has to match ShowPanel. The Home selection states,
            // AktuellerFehler, the time-program editor and InstallateurKennwort use EditWindow.
            // Hinweise and Filterwechsel use AbfrageElementShow, and the season lists use
            // SettingsWindow.
            switch (this.GUI_State)
            {
                case GUI_States.Intro:
                    if (IntroWindow != null)
                        IntroWindow.ResizeToFit();
                    break;
                case GUI_States.Home:
                    if (Home != null)
                        Home.ResizeToFit();
                    break;
                case GUI_States.ConnectionTryEthernet:
                    if (ConnectionViewETHPanel != null)
                        ConnectionViewETHPanel.ResizeToFit();
                    break;
                case GUI_States.Einstellungen:
                    if (EinstellungsWindow != null)
                        EinstellungsWindow.ResizeToFit();
                    break;
                case GUI_States.Settings:
                    if (SettingsWindow != null)
                        SettingsWindow.ResizeToFit();
                    break;
                case GUI_States.Edit:
                    // OnSettingsSaved shows SettingsSavedView while GUI_State is still Edit, so
                    // both possible contents of the panel are resized here.
                    if (SettingsSavedView != null)
                        SettingsSavedView.ResizeToFit();
                    if (EditWindow != null)
                        EditWindow.ResizeToFit();
                    break;
                case GUI_States.Abfrage:
                    if (AbfrageWindow != null)
                        AbfrageWindow.ResizeToFit();
                    break;
                case GUI_States.AbfrageElementView:
                    if (AbfrageElementShow != null)
                        AbfrageElementShow.ResizeToFit();
                    break;
                case GUI_States.Schalttest:
                    if (Schalttest != null)
                        Schalttest.ResizeToFit();
                    break;
                case GUI_States.LuftstufeAuswahl:
                    if (EditWindow != null)
                        EditWindow.ResizeToFit();
                    break;
                case GUI_States.JahreszeitAuswahl:
                    if (EditWindow != null)
                        EditWindow.ResizeToFit();
                    break;
                case GUI_States.TemperaturAuswahl:
                    if (EditWindow != null)
                        EditWindow.ResizeToFit();
                    break;
                case GUI_States.BetriebsartAuswahl:
                    if (EditWindow != null)
                        EditWindow.ResizeToFit();
                    break;
                case GUI_States.AktuellerFehler:
                    if (EditWindow != null)
                        EditWindow.ResizeToFit();
                    break;
                case GUI_States.Hinweise:
                    if (AbfrageElementShow != null)
                        AbfrageElementShow.ResizeToFit();
                    break;
                case GUI_States.Filterwechsel:
                    if (AbfrageElementShow != null)
                        AbfrageElementShow.ResizeToFit();
                    break;
                case GUI_States.ZeitprogrammJahreszeitAuswahl:
                    if (SettingsWindow != null)
                        SettingsWindow.ResizeToFit();
                    break;
                case GUI_States.ZeitprogrammEditWinterAuswahl:
                    if (SettingsWindow != null)
                        SettingsWindow.ResizeToFit();
                    break;
                case GUI_States.ZeitprogrammEditSommerAuswahl:
                    if (SettingsWindow != null)
                        SettingsWindow.ResizeToFit();
                    break;
                case GUI_States.ZeitProgrammBetrachtenBearbeitenKopieren:
                    if (EditWindow != null)
                        EditWindow.ResizeToFit();
                    break;
                case GUI_States.InstallateurKennwort:
                    if (EditWindow != null)
                        EditWindow.ResizeToFit();
                    break;
                case GUI_States.FilterwechselGeraet:
                    if (FilterView != null)
                        FilterView.ResizeToFit();
                    break;
                case GUI_States.FilterwechselAussen:
                    if (FilterView != null)
                        FilterView.ResizeToFit();
                    break;
                case GUI_States.InbetriebnahmeAbschlussAuswahl:
                    if (AbschlusAuswahl != null)
                        AbschlusAuswahl.ResizeToFit();
                    break;
                case GUI_States.InbetriebnahmeAbschlussInfo:
                    if (AbschlussInfo != null)
                        AbschlussInfo.ResizeToFit();
                    break;
                case GUI_States.InbetriebnahmeAbschlussNotes:
                    if (AbschlussNotes != null)
                        AbschlussNotes.ResizeToFit();
                    break;
                case GUI_States.InbetriebnahmeAbschlussSpeichern:
                    if (AbschlussSpeichern != null)
                        AbschlussSpeichern.ResizeToFit();
                    break;
                case GUI_States.DatensatzLadenSpeichern:
                    if (DatensatzHandlingView != null)
                        DatensatzHandlingView.ResizeToFit();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Handles ParaIfc.DeviceLost. RunWorkerAsync throws while the worker is still busy with an
        /// earlier loss, and the empty catch drops that second request. The transfer and the
        /// SettingsView element timer are stopped in either case.
        /// </summary>
        private void ConnectionLostToDevice(Object sender, EventArgs e)
        {
            try
            {
                ConnectionLost_Worker.RunWorkerAsync();
            }
            catch
            {
                
            }
            MainConfig.StartStopParameterTransfer(false);
            SettingsWindow.ElementTimerKill();
        }

        /// <summary>
        /// Connect request from the Intro view. When the USB flag is set, USB is tried and the
        /// method returns on every outcome. Otherwise the Ethernet flag starts a search by host
        /// name.
        /// </summary>
        private void ConnectToDevice(Object sender, EventArgs e)
        {
            Intro IntroView = sender as Intro;

            if (IntroView.ConnectionTypeUsb)
            {
                // Searches only when no device is registered yet, so a repeated request reuses the
                // device already in ParaIfc.Devices[0].
                if (ParaIfc.Devices.Count == 0)
                {
                    // The return value is compared with 0 as a found-device count. Only the first
                    // device in the list is initialized.
                    if (ParaIfc.UsbLookForDevices(0x1252, -1) > 0)
                    {
                        ParaIfc.Devices[0].DeviceInitialize(true, true);
                    }
                }
                // Still no device after the search: the method returns and the window stays on
                // Intro without a message.
                if(ParaIfc.Devices.Count == 0)
                {
                    return; // no device found
                }
                // Only a device whose description starts with this prefix is accepted. Any other
                // device returns silently and the window stays on Intro.
                if (ParaIfc.Devices[0].Description.StartsWith("DRATELIO GALVAVAN G3"))
                {
                    // All parameter values are read before the two version bytes are taken. Then
                    // ParaIfc is handed to every view that talks to the device.
                    ParaIfc.Devices[0].ReadAllParameterValues(true);
                    this.DeviceVersionHigh = ParaIfc.Devices[0].Parameters[2].ReadFromDevice<byte>();
                    this.DeviceVersionLow = ParaIfc.Devices[0].Parameters[3].ReadFromDevice<byte>();
                    this.GUI_State = GUI_States.Home;
                    this.SettingsWindow.Ifc = ParaIfc;
                    this.EditWindow.Ifc = ParaIfc;
                    this.FilterView.Ifc = ParaIfc;
                    this.Home.Ifc = ParaIfc;
                    this.AbfrageElementShow.Ifc = ParaIfc;
                    this.Schalttest.Ifc = ParaIfc;

                    this.AbschlussInfo.Ifc = ParaIfc;
                    this.AbschlussSpeichern.Ifc = ParaIfc;
                    DatensatzHandlingView.Ifc = ParaIfc;

                    // MainConfig reads its data from the device before ShowPanel lays out the Home
                    // screen. The cyclic transfer starts only after that.
                    MainConfig.ReadInformation(ParaIfc);
                    ShowPanel();
                    MainConfig.StartStopParameterTransfer(true);

                }
                return;
            }
            // Ethernet by name: the connection view is reset and shown first, so it is on screen
            // while the name lookup and the device search run.
            if (IntroView.ConnectionTypeEthernet)
            {
                // Stays false whenever Dns.GetHostEntry throws, which is treated the same as an
                // unknown host.
                Boolean HostExists = false;
                IPHostEntry HostEntry = new IPHostEntry();
                
                ConnectionViewETHPanel.ConnectionViewETHStateReset();
                GUI_State = GUI_States.ConnectionTryEthernet;
                ShowPanel();



                try
                {
                    // Resolves the fixed host name. Any exception from the lookup leads to the
                    // name-failed path below.
                    HostEntry = System.Net.Dns.GetHostEntry("DorviVo");
                    HostExists = true;
                }
                catch
                {
                    HostExists = false;
                }
                if (HostExists)
                {
                    if (HostEntry.AddressList.Length > 0)
                    {
                        // Only the first resolved address is used. Copying its bytes into a new
                        // IPAddress keeps the address family: 4 bytes give IPv4, 16 bytes give
                        // IPv6.
                        Byte[] bytes = HostEntry.AddressList[0].GetAddressBytes();
                        System.Net.IPAddress MyIpAddr = new System.Net.IPAddress(bytes);
                        // When ParaIfc already lists a device, none of the inner branches run and
                        // neither a success nor a failure event is raised. The view stays on
                        // ConnectionTryEthernet.
                        if (ParaIfc.Devices.Count == 0)
                        {
                            
                            
                            if (ParaIfc.EthernetLookForDevices(MyIpAddr) > 0)
                            {
                                // ConnectionEstablished is raised as soon as the search finds
                                // something, before the description check. A failed check then
                                // raises ConnectionViaNameFailed afterwards.
                                ConnectionViewETHPanel.ConnectionEstablished.Invoke(this, EventArgs.Empty);
                                ParaIfc.Devices[0].DeviceInitialize(true, true);
                                if (ParaIfc.Devices[0].Description.StartsWith("DRATELIO GALVAVAN G3"))
                                {
                                    ParaIfc.Devices[0].ReadAllParameterValues(true);
                                    this.DeviceVersionHigh = ParaIfc.Devices[0].Parameters[2].ReadFromDevice<byte>();
                                    this.DeviceVersionLow = ParaIfc.Devices[0].Parameters[3].ReadFromDevice<byte>();
                                    this.GUI_State = GUI_States.Home;
                                    this.SettingsWindow.Ifc = ParaIfc;
                                    this.EditWindow.Ifc = ParaIfc;
                                    this.FilterView.Ifc = ParaIfc;
                                    this.Home.Ifc = ParaIfc;
                                    this.AbfrageElementShow.Ifc = ParaIfc;
                                    this.Schalttest.Ifc = ParaIfc;

                                    this.AbschlussInfo.Ifc = ParaIfc;
                                    this.AbschlussSpeichern.Ifc = ParaIfc;
                                    DatensatzHandlingView.Ifc = ParaIfc;

                                    MainConfig.ReadInformation(ParaIfc);
                                    ShowPanel();
                                    MainConfig.StartStopParameterTransfer(true);
                                    return;
                                }
                                else
                                {
                                    // A device answered, but its description does not carry the
                                    // expected prefix.
                                    ConnectionViewETHPanel.ConnectionViaNameFailed.Invoke(this, EventArgs.Empty);
                                    return;
                                }
                            }
                            else
                            {
                                // The name resolved, but the search at that address found no
                                // device.
                                ConnectionViewETHPanel.ConnectionViaNameFailed.Invoke(this, EventArgs.Empty);
                                return;
                            }
                        }
                    }
                    else
                    {
                        // The name resolved to an empty address list.
                        ConnectionViewETHPanel.ConnectionViaNameFailed.Invoke(this, EventArgs.Empty);
                        return;
                    }
                }                
                else
                {
                    // The name lookup threw.
                    ConnectionViewETHPanel.ConnectionViaNameFailed.Invoke(this, EventArgs.Empty);
                }
            }

        }
        /// <summary>
        /// Handles a connection request from ConnectionViewETH. Senders of any other type are
        /// ignored. A missing address, a failed search or a failed device check all raise
        /// ConnectionViaIpAddrFailed. Like the name-based path, it wires the views and starts
        /// MainConfig.ReadInformation.
        /// </summary>
        private void OnConnectToDeviceByIP(Object sender, EventArgs e)
        {
            ConnectionViewETH thisConnectionView = sender as ConnectionViewETH;
            if (thisConnectionView != null)
            {
                if (thisConnectionView.MyIpAddr != null)
                {
                    // As in the name-based path, a device already present in ParaIfc.Devices
                    // leaves this block without raising any event.
                    if (ParaIfc.Devices.Count == 0)
                    {
                        if (ParaIfc.EthernetLookForDevices(thisConnectionView.MyIpAddr) > 0)
                        {
                            // Here the device is initialized before ConnectionEstablished is
                            // raised, the reverse order of the name-based path.
                            ParaIfc.Devices[0].DeviceInitialize(true, true);
                            ConnectionViewETHPanel.ConnectionEstablished.Invoke(this, EventArgs.Empty);
                            if (ParaIfc.Devices[0].Description.StartsWith("DRATELIO GALVAVAN G3"))
                            {
                                ParaIfc.Devices[0].ReadAllParameterValues(true);
                                this.DeviceVersionHigh = ParaIfc.Devices[0].Parameters[2].ReadFromDevice<byte>();
                                this.DeviceVersionLow = ParaIfc.Devices[0].Parameters[3].ReadFromDevice<byte>();
                                this.GUI_State = GUI_States.Home;
                                this.SettingsWindow.Ifc = ParaIfc;
                                this.EditWindow.Ifc = ParaIfc;
                                this.FilterView.Ifc = ParaIfc;
                                this.Home.Ifc = ParaIfc;
                                this.AbfrageElementShow.Ifc = ParaIfc;
                                this.Schalttest.Ifc = ParaIfc;

                                this.AbschlussInfo.Ifc = ParaIfc;
                                this.AbschlussSpeichern.Ifc = ParaIfc;
                                DatensatzHandlingView.Ifc = ParaIfc;
                                // Same hand-over as the other two paths: MainConfig reads from the
                                // device, ShowPanel shows Home, then the cyclic transfer starts.
                                MainConfig.ReadInformation(ParaIfc);
                                ShowPanel();
                                MainConfig.StartStopParameterTransfer(true);
                                return;
                            }
                            else
                            {
                                ConnectionViewETHPanel.ConnectionViaIpAddrFailed.Invoke(this, EventArgs.Empty);
                                return;
                            }
                        }
                        else
                        {
                            ConnectionViewETHPanel.ConnectionViaIpAddrFailed.Invoke(this, EventArgs.Empty);
                            return;
                        }
                    }
                }
                else
                {
                    ConnectionViewETHPanel.ConnectionViaIpAddrFailed.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Opens a filter change screen from a filter button in the query view. Null senders and
        /// senders that are not ButtonWithValue are ignored. BTN_Index 0 gives FilterwechselGeraet
        /// with ViewSubIndex 0, and any other index gives FilterwechselAussen with ViewSubIndex 1.
        /// </summary>
        private void OnFilterWechselEventhandler(Object sender, EventArgs e)
        {
            if (sender == null) return;
            ButtonWithValue thisSender = sender as ButtonWithValue;
            if (thisSender == null) return;
            if (thisSender.BTN_Index == 0)
            {
                GUI_State = GUI_States.FilterwechselGeraet;
                // ViewIndex 7 makes SetAbfrageNavigation show the Filterwechsel icon and title in
                // both filter states.
                ViewIndex = 7;
                ViewSubIndex = 0;
            }
            else
            {
                GUI_State = GUI_States.FilterwechselAussen;
                ViewIndex = 7;
                ViewSubIndex = 1;
            }
            ShowPanel();
        }
        /// <summary>
        /// Rebuilds the window for the current GUI_State. It swaps that state's view into
        /// splitContainer2.Panel1, hands it MainConfig and the view indices, sets the header icon
        /// and title, and sets the images and visibility of Home, Back and OK. It only reads the
        /// state, so callers change GUI_State, ViewIndex and ViewSubIndex first. An unknown state
        /// hits default and changes nothing.
        /// </summary>
        private void ShowPanel()
        {
            switch (GUI_State)
            {
                // Intro can be reached from the BackgroundWorker after a device loss. Every
                // control access in this branch is wrapped in InvokeIfRequired, whereas most later
                // branches touch the controls directly.
                case GUI_States.Intro:

                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = null;
                        PB_Navigation.Visible = false;
                    });
                    LBL_Navigation.InvokeIfRequired(() =>
                    {
                        LBL_Navigation.Visible = false;
                    });

                    splitContainer2.InvokeIfRequired(() =>
                    {
                        splitContainer2.Panel1.Controls.Clear();
                    });
                    splitContainer2.InvokeIfRequired(() =>
                    {
                        splitContainer2.Panel1.Controls.Add(IntroWindow);
                    });
                    splitContainer2.InvokeIfRequired(() =>
                    {
                        splitContainer2.Panel1.Show();
                    });
                    IntroWindow.InvokeIfRequired(() =>
                    {
                        IntroWindow.ResizeToFit();
                    });
                    IntroWindow.InvokeIfRequired(() =>
                    {
                        IntroWindow.Update();
                    });
                    PB_HomeButton.InvokeIfRequired(() =>
                    {
                        PB_HomeButton.Visible = false;
                    });
                    PB_BackButton.InvokeIfRequired(() =>
                    {
                        PB_BackButton.Visible = false;
                    });
                    PB_OkButton.InvokeIfRequired(() =>
                    {
                        PB_OkButton.Visible = false;
                    });
                    // The home screen's layout is stopped when the window falls back to Intro;
                    // Einstellungen does the same on entry.
                    Home.InvokeIfRequired(() =>
                    {
                        Home.StopLayoutHomeScreen();
                    });
                    break;
                // Only Back is shown, which leads to Intro. Home stays hidden because no device is
                // connected yet.
                case GUI_States.ConnectionTryEthernet:
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = null;
                        PB_Navigation.Visible = false;
                    });
                    LBL_Navigation.InvokeIfRequired(() =>
                    {
                        LBL_Navigation.Visible = false;
                    });

                    splitContainer2.InvokeIfRequired(() =>
                    {
                        splitContainer2.Panel1.Controls.Clear();
                    });
                    splitContainer2.InvokeIfRequired(() =>
                    {
                        splitContainer2.Panel1.Controls.Add(ConnectionViewETHPanel);
                    });
                    splitContainer2.InvokeIfRequired(() =>
                    {
                        splitContainer2.Panel1.Show();
                    });
                    ConnectionViewETHPanel.InvokeIfRequired(() =>
                    {
                        ConnectionViewETHPanel.ResizeToFit();
                    });
                    ConnectionViewETHPanel.InvokeIfRequired(() =>
                    {
                        ConnectionViewETHPanel.Update();
                    });

                    PB_BackButton.InvokeIfRequired(() =>
                    {
                        PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                        PB_BackButton.Visible = true;
                    });
                    PB_HomeButton.InvokeIfRequired(() =>
                    {
                        PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                        PB_HomeButton.Visible = false;
                    });
                    PB_OkButton.InvokeIfRequired(() =>
                    {
                        PB_OkButton.Visible = false;
                    });
                    break;
                // Home hides the header and all three footer buttons, and the home screen's own
                // buttons fill the panel.
                case GUI_States.Home:
                    Home.InvokeIfRequired(() =>
                    {
                        Home.StartLayoutHomeScreen();
                    });
                    PB_OkButton.InvokeIfRequired(() =>
                    {
                        PB_OkButton.Image = null;
                        PB_OkButton.Visible = false;
                    });
                    LBL_Navigation.InvokeIfRequired(() =>
                    {
                        LBL_Navigation.Text = "";
                        LBL_Navigation.Visible = false;
                    });
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = null;
                        PB_Navigation.Visible = false;
                    });

                    PB_HomeButton.InvokeIfRequired(() =>
                    {
                        PB_HomeButton.Image = null;
                        PB_HomeButton.Visible = false;
                    });
                    PB_BackButton.InvokeIfRequired(() =>
                    {
                        PB_BackButton.Image = null;
                        PB_BackButton.Visible = false;
                    });
                    splitContainer2.InvokeIfRequired(() =>
                    {
                        splitContainer2.Panel1.Controls.Clear();
                    });
                    splitContainer2.InvokeIfRequired(() =>
                    {
                        splitContainer2.Panel1.Controls.Add(Home);
                    });
                    Home.InvokeIfRequired(() =>
                    {
                        Home.StartLayoutHomeScreen();
                    });
                    splitContainer2.InvokeIfRequired(() =>
                    {
                        splitContainer2.Show();
                    });
                    Home.InvokeIfRequired(() =>
                    {
                        Home.ResizeToFit();
                        Home.Update();
                    });
                    Home.ResizeToFit();
                    break;
                // Settings menu. The home screen's layout is stopped first when leaving Home.
                case GUI_States.Einstellungen:
                    Home.InvokeIfRequired(() =>
                    {
                        Home.StopLayoutHomeScreen();
                    });

                    EinstellungsWindow.MyKonfig = MainConfig;
                    // The service flag is set from the current user level. The menu is redrawn
                    // before it is added, so it reflects any user level change since the last
                    // visit.
                    if (MainConfig.ActualUserLevel == Konfiguration.UserLevels.USER_LEVEL_SERVICE)
                    {
                        EinstellungsWindow.IsServiceModeEnabled = true;
                    }
                    else
                    {
                        EinstellungsWindow.IsServiceModeEnabled = false;
                    }
                    EinstellungsWindow.RedrawMenue();
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = Properties.Resources.setting;
                        PB_Navigation.Visible = true;
                    });
                    LBL_Navigation.InvokeIfRequired(() =>
                    {
                        LBL_Navigation.Text = Properties.Resources.TXT_Einstellungen;
                        LBL_Navigation.Visible = true;
                    });
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(EinstellungsWindow);
                    splitContainer2.Panel1.Show();
                    EinstellungsWindow.ResizeToFit();
                    PB_BackButton.InvokeIfRequired(() =>
                    {
                        PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                        PB_BackButton.Visible = true;
                    });
                    PB_HomeButton.InvokeIfRequired(() =>
                    {
                        PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                        PB_HomeButton.Visible = true;
                    });
                    PB_OkButton.Visible = false;
                    break;
                // List of one settings group. The header comes from SetNavigation(ViewIndex), and
                // the list is built from the same indices after the view has been sized.
                case GUI_States.Settings:
                    SetNavigation(this.ViewIndex, this.ViewSubIndex);
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(SettingsWindow);
                    splitContainer2.Panel1.Show();
                    SettingsWindow.ResizeToFit();
                    SettingsWindow.CreateFlowControlFromIndex(this.ViewIndex, this.ViewSubIndex);
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    // The OK image is set, but OK stays hidden here. OnValueChangedEditView shows
                    // it once a value has changed.
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    break;
                // Single-parameter editor. Its variables are reset and the OK target restored to
                // OnSubmitValueChange before CreateView, so each visit starts clean.
                case GUI_States.Edit:
                    SetNavigation(this.ViewIndex, this.ViewSubIndex);
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(EditWindow);
                    splitContainer2.Panel1.Show();
                    EditWindow.ResizeToFit();
                    EditWindow.Konfig = this.MainConfig;
                    EditWindow.ActualIndex = this.ViewIndex;
                    EditWindow.ActualSubIndex = this.ViewSubIndex;
                    EditWindow.ResetEditViewVariables();
                    RestoreEditWindowHandler();
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    EditWindow.CreateView();
                    break;
                // Query menu. The indices and Konfig are passed in, and no build call follows,
                // unlike the other list views.
                case GUI_States.Abfrage:
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = Properties.Resources.abfrage;
                        PB_Navigation.Visible = true;
                    });
                    LBL_Navigation.InvokeIfRequired(() =>
                    {
                        LBL_Navigation.Text = Properties.Resources.TXT_Abfrage;
                        LBL_Navigation.Visible = true;
                    });
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(AbfrageWindow);
                    splitContainer2.Panel1.Show();
                    AbfrageWindow.ResizeToFit();
                    AbfrageWindow.Konfig = this.MainConfig;
                    AbfrageWindow.ActualIndex = this.ViewIndex;
                    AbfrageWindow.ActualSubIndex = this.ViewSubIndex;
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    break;

                // Query detail view. SetAbfrageNavigation sets the header from the query group in
                // ViewIndex.
                case GUI_States.AbfrageElementView:
                    SetAbfrageNavigation(this.ViewIndex, this.ViewSubIndex);
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(AbfrageElementShow);
                    splitContainer2.Panel1.Show();
                    AbfrageElementShow.ResizeToFit();
                    AbfrageElementShow.Konfig = this.MainConfig;
                    AbfrageElementShow.ActualIndexElement = this.ViewIndex;
                    AbfrageElementShow.ActualSubIndexElement = this.ViewSubIndex;
                    AbfrageElementShow.CreateFlowControlFromIndex(this.ViewIndex, this.ViewSubIndex);
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    break;
                // The Home shortcut states share EditWindow, with ViewIndex 10 and ViewSubIndex 0
                // to 4 set by OnSelectionHome. Here RestoreEditWindowHandler runs after
                // CreateView, so a redirect that EditWindow raises while it is being built is
                // undone before any OK click.
                case GUI_States.BetriebsartAuswahl:
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(EditWindow);
                    splitContainer2.Panel1.Show();
                    EditWindow.ResizeToFit();
                    EditWindow.Konfig = this.MainConfig;
                    EditWindow.ActualIndex = this.ViewIndex;
                    EditWindow.ActualSubIndex = this.ViewSubIndex;
                    EditWindow.CreateView();
                    RestoreEditWindowHandler();
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = Properties.Resources.betrieb;
                        PB_Navigation.Visible = true;
                    });
                    LBL_Navigation.InvokeIfRequired(() =>
                    {
                        LBL_Navigation.Text = Properties.Resources.TXT_Betriebsart;
                        LBL_Navigation.Visible = true;
                    });
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    break;
                // Same setup as BetriebsartAuswahl, with ViewSubIndex 1 and the ventilation level
                // header.
                case GUI_States.LuftstufeAuswahl:
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(EditWindow);
                    splitContainer2.Panel1.Show();
                    EditWindow.ResizeToFit();
                    EditWindow.Konfig = this.MainConfig;
                    EditWindow.ActualIndex = this.ViewIndex;
                    EditWindow.ActualSubIndex = this.ViewSubIndex;
                    EditWindow.CreateView();
                    RestoreEditWindowHandler();
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = Properties.Resources.luft;
                        PB_Navigation.Visible = true;
                    });
                    LBL_Navigation.InvokeIfRequired(() =>
                    {
                        LBL_Navigation.Text = Properties.Resources.TXT_Lueftungsstufe;
                        LBL_Navigation.Visible = true;
                    });
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    break;
                // Same setup with ViewSubIndex 2 and the room temperature header.
                case GUI_States.TemperaturAuswahl:
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(EditWindow);
                    splitContainer2.Panel1.Show();
                    EditWindow.ResizeToFit();
                    EditWindow.Konfig = this.MainConfig;
                    EditWindow.ActualIndex = this.ViewIndex;
                    EditWindow.ActualSubIndex = this.ViewSubIndex;
                    EditWindow.CreateView();
                    RestoreEditWindowHandler();
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = Properties.Resources.temp;
                        PB_Navigation.Visible = true;
                    });
                    LBL_Navigation.InvokeIfRequired(() =>
                    {
                        LBL_Navigation.Text = Properties.Resources.TXT_Raumsolltemperatur;
                        LBL_Navigation.Visible = true;
                    });
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    break;
                // Same setup with ViewSubIndex 3 and the season header.
                case GUI_States.JahreszeitAuswahl:
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(EditWindow);
                    splitContainer2.Panel1.Show();
                    EditWindow.ResizeToFit();
                    EditWindow.Konfig = this.MainConfig;
                    EditWindow.ActualIndex = this.ViewIndex;
                    EditWindow.ActualSubIndex = this.ViewSubIndex;
                    EditWindow.CreateView();
                    RestoreEditWindowHandler();
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = Properties.Resources.jzeit;
                        PB_Navigation.Visible = true;
                    });
                    LBL_Navigation.InvokeIfRequired(() =>
                    {
                        LBL_Navigation.Text = Properties.Resources.TXT_Jahreszeit;
                        LBL_Navigation.Visible = true;
                    });
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    break;
                // Switch test. OK stays hidden, and the Schalttest view shows or hides it through
                // its own events. CreateView runs last, after the buttons have been set.
                case GUI_States.Schalttest:
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(Schalttest);
                    splitContainer2.Panel1.Show();
                    Schalttest.ResizeToFit();
                    Schalttest.Konfig = this.MainConfig;
                    Schalttest.ActualIndexElement = this.ViewIndex;
                    Schalttest.ActualSubIndexElement = this.ViewSubIndex;
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = Properties.Resources.Schalttest_38px;
                        PB_Navigation.Visible = true;
                    });
                    LBL_Navigation.InvokeIfRequired(() =>
                    {
                        LBL_Navigation.Text = Properties.Resources.TXT_Schalttest;
                        LBL_Navigation.Visible = true;
                    });
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    Schalttest.CreateView();
                    break;
                // The current fault is shown in EditWindow. OK here raises OnResetActualError
                // rather than a value submit.
                case GUI_States.AktuellerFehler:
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(EditWindow);
                    splitContainer2.Panel1.Show();
                    EditWindow.ResizeToFit();
                    EditWindow.Konfig = this.MainConfig;
                    EditWindow.ActualIndex = this.ViewIndex;
                    EditWindow.ActualSubIndex = this.ViewSubIndex;
                    EditWindow.CreateView();
                    RestoreEditWindowHandler();
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = Properties.Resources.Stoermeldung_38px;
                        PB_Navigation.Visible = true;
                    });
                    LBL_Navigation.InvokeIfRequired(() =>
                    {
                        LBL_Navigation.Text = Properties.Resources.TXT_Stoerungen;
                        LBL_Navigation.Visible = true;
                    });
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    break;
                // Hints reuse the query detail view with the fixed group 6, whatever ViewIndex
                // holds.
                case GUI_States.Hinweise:
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(AbfrageElementShow);
                    splitContainer2.Panel1.Show();
                    AbfrageElementShow.ResizeToFit();
                    AbfrageElementShow.Konfig = this.MainConfig;
                    AbfrageElementShow.ActualIndexElement = 6;
                    AbfrageElementShow.ActualSubIndexElement = 0;
                    AbfrageElementShow.CreateFlowControlFromIndex(6, 0);
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = Properties.Resources.Info_Hinweis_38px;
                        PB_Navigation.Visible = true;
                    });
                    LBL_Navigation.InvokeIfRequired(() =>
                    {
                        LBL_Navigation.Text = Properties.Resources.TXT_Hinweise;
                        LBL_Navigation.Visible = true;
                    });
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    break;
                // Filter overview with the fixed query group 7. The remove followed by the add
                // keeps exactly one subscription of OnFilterWechselEventhandler, however often
                // this state is shown.
                case GUI_States.Filterwechsel:
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(AbfrageElementShow);
                    splitContainer2.Panel1.Show();
                    AbfrageElementShow.ResizeToFit();
                    AbfrageElementShow.OnFilterButtonPressed -= new EventHandler(OnFilterWechselEventhandler);
                    AbfrageElementShow.OnFilterButtonPressed += new EventHandler(OnFilterWechselEventhandler);
                    AbfrageElementShow.Konfig = this.MainConfig;
                    AbfrageElementShow.ActualIndexElement = 7;
                    AbfrageElementShow.ActualSubIndexElement = 0;
                    AbfrageElementShow.CreateFlowControlFromIndex(7, 0);
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = Properties.Resources.Aendern_38px;
                        PB_Navigation.Visible = true;
                    });
                    LBL_Navigation.InvokeIfRequired(() =>
                    {
                        LBL_Navigation.Text = Properties.Resources.TXT_Filterwechsel;
                        LBL_Navigation.Visible = true;
                    });
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    break;
                // FilterView for the device filter. OK raises OnFilterWechselOkClicked, and
                // EditWindow's OK target is restored as in the edit states.
                case GUI_States.FilterwechselGeraet:
                    SetAbfrageNavigation(this.ViewIndex, this.ViewSubIndex);
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(FilterView);
                    splitContainer2.Panel1.Show();
                    FilterView.ResizeToFit();
                    FilterView.Konfig = this.MainConfig;
                    FilterView.ActualIndex = this.ViewIndex;
                    FilterView.ActualSubIndex = this.ViewSubIndex;
                    RestoreEditWindowHandler();
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    FilterView.CreateView();
                    break;
                // Outside filter, with the same setup; only ViewSubIndex differs (1 instead of 0).
                case GUI_States.FilterwechselAussen:
                    SetAbfrageNavigation(this.ViewIndex, this.ViewSubIndex);
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(FilterView);
                    splitContainer2.Panel1.Show();
                    FilterView.ResizeToFit();
                    FilterView.Konfig = this.MainConfig;
                    FilterView.ActualIndex = this.ViewIndex;
                    FilterView.ActualSubIndex = this.ViewSubIndex;
                    RestoreEditWindowHandler();
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    FilterView.CreateView();
                    break;
                // Season choice for the time program. SetNavigation case 2 sets the header, and
                // SettingsWindow builds the list for ViewIndex 2.
                case GUI_States.ZeitprogrammJahreszeitAuswahl:
                    SetNavigation(this.ViewIndex, this.ViewSubIndex);
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(SettingsWindow);
                    splitContainer2.Panel1.Show();
                    SettingsWindow.ResizeToFit();
                    SettingsWindow.CreateFlowControlFromIndex(this.ViewIndex, this.ViewSubIndex);
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    break;
                // Entry list of the winter program with ViewIndex 12. SetNavigation case 12 picks
                // the winter title because the state is not the summer one.
                case GUI_States.ZeitprogrammEditWinterAuswahl:
                    SetNavigation(this.ViewIndex, this.ViewSubIndex);
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(SettingsWindow);
                    splitContainer2.Panel1.Show();
                    SettingsWindow.ResizeToFit();
                    SettingsWindow.CreateFlowControlFromIndex(this.ViewIndex, this.ViewSubIndex);
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    break;
                // Summer counterpart with the same ViewIndex 12; only GUI_State selects the summer
                // title.
                case GUI_States.ZeitprogrammEditSommerAuswahl:
                    SetNavigation(this.ViewIndex, this.ViewSubIndex);
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(SettingsWindow);
                    splitContainer2.Panel1.Show();
                    SettingsWindow.ResizeToFit();
                    SettingsWindow.CreateFlowControlFromIndex(this.ViewIndex, this.ViewSubIndex);
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    break;
                // Editor for one time-program entry with ViewIndex 11. SetNavigation case 11 reads
                // the season from ViewSubIndex.
                case GUI_States.ZeitProgrammBetrachtenBearbeitenKopieren:
                    SetNavigation(this.ViewIndex, this.ViewSubIndex);
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(EditWindow);
                    splitContainer2.Panel1.Show();
                    EditWindow.ResizeToFit();
                    EditWindow.Konfig = this.MainConfig;
                    EditWindow.ActualIndex = this.ViewIndex;
                    EditWindow.ActualSubIndex = this.ViewSubIndex;
                    EditWindow.ResetEditViewVariables();
                    RestoreEditWindowHandler();
                    EditWindow.CreateView();
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    break;
                // Installer password in EditWindow. The header is set directly rather than through
                // SetNavigation, and OK raises OnInstallateurKennwortOkClicked.
                case GUI_States.InstallateurKennwort:
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(EditWindow);
                    splitContainer2.Panel1.Show();
                    EditWindow.ResizeToFit();
                    EditWindow.Konfig = this.MainConfig;
                    EditWindow.ActualIndex = this.ViewIndex;
                    EditWindow.ActualSubIndex = this.ViewSubIndex;
                    EditWindow.CreateView();
                    RestoreEditWindowHandler();
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = Properties.Resources.service;
                        PB_Navigation.Visible = true;
                    });
                    LBL_Navigation.InvokeIfRequired(() =>
                    {
                        LBL_Navigation.Text = Properties.Resources.TXT_Installateur;
                        LBL_Navigation.Visible = true;
                    });
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    break;

                // The wizard steps show OK at once, because OK moves on to the next step rather
                // than only submitting a changed value.
                case GUI_States.InbetriebnahmeAbschlussAuswahl:
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(AbschlusAuswahl);
                    splitContainer2.Panel1.Show();
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = Properties.Resources.Logout_38px;
                        PB_Navigation.Visible = true;
                    });
                    // The title depends on IstInbetriebnahme, which the selection view updates
                    // through OnInbetriebnahmeInfosChanged.
                    if (InbetriebnahmeProtokollInfo.IstInbetriebnahme)
                        LBL_Navigation.InvokeIfRequired(() =>
                        {
                            LBL_Navigation.Text = Properties.Resources.TXT_IBS_Abschluss;
                            LBL_Navigation.Visible = true;
                        });
                    else
                        LBL_Navigation.InvokeIfRequired(() =>
                        {
                            LBL_Navigation.Text = Properties.Resources.TXT_IBS_Wartung;
                            LBL_Navigation.Visible = true;
                        });
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = true;
                    PB_BackButton.Visible = true;
                    AbschlusAuswahl.ResizeToFit();
                    break;
                case GUI_States.InbetriebnahmeAbschlussInfo:
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(AbschlussInfo);
                    splitContainer2.Panel1.Show();
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = Properties.Resources.Logout_38px;
                        PB_Navigation.Visible = true;
                    });
                    if (InbetriebnahmeProtokollInfo.IstInbetriebnahme)
                        LBL_Navigation.InvokeIfRequired(() =>
                        {
                            LBL_Navigation.Text = Properties.Resources.TXT_IBS_Abschluss;
                            LBL_Navigation.Visible = true;
                        });
                    else
                        LBL_Navigation.InvokeIfRequired(() =>
                        {
                            LBL_Navigation.Text = Properties.Resources.TXT_IBS_Wartung;
                            LBL_Navigation.Visible = true;
                        });
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = true;
                    PB_BackButton.Visible = true;
                    AbschlussInfo.ResizeToFit();
                    break;
                case GUI_States.InbetriebnahmeAbschlussNotes:
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(AbschlussNotes);
                    splitContainer2.Panel1.Show();
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = Properties.Resources.Logout_38px;
                        PB_Navigation.Visible = true;
                    });
                    if (InbetriebnahmeProtokollInfo.IstInbetriebnahme)
                        LBL_Navigation.InvokeIfRequired(() =>
                        {
                            LBL_Navigation.Text = Properties.Resources.TXT_IBS_Abschluss;
                            LBL_Navigation.Visible = true;
                        });
                    else
                        LBL_Navigation.InvokeIfRequired(() =>
                        {
                            LBL_Navigation.Text = Properties.Resources.TXT_IBS_Wartung;
                            LBL_Navigation.Visible = true;
                        });
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = true;
                    PB_BackButton.Visible = true;
                    AbschlussNotes.ResizeToFit();
                    break;
                case GUI_States.InbetriebnahmeAbschlussSpeichern:
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(AbschlussSpeichern);
                    // The store view is reset before each display, including on the way forward
                    // from Notes.
                    AbschlussSpeichern.ResetWindowState();
                    splitContainer2.Panel1.Show();
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = Properties.Resources.Logout_38px;
                        PB_Navigation.Visible = true;
                    });
                    if (InbetriebnahmeProtokollInfo.IstInbetriebnahme)
                        LBL_Navigation.InvokeIfRequired(() =>
                        {
                            LBL_Navigation.Text = Properties.Resources.TXT_IBS_Abschluss;
                            LBL_Navigation.Visible = true;
                        });
                    else
                        LBL_Navigation.InvokeIfRequired(() =>
                        {
                            LBL_Navigation.Text = Properties.Resources.TXT_IBS_Wartung;
                            LBL_Navigation.Visible = true;
                        });
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = true;
                    PB_BackButton.Visible = true;
                    AbschlussSpeichern.ResizeToFit();
                    break;

                // Dataset load and store view. Its title is a fixed literal rather than a resource
                // text.
                case GUI_States.DatensatzLadenSpeichern:
                    splitContainer2.Panel1.Controls.Clear();
                    splitContainer2.Panel1.Controls.Add(DatensatzHandlingView);
                    AbschlussSpeichern.ResetWindowState();
                    splitContainer2.Panel1.Show();
                    DatensatzHandlingView.ResetView();
                    PB_Navigation.InvokeIfRequired(() =>
                    {
                        PB_Navigation.Image = Properties.Resources.Aendern_38px;
                        PB_Navigation.Visible = true;
                    });
                    LBL_Navigation.InvokeIfRequired(() =>
                    {
                        LBL_Navigation.Text = "Datensatz";
                        LBL_Navigation.Visible = true;
                    });
                    PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
                    PB_BackButton.Image = Properties.Resources.Zurueck_38px;
                    PB_OkButton.Image = Properties.Resources.ok;
                    PB_HomeButton.Visible = true;
                    PB_OkButton.Visible = false;
                    PB_BackButton.Visible = true;
                    DatensatzHandlingView.ResizeToFit();
                    break;

                default:
                    break;

            }
        }

        /// <summary>
        /// Home screen selection. The sender's BTN_Index is cast to HomeScreenElements, and each
        /// listed element sets the state and both indices. An element that is not listed returns
        /// without redrawing. Every case sets ViewIndex and ViewSubIndex, so values left over from
        /// earlier screens never carry into a path out of Home.
        /// </summary>
        public void OnSelectionHome(object Sender, EventArgs e)
        {
            ButtonWithIcon thisSender = Sender as ButtonWithIcon;
            switch ((HomeScreenElements)thisSender.BTN_Index)
            {
                case HomeScreenElements.HSE_Abfrage:
                    this.GUI_State = GUI_States.Abfrage;
                    this.ViewIndex = 0;
                    this.ViewSubIndex = 0;
                    break;
                case HomeScreenElements.HSE_Einstellung:
                    this.GUI_State = GUI_States.Einstellungen;
                    this.ViewIndex = 0;
                    this.ViewSubIndex = 0;
                    break;
                // The shortcuts use ViewIndex 10. ViewSubIndex 0 to 3 select the parameter, while
                // Stoerung, Warnung and Filter all use 4 and differ only by state; Hinweise and
                // Filterwechsel then use their fixed query groups 6 and 7.
                case HomeScreenElements.HSE_Betriebsart:
                    this.GUI_State = GUI_States.BetriebsartAuswahl;
                    this.ViewIndex = 10;
                    this.ViewSubIndex = 0;
                    break;
                case HomeScreenElements.HSE_Luftstufe:
                    this.GUI_State = GUI_States.LuftstufeAuswahl;
                    this.ViewIndex = 10;
                    this.ViewSubIndex = 1;
                    break;
                case HomeScreenElements.HSE_Temperatur:
                    this.GUI_State = GUI_States.TemperaturAuswahl;
                    this.ViewIndex = 10;
                    this.ViewSubIndex = 2;
                    break;
                case HomeScreenElements.HSE_Jahreszeit:
                    this.GUI_State = GUI_States.JahreszeitAuswahl;
                    this.ViewIndex = 10;
                    this.ViewSubIndex = 3;
                    break;
                case HomeScreenElements.HSE_Stoerung:
                    this.GUI_State = GUI_States.AktuellerFehler;
                    this.ViewIndex = 10;
                    this.ViewSubIndex = 4;
                    break;
                case HomeScreenElements.HSE_Warnung:
                    this.GUI_State = GUI_States.Hinweise;
                    this.ViewIndex = 10;
                    this.ViewSubIndex = 4;
                    break;
                case HomeScreenElements.HSE_Filter:
                    this.GUI_State = GUI_States.Filterwechsel;
                    this.ViewIndex = 10;
                    this.ViewSubIndex = 4;
                    break;
                // Entry to the commissioning wizard. Its four steps keep ViewIndex and
                // ViewSubIndex at 0.
                case HomeScreenElements.HSE_Abschluss:
                    this.GUI_State = GUI_States.InbetriebnahmeAbschlussAuswahl;
                    this.ViewIndex = 0;
                    this.ViewSubIndex = 0;
                    break;
                case HomeScreenElements.HSE_Datensatzhandling:
                    this.GUI_State = GUI_States.DatensatzLadenSpeichern;
                    this.ViewIndex = 0;
                    this.ViewSubIndex = 0;
                    break;
                default:
                    return;

            }
            ShowPanel();
        }

        /// <summary>
        /// Settings menu selection. Elements 9, 2 and 13 have their own states, and every other
        /// element opens the generic parameter list. Example: ViewElement 5 with ViewSubElement 0
        /// gives Settings with ViewIndex 5, for which SetNavigation shows the Sole icon and title.
        /// </summary>
        public void OnSelectionEinstellungen(Object Sender, EventArgs e)
        {
            Einstellungen thisEinstellungen = Sender as Einstellungen;
            if (thisEinstellungen.ViewElement == 9) // Schaltest ist als einzelnes Element freizuschalten
            {
                this.GUI_State = GUI_States.Schalttest;
                this.ViewIndex = thisEinstellungen.ViewElement;
                this.ViewSubIndex = thisEinstellungen.ViewSubElement;
            }
            else
            {
                if (thisEinstellungen.ViewElement == 2) // Zeitprogramm mit Jahreszeit-Auswahl
                {
                    this.GUI_State = GUI_States.ZeitprogrammJahreszeitAuswahl;
                    this.ViewIndex = thisEinstellungen.ViewElement;
                    this.ViewSubIndex = thisEinstellungen.ViewSubElement;
                }
                else
                {
                    if (thisEinstellungen.ViewElement == 13) // Installateur Kennwort ist als einzles Element freizuschalten
                    {
                        this.GUI_State = GUI_States.InstallateurKennwort;
                        this.ViewIndex = thisEinstellungen.ViewElement;
                        this.ViewSubIndex = thisEinstellungen.ViewSubElement;
                    }
                    else
                    {
                        this.GUI_State = GUI_States.Settings;
                        this.ViewIndex = thisEinstellungen.ViewElement;
                        this.ViewSubIndex = thisEinstellungen.ViewSubElement;
                    }
                }
            }
            ShowPanel();
        }
        /// <summary>
        /// Selection inside a SettingsWindow list. The next state depends on the state the list was
        /// opened in.
        /// </summary>
        public void OnSelectionSettings(Object sender, EventArgs e)
        {
            SettingsView thisSettingsView = sender as SettingsView;
            if (this.GUI_State == GUI_States.ZeitprogrammJahreszeitAuswahl)
            {
                // Subindex 0 opens winter and any other value opens summer. Both lists use
                // ViewIndex 12 with the subindex reset to 0.
                if (thisSettingsView.ActualSubIndexElement == 0)
                {
                    this.GUI_State = GUI_States.ZeitprogrammEditWinterAuswahl;
                }
                else
                {
                    this.GUI_State = GUI_States.ZeitprogrammEditSommerAuswahl;
                }
                this.ViewIndex = 12;
                this.ViewSubIndex = 0;
            }
            else
            {
                if (this.GUI_State == GUI_States.ZeitprogrammEditWinterAuswahl)
                {
                    // Winter entries keep their subindex unchanged, so they fall into the range 0
                    // to 2.
                    this.ViewIndex = 11;
                    this.ViewSubIndex = thisSettingsView.ActualSubIndexElement;
                    this.GUI_State = GUI_States.ZeitProgrammBetrachtenBearbeitenKopieren;
                }
                else
                {
                    if (this.GUI_State == GUI_States.ZeitprogrammEditSommerAuswahl)
                    {
                        this.GUI_State = GUI_States.ZeitProgrammBetrachtenBearbeitenKopieren;
                        this.ViewIndex = 11;
                        this.ViewSubIndex = thisSettingsView.ActualSubIndexElement;
                        // Summer entries are shifted by 3 so that one ViewSubIndex carries both
                        // the season and the entry. Summer entry 1 becomes 4, which SetNavigation
                        // case 11, the back handler and OnSettingsSaved all read as summer.
                        this.ViewSubIndex += 3;
                    }
                    else
                    {
                        // Generic list: the chosen parameter opens in the Edit state with the
                        // list's own indices.
                        this.GUI_State = GUI_States.Edit;
                        this.ViewIndex = thisSettingsView.ActualIndexElement;
                        this.ViewSubIndex = thisSettingsView.ActualSubIndexElement;
                    }
                }
            }

            ShowPanel();
        }
        /// <summary>
        /// Query menu selection. The query group and item come from the Abfrage view.
        /// </summary>
        public void OnSelectionAbfrage(Object sender, EventArgs e)
        {
            Abfrage thisAbfrageView = sender as Abfrage;
            this.GUI_State = GUI_States.AbfrageElementView;
            this.ViewIndex = thisAbfrageView.ActualIndex;
            this.ViewSubIndex = thisAbfrageView.ActualSubIndex;
            ShowPanel();
        }
        /// <summary>
        /// Shows OK once a value differs; OnEditOkClicked hides it again when clicked.
        /// </summary>
        public void OnValueChangedEditView(Object sender, EventArgs e)
        {
            PB_OkButton.Visible = true;
        }
        public void OnDisplayOkButton(Object sender, EventArgs e)
        {
            PB_OkButton.Visible = true;
        }
        public void OnHideOkButton(Object sender, EventArgs e)
        {
            PB_OkButton.Visible = false;
        }
        /// <summary>
        /// Sets the header icon and title for settings screens. Index values 0 to 8 follow the
        /// settings groups, and 11 and 12 belong to the time program. Any index without a case
        /// leaves the header as it was. Only cases 11 and 12 read state beyond the parameters.
        /// </summary>
        public void SetNavigation(ushort Index, ushort SubIndex)
        {
            switch (Index)
            {
                default:
                    break;
                case 0: // Grundeinstellungen
                    PB_Navigation.Image = Properties.Resources.Grundeinstellungen_38px;
                    LBL_Navigation.Text = Properties.Resources.TXT_Grundeinstellung;
                    break;
                case 1: // Lüftung
                    PB_Navigation.Image = Properties.Resources.Lueftung_38px;
                    LBL_Navigation.Text = Properties.Resources.TXT_Lueftung;
                    break;
                case 2: // Zeitprogramm Lüftung
                    // Index 2 is what OnSelectionEinstellungen and the Back path from the season
                    // lists put into ViewIndex for ZeitprogrammJahreszeitAuswahl.
                    PB_Navigation.Image = Properties.Resources.Zeitprogramm_Lueftung_38px;
                    if (this.GUI_State == GUI_States.ZeitprogrammEditSommerAuswahl)
                    {
                        LBL_Navigation.Text = Properties.Resources.BEZ_ZeitSommer;
                    }
                    else if (this.GUI_State == GUI_States.ZeitprogrammEditWinterAuswahl)
                    {
                        LBL_Navigation.Text = Properties.Resources.BEZ_ZeitWinter;
                    }
                    else
                    {
                        LBL_Navigation.Text = Properties.Resources.TXT_Zeitprogramm;
                    }
                    LBL_Navigation.Text = Properties.Resources.TXT_Zeitprogramm;
                    break;
                case 3:// Temperaturen
                    PB_Navigation.Image = Properties.Resources.Temperaturen_38px;
                    LBL_Navigation.Text = Properties.Resources.TXT_Temperaturen;
                    break;
                case 4: // Solar
                    PB_Navigation.Image = Properties.Resources.Solaranlage_38px;
                    LBL_Navigation.Text = Properties.Resources.TXT_Solar;
                    break;
                case 5:// Sole
                    PB_Navigation.Image = Properties.Resources.Sole_Erdwaermetauscher_38px;
                    LBL_Navigation.Text = Properties.Resources.TXT_Sole;
                    break;
                case 6: // Ofen
                    PB_Navigation.Image = Properties.Resources.Ofen_38px;
                    LBL_Navigation.Text = Properties.Resources.TXT_Ofen;
                    break;
                case 7: // GSM
                    PB_Navigation.Image = Properties.Resources.GSM_Modul_38px;
                    LBL_Navigation.Text = Properties.Resources.TXT_Gsm;
                    break;
                case 8: // KNX
                    PB_Navigation.Image = Properties.Resources.KNX_38px;
                    LBL_Navigation.Text = Properties.Resources.TXT_KNX;
                    break;
                case 9: // Einzelelemente
                    // Index 9 leaves the icon and the title untouched for every subindex.
                    switch (SubIndex)
                    {
                        case 0: // Betriebsart
                        case 1: // Lüftungsstufe
                        case 2: // Raumsolltemperatur
                        case 3: // Schaltest
                            break;
                        default:
                            return;
                    }
                    break;
                case 11: // Zeitprogramm
                    PB_Navigation.Image = Properties.Resources.Zeitprogramm_Lueftung_38px;
                    // Reads the field, which every caller also passes as SubIndex. Example: summer
                    // entry 1 is stored as 4 and gets the BEZ_ZeitSommer title, while winter entry
                    // 2 stays 2 and gets BEZ_ZeitWinter.
                    if (this.ViewSubIndex == 0 || this.ViewSubIndex == 1 || this.ViewSubIndex == 2)
                    {
                        LBL_Navigation.Text = Properties.Resources.BEZ_ZeitWinter;
                    }
                    else
                    {
                        LBL_Navigation.Text = Properties.Resources.BEZ_ZeitSommer;
                    }
                    break;
                case 12:
                    PB_Navigation.Image = Properties.Resources.Zeitprogramm_Lueftung_38px;
                    // Both season lists use index 12, so only GUI_State tells them apart.
                    if (this.GUI_State == GUI_States.ZeitprogrammEditSommerAuswahl)
                    {
                        LBL_Navigation.Text = Properties.Resources.BEZ_ZeitSommer;
                    }
                    else
                    {
                        LBL_Navigation.Text = Properties.Resources.BEZ_ZeitWinter;
                    }
                    break;
            }
        }
        /// <summary>
        /// Header for query screens. Its group numbers differ from SetNavigation: 0 means Lueftung
        /// here but Grundeinstellungen there. Indices 6 and 7 match the fixed groups used by
        /// Hinweise and Filterwechsel.
        /// </summary>
        public void SetAbfrageNavigation(ushort Index, ushort SubIndex)
        {
            switch (Index)
            {
                default:
                    break;
                case 0: // Lüftung
                    PB_Navigation.Image = Properties.Resources.Lueftung_38px;
                    LBL_Navigation.Text = Properties.Resources.TXT_Lueftung;
                    break;
                case 1:// Temperaturen
                    PB_Navigation.Image = Properties.Resources.Temperaturen_38px;
                    LBL_Navigation.Text = Properties.Resources.TXT_Temperaturen;
                    break;
                case 2: // Schaltzustände
                    PB_Navigation.Image = Properties.Resources.Schalttest_38px;
                    LBL_Navigation.Text = Properties.Resources.TXT_Schaltzustaende;
                    break;
                case 3:// Betriebsstunden
                    PB_Navigation.Image = Properties.Resources.Betriebsstunden_38px;
                    LBL_Navigation.Text = Properties.Resources.TXT_Betriebsstunden;
                    break;
                case 4: // Softwareversion
                    PB_Navigation.Image = Properties.Resources.Softwareversion_38px;
                    LBL_Navigation.Text = Properties.Resources.TXT_SoftwareVersion;
                    break;
                case 5:// Störungen
                    PB_Navigation.Image = Properties.Resources.Stoermeldung_38px;
                    LBL_Navigation.Text = Properties.Resources.TXT_Stoerungen;
                    break;
                case 6:
                    PB_Navigation.Image = Properties.Resources.Info_Hinweis_38px;
                    LBL_Navigation.Text = Properties.Resources.TXT_Hinweise;
                    break;
                case 7:
                    PB_Navigation.Image = Properties.Resources.Aendern_38px;
                    LBL_Navigation.Text = Properties.Resources.TXT_Filterwechsel;
                    break;

            }
        }

        /// <summary>
        /// Hover image for the Home button. The leave handler restores ZurueckGrundanzeige_38px,
        /// the same image ShowPanel assigns.
        /// </summary>
        private void OnMouseEnterHomeButton(Object sender, EventArgs e)
        {
            PB_HomeButton.Image = Properties.Resources.homes;
        }
        private void OnMouseLeaveHomeButton(Object sender, EventArgs e)
        {
            PB_HomeButton.Image = Properties.Resources.ZurueckGrundanzeige_38px;
        }

        /// <summary>
        /// Home request raised by the Schalttest view. In the Schalttest state it asks
        /// IsHomeButtonAllowed and stays put when that returns false; otherwise the window returns
        /// to Home. ViewIndex and ViewSubIndex keep their values, since every path out of Home sets
        /// them again.
        /// </summary>
        private void OnHomeButtonClicked(Object sender, EventArgs e)
        {
            if (this.GUI_State == GUI_States.Schalttest)
            {
                if (Schalttest.IsHomeButtonAllowed())
                {
                    this.GUI_State = GUI_States.Home;
                    ShowPanel();
                }
                else
                {
                    return;
                }
            }
            this.GUI_State = GUI_States.Home;
            ShowPanel();
        }

        /// <summary>
        /// Footer Home button. InitializeComponent attaches this overload to MouseClick, and it
        /// applies the same Schalttest check.
        /// </summary>
        private void OnHomeButtonClicked(Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.GUI_State == GUI_States.Schalttest)
            {
                if (Schalttest.IsHomeButtonAllowed())
                {
                    this.GUI_State = GUI_States.Home;
                    ShowPanel();
                }
                else
                {
                    return;
                }
            }
            this.GUI_State = GUI_States.Home;
            ShowPanel();
        }
        /// <summary>
        /// Back button: moves one level up from the current state. Editors ask their view first and
        /// rebuild it instead of leaving when the view refuses. States that are not listed, such as
        /// the two filter change screens, keep their state, and ShowPanel rebuilds the same screen.
        /// </summary>
        private void OnBackButtonClick(Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.GUI_State == GUI_States.Edit) // zurück auf Settings Ansicht
            {
                // Edit returns to the list of the same group. ViewIndex is kept and only
                // ViewSubIndex is reset.
                if (EditWindow != null && EditWindow.IsBackToSelectionAllowed())
                {
                    this.GUI_State = GUI_States.Settings;
                    this.ViewSubIndex = 0;
                }
                else
                {
                    if (EditWindow != null)
                    {
                        // The view refused, so the editor is rebuilt and the window stays in Edit.
                        EditWindow.CreateView();
                        return; // Block Backbutton -> z.B. Fehlerhafte Eingabe der Uhrzeit erkannt
                    }
                    else
                    {
                        this.GUI_State = GUI_States.Settings;
                        this.ViewSubIndex = 0;
                    }
                }
            }
            else
            {
                if (this.GUI_State == GUI_States.ConnectionTryEthernet)
                {
                    this.GUI_State = GUI_States.Intro;
                    this.ViewIndex = 0;
                    this.ViewSubIndex = 0;
                }
                else
                {
                    if (this.GUI_State == GUI_States.ZeitProgrammBetrachtenBearbeitenKopieren) // zurück auf Ansicht ObenMitteUnten
                    {
                        if (EditWindow != null && EditWindow.IsBackToSelectionAllowed())
                        {

                            // The season follows from the subindex: 0 to 2 means winter and 3
                            // upward means summer, matching OnSelectionSettings.
                            if (this.ViewSubIndex == 0 || this.ViewSubIndex == 1 || this.ViewSubIndex == 2)
                            {
                                this.GUI_State = GUI_States.ZeitprogrammEditWinterAuswahl;
                                this.ViewIndex = 12;
                                this.ViewSubIndex = 0;
                            }
                            else
                            {
                                this.GUI_State = GUI_States.ZeitprogrammEditSommerAuswahl;
                                this.ViewIndex = 12;
                                this.ViewSubIndex = 0;
                            }

                        }
                        else
                        {
                            if (EditWindow != null)
                            {
                                EditWindow.CreateView();
                                return; // Block Backbutton
                            }

                        }
                    }
                    else
                    {
                        // Both season lists return to the season choice with ViewIndex 2.
                        if (this.GUI_State == GUI_States.ZeitprogrammEditSommerAuswahl) // zurück auf Settings Ansicht für Winter/Sommer
                        {
                            this.GUI_State = GUI_States.ZeitprogrammJahreszeitAuswahl;
                            this.ViewIndex = 2;
                            this.ViewSubIndex = 0;
                        }
                        else
                        {
                            if (this.GUI_State == GUI_States.ZeitprogrammEditWinterAuswahl) // zurück auf Settings Ansicht für Winter/Sommer
                            {
                                this.GUI_State = GUI_States.ZeitprogrammJahreszeitAuswahl;
                                this.ViewIndex = 2;
                                this.ViewSubIndex = 0;
                            }
                            else
                            {
                                if (this.GUI_State == GUI_States.ZeitprogrammJahreszeitAuswahl) // zurück auf Einstellungen Ansicht
                                {
                                    this.ViewIndex = 0;
                                    this.ViewSubIndex = 0;
                                    this.GUI_State = GUI_States.Einstellungen;
                                }
                                else
                                {
                                    // Settings returns to the menu. ViewSubIndex is left unchanged
                                    // in this branch.
                                    if (this.GUI_State == GUI_States.Settings) // zurück auf Einstellungen Ansicht
                                    {
                                        this.ViewIndex = 0;
                                        this.GUI_State = GUI_States.Einstellungen;
                                    }
                                    else
                                    {
                                        if (this.GUI_State == GUI_States.Einstellungen) // zurück auf Home Ansicht
                                        {
                                            this.ViewIndex = 0;
                                            this.ViewSubIndex = 0;
                                            this.GUI_State = GUI_States.Home;
                                        }
                                        else
                                        {
                                            if (this.GUI_State == GUI_States.Abfrage) // zurück auf Home Ansicht
                                            {
                                                this.ViewIndex = 0;
                                                this.ViewSubIndex = 0;
                                                this.GUI_State = GUI_States.Home;
                                            }
                                            else
                                            {
                                                if (this.GUI_State == GUI_States.AbfrageElementView) // zurück auf Abfrage Auswahl Ansicht
                                                {
                                                    this.ViewIndex = 0;
                                                    this.ViewSubIndex = 0;
                                                    this.GUI_State = GUI_States.Abfrage;
                                                }
                                                else
                                                {
                                                    if (this.GUI_State == GUI_States.BetriebsartAuswahl) // zurück auf Home Ansicht
                                                    {
                                                        // The mode selection has its own check in
                                                        // EditWindow; when it returns false the window
                                                        // stays.
                                                        if (EditWindow.IsFerienBetriebBackToSelectionAllowed())
                                                        {
                                                            this.ViewIndex = 0;
                                                            this.ViewSubIndex = 0;
                                                            this.GUI_State = GUI_States.Home;
                                                        }
                                                        else
                                                        {
                                                            return;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (this.GUI_State == GUI_States.LuftstufeAuswahl) // zurück auf Home Ansicht
                                                        {
                                                            this.ViewIndex = 0;
                                                            this.ViewSubIndex = 0;
                                                            this.GUI_State = GUI_States.Home;
                                                        }
                                                        else
                                                        {
                                                            if (this.GUI_State == GUI_States.TemperaturAuswahl) // zurück auf Home Ansicht
                                                            {
                                                                this.ViewIndex = 0;
                                                                this.ViewSubIndex = 0;
                                                                this.GUI_State = GUI_States.Home;
                                                            }
                                                            else
                                                            {
                                                                if (this.GUI_State == GUI_States.JahreszeitAuswahl) // zurück auf Home Ansicht
                                                                {
                                                                    this.ViewIndex = 0;
                                                                    this.ViewSubIndex = 0;
                                                                    this.GUI_State = GUI_States.Home;
                                                                }
                                                                else
                                                                {
                                                                    if (this.GUI_State == GUI_States.AktuellerFehler) // zurück auf Home Ansicht
                                                                    {
                                                                        this.ViewIndex = 0;
                                                                        this.ViewSubIndex = 0;
                                                                        this.GUI_State = GUI_States.Home;
                                                                    }
                                                                    else
                                                                    {
                                                                        if (this.GUI_State == GUI_States.Hinweise) // zurück auf Home Ansicht
                                                                        {
                                                                            this.ViewIndex = 0;
                                                                            this.ViewSubIndex = 0;
                                                                            this.GUI_State = GUI_States.Home;
                                                                        }
                                                                        else
                                                                        {
                                                                            if (this.GUI_State == GUI_States.Filterwechsel) // zurück auf Home Ansicht
                                                                            {
                                                                                this.ViewIndex = 0;
                                                                                this.ViewSubIndex = 0;
                                                                                this.GUI_State = GUI_States.Home;
                                                                            }
                                                                            else
                                                                            {
                                                                                if (this.GUI_State == GUI_States.Schalttest) // zurück auf Einstellungen fallback erst noch Block Check
                                                                                {
                                                                                    // The same gate as OnSchalttestBackButtonClick.
                                                                                    if (Schalttest.IsBackButtonAllowed())
                                                                                    {
                                                                                        this.ViewIndex = 0;
                                                                                        this.ViewSubIndex = 0;
                                                                                        this.GUI_State = GUI_States.Einstellungen;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        return;
                                                                                    }
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (GUI_State == GUI_States.InstallateurKennwort)
                                                                                    {
                                                                                        this.ViewIndex = 0;
                                                                                        this.ViewSubIndex = 0;
                                                                                        this.GUI_State = GUI_States.Einstellungen;
                                                                                    }
                                                                                    else
                                                                                    {


#region Inbetriebnahme Abschluss
                                                                                        // Wizard steps go back one at a time, Speichern to
                                                                                        // Notes to Info to Auswahl to Home, the reverse of
                                                                                        // OnEditOkClicked.
                                                                                        if (this.GUI_State == GUI_States.InbetriebnahmeAbschlussAuswahl)
                                                                                        {
                                                                                            this.ViewIndex = 0;
                                                                                            this.ViewSubIndex = 0;
                                                                                            this.GUI_State = GUI_States.Home;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (this.GUI_State == GUI_States.InbetriebnahmeAbschlussInfo)
                                                                                            {
                                                                                                this.ViewIndex = 0;
                                                                                                this.ViewSubIndex = 0;
                                                                                                this.GUI_State = GUI_States.InbetriebnahmeAbschlussAuswahl;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if (this.GUI_State == GUI_States.InbetriebnahmeAbschlussNotes)
                                                                                                {
                                                                                                    this.ViewIndex = 0;
                                                                                                    this.ViewSubIndex = 0;
                                                                                                    this.GUI_State = GUI_States.InbetriebnahmeAbschlussInfo;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if (this.GUI_State == GUI_States.InbetriebnahmeAbschlussSpeichern)
                                                                                                    {
                                                                                                        this.ViewIndex = 0;
                                                                                                        this.ViewSubIndex = 0;
                                                                                                        this.GUI_State = GUI_States.InbetriebnahmeAbschlussNotes;
                                                                                                        // The store view is reset when it is left backwards,
                                                                                                        // just as ShowPanel resets it on entry.
                                                                                                        AbschlussSpeichern.ResetWindowState();
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if (this.GUI_State == GUI_States.DatensatzLadenSpeichern)
                                                                                                        {
                                                                                                            this.ViewIndex = 0;
                                                                                                            this.ViewSubIndex = 0;
                                                                                                            this.GUI_State = GUI_States.Home;
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }

                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

#endregion
            // Runs for every path that did not return, including states whose value no branch
            // changed.
            ShowPanel();
        }
        /// <summary>
        /// Hover image for Back. The leave handler restores Zurueck_38px, the image ShowPanel
        /// assigns.
        /// </summary>
        private void OnMouseEnterBackButton(Object sender, EventArgs e)
        {
            PB_BackButton.Image = Properties.Resources.backs;
        }
        private void OnMouseLeaveBackButton(Object sender, EventArgs e)
        {
            PB_BackButton.Image = Properties.Resources.Zurueck_38px;
        }
        /// <summary>
        /// OK button: hidden first, then dispatched by state. Dedicated states raise their own
        /// events, the wizard moves one step forward, and the last wizard step raises
        /// OnAbschlussSaveData. Every other state raises OnPostValueOkSubmit, whose EditWindow
        /// target depends on the last redirect or restore.
        /// </summary>
        private void OnEditOkClicked(Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            PB_OkButton.Visible = false;
            if (this.GUI_State == GUI_States.Schalttest)
            {
                // Each dedicated branch returns, so OnPostValueOkSubmit is raised only when the
                // state matches none of them.
                this.OnSchalttestOkClicked.Invoke(this, EventArgs.Empty);
                return;
            }
            if (this.GUI_State == GUI_States.AktuellerFehler)
            {
                this.OnResetActualError.Invoke(this, EventArgs.Empty);
                return;
            }
            if (this.GUI_State == GUI_States.InstallateurKennwort)
            {
                this.OnInstallateurKennwortOkClicked.Invoke(this, EventArgs.Empty);
                return;
            }
            if (this.GUI_State == GUI_States.FilterwechselGeraet)
            {
                this.OnFilterWechselOkClicked.Invoke(this, EventArgs.Empty);
                return;
            }
            if (this.GUI_State == GUI_States.FilterwechselAussen)
            {
                this.OnFilterWechselOkClicked.Invoke(this, EventArgs.Empty);
                return;
            }
            // The forward wizard steps only change the state. ViewIndex and ViewSubIndex stay at 0
            // as OnSelectionHome set them.
            if (this.GUI_State == GUI_States.InbetriebnahmeAbschlussAuswahl)
            {
                this.GUI_State = GUI_States.InbetriebnahmeAbschlussInfo;
                ShowPanel();
                return;
            }
            if (this.GUI_State == GUI_States.InbetriebnahmeAbschlussInfo)
            {
                this.GUI_State = GUI_States.InbetriebnahmeAbschlussNotes;
                ShowPanel();
                return;
            }
            if (this.GUI_State == GUI_States.InbetriebnahmeAbschlussNotes)
            {
                this.GUI_State = GUI_States.InbetriebnahmeAbschlussSpeichern;
                ShowPanel();
                return;
            }
            if (this.GUI_State == GUI_States.InbetriebnahmeAbschlussSpeichern)
            {
                this.OnAbschlussSaveData.Invoke(this, EventArgs.Empty);
                return;
            }
            this.OnPostValueOkSubmit.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Hover image for OK. The leave handler restores the ok image that ShowPanel assigns.
        /// </summary>
        private void OnMouseEnterEditOk(Object sender, EventArgs e)
        {
            PB_OkButton.Image = Properties.Resources.oks;
        }
        private void OnMouseLeaveEditOk(Object sender, EventArgs e)
        {
            PB_OkButton.Image = Properties.Resources.ok;
        }
        /// <summary>
        /// Store-and-return after a view has saved a value. The saved screen is shown first, then
        /// the device store command is written and waited for, and finally the next state is chosen
        /// from the current one and shown. All waits use Thread.Sleep and block the thread that
        /// raised the event for one or more seconds.
        /// </summary>
        private void OnSettingsSaved(Object sender, EventArgs e)
        {
            UInt32 TimeoutDelayCounter;
            UInt32 ReadStoreValue;
            Boolean UseFlashStoreFunction;
            Boolean UseNvramStoreFunction;
            // Allows up to 5 polls of the store parameter; a device call that throws also uses up
            // one of them.
            TimeoutDelayCounter = 5;
            ReadStoreValue = 0;
            // Without EventArgsSaveSettings both stores are used, FLASH first and then NVRAM.
            UseFlashStoreFunction = true;
            UseNvramStoreFunction = true;
            PB_BackButton.Visible = false;
            splitContainer2.Panel1.Controls.Clear();
            splitContainer2.Panel1.Controls.Add(SettingsSavedView);
            SettingsSavedView.ResizeToFit();
            splitContainer2.Panel1.Show();
            // Paints the saved screen now, before the blocking waits below.
            splitContainer2.Update();
            EventArgsSaveSettings MyEvent = e as EventArgsSaveSettings;
            if (MyEvent != null)
            {
                // Auto-store parameters skip both commands. The FLASH and NVRAM regions each
                // select one command, and any other region ends the same way as auto-store.
                if (MyEvent.ParameterHasAutoStoreFunction) // hat autom. Speicherung
                {
                    UseFlashStoreFunction = false;
                    UseNvramStoreFunction = false;
                }
                else
                {
                    if (MyEvent.ParameterStorageRegion == Konfiguration.StorageRegion.STORAGE_REGION_FLASH) // FLASH Speicher einzeln
                    { 
                        UseFlashStoreFunction = true;
                        UseNvramStoreFunction = false;
                    }
                    else
                    {
                        if (MyEvent.ParameterStorageRegion == Konfiguration.StorageRegion.STORAGE_REGION_NVRAM) // NVRAM Speicher einzeln
                        {
                            UseFlashStoreFunction = false;
                            UseNvramStoreFunction = true;
                        }
                        else
                        {
                            UseFlashStoreFunction = false;
                            UseNvramStoreFunction = false;
                        }
                    }
                }
            }
            do{
                try
                {                    
                    if (UseFlashStoreFunction)
                    {
                        // Writes 1 to parameter 4, then polls once per second until it reads 0.
                        // Trace: reads of 1, 1, 0 take the counter 5 to 4 to 3 to 0 and leave
                        // after about 3 s; five nonzero reads count down to 0 and stop after about
                        // 5 s with no separate error.
                        ParaIfc.Devices[0].Parameters[4].WriteToDevice((UInt32)1);
                        do
                        {
                            System.Threading.Thread.Sleep(1000); // Sync Time FLASH STORE TAKE 100ms after 
                            ReadStoreValue = ParaIfc.Devices[0].Parameters[4].ReadFromDevice<uint>();
                            if (ReadStoreValue == 0)
                            {
                                TimeoutDelayCounter = 0;
                            }
                            else
                            {
                                TimeoutDelayCounter--;
                            }
                        }
                        while (TimeoutDelayCounter > 0);
                    }
                    if(UseNvramStoreFunction)
                    {
                        // Writes 2 and waits a fixed second without reading back. Setting the
                        // counter to 0 ends the outer loop.
                        ParaIfc.Devices[0].Parameters[4].WriteToDevice((UInt32)2);
                        System.Threading.Thread.Sleep(1000);
                        TimeoutDelayCounter = 0;
                    }
                }
                catch
                {
                    // An exception from any device call costs one count, and the outer loop
                    // repeats the whole write. After 5 failures the loop ends without a message.
                    if (TimeoutDelayCounter > 0)
                    {
                        TimeoutDelayCounter--;
                    }
                }
                // With no store command, a fixed 2 s pause keeps the saved screen visible before
                // the next screen is chosen.
                if ((UseFlashStoreFunction == false) && (UseNvramStoreFunction == false))
                {
                    System.Threading.Thread.Sleep(2000);
                    break;
                }
            }
            while (TimeoutDelayCounter > 0);
                
            // Ansicht je nach letzten Wert wieder rücksetzen um die Eingabe zu prüfen
            if (this.GUI_State == GUI_States.Edit) // zurück auf Settings Ansicht mit letztem Wert
            {
                // After a save, Edit returns to the parameter list of the same group with
                // ViewIndex unchanged.
                this.GUI_State = GUI_States.Settings;
                this.ViewSubIndex = 0;
            }
            else
            {
                if (this.GUI_State == GUI_States.Settings) // zurück auf Home Ansicht
                {
                    // A save reported while in a Settings list goes straight back to Home.
                    this.ViewIndex = 0;
                    this.GUI_State = GUI_States.Home;
                }
                else
                {
                    if (this.GUI_State == GUI_States.BetriebsartAuswahl) // zurück auf Home Ansicht
                    {
                        this.ViewSubIndex = 0;
                        this.ViewIndex = 0;
                        this.GUI_State = GUI_States.Home;
                    }
                    else
                    {
                        if (this.GUI_State == GUI_States.JahreszeitAuswahl) // zurück auf Home Ansicht
                        {
                            this.ViewSubIndex = 0;
                            this.ViewIndex = 0;
                            this.GUI_State = GUI_States.Home;
                        }
                        else
                        {
                            if (this.GUI_State == GUI_States.LuftstufeAuswahl) // zurück auf Home Ansicht
                            {
                                this.ViewSubIndex = 0;
                                this.ViewIndex = 0;
                                this.GUI_State = GUI_States.Home;
                            }
                            else
                            {
                                if (this.GUI_State == GUI_States.TemperaturAuswahl) // zurück auf Home Ansicht
                                {
                                    this.ViewSubIndex = 0;
                                    this.ViewIndex = 0;
                                    this.GUI_State = GUI_States.Home;
                                }
                                else
                                {
                                    if (this.GUI_State == GUI_States.InstallateurKennwort) // zurück auf Einstellungen Ansicht
                                    {
                                        // The password screen returns to the settings menu rather
                                        // than to Home.
                                        this.ViewIndex = 0;
                                        this.ViewSubIndex = 0;
                                        this.GUI_State = GUI_States.Einstellungen;
                                    }
                                    else
                                    {
                                        if (this.GUI_State == GUI_States.ZeitProgrammBetrachtenBearbeitenKopieren) // zurück auf Winter/Sommer Auswahl
                                        {
                                            // Winter entries 1 and 2 return to the winter list,
                                            // and summer entries 4 and 5 return to the summer
                                            // list. Subindex 0 or 3 matches neither test, so the
                                            // state stays and ShowPanel rebuilds the same editor.
                                            if (this.ViewSubIndex == 2 || this.ViewSubIndex == 1)
                                            {
                                                this.ViewSubIndex = 0;
                                                this.ViewIndex = 12;
                                                this.GUI_State = GUI_States.ZeitprogrammEditWinterAuswahl;
                                            }
                                            if (this.ViewSubIndex == 4 || this.ViewSubIndex == 5)
                                            {
                                                this.ViewSubIndex = 0;
                                                this.ViewIndex = 12;
                                                this.GUI_State = GUI_States.ZeitprogrammEditSommerAuswahl;
                                            }
                                        }
                                        else
                                        {
                                            // Both filter screens return to the filter overview,
                                            // which rebuilds with the fixed group 7.
                                            if (this.GUI_State == GUI_States.FilterwechselAussen)
                                            {
                                                this.ViewIndex = 0;
                                                this.ViewSubIndex = 0;
                                                this.GUI_State = GUI_States.Filterwechsel;
                                            }
                                            else
                                            {
                                                if (this.GUI_State == GUI_States.FilterwechselGeraet)
                                                {
                                                    this.ViewIndex = 0;
                                                    this.ViewSubIndex = 0;
                                                    this.GUI_State = GUI_States.Filterwechsel;
                                                }
                                                else
                                                {
                                                    if (this.GUI_State == GUI_States.AktuellerFehler)
                                                    {
                                                        this.ViewIndex = 0;
                                                        this.ViewSubIndex = 0;
                                                        this.GUI_State = GUI_States.Home;
                                                    }
                                                    else
                                                    {
                                                        // The wizard ends on Home once its data has been
                                                        // stored.
                                                        if (this.GUI_State == GUI_States.InbetriebnahmeAbschlussSpeichern)
                                                        {
                                                            this.ViewIndex = 0;
                                                            this.ViewSubIndex = 0;
                                                            this.GUI_State = GUI_States.Home;
                                                        }
                                                        else
                                                        {
                                                            if (this.GUI_State == GUI_States.DatensatzLadenSpeichern)
                                                            {
                                                                this.ViewIndex = 0;
                                                                this.ViewSubIndex = 0;
                                                                this.GUI_State = GUI_States.Home;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Always redraws, including when no branch changed the state.
            ShowPanel(); // letzte gültige Ansicht wieder anzeigen
        }
        /// <summary>
        /// Back request raised by the Schalttest view itself. It leaves only when
        /// IsBackButtonAllowed agrees; outside the Schalttest state it just redraws the current
        /// screen.
        /// </summary>
        private void OnSchalttestBackButtonClick(Object sender, EventArgs e)
        {
            if (this.GUI_State == GUI_States.Schalttest) // zurück auf Einstellungen fallback erst noch Block Check
            {
                if (Schalttest.IsBackButtonAllowed())
                {
                    this.ViewIndex = 0;
                    this.ViewSubIndex = 0;
                    this.GUI_State = GUI_States.Einstellungen;
                }
                else
                {
                    return;
                }
            }
            ShowPanel();
        }

    }
}
