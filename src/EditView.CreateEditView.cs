/*
 * Builds the right-hand edit area (splitContainer1.Panel2) of EditView for several setting kinds:
 * option button lists, code or number input fields, and a weekly schedule viewer for winter and
 * summer. Every builder calls ClearPanel2, adds freshly created controls to Panel2 and shows it.
 * The option builders then read the current value from device 0 through the parameter that
 * Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info addresses, store it in
 * ActualValue and pass it to UpdateButtons. Presses reach EditViewButtonPressed, and BTN_Index
 * tells the buttons apart. The schedule builders branch on ZeitProgrammViewState and read
 * ZeitProgrammViewDaySelection, so both must be set before the call.
 */
using HERMES.Interface;
using System.Windows.Forms;

namespace QuadeRo
{
    public partial class EditView : UserControl
    {
        /******Raumsensor Ansteuerung*********/
        private void CreateEditView_Raumsensor()
        {
            // Holds the device value widened to uint, whatever the parameter's width; every switch
            // branch below assigns it, including default, so it is always set before use.
            uint tempval;

            // New button instances are created on every call and kept in no field; afterwards they
            // are reachable only through Panel2.Controls and their ButtonPressed subscription.
            ButtonDesign.ButtonWithoutIcon ButtonWertAenderung1 = new ButtonDesign.ButtonWithoutIcon();
            ButtonDesign.ButtonWithoutIcon ButtonWertAenderung2 = new ButtonDesign.ButtonWithoutIcon();
            ButtonDesign.ButtonWithoutIcon ButtonWertAenderung3 = new ButtonDesign.ButtonWithoutIcon();
            ButtonWertAenderung1.ButtonSelectText(Properties.Resources.TXT_WET_Bedienteil);
            ButtonWertAenderung1.ButtonPressed += EditViewButtonPressed;
            // All three buttons share the one EditViewButtonPressed handler, so BTN_Index (0, 1,
            // 2) is the only thing that tells them apart; keep the numbers unique when adding an
            // option.
            ButtonWertAenderung1.BTN_Index = 0;
            ButtonWertAenderung2.ButtonSelectText(Properties.Resources.TXT_WET_Extern);
            ButtonWertAenderung2.ButtonPressed += EditViewButtonPressed;
            ButtonWertAenderung2.BTN_Index = 1;
            ButtonWertAenderung3.ButtonSelectText(Properties.Resources.TXT_WET_KNX);
            ButtonWertAenderung3.ButtonPressed += EditViewButtonPressed;
            ButtonWertAenderung3.BTN_Index = 2; 


            // ClearPanel2 runs before the Add calls; moving it after them would let it act on the
            // buttons just added.
            ClearPanel2();
            // Controls.Add keeps insertion order, so the buttons enter Panel2.Controls in the
            // order 1, 2, 3.
            splitContainer1.Panel2.Controls.Add(ButtonWertAenderung1);
            splitContainer1.Panel2.Controls.Add(ButtonWertAenderung2);
            splitContainer1.Panel2.Controls.Add(ButtonWertAenderung3);
            splitContainer1.Panel2.Show();

            // Auslesen des aktuellen Wertes aus dem Gerät
            switch (Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].DataType)
            {
                // DataType picks the generic width for ReadFromDevice, and Info.SubID picks the
                // sub-entry within the parameter; USIGN8 and BYTE both read a byte, which widens
                // to uint without loss.
                case Parameter.DataTypes.USIGN8:
                    tempval = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                // Signed reads are cast to uint in an unchecked context, so negatives wrap: a
                // short of -1 becomes 4294967295, not 1 or 0.
                case Parameter.DataTypes.SIGN16:
                    tempval = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<short>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                // Same wrap for 32-bit values: an int of -5 becomes 4294967291; the bit pattern is
                // kept, only its reading changes.
                case Parameter.DataTypes.INT32:
                    tempval = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<int>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                case Parameter.DataTypes.BYTE:
                    tempval = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                // Unsigned 16-bit and 32-bit values fit uint as read, e.g. 65535 stays 65535.
                case Parameter.DataTypes.USIGN16:
                    tempval = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<ushort>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                case Parameter.DataTypes.UINT32:
                    tempval = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<uint>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                // Any DataType not listed above skips the device read entirely and yields 0, which
                // ActualValue and UpdateButtons then treat like a real zero.
                default:
                    tempval = 0;
                    break;
            }

            // Aktuellen Wert im Edit View speichern
            ActualValue = tempval;

            // Buttons entsprechend dem aktuellen Wert einstellen
            UpdateButtons(tempval);
        }

        /// <summary>
        /// Shows a code input field for this setting, prefilled with the element's current
        /// WertText.
        /// </summary>
        private void CreateEditView_GsmSimPin()
        {
            // A fresh ButtonCodeNumberInput on each call; its inner maskedTextBox1 receives the
            // GSM SIM PIN handlers.
            ButtonDesign.ButtonCodeNumberInput Inputfield = new ButtonDesign.ButtonCodeNumberInput();
            
            
            Inputfield.maskedTextBox1.KeyDown -= OnTextBoxGsmSimPin_KeyDown; // Vorherige Eventhandler löschen
            Inputfield.maskedTextBox1.KeyPress -= OnTextBoxGsmSimPin_KeyPress; // Vorherige Eventhandler löschen
            Inputfield.maskedTextBox1.TextChanged -= OnTextBoxGsmSimPin_ValueChanged; // Vorherige Eventhandler löschen

            // Key and text events of the inner masked text box go to the SIM PIN handlers, which
            // decide what input is accepted and what happens on change.
            Inputfield.maskedTextBox1.KeyDown += OnTextBoxGsmSimPin_KeyDown;
            Inputfield.maskedTextBox1.KeyPress += OnTextBoxGsmSimPin_KeyPress;
            Inputfield.maskedTextBox1.TextChanged += OnTextBoxGsmSimPin_ValueChanged;
            // Text is assigned after the handlers are attached, so setting a non-empty WertText
            // raises TextChanged into OnTextBoxGsmSimPin_ValueChanged; an empty WertText equals
            // the new box's text and raises nothing.
            Inputfield.maskedTextBox1.Text = Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].WertText;

            // Panel2 is cleared only after the input field is fully set up, then receives it as
            // its single new control.
            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(Inputfield);
            splitContainer1.Panel2.Show();
        }

        /// <summary>
        /// Same layout as the SIM PIN view, but the field is wired to the GSM password handlers.
        /// </summary>
        private void CreateEditView_GsmPwd()
        {
            // Uses the same ButtonCodeNumberInput control as the SIM PIN view; only the handlers
            // differ.
            ButtonDesign.ButtonCodeNumberInput Inputfield = new ButtonDesign.ButtonCodeNumberInput();


            Inputfield.maskedTextBox1.KeyDown -= OnTextBoxGsmPwd_KeyDown; // Vorherige Eventhandler löschen
            Inputfield.maskedTextBox1.KeyPress -= OnTextBoxGsmPwd_KeyPress; // Vorherige Eventhandler löschen
            Inputfield.maskedTextBox1.TextChanged -= OnTextBoxGsmPwd_ValueChanged; // Vorherige Eventhandler löschen

            // The GSM password handlers receive every key and text change of the inner box.
            Inputfield.maskedTextBox1.KeyDown += OnTextBoxGsmPwd_KeyDown;
            Inputfield.maskedTextBox1.KeyPress += OnTextBoxGsmPwd_KeyPress;
            Inputfield.maskedTextBox1.TextChanged += OnTextBoxGsmPwd_ValueChanged;
            // Prefill after wiring: a non-empty WertText already reaches
            // OnTextBoxGsmPwd_ValueChanged once during setup.
            Inputfield.maskedTextBox1.Text = Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].WertText;

            // Clear first, then add the single input field and show the panel.
            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(Inputfield);
            splitContainer1.Panel2.Show();
        }

        /// <summary>
        /// Same pattern as the two code views, but with a ButtonNumberInput control and the
        /// emergency-number handlers.
        /// </summary>
        private void CreateEditView_GsmNotfallNr()
        {
            // ButtonNumberInput differs from the ButtonCodeNumberInput used by the PIN and
            // password views; both expose maskedTextBox1, so the wiring below is the same.
            ButtonDesign.ButtonNumberInput Inputfield = new ButtonDesign.ButtonNumberInput();

            Inputfield.maskedTextBox1.KeyDown -= OnTextBoxGsmNotfallNr_KeyDown; // Vorherige Eventhandler löschen
            Inputfield.maskedTextBox1.KeyPress -= OnTextBoxGsmNotfallNr_KeyPress; // Vorherige Eventhandler löschen
            Inputfield.maskedTextBox1.TextChanged -= OnTextBoxGsmNotfallNr_ValueChanged; // Vorherige Eventhandler löschen

            // The emergency-number handlers receive key and text events of the inner box.
            Inputfield.maskedTextBox1.KeyDown += OnTextBoxGsmNotfallNr_KeyDown;
            Inputfield.maskedTextBox1.KeyPress += OnTextBoxGsmNotfallNr_KeyPress;
            Inputfield.maskedTextBox1.TextChanged += OnTextBoxGsmNotfallNr_ValueChanged;
            // As above, a non-empty WertText already triggers OnTextBoxGsmNotfallNr_ValueChanged
            // while the view is built.
            Inputfield.maskedTextBox1.Text = Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].WertText;

            // Panel2 ends up holding only this input field.
            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(Inputfield);
            splitContainer1.Panel2.Show();
        }

        /// <summary>
        /// Same flow as CreateEditView_Raumsensor, with nine choices instead of three: build
        /// buttons, fill Panel2, read the device value, store it and mark the buttons.
        /// </summary>
        private void CreateEditView_SensorBenennung()
        {
            // Receives the device value as uint in every switch branch, with 0 for types not
            // listed.
            uint tempval;

            // Nine local buttons, one per naming choice; none is kept in a field.
            ButtonDesign.ButtonWithoutIcon ButtonWertAenderung1 = new ButtonDesign.ButtonWithoutIcon();
            ButtonDesign.ButtonWithoutIcon ButtonWertAenderung2 = new ButtonDesign.ButtonWithoutIcon();
            ButtonDesign.ButtonWithoutIcon ButtonWertAenderung3 = new ButtonDesign.ButtonWithoutIcon();
            ButtonDesign.ButtonWithoutIcon ButtonWertAenderung4 = new ButtonDesign.ButtonWithoutIcon();
            ButtonDesign.ButtonWithoutIcon ButtonWertAenderung5 = new ButtonDesign.ButtonWithoutIcon();
            ButtonDesign.ButtonWithoutIcon ButtonWertAenderung6 = new ButtonDesign.ButtonWithoutIcon();
            ButtonDesign.ButtonWithoutIcon ButtonWertAenderung7 = new ButtonDesign.ButtonWithoutIcon();
            ButtonDesign.ButtonWithoutIcon ButtonWertAenderung8 = new ButtonDesign.ButtonWithoutIcon();
            ButtonDesign.ButtonWithoutIcon ButtonWertAenderung9 = new ButtonDesign.ButtonWithoutIcon();
            ButtonWertAenderung1.ButtonSelectText(Properties.Resources.TXT_WET_Sensor1);
            ButtonWertAenderung1.ButtonPressed += EditViewButtonPressed;
            // BTN_Index runs 0 to 8 in the same order as the buttons are added, and it is the only
            // thing that tells the buttons apart inside the shared EditViewButtonPressed handler.
            ButtonWertAenderung1.BTN_Index = 0;
            ButtonWertAenderung2.ButtonSelectText(Properties.Resources.TXT_WET_Sensor2);
            ButtonWertAenderung2.ButtonPressed += EditViewButtonPressed;
            ButtonWertAenderung2.BTN_Index = 1;
            ButtonWertAenderung3.ButtonSelectText(Properties.Resources.TXT_WET_Sensor3);
            ButtonWertAenderung3.ButtonPressed += EditViewButtonPressed;
            ButtonWertAenderung3.BTN_Index = 2;
            ButtonWertAenderung4.ButtonSelectText(Properties.Resources.TXT_WET_SensorBad);
            ButtonWertAenderung4.ButtonPressed += EditViewButtonPressed;
            ButtonWertAenderung4.BTN_Index = 3;
            ButtonWertAenderung5.ButtonSelectText(Properties.Resources.TXT_WET_SensorWc);
            ButtonWertAenderung5.ButtonPressed += EditViewButtonPressed;
            ButtonWertAenderung5.BTN_Index = 4;
            ButtonWertAenderung6.ButtonSelectText(Properties.Resources.TXT_WET_SensorKueche);
            ButtonWertAenderung6.ButtonPressed += EditViewButtonPressed;
            ButtonWertAenderung6.BTN_Index = 5;
            ButtonWertAenderung7.ButtonSelectText(Properties.Resources.TXT_WET_SensorSchlafzimmer);
            ButtonWertAenderung7.ButtonPressed += EditViewButtonPressed;
            ButtonWertAenderung7.BTN_Index = 6;
            ButtonWertAenderung8.ButtonSelectText(Properties.Resources.TXT_WET_SensorKinderzimmer);
            ButtonWertAenderung8.ButtonPressed += EditViewButtonPressed;
            ButtonWertAenderung8.BTN_Index = 7;
            ButtonWertAenderung9.ButtonSelectText(Properties.Resources.TXT_WET_SensorWohnzimmer);
            ButtonWertAenderung9.ButtonPressed += EditViewButtonPressed;
            ButtonWertAenderung9.BTN_Index = 8;

            // Clearing precedes the nine Add calls, so only these buttons remain from this call.
            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(ButtonWertAenderung1);
            splitContainer1.Panel2.Controls.Add(ButtonWertAenderung2);
            splitContainer1.Panel2.Controls.Add(ButtonWertAenderung3);
            splitContainer1.Panel2.Controls.Add(ButtonWertAenderung4);
            splitContainer1.Panel2.Controls.Add(ButtonWertAenderung5);
            splitContainer1.Panel2.Controls.Add(ButtonWertAenderung6);
            splitContainer1.Panel2.Controls.Add(ButtonWertAenderung7);
            splitContainer1.Panel2.Controls.Add(ButtonWertAenderung8);
            splitContainer1.Panel2.Controls.Add(ButtonWertAenderung9);
            splitContainer1.Panel2.Show();



            // Auslesen des aktuellen Wertes aus dem Gerät
            switch (Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].DataType)
            {
                // Same type-dependent read as in the room-sensor view; any change to widths or
                // casts has to be made in both places.
                case Parameter.DataTypes.USIGN8:
                    tempval = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                case Parameter.DataTypes.SIGN16:
                    // A negative short wraps on the cast, e.g. -2 becomes 4294967294.
                    tempval = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<short>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                case Parameter.DataTypes.INT32:
                    tempval = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<int>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                case Parameter.DataTypes.BYTE:
                    tempval = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                case Parameter.DataTypes.USIGN16:
                    tempval = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<ushort>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                case Parameter.DataTypes.UINT32:
                    tempval = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<uint>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                // Unlisted data types give 0 without touching the device.
                default:
                    tempval = 0;
                    break;
            }

            // Aktuellen Wert im Edit View speichern
            ActualValue = tempval;

            // Buttons entsprechend dem aktuellen Wert einstellen
            UpdateButtons(tempval);
        }


        /// <summary>
        /// Two-stage viewer for the winter schedule: ZeitProgrammViewState 0 shows seven day
        /// buttons, 1 shows a chart of the day in ZeitProgrammViewDaySelection; any other state
        /// only restores the label panel and leaves Panel2 and the label text as they were.
        /// </summary>
        private void CreateEditView_ZeitprogrammWinterView()
        {
            // Created on every call but filled and used only in state 1, where
            // LadeZeitprogrammWinter loads the chosen day into it.
            ZeitProgammEditTag ZPTagWinterEdit = new ZeitProgammEditTag();

            // sicherstellen dass die Bezeichnung immer angezeigt wird
            if (splitContainer1.Panel1Collapsed == true)
            {
                // Panel1 is re-opened if a previous view collapsed it, so the title label is
                // visible in both stages.
                splitContainer1.Panel1Collapsed = false;

                // The label is added only when Panel1 is empty, so repeated calls do not add it
                // twice; if Panel1 holds other controls, the label is not added.
                if ((splitContainer1.Panel1.Controls.Count == 0))
                    splitContainer1.Panel1.Controls.Add(LBL_BezeichnungWert);

                // Called only when Panel1 was collapsed, since the split layout changed only in
                // that case.
                ResizeToFit();
            }


            // Day selection: each button sends its day index to
            // OnZeitprogrammWinterViewDaySelection.
            if (ZeitProgrammViewState == 0)
            {
                // View: Zeitprogramm (winter) - Tagesauswahl
                LBL_BezeichnungWert.Text = Properties.Resources.BEZ_ZeitWinterBetrachten;

                ButtonDesign.ButtonWithoutIcon ButtonWertAenderung1 = new ButtonDesign.ButtonWithoutIcon();
                ButtonDesign.ButtonWithoutIcon ButtonWertAenderung2 = new ButtonDesign.ButtonWithoutIcon();
                ButtonDesign.ButtonWithoutIcon ButtonWertAenderung3 = new ButtonDesign.ButtonWithoutIcon();
                ButtonDesign.ButtonWithoutIcon ButtonWertAenderung4 = new ButtonDesign.ButtonWithoutIcon();
                ButtonDesign.ButtonWithoutIcon ButtonWertAenderung5 = new ButtonDesign.ButtonWithoutIcon();
                ButtonDesign.ButtonWithoutIcon ButtonWertAenderung6 = new ButtonDesign.ButtonWithoutIcon();
                ButtonDesign.ButtonWithoutIcon ButtonWertAenderung7 = new ButtonDesign.ButtonWithoutIcon();

                ButtonWertAenderung1.ButtonSelectText(Properties.Resources.TXT_WET_Montag);
                ButtonWertAenderung1.ButtonPressed += OnZeitprogrammWinterViewDaySelection;
                // Days are numbered with Sunday as 0: Monday 1 through Saturday 6, while the
                // Sunday button is added last yet carries index 0.
                ButtonWertAenderung1.BTN_Index = 1;
                ButtonWertAenderung2.ButtonSelectText(Properties.Resources.TXT_WET_Dienstag);
                ButtonWertAenderung2.ButtonPressed += OnZeitprogrammWinterViewDaySelection;
                ButtonWertAenderung2.BTN_Index = 2;
                ButtonWertAenderung3.ButtonSelectText(Properties.Resources.TXT_WET_Mittwoch);
                ButtonWertAenderung3.ButtonPressed += OnZeitprogrammWinterViewDaySelection;
                ButtonWertAenderung3.BTN_Index = 3;
                ButtonWertAenderung4.ButtonSelectText(Properties.Resources.TXT_WET_Donnerstag);
                ButtonWertAenderung4.ButtonPressed += OnZeitprogrammWinterViewDaySelection;
                ButtonWertAenderung4.BTN_Index = 4;
                ButtonWertAenderung5.ButtonSelectText(Properties.Resources.TXT_WET_Freitag);
                ButtonWertAenderung5.ButtonPressed += OnZeitprogrammWinterViewDaySelection;
                ButtonWertAenderung5.BTN_Index = 5;
                ButtonWertAenderung6.ButtonSelectText(Properties.Resources.TXT_WET_Samstag);
                ButtonWertAenderung6.ButtonPressed += OnZeitprogrammWinterViewDaySelection;
                ButtonWertAenderung6.BTN_Index = 6;
                ButtonWertAenderung7.ButtonSelectText(Properties.Resources.TXT_WET_Sonntag);
                ButtonWertAenderung7.ButtonPressed += OnZeitprogrammWinterViewDaySelection;
                // Sunday gets 0 although it is listed last, e.g. pressing it reports 0, not 7.
                ButtonWertAenderung7.BTN_Index = 0;

                // Clear, add the seven day buttons Monday to Sunday, then show.
                ClearPanel2();
                splitContainer1.Panel2.Controls.Add(ButtonWertAenderung1);
                splitContainer1.Panel2.Controls.Add(ButtonWertAenderung2);
                splitContainer1.Panel2.Controls.Add(ButtonWertAenderung3);
                splitContainer1.Panel2.Controls.Add(ButtonWertAenderung4);
                splitContainer1.Panel2.Controls.Add(ButtonWertAenderung5);
                splitContainer1.Panel2.Controls.Add(ButtonWertAenderung6);
                splitContainer1.Panel2.Controls.Add(ButtonWertAenderung7);
                splitContainer1.Panel2.Show();
                // Returning here keeps the state 1 block from running in the same call.
                return;
            }

            // Day chart: the chart control is created, added and shown, and only then initialised
            // and filled.
            if (ZeitProgrammViewState == 1)
            {
                // View: Zeitprogramm (winter) - Tagesansicht
                LBL_BezeichnungWert.Text = Properties.Resources.BEZ_ZeitWinterBetrachten;

                ClearPanel2();
                // A fresh chart view replaces whatever Panel2 held before.
                ButtonDesign.ZeitProgrammView ZP_View = new ButtonDesign.ZeitProgrammView();
                splitContainer1.Panel2.Controls.Add(ZP_View);
                splitContainer1.Panel2.Show();

                // DayIndex and LadeZeitprogrammWinter both take ZeitProgrammViewDaySelection, so
                // the chart and the loaded data refer to the same day.
                ZP_View.DayIndex = ZeitProgrammViewDaySelection;
                ZP_View.InitChartView(true);
                // Fills ZPTagWinterEdit for the chosen day; this must happen before
                // CreateChartView, which draws from that object.
                LadeZeitprogrammWinter(ZeitProgrammViewDaySelection, ZPTagWinterEdit);
                ZP_View.CreateChartView(ZPTagWinterEdit);
                // Resizing runs last, after the chart content exists.
                ZP_View.ResizeToFit();
            }
        }

        /// <summary>
        /// Mirror of the winter viewer; only the label resource, the day-selection handler and the
        /// loader (LadeZeitprogrammSommer) differ.
        /// </summary>
        private void CreateEditView_ZeitprogrammSommerView()
        {
            // Used only in state 1, as the target that LadeZeitprogrammSommer fills for the chosen
            // day.
            ZeitProgammEditTag ZPTagSommerEdit = new ZeitProgammEditTag();

            // sicherstellen dass die Bezeichnung immer angezeigt wird
            if (splitContainer1.Panel1Collapsed == true)
            {
                // Ensures the title label panel is open before either stage is shown.
                splitContainer1.Panel1Collapsed = false;

                // Adds the label only to an empty Panel1, avoiding a duplicate on repeated calls.
                if ((splitContainer1.Panel1.Controls.Count == 0))
                    splitContainer1.Panel1.Controls.Add(LBL_BezeichnungWert);

                ResizeToFit();
            }


            // Day buttons report their index to OnZeitprogrammSommerViewDaySelection.
            if (ZeitProgrammViewState == 0)
            {
                // View: Zeitprogramm (sommer) - Tagesauswahl
                LBL_BezeichnungWert.Text = Properties.Resources.BEZ_ZeitSommerBetrachten;

                ButtonDesign.ButtonWithoutIcon ButtonWertAenderung1 = new ButtonDesign.ButtonWithoutIcon();
                ButtonDesign.ButtonWithoutIcon ButtonWertAenderung2 = new ButtonDesign.ButtonWithoutIcon();
                ButtonDesign.ButtonWithoutIcon ButtonWertAenderung3 = new ButtonDesign.ButtonWithoutIcon();
                ButtonDesign.ButtonWithoutIcon ButtonWertAenderung4 = new ButtonDesign.ButtonWithoutIcon();
                ButtonDesign.ButtonWithoutIcon ButtonWertAenderung5 = new ButtonDesign.ButtonWithoutIcon();
                ButtonDesign.ButtonWithoutIcon ButtonWertAenderung6 = new ButtonDesign.ButtonWithoutIcon();
                ButtonDesign.ButtonWithoutIcon ButtonWertAenderung7 = new ButtonDesign.ButtonWithoutIcon();

                ButtonWertAenderung1.ButtonSelectText(Properties.Resources.TXT_WET_Montag);
                ButtonWertAenderung1.ButtonPressed += OnZeitprogrammSommerViewDaySelection;
                // Same numbering as the winter view: Monday 1 to Saturday 6, Sunday 0.
                ButtonWertAenderung1.BTN_Index = 1;
                ButtonWertAenderung2.ButtonSelectText(Properties.Resources.TXT_WET_Dienstag);
                ButtonWertAenderung2.ButtonPressed += OnZeitprogrammSommerViewDaySelection;
                ButtonWertAenderung2.BTN_Index = 2;
                ButtonWertAenderung3.ButtonSelectText(Properties.Resources.TXT_WET_Mittwoch);
                ButtonWertAenderung3.ButtonPressed += OnZeitprogrammSommerViewDaySelection;
                ButtonWertAenderung3.BTN_Index = 3;
                ButtonWertAenderung4.ButtonSelectText(Properties.Resources.TXT_WET_Donnerstag);
                ButtonWertAenderung4.ButtonPressed += OnZeitprogrammSommerViewDaySelection;
                ButtonWertAenderung4.BTN_Index = 4;
                ButtonWertAenderung5.ButtonSelectText(Properties.Resources.TXT_WET_Freitag);
                ButtonWertAenderung5.ButtonPressed += OnZeitprogrammSommerViewDaySelection;
                ButtonWertAenderung5.BTN_Index = 5;
                ButtonWertAenderung6.ButtonSelectText(Properties.Resources.TXT_WET_Samstag);
                ButtonWertAenderung6.ButtonPressed += OnZeitprogrammSommerViewDaySelection;
                ButtonWertAenderung6.BTN_Index = 6;
                ButtonWertAenderung7.ButtonSelectText(Properties.Resources.TXT_WET_Sonntag);
                ButtonWertAenderung7.ButtonPressed += OnZeitprogrammSommerViewDaySelection;
                ButtonWertAenderung7.BTN_Index = 0;

                // Panel2 is cleared and then receives the seven day buttons in Monday-to-Sunday
                // order.
                ClearPanel2();
                splitContainer1.Panel2.Controls.Add(ButtonWertAenderung1);
                splitContainer1.Panel2.Controls.Add(ButtonWertAenderung2);
                splitContainer1.Panel2.Controls.Add(ButtonWertAenderung3);
                splitContainer1.Panel2.Controls.Add(ButtonWertAenderung4);
                splitContainer1.Panel2.Controls.Add(ButtonWertAenderung5);
                splitContainer1.Panel2.Controls.Add(ButtonWertAenderung6);
                splitContainer1.Panel2.Controls.Add(ButtonWertAenderung7);
                splitContainer1.Panel2.Show();
                // Stops before the chart stage; the state changes only outside this method.
                return;
            }

            // Chart stage for the summer schedule of the selected day.
            if (ZeitProgrammViewState == 1)
            {
                // View: Zeitprogramm (sommer) - Tagesansicht
                LBL_BezeichnungWert.Text = Properties.Resources.BEZ_ZeitSommerBetrachten;

                ClearPanel2();
                ButtonDesign.ZeitProgrammView ZP_View = new ButtonDesign.ZeitProgrammView();
                splitContainer1.Panel2.Controls.Add(ZP_View);
                splitContainer1.Panel2.Show();

                // The chart's DayIndex and the loaded data both take ZeitProgrammViewDaySelection.
                ZP_View.DayIndex = ZeitProgrammViewDaySelection;
                ZP_View.InitChartView(true);
                // Loading must come before CreateChartView, which reads ZPTagSommerEdit.
                LadeZeitprogrammSommer(ZeitProgrammViewDaySelection, ZPTagSommerEdit);
                ZP_View.CreateChartView(ZPTagSommerEdit);
                ZP_View.ResizeToFit();
            }
        }
    }
}
