/*
 * Builds the value-editing area of this control: the left panel of splitContainer1 holds the
 * caption label LBL_BezeichnungWert, and the right panel holds one input control chosen by the
 * requested view type. CreateEditView is the entry point; it dispatches on the view type and, for
 * some types, first sets shared fields such as the season, access mode or input flag that the
 * chosen builder then relies on. The numeric builders derive a list of selectable values from the
 * configuration element picked by ActualIndex and ActualSubIndex and append a unit text from
 * GetEditView_Unit. They read the current value from the first device in Ifc.Devices, store it
 * rounded in ActualValue and preselect the matching list entry. The two CO2 variants narrow that
 * range with limits read from device parameter 220, and every committed choice is routed to an
 * event handler of this control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuadeRo.ButtonDesign;
using QuadeRo.Properties;
using HERMES.Interface;

namespace QuadeRo
{
    public partial class EditView : UserControl
    {
        #region Grafische Objekterstellung

        /// <summary>
        /// Step only matters for the Betriebsart type, where it picks one page of a multi-page
        /// sequence; every other type ignores it and builds a single view.
        /// </summary>
        public void CreateEditView(Konfiguration.EditViewTypes EditViewType, UInt32 Step)
        {
            // Several builders below index Ifc.Devices[0], so with no device in the list nothing
            // is built and the panels stay as they were.
            if (Ifc.Devices.Count <= 0)
            {
                return;
            }
            switch (EditViewType)
            {
                case Konfiguration.EditViewTypes.EditViewType_JaNein:
                    {
                        CreateEditView_JaNein();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_GeregeltUngeregelt:
                    {
                        CreateEditView_GeregeltUngeregelt();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_Datum:
                    {
                        CreateEditView_DateTimePicker();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_Uhrzeit:
                    {
                        CreateEditView_TimePicker();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_LuftTrinkwasser:
                    {
                        CreateEditView_LuftTrinkwasser();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_LuftLuftOderTrinkwasser:
                    {
                        CreateEditView_LuftLuftOderTrinkwasser();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_Sprache:
                    {
                        CreateEditView_Sprache();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_AktivInaktiv:
                    {
                        CreateEditView_AktivInaktiv();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_AktivierenDeaktivieren:
                    {
                        CreateEditView_AktivierenDeaktivieren();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_Raumsensor:
                    {
                        CreateEditView_Raumsensor();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_SensorBenennung:
                    {
                        CreateEditView_SensorBenennung();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_ValueSelection:
                    {
                        CreateEditView_ValueSelection();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_DhcpStatisch:
                    {
                        CreateEditView_DhcpStatisch();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_IpAddr:
                    {
                        CreateEditView_IpAddrSelection();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_SubNet:
                    {
                        CreateEditView_SubNetSelection();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_Luftstufe:
                    {
                        CreateEditView_Lueftungsstufe();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_Betriebsart:
                    {
                        // Step 0 builds the operating mode choice, 1 the holiday return date and 2
                        // the holiday setback temperature; any other step builds nothing.
                        switch (Step)
                        {
                            case 0: CreateEditView_Betriebsart(); break;
                            case 1: CreateEditView_FerienbetriebDatum(); break;
                            case 2: CreateEditView_FerienbetriebAbsenk(); break;
                            default: break;
                        }
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_Jahreszeit:
                    {
                        CreateEditView_Jahreszeit();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_Stoerung:
                    {
                        CreateEditView_Stoerungen();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_ZeitprogrammWinterView:
                    {
                        // The season field is set before the builder runs so the builder and its
                        // handlers work on the winter program (0) here and the summer program (1)
                        // in the next case; the view-only cases leave ZeitProgrammTypeOfAccess at
                        // its earlier value.
                        ZeitProgrammJahreszeit = 0;
                        CreateEditView_ZeitprogrammWinterView();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_ZeitprogrammSommerView:
                    {
                        ZeitProgrammJahreszeit = 1;
                        CreateEditView_ZeitprogrammSommerView();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_ZeitprogrammWinterEdit:
                    {
                        // Edit cases set the access mode to 0, while the copy cases below set it
                        // to 1.
                        ZeitProgrammJahreszeit = 0;
                        ZeitProgrammTypeOfAccess = 0;
                        CreateEditView_ZeitprogrammWinterEdit();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_ZeitprogrammSommerEdit:
                    {
                        ZeitProgrammJahreszeit = 1;
                        ZeitProgrammTypeOfAccess = 0;
                        CreateEditView_ZeitprogrammSommerEdit();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_ZeitprogrammWinterCopy:
                    {
                        // For copying, the copy target season starts equal to the source season.
                        ZeitProgrammCopyTargetJahreszeit = 0;
                        ZeitProgrammJahreszeit = 0;
                        ZeitProgrammTypeOfAccess = 1;
                        CreateEditView_ZeitprogrammWinterCopy();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_ZeitprogrammSommerCopy:
                    {
                        ZeitProgrammJahreszeit = 1;
                        ZeitProgrammCopyTargetJahreszeit = 1;
                        ZeitProgrammTypeOfAccess = 1;
                        CreateEditView_ZeitprogrammSommerCopy();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_Zuruecksetzen:
                    {
                        CreateEditView_Zuruecksetzen();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_KundenebenZuruecksetzen:
                    {
                        CreateEditView_WerkseintsllungenZuruecksetzen();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_DatensatzLaden:
                    {
                        // MenueStep decides between the record selection view (0) and the warning
                        // view (any other value) for the same view type.
                        if(MenueStep == 0) CreateEditView_DatensatzLaden();
                        else CreateEditView_DatensatzLadenWarnung();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_DatensatzKopieren:
                    {
                        CreateEditView_DatensatzKopieren();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_GsmSimPin:
                     {
                        // The flag is cleared before each GSM input view is built so that a state
                        // left over from an earlier input does not carry over into the new one.
                        nonNumberEntered = false;
                        CreateEditView_GsmSimPin();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_GsmPwd:
                     {
                        nonNumberEntered = false;
                        CreateEditView_GsmPwd();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_GsmNotfallNr:
                     {
                        nonNumberEntered = false;
                        CreateEditView_GsmNotfallNr();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_InstallateurKennwort:
                    {
                        CreateEditView_InstallateurKennwort();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_ValueSelectionCo2Min:
                    {
                        CreateEditView_ValueSelectionCo2Min();
                        break;
                    }
                case Konfiguration.EditViewTypes.EditViewType_ValueSelectionCo2Max:
                    {
                        CreateEditView_ValueSelectionCo2Max();
                        break;
                    }


                // Unknown view types build nothing, leaving the current panels unchanged.
                default:
                    {
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns the unit text appended after a value in a selection list; each result starts
        /// with a space so it can be joined directly to the number, e.g. 5 with Minuten gives "5 "
        /// followed by the localized minutes text. Mehrzahl only changes the text for months and
        /// days.
        /// </summary>
        private string GetEditView_Unit(Konfiguration.UnitTypes UnitType, bool Mehrzahl)
        {
            string UnitStr;
            switch (UnitType)
            {
                case Konfiguration.UnitTypes.UnitType_GradCelsius: UnitStr = " °C"; break;
                case Konfiguration.UnitTypes.UnitType_Kelvin: UnitStr = " K"; break;
                case Konfiguration.UnitTypes.UnitType_Minuten: UnitStr = " " + Resources.TXT_WET_Minuten; break;
                case Konfiguration.UnitTypes.UnitType_Monate:
                    // Months and days use localized singular and plural texts; the callers pass
                    // true only for values above 1, so 1 and 0 both get the singular form.
                    if (Mehrzahl) UnitStr = " " + Resources.TXT_WET_Monate;
                    else UnitStr = " " + Resources.TXT_WET_Monat;
                    break;
                case Konfiguration.UnitTypes.UnitType_PPM: UnitStr = " ppm"; break;
                case Konfiguration.UnitTypes.UnitType_Prozent: UnitStr = " %"; break;
                case Konfiguration.UnitTypes.UnitType_Tage:
                    if (Mehrzahl) UnitStr = " " + Resources.TXT_WET_Tage;
                    else UnitStr = " " + Resources.TXT_WET_Tag;
                    break;
                case Konfiguration.UnitTypes.UnitType_VolFlow: UnitStr = " m³/h"; break;

                // Unit types not listed here get no unit text at all.
                default: UnitStr = ""; break;

            }

            return UnitStr;
        }

        /// <summary>
        /// Holiday return date page: shows a date picker whose committed value goes to
        /// OnFerienbetriebDateSelection.
        /// </summary>
        private void CreateEditView_FerienbetriebDatum()
        {
            // Spaltenüberschrift
            LBL_BezeichnungWert.Text = Resources.TXT_Rueckkehrdatum + ":";

            // Auswahlobjekt erstellen
            ButtonDateSelection NewDateTime = new ButtonDateSelection();
            // The handler is attached before the picker's value is set.
            NewDateTime.DateTime_OnValueChangeCommitted += OnFerienbetriebDateSelection;
            // The picker starts at the stored holiday date, and dates before the current moment
            // cannot be chosen.
            NewDateTime.dateTimePicker1.Value = this.FerienbetriebDateTime;
            NewDateTime.dateTimePicker1.MinDate = DateTime.Now;

            // The right panel is emptied before the new control is added, so it holds one input
            // control at a time.
            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(NewDateTime);
            splitContainer1.Panel2.Show();
        }

        /// <summary>
        /// Holiday setback temperature page: offers a fixed list of three temperatures and sends
        /// the committed choice to OnFerienbetriebValueSelection.
        /// </summary>
        private void CreateEditView_FerienbetriebAbsenk()
        {
            // Spaltenüberschrift
            LBL_BezeichnungWert.Text = Resources.TXT_Absenktemperatur + ":";

            // Auswahlobjekt erstellen
            ButtonWithSelection NewFerienbetriebAbsenk = new ButtonWithSelection();
            NewFerienbetriebAbsenk.CBOX_Selection.Items.Clear();
            // DropDownList style lets the user only choose listed values, not type free text; the
            // open list is limited to 50 pixels in height.
            NewFerienbetriebAbsenk.CBOX_Selection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            NewFerienbetriebAbsenk.CBOX_Selection.DropDownHeight = 50;
            NewFerienbetriebAbsenk.CBX_OnValueChangeCommitted += OnFerienbetriebValueSelection;

            int NoItems;
            int CurrentItemSelection;

            // Anzahl erstellender Items muss übergeben werden --> Anzahl ist fix vorgegeben
            NoItems = 3;

            // Items erstellen
            ComboboxItem[] Item = new ComboboxItem[NoItems];
            // With NoItems = 3 the loop yields 20, 19 and 18, each with the " °C" unit; the plural
            // flag has no effect for that unit.
            for (CurrentItemSelection = 0; CurrentItemSelection < NoItems; CurrentItemSelection++)
            {
                Item[CurrentItemSelection] = new ComboboxItem();
                // Wertebereich erstellen von 20°C bis 18°C in 1er Schritten
                Item[CurrentItemSelection].Value = 20 - CurrentItemSelection;
                Item[CurrentItemSelection].Unit = GetEditView_Unit(Konfiguration.UnitTypes.UnitType_GradCelsius, (Item[CurrentItemSelection].Value > 1) ? true : false);
            }
            if (Item != null)
            {
                NewFerienbetriebAbsenk.CBOX_Selection.Items.AddRange(Item);
            }

            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(NewFerienbetriebAbsenk);
            splitContainer1.Panel2.Show();

            // The preselected value is fixed at 20 and not read from the device, so the list
            // always opens on the first item and ActualValue becomes 20.
            float CurrentItemValue = 20;
            ActualValue = (float)Math.Round((double)CurrentItemValue, 1);

            // richtiges Item auswählen
            foreach (ComboboxItem Item2 in NewFerienbetriebAbsenk.CBOX_Selection.Items)
            {
                // Float equality works here because both sides come from the same whole numbers.
                if (ActualValue == Item2.Value)
                {
                    NewFerienbetriebAbsenk.CBOX_Selection.SelectedItem = Item2;
                }
            }
        }

        /// <summary>
        /// Generic numeric selection: builds a drop-down of evenly spaced values between MinValue
        /// and MaxValue of the current configuration element, preselects the device's current value
        /// and sends the committed choice to OnValueSelection.
        /// </summary>
        private void CreateEditView_ValueSelection()
        {
            // Falls Panel 1 zu, neu machen
            if (splitContainer1.Panel1Collapsed)
            {
                // When the caption panel was collapsed by another view, it is reopened at half the
                // container width and gets the caption label back as its only control.
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.SplitterDistance = splitContainer1.Width / 2;

                splitContainer1.Panel1.Controls.Clear();
                splitContainer1.Panel1.Controls.Add(LBL_BezeichnungWert);
                splitContainer1.Panel1.Show();
            }


            // Auswahlobjekt erstellen
            ButtonWithSelection Selection = new ButtonWithSelection();
            Selection.CBOX_Selection.Items.Clear();
            // DropDownList style keeps the choice to the computed values; the dropdown height is
            // limited to 50 pixels.
            Selection.CBOX_Selection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Selection.CBOX_Selection.DropDownHeight = 50;
            Selection.CBX_OnValueChangeCommitted += OnValueSelection;

            // Anzahl erstellender Items selbst berechnen 
            int NoItems;
            // A step size of zero or less cannot span a range, so the list then holds a single
            // item with the minimum value.
            if (Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.StepSize > 0)
            {
                // The span divided by the step is cast to int, which drops any fraction. Example:
                // MinValue 15, MaxValue 25, StepSize 0.5 gives 20 intervals; MinValue 0, MaxValue
                // 1, StepSize 0.3 gives 3.
                NoItems = (int)((Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.MaxValue -
                        Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.MinValue)
                        / Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.StepSize);

                // A configuration with MinValue above MaxValue yields a negative count, which is
                // turned positive here so the array size is valid.
                if (NoItems < 0)
                {
                    NoItems = -NoItems;
                }

                // addieren wegen Start mit 0 und Stop bei 1
                if (Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.MaxValue < 0 ||
                    Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.MinValue < 0)
                {
                    // With a negative bound two items are added instead of one. Example: -10 to 10
                    // in steps of 1 gives 20 + 2 = 22 items; the last computes to 11 and is set to
                    // MaxValue by the clamp in the loop below.
                    NoItems += 2;
                }
                else
                {
                    NoItems += 1;
                }
            }
            else
            {
                // Single-item case used when StepSize is zero or negative.
                NoItems = 1;
            }


            // Items erstellen
            ComboboxItem[] Item = new ComboboxItem[NoItems];
            int CurrentItemSelection;
            for (CurrentItemSelection = 0; CurrentItemSelection < NoItems; CurrentItemSelection++)
            {
                Item[CurrentItemSelection] = new ComboboxItem();
                // Each value is MinValue plus the item index times StepSize, so 15 to 25 in steps
                // of 0.5 gives 15, 15.5, … 25 for the 21 items.
                Item[CurrentItemSelection].Value = Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.MinValue
                                                 + CurrentItemSelection * Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.StepSize;
                // Rounding to one decimal removes float drift from repeated step multiplication,
                // e.g. 0.3 × 3 becomes 0.9, so the later equality match against ActualValue can
                // succeed.
                Item[CurrentItemSelection].Value = (float)Math.Round((double)Item[CurrentItemSelection].Value, 1);
                // The unit text is derived from the rounded value; values above 1 get the plural
                // form.
                Item[CurrentItemSelection].Unit = GetEditView_Unit(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.UnitType, (Item[CurrentItemSelection].Value > 1) ? true : false);
                // falls letztes Item größer als Maximalwert nach Rundung und Einheitenumrechnung auf Maximalwert setzen
                if (Item[CurrentItemSelection].Value > (Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.MaxValue))
                {
                    // Any value above MaxValue is set to MaxValue, so the list never offers more
                    // than the configured maximum.
                    Item[CurrentItemSelection].Value = Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.MaxValue;
                }
            }
            if (Item != null) { Selection.CBOX_Selection.Items.AddRange(Item);}


            // The list is filled before the control is placed into the emptied right panel.
            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(Selection);
            splitContainer1.Panel2.Show();

            // Umrechnung von ausgelesenem Wert per Scaling auf tatsächlichen Wert. Danach Runden
            float CurrentItemValue;
            // The parameter's declared data type decides which generic type ReadFromDevice uses
            // for the element's ParaID and SubID; every result is then widened to float.
            switch (Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].DataType)
            {
                case Parameter.DataTypes.BYTE:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.SIGN16:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<short>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.INT32:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<int>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                // USIGN8 is read as byte, the same way as BYTE.
                case Parameter.DataTypes.USIGN8:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.USIGN16:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<ushort>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.UINT32:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<uint>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.FLOAT766:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<float>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                // For any other data type the current value is taken as 0, which preselects the
                // item with value 0 if the list has one.
                default:
                    CurrentItemValue = 0;
                    break;

            }
            // The current value is rounded to one decimal, the same way as the list values, before
            // the comparison.
            ActualValue = (float)Math.Round((double)CurrentItemValue, 1);

            // richtiges Item auswählen
            foreach (ComboboxItem Item2 in Selection.CBOX_Selection.Items)
            {
                // If no list value equals the current value, nothing is preselected; if several
                // are equal, the last one found stays selected.
                if (ActualValue == Item2.Value)
                {
                    Selection.CBOX_Selection.SelectedItem = Item2;
                }
            }
        }

        /// <summary>
        /// CO2 minimum selection: like the generic selection, but the range runs from the larger of
        /// 500 and the stored minimum up to 900, using the element's step size and unit.
        /// </summary>
        private void CreateEditView_ValueSelectionCo2Min()
        {

            int NoItems;                                // ist die Anzahl der Items, die im Combobox-Menü erstellt werden soll
            int CurrentItemSelection;                   // ist der Laufindex für den Schleifendurchlauf

            ushort Co2MaxValue = 0;                     // ist der obere Grenzwert der Auswahl
            ushort Co2MinValue = 0;                     // ist der untere Grenzwert der Auswahl
            // Index 0 of the parameter 220 read is used as the stored minimum; if every read
            // fails, the initial 0 stays and the lower bound remains 500.
            ushort[] tmp = { 0, 0 };                    // ist die, wegen HERMES und XxxFromDevice vorgegebene Lesevariable

            // die aktuellen Co2 Werte aus der Parametrierung werden ausgelesen
            UInt16 ReadTrials = 3;
            // Up to three read attempts are made: success ends the loop at once, and each
            // exception lowers the counter until it reaches zero.
            do
            {
                try
                {
                    tmp = Ifc.Devices[0].Parameters[220].ReadFromDevice<ushort>();
                    ReadTrials = 0;
                }
                catch (Exception)
                {
                    if (ReadTrials > 0) ReadTrials--;
                }
            } while (ReadTrials > 0);
           
            // der Wert wird zugewiesen
            Co2MaxValue = 900;
            // Example: a stored minimum of 600 with step 50 gives (900 − 600) / 50 = 6 intervals,
            // so 7 items from 600 to 900.
            Co2MinValue = 500;

            // wenn der aktuell gespeicherte Co2 Min Wert größer als der vorgegebene Co2 Min Wert ist, wird der aktuell gespeicherte Co2 Min Wert als vorgegebener Co2 Min Wert verwendet
            if (tmp[0] > Co2MinValue)
                Co2MinValue = tmp[0];

            // Falls Panel 1 zu, neu machen
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.SplitterDistance = splitContainer1.Width / 2;

                splitContainer1.Panel1.Controls.Clear();
                splitContainer1.Panel1.Controls.Add(LBL_BezeichnungWert);
                splitContainer1.Panel1.Show();
            }


            // Auswahlobjekt erstellen
            ButtonWithSelection Selection = new ButtonWithSelection();
            Selection.CBOX_Selection.Items.Clear();
            Selection.CBOX_Selection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Selection.CBOX_Selection.DropDownHeight = 50;
            Selection.CBX_OnValueChangeCommitted += OnValueSelection;

            // Anzahl der zu erstellenden Items selbst berechnen 
            if (Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.StepSize > 0)
            {
                // The bounds here come from the CO2 limits, not from MinValue and MaxValue of the
                // configuration element; only StepSize is taken from the element.
                NoItems = (int)((Co2MaxValue - Co2MinValue) / Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.StepSize);

                // If the stored minimum exceeds 900 the difference is negative, the count is
                // turned positive, and every item computed below is set to 900 by the clamp in the
                // loop.
                if (NoItems < 0)
                {
                    NoItems = -NoItems;
                }

                // addieren wegen Start mit 0 und Stop bei 1
                if (Co2MaxValue < 0 || Co2MinValue < 0)
                {
                    NoItems += 2;
                }
                else
                {
                    NoItems += 1;
                }
            }
            else
            {
                NoItems = 1;
            }


            // Items erstellen
            ComboboxItem[] Item = new ComboboxItem[NoItems];
            for (CurrentItemSelection = 0; CurrentItemSelection < NoItems; CurrentItemSelection++)
            {
                Item[CurrentItemSelection] = new ComboboxItem();
                // Items start at the narrowed lower bound and advance by StepSize, then are
                // rounded and clamped to 900.
                Item[CurrentItemSelection].Value = Co2MinValue + CurrentItemSelection * Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.StepSize;
                Item[CurrentItemSelection].Value = (float)Math.Round((double)Item[CurrentItemSelection].Value, 1);
                Item[CurrentItemSelection].Unit = GetEditView_Unit(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.UnitType, (Item[CurrentItemSelection].Value > 1) ? true : false);
                // falls letztes Item größer als Maximalwert nach Rundung und Einheitenumrechnung auf Maximalwert setzen
                if (Item[CurrentItemSelection].Value > (Co2MaxValue))
                {
                    Item[CurrentItemSelection].Value = Co2MaxValue;
                }
            }
            if (Item != null) { Selection.CBOX_Selection.Items.AddRange(Item); }


            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(Selection);
            splitContainer1.Panel2.Show();

            // Umrechnung von ausgelesenem Wert per Scaling auf tatsächlichen Wert. Danach Runden
            float CurrentItemValue;
            // The current value shown as selected is read from the element's own ParaID and SubID,
            // not from parameter 220.
            switch (Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].DataType)
            {
                case Parameter.DataTypes.BYTE:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.SIGN16:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<short>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.INT32:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<int>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.USIGN8:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.USIGN16:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<ushort>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.UINT32:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<uint>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.FLOAT766:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<float>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                default:
                    CurrentItemValue = 0;
                    break;

            }
            // The read value is rounded and matched against the list exactly as in the generic
            // selection; a value outside the narrowed range leaves nothing preselected.
            ActualValue = (float)Math.Round((double)CurrentItemValue, 1);

            // richtiges Item auswählen
            foreach (ComboboxItem Item2 in Selection.CBOX_Selection.Items)
            {
                if (ActualValue == Item2.Value)
                {
                    Selection.CBOX_Selection.SelectedItem = Item2;
                }
            }
        }

        /// <summary>
        /// CO2 maximum selection: the range runs from 1000 up to the smaller of 1500 and the stored
        /// maximum, using the element's step size and unit, and the committed choice goes to
        /// OnValueSelection.
        /// </summary>
        private void CreateEditView_ValueSelectionCo2Max()
        {

            int NoItems;                                // ist die Anzahl der Items, die im Combobox-Menü erstellt werden soll
            int CurrentItemSelection;                   // ist der Laufindex für den Schleifendurchlauf

            ushort Co2MaxValue = 0;                     // ist der obere Grenzwert der Auswahl
            ushort Co2MinValue = 0;                     // ist der untere Grenzwert der Auswahl
            ushort[] tmp = { 0, ushort.MaxValue };      // ist die, wegen HERMES und XxxFromDevice vorgegebene Lesevariable

            // die aktuellen Co2 Werte aus der Parametrierung werden ausgelesen
            UInt16 ReadTrials = 3;
            do
            {
                try
                {
                    // Index 1 of this read is used as the stored maximum; index 0 is not used in
                    // this method.
                    tmp = Ifc.Devices[0].Parameters[220].ReadFromDevice<ushort>();
                    ReadTrials = 0;
                }
                catch (Exception)
                {
                    if (ReadTrials > 0) ReadTrials--;
                }
            } while (ReadTrials > 0);

            // der Wert wird zugewiesen
            Co2MinValue = 1000;
            // When every read failed, tmp[1] is still ushort.MaxValue, which is not below 1500, so
            // the range stays 1000 to 1500.
            Co2MaxValue = 1500;

            // wenn der aktuell gespeicherte Co2 Max Wert kleiner als der vorgegebene Co2 Max Wert ist, wird der aktuell gespeicherte Co2 Max Wert als vorgegebener Co2 Max Wert verwendet
            if (tmp[1] < Co2MaxValue)
                Co2MaxValue = tmp[1];

            // Falls Panel 1 zu, neu machen
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.SplitterDistance = splitContainer1.Width / 2;

                splitContainer1.Panel1.Controls.Clear();
                splitContainer1.Panel1.Controls.Add(LBL_BezeichnungWert);
                splitContainer1.Panel1.Show();
            }


            // Auswahlobjekt erstellen
            ButtonWithSelection Selection = new ButtonWithSelection();
            Selection.CBOX_Selection.Items.Clear();
            Selection.CBOX_Selection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            Selection.CBOX_Selection.DropDownHeight = 50;
            Selection.CBX_OnValueChangeCommitted += OnValueSelection;

            // Anzahl erstellender Items selbst berechnen 
            if (Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.StepSize > 0)
            {
                // Example: a stored maximum of 1200 with step 50 gives (1200 − 1000) / 50 = 4
                // intervals, so 5 items from 1000 to 1200.
                NoItems = (int)((Co2MaxValue - Co2MinValue) / Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.StepSize);

                if (NoItems < 0)
                {
                    NoItems = -NoItems;
                }

                // addieren wegen Start mit 0 und Stop bei 1
                if (Co2MaxValue < 0 || Co2MinValue < 0)
                {
                    NoItems += 2;
                }
                else
                {
                    NoItems += 1;
                }
            }
            else
            {
                NoItems = 1;
            }


            // Items erstellen
            ComboboxItem[] Item = new ComboboxItem[NoItems];
            for (CurrentItemSelection = 0; CurrentItemSelection < NoItems; CurrentItemSelection++)
            {
                Item[CurrentItemSelection] = new ComboboxItem();
                // Items start at 1000 and advance by StepSize; any item above the narrowed maximum
                // is set to that maximum.
                Item[CurrentItemSelection].Value = Co2MinValue + CurrentItemSelection * Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.StepSize;
                Item[CurrentItemSelection].Value = (float)Math.Round((double)Item[CurrentItemSelection].Value, 1);
                Item[CurrentItemSelection].Unit = GetEditView_Unit(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.UnitType, (Item[CurrentItemSelection].Value > 1) ? true : false);
                // falls letztes Item größer als Maximalwert nach Rundung und Einheitenumrechnung auf Maximalwert setzen
                if (Item[CurrentItemSelection].Value > (Co2MaxValue))
                {
                    Item[CurrentItemSelection].Value = Co2MaxValue;
                }
            }
            if (Item != null) { Selection.CBOX_Selection.Items.AddRange(Item); }


            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(Selection);
            splitContainer1.Panel2.Show();

            // Umrechnung von ausgelesenem Wert per Scaling auf tatsächlichen Wert. Danach Runden
            float CurrentItemValue;
            switch (Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].DataType)
            {
                case Parameter.DataTypes.BYTE:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.SIGN16:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<short>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.INT32:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<int>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.USIGN8:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.USIGN16:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<ushort>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.UINT32:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<uint>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.FLOAT766:
                    CurrentItemValue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<float>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                default:
                    CurrentItemValue = 0;
                    break;

            }
            // Rounded to one decimal so the equality match below uses the same precision as the
            // list values.
            ActualValue = (float)Math.Round((double)CurrentItemValue, 1);

            // richtiges Item auswählen
            foreach (ComboboxItem Item2 in Selection.CBOX_Selection.Items)
            {
                if (ActualValue == Item2.Value)
                {
                    Selection.CBOX_Selection.SelectedItem = Item2;
                }
            }
        }



        /// <summary>
        /// Installer password page: shows a password input control and reads no value from the
        /// device.
        /// </summary>
        private void CreateEditView_InstallateurKennwort()
        {
            // Falls Panel 1 zu, neu machen
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.SplitterDistance = splitContainer1.Width / 2;

                splitContainer1.Panel1.Controls.Clear();
                splitContainer1.Panel1.Controls.Add(LBL_BezeichnungWert);
                splitContainer1.Panel1.Show();
            }

            // Spaltenüberschrift
            LBL_BezeichnungWert.Text = Resources.TXT_Passwort;

            // Auswahlobjekt erstellen
            ButtonInstallateurKennwort Input = new ButtonInstallateurKennwort();
            // Changes to the input are reported through OnInputChanged rather than through a
            // committed selection as in the value lists.
            Input.OnInputChanged += OnValueSelectionInstallateurKennwort;

            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(Input);
            splitContainer1.Panel2.Show();
        }

        #endregion

    }

}
