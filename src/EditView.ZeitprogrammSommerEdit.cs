/*
 * Builds the contents of the edit view's split container for editing the summer time program,
 * choosing one screen by the value of ZeitProgrammEditState. Each branch clears Panel2, sets the
 * caption label, creates new controls, wires their events to handler methods of this class, fills
 * them from the shared ZeitProgrammEditTag structure and the selected segment or day, then adds
 * them to Panel2 and shows it. The screens are: the weekday picker, the four-segment overview
 * (freshly loaded or already edited), a quarter-hour picker for a segment's start or end time, a
 * picker for a segment's air level (Luftstufe), and a chart of the whole day. A state that matches
 * no branch changes nothing beyond making Panel1 visible.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using QuadeRo.Properties;
using QuadeRo.ButtonDesign;

namespace QuadeRo
{
    public partial class EditView : System.Windows.Forms.UserControl
    {
        //###################################################################################
        // Methode um die Editieransicht zu erstellen
        // Wird Aufgerufen, falls der der Benutzer im Zeitprogramm auf edit klick
        //###################################################################################

        private void CreateEditView_ZeitprogrammSommerEdit()
        {
            // Das Edit UserControl auf dem Human Machine Interface Panel 2 anzeigen
            if (splitContainer1.Panel1Collapsed == true)
            {
                // Panel1 is only reopened when it was collapsed, and the caption label is added
                // only if Panel1 has no controls yet, so calling this method for every state
                // change never adds the label twice; ResizeToFit runs only on that reopening path.
                splitContainer1.Panel1Collapsed = false;
                if (splitContainer1.Panel1.Controls.Count == 0)
                {
                    splitContainer1.Panel1.Controls.Add(LBL_BezeichnungWert);
                }
                ResizeToFit();
            }

            //###########################################################################
            // Editieransicht: 
            // Benutzer kann einen Wochentag zur Bearbeitung aussuchen
            //###########################################################################
            if (ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_DaySelect)
            {
                // Day selection screen: seven fresh ButtonWithCheckbox controls, one per weekday,
                // all routed to the same day selection handler.
                LBL_BezeichnungWert.Text = Resources.BEZ_ZeitSommerBearbeiten;
                ButtonWithCheckbox BTN_Sonntag = new ButtonWithCheckbox();
                ButtonWithCheckbox BTN_Montag = new ButtonWithCheckbox();
                ButtonWithCheckbox BTN_Dienstag = new ButtonWithCheckbox();
                ButtonWithCheckbox BTN_Mittwoch = new ButtonWithCheckbox();
                ButtonWithCheckbox BTN_Donnerstag = new ButtonWithCheckbox();
                ButtonWithCheckbox BTN_Freitag = new ButtonWithCheckbox();
                ButtonWithCheckbox BTN_Samstag = new ButtonWithCheckbox();

                BTN_Montag.ButtonSelectText(Resources.TXT_WET_Montag);
                BTN_Montag.ButtonPressed += this.OnZeitprogrammEditDaySelection;
                // BTN_Index numbers the days with Sunday as 0, Monday as 1 up to Saturday as 6;
                // these are the positions the DayShow branch scans in IsDaySelected, so the two
                // numberings must stay in step.
                BTN_Montag.BTN_Index = 1;
                BTN_Dienstag.ButtonSelectText(Resources.TXT_WET_Dienstag);
                BTN_Dienstag.ButtonPressed += this.OnZeitprogrammEditDaySelection;
                BTN_Dienstag.BTN_Index = 2;
                BTN_Mittwoch.ButtonSelectText(Resources.TXT_WET_Mittwoch);
                BTN_Mittwoch.ButtonPressed += this.OnZeitprogrammEditDaySelection;
                BTN_Mittwoch.BTN_Index = 3;
                BTN_Donnerstag.ButtonSelectText(Resources.TXT_WET_Donnerstag);
                BTN_Donnerstag.ButtonPressed += this.OnZeitprogrammEditDaySelection;
                BTN_Donnerstag.BTN_Index = 4;
                BTN_Freitag.ButtonSelectText(Resources.TXT_WET_Freitag);
                BTN_Freitag.ButtonPressed += this.OnZeitprogrammEditDaySelection;
                BTN_Freitag.BTN_Index = 5;
                BTN_Samstag.ButtonSelectText(Resources.TXT_WET_Samstag);
                BTN_Samstag.ButtonPressed += this.OnZeitprogrammEditDaySelection;
                BTN_Samstag.BTN_Index = 6;
                BTN_Sonntag.ButtonSelectText(Resources.TXT_WET_Sonntag);
                BTN_Sonntag.ButtonPressed += this.OnZeitprogrammEditDaySelection;
                BTN_Sonntag.BTN_Index = 0;

                // Panel bereinigen
                ClearPanel2();

                // Panel zum zuweisen der Laufzeit einrichten
                splitContainer1.Panel2.Controls.Add(BTN_Montag);
                // The buttons go into Panel2 in the order Monday to Sunday, so Sunday is added
                // last even though its BTN_Index is 0; the add order is independent of the index.
                splitContainer1.Panel2.Controls.Add(BTN_Dienstag);
                splitContainer1.Panel2.Controls.Add(BTN_Mittwoch);
                splitContainer1.Panel2.Controls.Add(BTN_Donnerstag);
                splitContainer1.Panel2.Controls.Add(BTN_Freitag);
                splitContainer1.Panel2.Controls.Add(BTN_Samstag);
                splitContainer1.Panel2.Controls.Add(BTN_Sonntag);
                splitContainer1.Panel2.Show();
                return;
            }
            //#######################################################################################
            // Editieransicht: 
            // Ansicht wird gewechselt, wenn der Benutzer ein wochentag ausgewählt hat
            //#######################################################################################
            else if (ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_DayShow)
            {
                // Segment overview for a newly chosen day: the day is resolved from IsDaySelected,
                // its stored program is loaded into ZeitProgrammEditTag, and four segment controls
                // show it.
                LBL_BezeichnungWert.Text = Resources.BEZ_ZeitSommerBearbeiten;
                ClearPanel2();
                // Takes the first selected day in index order and stops there, so with
                // IsDaySelected[2] and [5] both true the day becomes 2 (Tuesday). If no entry is
                // true, ZeitProgrammEditDaySelection keeps whatever value it held before.
                // IsDaySelected needs at least seven entries.
                for (uint i = 0; i < 7; i++)
                {
                    if (IsDaySelected[i] == true)
                    {
                        ZeitProgrammEditDaySelection = i;
                        break;
                    }
                }

                // Lade den vorherigen Wert für einen Tag in die ZeitProgrammEditTag Struktur
                LadeZeitprogrammSommer(ZeitProgrammEditDaySelection, ZeitProgrammEditTag);
                
                // Each ZeitprogrammEditSegment shows one of the four time segments of the day,
                // with a start button, an end button and an air level button.
                ZeitprogrammEditSegment BTN_Segment1 = new ZeitprogrammEditSegment();
                ZeitprogrammEditSegment BTN_Segment2 = new ZeitprogrammEditSegment();
                ZeitprogrammEditSegment BTN_Segment3 = new ZeitprogrammEditSegment();
                ZeitprogrammEditSegment BTN_Segment4 = new ZeitprogrammEditSegment();

                // All four segments share the same three handlers; the handlers can tell the
                // segments apart only through the Segment number assigned further down.
                BTN_Segment1.OnButtonStartPressed += this.OnZpEditStartButtonPressed;
                BTN_Segment2.OnButtonStartPressed += this.OnZpEditStartButtonPressed;
                BTN_Segment3.OnButtonStartPressed += this.OnZpEditStartButtonPressed;
                BTN_Segment4.OnButtonStartPressed += this.OnZpEditStartButtonPressed;

                BTN_Segment1.OnButtonEndPressed += this.OnZpEditEndButtonPressed;
                BTN_Segment2.OnButtonEndPressed += this.OnZpEditEndButtonPressed;
                BTN_Segment3.OnButtonEndPressed += this.OnZpEditEndButtonPressed;
                BTN_Segment4.OnButtonEndPressed += this.OnZpEditEndButtonPressed;

                BTN_Segment1.OnButtonLsPressed += this.OnZpEditLsButtonPressed;
                BTN_Segment2.OnButtonLsPressed += this.OnZpEditLsButtonPressed;
                BTN_Segment3.OnButtonLsPressed += this.OnZpEditLsButtonPressed;
                BTN_Segment4.OnButtonLsPressed += this.OnZpEditLsButtonPressed;

                
                // Button texts come from the values just loaded, converted by
                // ConvertZpTimeToString for times and ConvertZpLsToString for air levels; segment
                // n reads Startzeitn, Endzeitn and Luftstufen.
                BTN_Segment1.BTN_Start.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Startzeit1);
                BTN_Segment2.BTN_Start.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Startzeit2);
                BTN_Segment3.BTN_Start.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Startzeit3);
                BTN_Segment4.BTN_Start.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Startzeit4);

                BTN_Segment1.BTN_End.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Endzeit1);
                BTN_Segment2.BTN_End.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Endzeit2);
                BTN_Segment3.BTN_End.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Endzeit3);
                BTN_Segment4.BTN_End.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Endzeit4);

                BTN_Segment1.BTN_Ls.Text = ConvertZpLsToString(ZeitProgrammEditTag.Luftstufe1);
                BTN_Segment2.BTN_Ls.Text = ConvertZpLsToString(ZeitProgrammEditTag.Luftstufe2);
                BTN_Segment3.BTN_Ls.Text = ConvertZpLsToString(ZeitProgrammEditTag.Luftstufe3);
                BTN_Segment4.BTN_Ls.Text = ConvertZpLsToString(ZeitProgrammEditTag.Luftstufe4);

                // Segment numbers 1 to 4 are the values the switch statements of the start, end
                // and air level branches expect in ZeitProgrammEditSegment; any other number
                // leaves those pickers at their first entry.
                BTN_Segment1.Segment = 1;
                BTN_Segment2.Segment = 2;
                BTN_Segment3.Segment = 3;
                BTN_Segment4.Segment = 4;
                
                // Panel zum zuweisen der Laufzeit einrichten
                splitContainer1.Panel2.Controls.Add(BTN_Segment1);
                splitContainer1.Panel2.Controls.Add(BTN_Segment2);
                splitContainer1.Panel2.Controls.Add(BTN_Segment3);
                splitContainer1.Panel2.Controls.Add(BTN_Segment4);
                splitContainer1.Panel2.Show();
                return;
            }
            //#######################################################################################
            // Editieransicht: 
            // Ansicht wird gewechselt, wenn der Benutzer das Zeitprogramm angepasst hat
            //#######################################################################################
            else if (ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_ChangedDayShow)
            {
                // Same four-segment layout as the DayShow branch, but LadeZeitprogrammSommer is
                // not called, so the values already changed in ZeitProgrammEditTag are shown
                // instead of being replaced by the stored ones.
                ClearPanel2();
                LBL_BezeichnungWert.Text = Resources.BEZ_ZeitSommerBearbeiten;
                ZeitprogrammEditSegment BTN_Segment1 = new ZeitprogrammEditSegment();
                ZeitprogrammEditSegment BTN_Segment2 = new ZeitprogrammEditSegment();
                ZeitprogrammEditSegment BTN_Segment3 = new ZeitprogrammEditSegment();
                ZeitprogrammEditSegment BTN_Segment4 = new ZeitprogrammEditSegment();

                BTN_Segment1.OnButtonStartPressed += this.OnZpEditStartButtonPressed;
                BTN_Segment2.OnButtonStartPressed += this.OnZpEditStartButtonPressed;
                BTN_Segment3.OnButtonStartPressed += this.OnZpEditStartButtonPressed;
                BTN_Segment4.OnButtonStartPressed += this.OnZpEditStartButtonPressed;

                BTN_Segment1.OnButtonEndPressed += this.OnZpEditEndButtonPressed;
                BTN_Segment2.OnButtonEndPressed += this.OnZpEditEndButtonPressed;
                BTN_Segment3.OnButtonEndPressed += this.OnZpEditEndButtonPressed;
                BTN_Segment4.OnButtonEndPressed += this.OnZpEditEndButtonPressed;

                BTN_Segment1.OnButtonLsPressed += this.OnZpEditLsButtonPressed;
                BTN_Segment2.OnButtonLsPressed += this.OnZpEditLsButtonPressed;
                BTN_Segment3.OnButtonLsPressed += this.OnZpEditLsButtonPressed;
                BTN_Segment4.OnButtonLsPressed += this.OnZpEditLsButtonPressed;


                BTN_Segment1.BTN_Start.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Startzeit1);
                BTN_Segment2.BTN_Start.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Startzeit2);
                BTN_Segment3.BTN_Start.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Startzeit3);
                BTN_Segment4.BTN_Start.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Startzeit4);

                BTN_Segment1.BTN_End.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Endzeit1);
                BTN_Segment2.BTN_End.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Endzeit2);
                BTN_Segment3.BTN_End.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Endzeit3);
                BTN_Segment4.BTN_End.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Endzeit4);

                BTN_Segment1.BTN_Ls.Text = ConvertZpLsToString(ZeitProgrammEditTag.Luftstufe1);
                BTN_Segment2.BTN_Ls.Text = ConvertZpLsToString(ZeitProgrammEditTag.Luftstufe2);
                BTN_Segment3.BTN_Ls.Text = ConvertZpLsToString(ZeitProgrammEditTag.Luftstufe3);
                BTN_Segment4.BTN_Ls.Text = ConvertZpLsToString(ZeitProgrammEditTag.Luftstufe4);

                BTN_Segment1.Segment = 1;
                BTN_Segment2.Segment = 2;
                BTN_Segment3.Segment = 3;
                BTN_Segment4.Segment = 4;

                // Panel zum zuweisen der Laufzeit einrichten
                splitContainer1.Panel2.Controls.Add(BTN_Segment1);
                splitContainer1.Panel2.Controls.Add(BTN_Segment2);
                splitContainer1.Panel2.Controls.Add(BTN_Segment3);
                splitContainer1.Panel2.Controls.Add(BTN_Segment4);
                splitContainer1.Panel2.Show();
                // Event: OnValueChange wird aufgerufen: 
                // (Da Parameter des Zeitprogrammes verändert wurde)
                OnValueChange(this, EventArgs.Empty);
                return;
            }
            //#######################################################################################
            // Editieransicht: 
            // Ansicht wird gewechselt, wenn der Benutzer den Startwert des Zeitprogrammes sich anzeigen lässt
            //#######################################################################################
            else if (ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_ChangeStartSeg)
            {
                // Panel bereinigen
                ClearPanel2();
                LBL_BezeichnungWert.Text = Resources.BEZ_ZeitSommerBearbeiten;
                // Start time picker for the segment in ZeitProgrammEditSegment; the committed
                // choice goes to OnValueSelectionZpStartTime.
                ButtonWithSelection BTN_StartTime = new ButtonWithSelection();

                // Panel zum zuweisen der Laufzeit einrichten
                // Event für Change-Value setzen
                uint hours = 0;
                uint minutes = 0;
                // value stays 0 when ZeitProgrammEditSegment is not 1 to 4, which selects the
                // first entry, 00:00.
                double value = 0;
                // DropDownList lets the user pick only one of the listed entries and not type a
                // free time.
                BTN_StartTime.CBOX_Selection.Items.Clear();
                BTN_StartTime.CBOX_Selection.DropDownStyle = ComboBoxStyle.DropDownList;
                BTN_StartTime.CBOX_Selection.DropDownHeight = 50;
                BTN_StartTime.CBX_OnValueChangeCommitted += this.OnValueSelectionZpStartTime;

                // Alle Zeitindextypen erstellen.
                ComboboxTimeItem[] comboItem = new ComboboxTimeItem[97];
                // Builds 96 quarter-hour entries, where entry i stands for i*15 minutes after
                // midnight. Example: i = 37 gives 555 minutes, 555 / 60 = 9 hours and 555 % 60 =
                // 15 minutes, so 09:15. The last entry built here is i = 95, 23:45.
                for (uint i = 0; i < (96); i++)
                {
                    comboItem[i] = new ComboboxTimeItem();
                    minutes = ((i * 15) % 60);
                    hours = ((i * 15) / 60);
                    comboItem[i].Hours = hours;
                    comboItem[i].Minutes = minutes;
                }
                // Entry 96 is set by hand to 23:59 as the end of the day, because a 97th quarter
                // hour (24:00) would not fit the hour range.
                comboItem[96] = new ComboboxTimeItem();
                comboItem[96].Hours = 23;
                comboItem[96].Minutes = 59;

                switch (this.ZeitProgrammEditSegment)
                {
                    case 1:
                        // The stored start time is divided by 15 to find its quarter-hour entry,
                        // matching the i*15 minutes used to build the list. Example: 555 gives
                        // 37.0, which is 09:15. Any result above 95 becomes 96, so 1430 (95.33) or
                        // 1439 (95.93) both select 23:59.
                        value = (double)(ZeitProgrammEditTag.Startzeit1) / 15.0;
                        if (value > 95)
                        {
                            value = 96;
                        }
                        break;
                    case 2:
                        value = (double)(ZeitProgrammEditTag.Startzeit2) / 15.0;
                        if (value > 95)
                        {
                            value = 96;
                        }
                        break;
                    case 3:
                        value = (double)(ZeitProgrammEditTag.Startzeit3) / 15.0;
                        if (value > 95)
                        {
                            value = 96;
                        }
                        break;
                    case 4:
                        value = (double)(ZeitProgrammEditTag.Startzeit4) / 15.0;
                        if (value > 95)
                        {
                            value = 96;
                        }
                        break;
                }
                
                // Combobox freigeben.
                BTN_StartTime.CBOX_Selection.Items.AddRange(comboItem);
                // The cast to int drops the fraction, so a time off the quarter-hour grid selects
                // the quarter before it: 560 gives 37.33, so index 37, 09:15. The items must
                // already be in the list, which is why AddRange comes first.
                BTN_StartTime.CBOX_Selection.SelectedIndex = (int)(value);

                splitContainer1.Panel2.Controls.Add(BTN_StartTime);
                splitContainer1.Panel2.Show();
                return;
            }
            //#######################################################################################
            // Editieransicht: 
            // Ansicht wird gewechselt, wenn der Benutzer den Endwert des Zeitprogrammes sich anzeigen lässt
            //#######################################################################################
            else if (ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_ChangeEndSeg)
            {
                // Panel bereinigen
                ClearPanel2();
                LBL_BezeichnungWert.Text = Resources.BEZ_ZeitSommerBearbeiten;
                // End time picker, built the same way as the start time picker, but it reads the
                // Endzeit fields and reports the committed choice to OnValueSelectionZpEndTime.
                ButtonWithSelection BTN_EndTime = new ButtonWithSelection();
                // Panel zum zuweisen der Laufzeit einrichten
                // Event für Change-Value setzen
                uint hours = 0;
                // As in the start branch, value stays 0 (00:00) when ZeitProgrammEditSegment is
                // not 1 to 4.
                uint minutes = 0;
                double value = 0;
                BTN_EndTime.CBOX_Selection.Items.Clear();
                BTN_EndTime.CBOX_Selection.DropDownStyle = ComboBoxStyle.DropDownList;
                BTN_EndTime.CBOX_Selection.DropDownHeight = 50;
                BTN_EndTime.CBX_OnValueChangeCommitted += this.OnValueSelectionZpEndTime;

                // Alle Zeitindextypen erstellen.
                ComboboxTimeItem[] comboItem = new ComboboxTimeItem[97];
                // Same 96 quarter-hour entries plus a 23:59 entry at index 96 as in the start time
                // picker.
                for (uint i = 0; i < (96); i++)
                {
                    comboItem[i] = new ComboboxTimeItem();
                    minutes = ((i * 15) % 60);
                    hours = ((i * 15) / 60);
                    comboItem[i].Hours = hours;
                    comboItem[i].Minutes = minutes;
                }
                comboItem[96] = new ComboboxTimeItem();
                comboItem[96].Hours = 23;
                comboItem[96].Minutes = 59;

                switch (this.ZeitProgrammEditSegment)
                {
                    case 1:
                        // Same mapping as for start times: minutes / 15, with anything above 95
                        // sent to the 23:59 entry; for example 1020 gives 68.0, which is 17:00.
                        value = (double)(ZeitProgrammEditTag.Endzeit1)/15.0;
                        if (value > 95)
                        {
                            value = 96;
                        }
                        break;
                    case 2:
                        value = (double)(ZeitProgrammEditTag.Endzeit2) / 15.0;
                        
                        if (value > 95)
                        {
                            value = 96;
                        }
                        break;
                    case 3:
                        value = (double)(ZeitProgrammEditTag.Endzeit3) / 15.0;
                        if (value > 95)
                        {
                            value = 96;
                        }
                        break;
                    case 4:
                        value = (double)(ZeitProgrammEditTag.Endzeit4) / 15.0;
                        if (value > 95)
                        {
                            value = 96;
                        }
                        break;
                }
                // Combobox freigeben.
                BTN_EndTime.CBOX_Selection.Items.AddRange(comboItem);
                // Truncation to int selects the quarter hour at or before the stored end time.
                BTN_EndTime.CBOX_Selection.SelectedIndex = (int)(value);

                splitContainer1.Panel2.Controls.Add(BTN_EndTime);
                splitContainer1.Panel2.Show();
                return;
            }
            else if (ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_ChangeLsSeg)
            {
                // Panel bereinigen
                ClearPanel2();
                LBL_BezeichnungWert.Text = Resources.BEZ_ZeitSommerBearbeiten;
                // Air level picker for the current segment; the committed choice goes to
                // OnValueSelectionZpLs.
                ButtonWithSelection BTN_Ls = new ButtonWithSelection();
                // Panel zum zuweisen der Laufzeit einrichten
                // Event für Change-Value setzen

                uint index = 0;
                BTN_Ls.CBOX_Selection.Items.Clear();
                BTN_Ls.CBOX_Selection.DropDownStyle = ComboBoxStyle.DropDownList;
                BTN_Ls.CBOX_Selection.DropDownHeight = 50;
                BTN_Ls.CBX_OnValueChangeCommitted += this.OnValueSelectionZpLs;

                // Five entries whose Value equals their list position, 0 to 4, so a stored air
                // level can be used directly as the selected index.
                ComboboxLsItem[] comboItem = new ComboboxLsItem[5];
                for (uint i = 0; i < 5; i++)
                {
                    comboItem[i] = new ComboboxLsItem();
                    comboItem[i].Value = i;
                }
                // The stored air level of segment n is Luftstufen, read without conversion.
                switch (ZeitProgrammEditSegment)
                {
                    case 1:
                        index = ZeitProgrammEditTag.Luftstufe1;
                        break;
                    case 2:

                        index = ZeitProgrammEditTag.Luftstufe2;
                        break;
                    case 3:
                        index = ZeitProgrammEditTag.Luftstufe3;
                        break;
                    case 4:
                        index = ZeitProgrammEditTag.Luftstufe4;
                        break;
                }

                // Combobox freigeben.
                BTN_Ls.CBOX_Selection.Items.AddRange(comboItem);
                // The stored level must be between 0 and 4, the range of the list; ComboBox
                // rejects any other index with an ArgumentOutOfRangeException.
                BTN_Ls.CBOX_Selection.SelectedIndex = (int)index;

                splitContainer1.Panel2.Controls.Add(BTN_Ls);
                splitContainer1.Panel2.Show();
                return;
            }
            // Ansicht wenn man das Graphische Sommerzeitprogramm anschauen möchte.
            else if (ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_ShowEnd)
            {
                // Panel bereinigen
                ClearPanel2();
                // Chart screen: a new ZeitProgrammView is added to Panel2 and drawn from
                // ZeitProgrammEditTag, so it shows the values as currently held in memory,
                // including changes made in the segment screens.
                LBL_BezeichnungWert.Text = Resources.BEZ_ZeitSommerBearbeiten;

                ZeitProgrammView ZpView = new ZeitProgrammView();
                // Panel zum zuweisen der Laufzeit einrichten
                splitContainer1.Panel2.Controls.Add(ZpView);
                splitContainer1.Panel2.Show();
                // Chart Optimize: Erstellung der Ansicht nur, wenn diese Ausgewählt wird.
                ZpView.InitChartView(false);
                ZpView.CreateChartView(this.ZeitProgrammEditTag);
                ZpView.ResizeToFit();
                // Raising OnValueChange is the only thing this branch does beyond the
                // ZP_EditState_End branch below.
                this.OnValueChange(this, EventArgs.Empty);
            }
            // Ansicht wenn man das Graphische Winterzeitprogramm anschauen möchte.
            else if (ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_End)
            {

                // Panel bereinigen
                ClearPanel2();
                // Builds the same chart view from ZeitProgrammEditTag as the ZP_EditState_ShowEnd
                // branch, but raises no OnValueChange.
                LBL_BezeichnungWert.Text = Resources.BEZ_ZeitSommerBearbeiten;

                ZeitProgrammView ZpView = new ZeitProgrammView();
                // Panel zum zuweisen der Laufzeit einrichten
                splitContainer1.Panel2.Controls.Add(ZpView);
                splitContainer1.Panel2.Show();
                // Chart Optimize: Erstellung der Ansicht nur, wenn diese Ausgewählt wird.
                ZpView.InitChartView(false);
                // The data again comes from ZeitProgrammEditTag in memory, not from a fresh load
                // of the stored program.
                ZpView.CreateChartView(this.ZeitProgrammEditTag);
                ZpView.ResizeToFit();
            }
        }
    }
}
