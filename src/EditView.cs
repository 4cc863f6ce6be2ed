/*
 * A settings editor that shows the name of one configuration entry in the left panel and its input
 * controls in the right one, then writes the chosen value to the first device of Ifc. Konfig,
 * ActualIndex and ActualSubIndex select the entry; CreateView fills the label, has CreateEditView
 * build the editor for the entry's EditViewType, and then lays everything out with ResizeToFit.
 * The submit handlers turn ActualValue into the parameter's data type, write it with up to ten
 * attempts, and raise OnSettingsSaved with the storage region only after a successful write.
 * Time-program editing and copying run as small state machines in the ZeitProgramm fields: the
 * submit handler moves them forward, and IsBackToSelectionAllowed moves them back one step per
 * call. Konfig, Ifc, the handler fields and a parent control must be set before CreateView or any
 * submit runs.
 */
using System;
using System.Windows.Forms;

using HERMES.Interface;
using QuadeRo.ButtonDesign;

namespace QuadeRo
{
    public partial class EditView : UserControl
    {
        /// <summary>
        /// Indexed as EinstellungElements[ActualIndex].Elements[ActualSubIndex] by every method
        /// that reads the entry's name, EditViewType, ParaID, SubID or storage settings.
        /// </summary>
        public Konfiguration Konfig;
        public ushort ActualIndex;
        public ushort ActualSubIndex;
        /// <summary>
        /// The edited number as a float. OnSubmitValueChange converts it to the parameter's data
        /// type, and the time-program states truncate it with a uint cast, so 7.9 becomes 7.
        /// </summary>
        private float ActualValue = 0;
        /// <summary>
        /// Written as-is only for DATATYPE_ENUM parameters, always with sub index 0.
        /// </summary>
        private string ActualStringValue;
        /// <summary>
        /// Every write in this class goes to Devices[0]; other devices are never addressed.
        /// </summary>
        public HERMESParaInterface Ifc;

        public EventHandler OnValueChange;
        /// <summary>
        /// Invoked directly without a null check, so a subscriber must be attached before any
        /// submit. Otherwise a successful write ends in a NullReferenceException.
        /// </summary>
        public EventHandler OnSettingsSaved;
        /// <summary>
        /// Raised only when going back from a DatensatzLaden step above 0.
        /// </summary>
        public EventHandler OnRedirektSubmitEventhandler;
        /// <summary>
        /// Invoked directly like OnSettingsSaved, so it also needs a subscriber before the
        /// DatensatzLaden, AktivierenDeaktivieren or Betriebsart paths run.
        /// </summary>
        public EventHandler OnRestoreSubmitEventhandler;

        /// <summary>
        /// Holds four address bytes packed most significant first. OnSubmitValueChange splits it
        /// for parameter 5003 or 0x20, so 0x0A000001 is sent as {10, 0, 0, 1}.
        /// </summary>
        private uint TempIpSubnet = 0;

        /// <summary>
        /// Stepped down by one on each back call while it is above 0; going back is refused until
        /// it reaches 0.
        /// </summary>
        public uint ZeitProgrammViewState = 0;
        public uint ZeitProgrammViewDaySelection = 0;
        /// <summary>
        /// Holds a ZeitprogrammEditStates value. The submit handler moves it forward and
        /// IsBackToSelectionAllowed moves it back.
        /// </summary>
        public uint ZeitProgrammEditState = 0;
        public uint ZeitProgrammEditDaySelection = 0;
        /// <summary>
        /// Selects which of the four segments (1 to 4) a start, end or Luftstufe change goes to;
        /// any other value changes nothing.
        /// </summary>
        public uint ZeitProgrammEditSegment = 0;
        /// <summary>
        /// Passed to SpeichernZeitprogramm and KopierenZeitprogramm. When it is 1, the copy targets
        /// are taken Sommer first, then Winter; otherwise Winter comes first.
        /// </summary>
        public uint ZeitProgrammJahreszeit = 0;
        /// <summary>
        /// Holds a ZeitprogrammCopyStates value, used only when ZeitProgrammTypeOfAccess is not 0.
        /// </summary>
        public uint ZeitProgrammCopyState = 0;
        public uint ZeitProgrammCopyTargetJahreszeit = 0;
        public uint ZeitProgrammTypeOfAccess = 0;  //0 Bearbeiten   1 Sommer kopieren    2 Winter Kopieren
        public bool IsFerienbetriebSelected = false;

        /// <summary>
        /// One flag per weekday, indexed by a button's BTN_Index, so those indexes must stay within
        /// 0 to 6.
        /// </summary>
        private bool[] IsDaySelected = new bool[7] { false, false, false, false, false, false, false };
        /// <summary>
        /// Collects the edited start time, end time and Luftstufe of segments 1 to 4. ShowEnd hands
        /// it to SpeichernZeitprogramm.
        /// </summary>
        private ZeitProgammEditTag ZeitProgrammEditTag = new ZeitProgammEditTag();
        private Zeitprogramm ZeitProgrammKomplett = new Zeitprogramm();
        /// <summary>
        /// Target weekdays for copying into winter. Both arrays go to KopierenZeitprogramm
        /// together, whichever copy state is active.
        /// </summary>
        public bool[] IsTargetDaySelectedWinter = new bool[7] { false, false, false, false, false, false, false };
        public bool[] IsTargetDaySelectedSommer = new bool[7] { false, false, false, false, false, false, false };
        /// <summary>
        /// Kept across editor rebuilds; ClearPanel2 takes it out of Panel2 before the rest is
        /// disposed.
        /// </summary>
        private TableLayoutPanel TBL_Layout = new TableLayoutPanel();

        /// <summary>
        /// Sub-step of a multi-step editor. CreateView(0) resets it to 0, the submit handler raises
        /// it, and the back methods lower it.
        /// </summary>
        public uint MenueStep = 0;
        public bool ParameterHasAutoStoreFunction = false;
        /// <summary>
        /// Cleared to NONE together with ParameterHasAutoStoreFunction when a DatensatzLaden or
        /// AktivierenDeaktivieren editor moves to step 1.
        /// </summary>
        public Konfiguration.StorageRegion ParameterStorageRegion = Konfiguration.StorageRegion.STORAGE_REGION_NONE;

        private DateTime FerienbetriebDateTime = new DateTime(DateTime.Now.Ticks);
        /// <summary>
        /// Must be nonzero, together with FerienbetriebAbsenktemperatur, for the final Betriebsart
        /// step to write to the device.
        /// </summary>
        private ushort FerienbetriebDatumAnkunft = 0;
        private ushort FerienbetriebAbsenktemperatur = 0;
        private bool nonNumberEntered;

        public EditView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Brings the time-program editor back to day selection with nothing chosen. MenueStep and
        /// ZeitProgrammTypeOfAccess are left as they are.
        /// </summary>
        public void ResetEditViewVariables()
        {
            uint i = 0;
            for (i = 0; i < 7; i++)
            {
                IsTargetDaySelectedSommer[i] = false;
            }
            for (i = 0; i < 7; i++)
            {
                IsTargetDaySelectedWinter[i] = false;
            }
            this.ZeitProgrammViewState = 0;
            this.ZeitProgrammEditState = (uint)ZeitprogrammEditStates.ZP_EditState_DaySelect;
            // The copy state is rewound only from End; any other copy state is kept as it was.
            if (this.ZeitProgrammCopyState == (uint)ZeitprogrammCopyStates.ZP_CopyState_End)
            {
                this.ZeitProgrammCopyState = (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectSommer;
            }
            for (i = 0; i < 7; i++)
            {
                this.IsDaySelected[i] = false;
            }
            this.ZeitProgrammEditDaySelection = 0;
            this.ZeitProgrammEditSegment = 0;
            this.ZeitProgrammViewDaySelection = 0;
        }

        /// <summary>
        /// Handles the confirm action. The entry's EditViewType is checked first; only when it is
        /// none of the three listed types does ZeitProgrammTypeOfAccess choose between time-program
        /// editing (0) and copying (anything else).
        /// </summary>
        public void OnSubmitEditViewSelection(object sender, EventArgs e)
        {
            if (this.Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.EditViewType == Konfiguration.EditViewTypes.EditViewType_DatensatzLaden)
            {
                // Only the first confirm does anything here: it builds step 1 and resets the
                // storage fields. Further confirms at step 1 return without any effect.
                if (this.MenueStep == 0)
                {
                    this.MenueStep = 1;
                    this.CreateView(MenueStep);
                    this.OnRestoreSubmitEventhandler(this, EventArgs.Empty);
                    this.ParameterHasAutoStoreFunction = false;
                    this.ParameterStorageRegion = Konfiguration.StorageRegion.STORAGE_REGION_NONE;
                }
                return;
            }
            else if (this.Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.EditViewType == Konfiguration.EditViewTypes.EditViewType_AktivierenDeaktivieren)
            {
                if (this.MenueStep == 0)
                {
                    this.MenueStep = 1;
                    this.CreateView(MenueStep);
                    this.OnRestoreSubmitEventhandler(this, EventArgs.Empty);
                    this.ParameterHasAutoStoreFunction = false;
                    this.ParameterStorageRegion = Konfiguration.StorageRegion.STORAGE_REGION_NONE;
                }
                return;
            }
            else if (this.Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.EditViewType == Konfiguration.EditViewTypes.EditViewType_Betriebsart)
            {
                // The Betriebsart editor moves 0 → 1 → 2. A confirm at step 2 or above resets
                // MenueStep to 0 and saves.
                if (this.MenueStep == 0)
                {
                    this.MenueStep = 1;
                    this.CreateView(MenueStep);
                }
                else if (this.MenueStep == 1)
                {
                    this.MenueStep = 2;
                    this.CreateView(MenueStep);
                }
                else
                {
                    EventArgsSaveSettings args = new EventArgsSaveSettings();
                    this.MenueStep = 0;
                    this.OnRestoreSubmitEventhandler(this, EventArgs.Empty);
                    // When either value is 0, nothing is written and no save event is raised, but
                    // MenueStep has already returned to 0.
                    if ((this.FerienbetriebAbsenktemperatur != 0) && (this.FerienbetriebDatumAnkunft != 0))
                    {
                        // As in OnSubmitValueChange, the save event is raised only when both
                        // values reached the device; a write that throws or fails raises none.
                        bool bSuccessfullWritten;
                        try
                        {
                            bSuccessfullWritten = this.Ifc.Devices[0].Parameters[(ushort)547].WriteToDevice(FerienbetriebAbsenktemperatur, (ushort)0);
                            // The &= keeps a failure of the first write: if parameter 547 returns
                            // false, the result stays false even when 545 succeeds.
                            bSuccessfullWritten &= Ifc.Devices[0].Parameters[(ushort)545].WriteToDevice(FerienbetriebDatumAnkunft, (ushort)0);
                        }
                        catch
                        {
                            bSuccessfullWritten = false;
                        }
                        if (bSuccessfullWritten)
                        {
                            args.ParameterHasAutoStoreFunction = true;
                            args.ParameterStorageRegion = Konfiguration.StorageRegion.STORAGE_REGION_NVRAM;
                            this.OnSettingsSaved(this, args);
                        }
                    }
                }
            }
            else if (this.ZeitProgrammTypeOfAccess == 0)
            {
                // Takes over the day choices from the checkbox buttons and rebuilds the view. The
                // foreach casts every Panel2 control to ButtonWithCheckbox, so any other control
                // type there throws InvalidCastException.
                if (this.ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_DayShow)
                {
                    foreach (ButtonWithCheckbox btn in splitContainer1.Panel2.Controls)
                    {
                        this.IsDaySelected[btn.BTN_Index] = btn.IsSelected;
                    }
                    this.CreateView(0);
                }
                else if (this.ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_ChangeStartSeg)
                {
                    // Segments 1 to 4 are set by number. Any other segment leaves
                    // ZeitProgrammEditTag unchanged, yet the state still moves to ChangedDayShow.
                    switch (ZeitProgrammEditSegment)
                    {
                        case 1:
                            this.ZeitProgrammEditTag.Startzeit1 = (uint)this.ActualValue;
                            break;
                        case 2:
                            this.ZeitProgrammEditTag.Startzeit2 = (uint)this.ActualValue;
                            break;
                        case 3:
                            this.ZeitProgrammEditTag.Startzeit3 = (uint)this.ActualValue;
                            break;
                        case 4:
                            this.ZeitProgrammEditTag.Startzeit4 = (uint)this.ActualValue;
                            break;
                    }
                    ZeitProgrammEditState = (uint)ZeitprogrammEditStates.ZP_EditState_ChangedDayShow;
                    CreateView(0);
                }
                else if (this.ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_ChangeEndSeg)
                {
                    switch (ZeitProgrammEditSegment)
                    {
                        case 1:
                            this.ZeitProgrammEditTag.Endzeit1 = (uint)ActualValue;
                            break;
                        case 2:
                            this.ZeitProgrammEditTag.Endzeit2 = (uint)ActualValue;
                            break;
                        case 3:
                            this.ZeitProgrammEditTag.Endzeit3 = (uint)ActualValue;
                            break;
                        case 4:
                            this.ZeitProgrammEditTag.Endzeit4 = (uint)ActualValue;
                            break;
                    }
                    ZeitProgrammEditState = (uint)ZeitprogrammEditStates.ZP_EditState_ChangedDayShow;
                    CreateView(0);
                }
                else if (this.ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_ChangeLsSeg)
                {
                    switch (ZeitProgrammEditSegment)
                    {
                        case 1:
                            this.ZeitProgrammEditTag.Luftstufe1 = (uint)ActualValue;
                            break;
                        case 2:
                            this.ZeitProgrammEditTag.Luftstufe2 = (uint)ActualValue;
                            break;
                        case 3:
                            this.ZeitProgrammEditTag.Luftstufe3 = (uint)ActualValue;
                            break;
                        case 4:
                            this.ZeitProgrammEditTag.Luftstufe4 = (uint)ActualValue;
                            break;
                    }
                    ZeitProgrammEditState = (uint)ZeitprogrammEditStates.ZP_EditState_ChangedDayShow;
                    CreateView(0);
                }
                else if (this.ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_ChangedDayShow)
                {
                    // After the changed day has been shown, one more confirm moves to ShowEnd, and
                    // the confirm after that saves.
                    ZeitProgrammEditState = (uint)ZeitprogrammEditStates.ZP_EditState_ShowEnd;
                    CreateView(0);
                }
                else if (this.ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_ShowEnd)
                {
                    EventArgsSaveSettings args = new EventArgsSaveSettings();
                    // Saves to NVRAM without autostore. The edit state stays at ShowEnd, so
                    // confirming again saves again.
                    SpeichernZeitprogramm(this.ZeitProgrammJahreszeit, this.ZeitProgrammEditDaySelection, this.ZeitProgrammEditTag);
                    args.ParameterHasAutoStoreFunction = false;
                    args.ParameterStorageRegion = Konfiguration.StorageRegion.STORAGE_REGION_NVRAM;
                    this.OnSettingsSaved(this, args);
                }
            }
            else
            {
                // Both blocks end in DaySelect, so the second block runs only if the state was
                // TargetSelectWinter when this method was entered. Each confirm copies once and
                // raises one save event.
                if (this.ZeitProgrammCopyState == (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectSommer)
                {
                    EventArgsSaveSettings args = new EventArgsSaveSettings();
                    this.ZeitProgrammCopyState = (uint)ZeitprogrammCopyStates.ZP_CopyState_DaySelect;
                    KopierenZeitprogramm(this.ZeitProgrammJahreszeit, this.ZeitProgrammEditDaySelection, this.IsTargetDaySelectedSommer, this.IsTargetDaySelectedWinter);
                    args.ParameterHasAutoStoreFunction = false;
                    args.ParameterStorageRegion = Konfiguration.StorageRegion.STORAGE_REGION_NVRAM;
                    this.OnSettingsSaved(this, args);
                }
                if (this.ZeitProgrammCopyState == (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectWinter)
                {
                    EventArgsSaveSettings args = new EventArgsSaveSettings();
                    this.ZeitProgrammCopyState = (uint)ZeitprogrammCopyStates.ZP_CopyState_DaySelect;
                    KopierenZeitprogramm(this.ZeitProgrammJahreszeit, this.ZeitProgrammEditDaySelection, this.IsTargetDaySelectedSommer, this.IsTargetDaySelectedWinter);
                    args.ParameterHasAutoStoreFunction = false;
                    args.ParameterStorageRegion = Konfiguration.StorageRegion.STORAGE_REGION_NVRAM;
                    this.OnSettingsSaved(this, args);
                }
            }
        }

        /// <summary>
        /// Goes back one Betriebsart step and rebuilds that view. It returns true only when
        /// MenueStep is already 0, so leaving the editor needs one extra call at step 0.
        /// </summary>
        public bool IsFerienBetriebBackToSelectionAllowed()
        {
            if (this.MenueStep > 0)
            {
                this.MenueStep--;
                this.CreateView(MenueStep);
                if (this.MenueStep == 0)
                {
                    // Reaching step 0 raises the restore event once, on the transition from step
                    // 1.
                    this.OnRestoreSubmitEventhandler(this, EventArgs.Empty);
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// Unwinds one level of editor state and reports whether the caller may leave the editor.
        /// DatensatzLaden is handled on its own and returns early. Otherwise the view, edit and
        /// copy states are each checked in the same call, and any of them can block going back.
        /// </summary>
        public bool IsBackToSelectionAllowed()
        {
            bool bCanGoBack = true;
            if (this.Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.EditViewType == Konfiguration.EditViewTypes.EditViewType_DatensatzLaden)
            {
                // With MenueStep at 1, the first back lowers it to 0 and redirects; the next back
                // raises the restore event and allows leaving.
                if (this.MenueStep > 0)
                {
                    this.MenueStep--;
                    this.OnRedirektSubmitEventhandler(this, EventArgs.Empty);

                    return false;
                }
                this.OnRestoreSubmitEventhandler(this, EventArgs.Empty);
                return true;
            }
            else if (this.ZeitProgrammViewState != 0)
            {
                this.ZeitProgrammViewState--;
                bCanGoBack = false;
            }
            // Every editing state other than DaySelect blocks leaving. The segment changes and
            // ShowEnd fall back to ChangedDayShow, and both day views fall back to DaySelect, so
            // going back from ShowEnd takes two calls.
            if (this.ZeitProgrammEditState != (uint)ZeitprogrammEditStates.ZP_EditState_DaySelect)
            {
                switch (this.ZeitProgrammEditState)
                {
                    case (uint)ZeitprogrammEditStates.ZP_EditState_DayShow:
                        this.ZeitProgrammEditState = (uint)ZeitprogrammEditStates.ZP_EditState_DaySelect;
                        bCanGoBack = false;
                        break;
                    case (uint)ZeitprogrammEditStates.ZP_EditState_ChangedDayShow:
                        this.ZeitProgrammEditState = (uint)ZeitprogrammEditStates.ZP_EditState_DaySelect;
                        bCanGoBack = false;
                        break;
                    case (uint)ZeitprogrammEditStates.ZP_EditState_ChangeStartSeg:
                        this.ZeitProgrammEditState = (uint)ZeitprogrammEditStates.ZP_EditState_ChangedDayShow;
                        bCanGoBack = false;
                        break;
                    case (uint)ZeitprogrammEditStates.ZP_EditState_ChangeEndSeg:
                        this.ZeitProgrammEditState = (uint)ZeitprogrammEditStates.ZP_EditState_ChangedDayShow;
                        bCanGoBack = false;
                        break;
                    case (uint)ZeitprogrammEditStates.ZP_EditState_ChangeLsSeg:
                        this.ZeitProgrammEditState = (uint)ZeitprogrammEditStates.ZP_EditState_ChangedDayShow;
                        bCanGoBack = false;
                        break;
                    case (uint)ZeitprogrammEditStates.ZP_EditState_ShowEnd:
                        this.ZeitProgrammEditState = (uint)ZeitprogrammEditStates.ZP_EditState_ChangedDayShow;
                        bCanGoBack = false;
                        break;
                }
            }
            if (this.ZeitProgrammCopyState != (uint)ZeitprogrammCopyStates.ZP_CopyState_DaySelect)
            {
                switch (this.ZeitProgrammCopyState)
                {
                    case (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectSommer:
                        // The back order depends on the season. With ZeitProgrammJahreszeit 1,
                        // Winter goes back to Sommer and Sommer to DaySelect; otherwise Sommer
                        // goes back to Winter and Winter to DaySelect.
                        if (this.ZeitProgrammJahreszeit == 1)
                        {
                            this.ZeitProgrammCopyState = (uint)ZeitprogrammCopyStates.ZP_CopyState_DaySelect;
                        }
                        else
                        {
                            this.ZeitProgrammCopyState = (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectWinter;
                        }
                        bCanGoBack = false;
                        break;
                    case (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectWinter:
                        if (this.ZeitProgrammJahreszeit == 1)
                        {
                            this.ZeitProgrammCopyState = (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectSommer;
                        }
                        else
                        {
                            this.ZeitProgrammCopyState = (uint)ZeitprogrammCopyStates.ZP_CopyState_DaySelect;
                        }
                        bCanGoBack = false;
                        break;
                }

            }
            return bCanGoBack;
        }

        /// <summary>
        /// Writes byte 2 to parameter 313 and raises OnSettingsSaved with region NONE and no
        /// autostore if the device accepted it.
        /// </summary>
        public void OnSubmitErrorReset(object sender, EventArgs e)
        {
            bool bSuccessfullWritten = false;
            ushort Retry = 10;
            // Only an exception causes another attempt, up to ten in all. A write that returns
            // false ends the loop at once because Retry is set to 0.
            do
            {
                try
                {
                    bSuccessfullWritten = this.Ifc.Devices[0].Parameters[(ushort)313].WriteToDevice((byte)2, (ushort)0);
                    Retry = 0;
                }
                catch
                {
                    if (Retry > 0){ Retry--; }
                    bSuccessfullWritten = false;
                }
            } while (Retry > 0);
            if (bSuccessfullWritten)
            {
                EventArgsSaveSettings args = new EventArgsSaveSettings();
                args.ParameterHasAutoStoreFunction = false;
                args.ParameterStorageRegion = Konfiguration.StorageRegion.STORAGE_REGION_NONE;
                this.OnSettingsSaved(this, args);
            }
        }

        /// <summary>
        /// Turns ActualValue into the data type the device reports for the entry's ParaID and
        /// writes it under the entry's SubID. On success, OnSettingsSaved gets the entry's
        /// autostore flag and storage section.
        /// </summary>
        public void OnSubmitValueChange(object sender, EventArgs e)
        {
            bool bSuccessfullWritten;
            // Filled only for the two address parameters, from TempIpSubnet.
            byte[] bIpSub = { 0, 0, 0, 0 };
            byte bTemp;
            ushort wTemp;
            uint dwTemp;
            Int16 wSigndedTemp;
            Int32 dwSigndedTemp;
            ushort Retry = 10;
            EventArgsSaveSettings args = new EventArgsSaveSettings();

            bIpSub[0] = 0;
            bIpSub[1] = 0;
            bIpSub[2] = 0;
            bIpSub[3] = 0;
            // A thrown exception, including a conversion overflow, lowers Retry and tries again. A
            // write that returns false is not retried, so at most ten attempts are made in total.
            do
            {
                try
                {
                    if (this.ActualIndex == 10 && this.ActualSubIndex == 0 && this.ActualValue != 2)
                    {
                        bSuccessfullWritten = this.Ifc.Devices[0].Parameters[(ushort)229].WriteToDevice((byte)0, (ushort)0);
                        args.ParameterHasAutoStoreFunction = false;
                        args.ParameterStorageRegion = Konfiguration.StorageRegion.STORAGE_REGION_NONE;
                    }
                    if (this.ActualIndex == 10 && this.ActualSubIndex == 1)
                    {
                        // Convert.ToByte rounds to the nearest integer (a tie such as 4.5 goes to
                        // the even value, 4) and throws OverflowException outside 0 to 255. The
                        // catch treats that like a failed write, so every attempt fails and no
                        // event is raised.
                        bTemp = Convert.ToByte(this.ActualValue);
                        // A value of 5 writes only 1 to parameter 229. Any other value writes 0 to
                        // 229, then writes the value itself to the entry's parameter.
                        if (bTemp == 5)
                        {
                            bSuccessfullWritten = this.Ifc.Devices[0].Parameters[(ushort)229].WriteToDevice((byte)1, (ushort)0);
                            args.ParameterHasAutoStoreFunction = false;
                            args.ParameterStorageRegion = Konfiguration.StorageRegion.STORAGE_REGION_NONE;
                        }
                        else
                        {
                            bSuccessfullWritten = this.Ifc.Devices[0].Parameters[(ushort)229].WriteToDevice((byte)0, (ushort)0);
                            // Both writes must succeed; the &= makes a failure of the first write
                            // stick.
                            bSuccessfullWritten &= this.Ifc.Devices[0].Parameters[this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.ParaID].WriteToDevice(bTemp, this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.SubID);
                            args.ParameterHasAutoStoreFunction = this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.HasAutostoreFuncion;
                            args.ParameterStorageRegion = this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.Section;
                        }
                    }
                    else
                    {
                        // The entry's Info.ParaID also picks the device parameter whose DataType
                        // decides the conversion.
                        switch (this.Ifc.Devices[0].Parameters[this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.ParaID].DataType)
                        {
                            case Parameter.DataTypes.USIGN8:
                                bTemp = Convert.ToByte(this.ActualValue);
                                bSuccessfullWritten = this.Ifc.Devices[0].Parameters[this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.ParaID].WriteToDevice(bTemp, this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.SubID);
                                break;
                            case Parameter.DataTypes.SIGN16:
                                wSigndedTemp = Convert.ToInt16(this.ActualValue);
                                bSuccessfullWritten = this.Ifc.Devices[0].Parameters[this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.ParaID].WriteToDevice(wSigndedTemp, this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.SubID);
                                break;
                            case Parameter.DataTypes.INT32:
                                dwSigndedTemp = Convert.ToInt32(this.ActualValue);
                                bSuccessfullWritten = this.Ifc.Devices[0].Parameters[this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.ParaID].WriteToDevice(dwSigndedTemp, this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.SubID);
                                break;
                            case Parameter.DataTypes.DATATYPE_STRING:
                                // Parameters 5003 and 0x20 are sent as four address bytes without
                                // a sub index. Other string parameters get ActualValue as a single
                                // byte.
                                if ((this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.ParaID == 5003)
                                    || (this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.ParaID == 0x20))
                                {
                                    dwTemp = TempIpSubnet;

                                    bIpSub[3] = (byte)(dwTemp & 0xFF);
                                    bIpSub[2] = (byte)((dwTemp >> 8) & 0xFF);
                                    bIpSub[1] = (byte)((dwTemp >> 16) & 0xFF);
                                    bIpSub[0] = (byte)((dwTemp >> 24) & 0xFF);

                                    bSuccessfullWritten = this.Ifc.Devices[0].Parameters[this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.ParaID].WriteToDevice(bIpSub);
                                }
                                else
                                {
                                    bTemp = Convert.ToByte(this.ActualValue);
                                    bSuccessfullWritten = this.Ifc.Devices[0].Parameters[this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.ParaID].WriteToDevice(bTemp, this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.SubID);
                                }
                                break;
                            case Parameter.DataTypes.USIGN16:
                                wTemp = Convert.ToUInt16(this.ActualValue);
                                bSuccessfullWritten = this.Ifc.Devices[0].Parameters[this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.ParaID].WriteToDevice(wTemp, this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.SubID);
                                break;
                            case Parameter.DataTypes.UINT32:
                                dwTemp = Convert.ToUInt32(this.ActualValue);
                                bSuccessfullWritten = this.Ifc.Devices[0].Parameters[this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.ParaID].WriteToDevice(dwTemp, this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.SubID);
                                break;
                            case Parameter.DataTypes.FLOAT766:
                                bSuccessfullWritten = this.Ifc.Devices[0].Parameters[this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.ParaID].WriteToDevice(this.ActualValue, this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.SubID);
                                break;
                            case Parameter.DataTypes.DATATYPE_ENUM:
                                bSuccessfullWritten = this.Ifc.Devices[0].Parameters[this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.ParaID].WriteToDevice(this.ActualStringValue, (ushort)0);
                                break;
                            // A data type not listed here writes nothing and counts as a failure,
                            // so no save event is raised.
                            default:
                                bSuccessfullWritten = false;
                                break;
                        }
                    }
                    Retry = 0;
                }
                catch
                {
                    if (Retry > 0) { Retry--; }
                    bSuccessfullWritten = false;
                }
            } while (Retry > 0);
            if (bSuccessfullWritten)
            {
                // Overwrites whatever storage settings the branches above put into args, so the
                // event always carries the entry's own configuration.
                args.ParameterHasAutoStoreFunction = this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.HasAutostoreFuncion;
                args.ParameterStorageRegion = this.Konfig.EinstellungElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.Section;
                this.OnSettingsSaved(this, args);
            }
        }

        /// <summary>
        /// Sizes this control to its parent, so it must already be parented. It then stacks the
        /// Panel2 controls vertically around the panel's centre and centres the name label in
        /// Panel1.
        /// </summary>
        public void ResizeToFit()
        {
            this.Width = this.Parent.Width;
            this.Height = this.Parent.Height;
            int iElementCounter, iCounter;

            iCounter = this.splitContainer1.Panel2.Controls.Count;
            // iElementCounter counts down once per control from half the count. Positive values
            // place a control above the centre, and zero or negative values place it at or below
            // the centre.
            iElementCounter = iCounter / 2;

            foreach (Control ctl in this.splitContainer1.Panel2.Controls)
            {
                // A time-program view takes the parent's full size and lays itself out, but it
                // still counts toward iCounter and lowers iElementCounter.
                ZeitProgrammView zPro = ctl as ZeitProgrammView;
                if (zPro != null)
                {
                    zPro.Width = this.Parent.Width;
                    zPro.Height = this.Parent.Height;
                    zPro.ResizeToFit();
                }
                else
                {
                    // With 3 controls of height 40 in a 500-pixel panel, iElementCounter runs 1,
                    // 0, -1, giving tops of 185, 230 and 275: the middle control is centred and
                    // the others are 45 apart.
                    if ((iCounter % 2) > 0)
                    {
                        if (iElementCounter > 0)
                        {

                            ctl.Top = (splitContainer1.Panel2.Height / 2) - ((iElementCounter * (ctl.Height + 5)) + (ctl.Height / 2));
                            ctl.Left = (splitContainer1.Panel2.Width / 2) - (ctl.Width / 2);
                        }
                        else if (iElementCounter == 0)
                        {
                            ctl.Top = (this.splitContainer1.Panel2.Height / 2) - (ctl.Height / 2);
                            ctl.Left = (splitContainer1.Panel2.Width / 2) - (ctl.Width / 2);
                        }
                        else
                        {
                            ctl.Left = (splitContainer1.Panel2.Width / 2) - (ctl.Width / 2);
                            ctl.Top = (splitContainer1.Panel2.Height / 2) + 5 + (((-iElementCounter) - 1) * (ctl.Height + 5)) + (ctl.Height / 2);
                        }
                    }
                    else
                    {
                        // With 2 controls of height 40 in a 500-pixel panel, iElementCounter runs
                        // 1, 0, giving tops of 205 and 255, a gap of 10 centred on 250.
                        if (iElementCounter > 0)
                        {
                            ctl.Top = (splitContainer1.Panel2.Height / 2) - ((iElementCounter) * (ctl.Height + 5));
                            ctl.Left = (splitContainer1.Panel2.Width / 2) - (ctl.Width / 2);
                        }
                        else
                        {
                            ctl.Left = (splitContainer1.Panel2.Width / 2) - (ctl.Width / 2);
                            ctl.Top = (splitContainer1.Panel2.Height / 2) + 5 + ((-iElementCounter)* (ctl.Height + 5));
                        }
                    }
                }
                iElementCounter--;
            }
            foreach (Control ctl in this.splitContainer1.Panel1.Controls)
            {
                Label lbl = ctl as Label;
                if (lbl != null)
                {
                    // In a 250 × 500 panel the label becomes 230 × 480 at left 0 and top 10. The
                    // subtracted 10 moves it 10 pixels left of the centred position.
                    lbl.Width = this.splitContainer1.Panel1.Width - 20;
                    lbl.Height = this.splitContainer1.Panel1.Height - 20;
                    lbl.Top = (this.splitContainer1.Panel1.Height / 2) - (lbl.Height / 2);
                    lbl.Left = (this.splitContainer1.Panel1.Width / 2) - (lbl.Width / 2) - 10;
                    // AutoSize is turned off after sizing so that the chosen width and height stay
                    // and MiddleRight alignment works inside them.
                    lbl.AutoSize = false;
                    lbl.Refresh();
                }
            }
        }

        /// <summary>
        /// Empties Panel2 for the next editor and disposes what it held, so the window handles of
        /// each editor's controls go with it. TBL_Layout is kept: the notices fill it again.
        /// </summary>
        private void ClearPanel2()
        {
            // TBL_Layout must leave the collection before the disposal on the next line, or it
            // would be disposed with the rest.
            this.splitContainer1.Panel2.Controls.Remove(TBL_Layout);
            this.splitContainer1.Panel2.Controls.DisposeAll<Control>();
        }

        /// <summary>
        /// Rebuilds the editor for the current entry. Step 0 also resets MenueStep, which is how
        /// the submit handler's CreateView(0) calls restart multi-step editors. ResizeToFit runs
        /// last because it places whatever CreateEditView put into Panel2.
        /// </summary>
        public void CreateView(uint Step = 0)
        {
            if (Step == 0)
            {
                this.MenueStep = 0;
            }
            // The label shows the entry's Bezeichnung followed by a colon, for example
            // "Luftstufe:".
            this.LBL_BezeichnungWert.Text = this.Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Bezeichnung + ":";
            CreateEditView(this.Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.EditViewType, Step);

            this.ResizeToFit();
        }
    }
}
