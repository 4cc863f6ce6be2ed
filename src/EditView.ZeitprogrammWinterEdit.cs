/*
 * Builds the winter time-program editor inside splitContainer1, choosing what Panel2 shows from
 * the current ZeitProgrammEditState. Depending on that state, Panel2 holds seven day buttons, four
 * start/end/level segment rows, a single dropdown for one field of one segment, or a chart of the
 * day being edited. All branches read and display the shared ZeitProgrammEditTag, and the change
 * states also read ZeitProgrammEditSegment to know which of the four segments to edit. The actual
 * edits happen in the event handlers wired here. Some states then raise OnValueChange so the owner
 * learns that an edited day is shown.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO.Ports;
using HERMES.Interface;




using System.Windows.Forms.DataVisualization.Charting;

using QuadeRo.ButtonDesign;

namespace QuadeRo
{
    public partial class EditView : UserControl
    {
        /// <summary>
        /// Every branch except DaySelect reads ZeitProgrammEditTag, so the caller must set
        /// ZeitProgrammEditState, and for the change states ZeitProgrammEditSegment, before
        /// calling. A state that matches no branch leaves Panel2 untouched; only the Panel1 setup
        /// runs.
        /// </summary>
        private void CreateEditView_ZeitprogrammWinterEdit()
        {
            // Panel1 is set up only when it is collapsed, so ResizeToFit runs once here rather
            // than on every call.
            if (splitContainer1.Panel1Collapsed)
            {
                splitContainer1.Panel1Collapsed = false;

                // The label is added only to an empty Panel1, which keeps repeated calls from
                // adding LBL_BezeichnungWert twice.
                if (splitContainer1.Panel1.Controls.Count == 0)
                {
                    splitContainer1.Panel1.Controls.Add(LBL_BezeichnungWert);
                }

                this.ResizeToFit();
            }



            // DaySelect shows one checkbox button per weekday; presses go to
            // OnZeitprogrammEditDaySelection, which tells the days apart by BTN_Index.
            if (ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_DaySelect)
            {
                LBL_BezeichnungWert.Text = Properties.Resources.BEZ_ZeitWinterBearbeiten;
                ButtonWithCheckbox MO_Button;
                ButtonWithCheckbox DI_Button;
                ButtonWithCheckbox MI_Button;
                ButtonWithCheckbox DO_Button;
                ButtonWithCheckbox FR_Button;
                ButtonWithCheckbox SA_Button;
                ButtonWithCheckbox SO_Button;

                MO_Button = new ButtonWithCheckbox();
                DI_Button = new ButtonWithCheckbox();
                MI_Button = new ButtonWithCheckbox();
                DO_Button = new ButtonWithCheckbox();
                FR_Button = new ButtonWithCheckbox();
                SA_Button = new ButtonWithCheckbox();
                SO_Button = new ButtonWithCheckbox();

                // Monday to Saturday get indices 1 to 6 in display order.
                MO_Button.ButtonSelectText(Properties.Resources.TXT_WET_Montag);
                MO_Button.ButtonPressed += new System.EventHandler(OnZeitprogrammEditDaySelection);
                MO_Button.BTN_Index = 1;
                DI_Button.ButtonSelectText(Properties.Resources.TXT_WET_Dienstag);
                DI_Button.ButtonPressed += new System.EventHandler(OnZeitprogrammEditDaySelection);
                DI_Button.BTN_Index = 2;
                MI_Button.ButtonSelectText(Properties.Resources.TXT_WET_Mittwoch);
                MI_Button.ButtonPressed += new System.EventHandler(OnZeitprogrammEditDaySelection);
                MI_Button.BTN_Index = 3;
                DO_Button.ButtonSelectText(Properties.Resources.TXT_WET_Donnerstag);
                DO_Button.ButtonPressed += new System.EventHandler(OnZeitprogrammEditDaySelection);
                DO_Button.BTN_Index = 4;
                FR_Button.ButtonSelectText(Properties.Resources.TXT_WET_Freitag);
                FR_Button.ButtonPressed += new System.EventHandler(OnZeitprogrammEditDaySelection);
                FR_Button.BTN_Index = 5;
                SA_Button.ButtonSelectText(Properties.Resources.TXT_WET_Samstag);
                SA_Button.ButtonPressed += new System.EventHandler(OnZeitprogrammEditDaySelection);
                SA_Button.BTN_Index = 6;
                SO_Button.ButtonSelectText(Properties.Resources.TXT_WET_Sonntag);
                SO_Button.ButtonPressed += new System.EventHandler(OnZeitprogrammEditDaySelection);
                // Sunday gets index 0 even though it is added last, so the indices do not follow
                // the order the buttons appear in.
                SO_Button.BTN_Index = 0;

                // Panel2 is cleared before the new buttons go in, so they are not added next to
                // the previous state's controls.
                ClearPanel2();
                this.splitContainer1.Panel2.Controls.Add(MO_Button);
                this.splitContainer1.Panel2.Controls.Add(DI_Button);
                this.splitContainer1.Panel2.Controls.Add(MI_Button);
                this.splitContainer1.Panel2.Controls.Add(DO_Button);
                this.splitContainer1.Panel2.Controls.Add(FR_Button);
                this.splitContainer1.Panel2.Controls.Add(SA_Button);
                // Sunday is added last, so it ends up after Saturday in Panel2's control
                // collection.
                this.splitContainer1.Panel2.Controls.Add(SO_Button);

                this.splitContainer1.Panel2.Show();
            }
            else if (ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_DayShow)
            {
                LBL_BezeichnungWert.Text = Properties.Resources.BEZ_ZeitWinterBearbeiten;

                UInt32 counter = 0;


                ClearPanel2();


                // This finds the lowest index in 0..6 whose IsDaySelected entry is true. For
                // example, with only entries 2 and 4 set, ZeitProgrammEditDaySelection becomes 2.
                // If no entry is set, the loop ends at 7 without assigning, so the previous
                // selection is kept.
                counter = 0;
                while (counter < 7)
                {
                    if (IsDaySelected[counter])
                    {
                        ZeitProgrammEditDaySelection = counter;
                        break;
                    }
                    counter++;
                }

                // The chosen day's winter program is loaded with ZeitProgrammEditTag, and the
                // Startzeit, Endzeit and Luftstufe fields of ZeitProgrammEditTag are read below.
                LadeZeitprogrammWinter(ZeitProgrammEditDaySelection, ZeitProgrammEditTag);

                // There are four segment rows, each showing start time, end time and Luftstufe for
                // one of the tag's four numbered field sets.
                ZeitprogrammEditSegment Segment_0 = new ZeitprogrammEditSegment();
                ZeitprogrammEditSegment Segment_1 = new ZeitprogrammEditSegment();
                ZeitprogrammEditSegment Segment_2 = new ZeitprogrammEditSegment();
                ZeitprogrammEditSegment Segment_3 = new ZeitprogrammEditSegment();

                // All four rows share the same three handlers, so a handler cannot tell rows apart
                // by the method it is wired to; the Segment number set below is the only
                // distinguishing value set here.
                Segment_0.OnButtonStartPressed += new System.EventHandler(OnZpEditStartButtonPressed);
                Segment_1.OnButtonStartPressed += new System.EventHandler(OnZpEditStartButtonPressed);
                Segment_2.OnButtonStartPressed += new System.EventHandler(OnZpEditStartButtonPressed);
                Segment_3.OnButtonStartPressed += new System.EventHandler(OnZpEditStartButtonPressed);

                Segment_0.OnButtonEndPressed += new System.EventHandler(OnZpEditEndButtonPressed);
                Segment_1.OnButtonEndPressed += new System.EventHandler(OnZpEditEndButtonPressed);
                Segment_2.OnButtonEndPressed += new System.EventHandler(OnZpEditEndButtonPressed);
                Segment_3.OnButtonEndPressed += new System.EventHandler(OnZpEditEndButtonPressed);

                Segment_0.OnButtonLsPressed += new System.EventHandler(OnZpEditLsButtonPressed);
                Segment_1.OnButtonLsPressed += new System.EventHandler(OnZpEditLsButtonPressed);
                Segment_2.OnButtonLsPressed += new System.EventHandler(OnZpEditLsButtonPressed);
                Segment_3.OnButtonLsPressed += new System.EventHandler(OnZpEditLsButtonPressed);

                // Row n shows Startzeit n, Endzeit n and Luftstufe n. The fields are formatted
                // through ConvertZpTimeToString and ConvertZpLsToString rather than shown raw.
                Segment_0.BTN_Start.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Startzeit1);
                Segment_1.BTN_Start.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Startzeit2);
                Segment_2.BTN_Start.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Startzeit3);
                Segment_3.BTN_Start.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Startzeit4);

                Segment_0.BTN_End.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Endzeit1);
                Segment_1.BTN_End.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Endzeit2);
                Segment_2.BTN_End.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Endzeit3);
                Segment_3.BTN_End.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Endzeit4);

                Segment_0.BTN_Ls.Text = ConvertZpLsToString(ZeitProgrammEditTag.Luftstufe1);
                Segment_1.BTN_Ls.Text = ConvertZpLsToString(ZeitProgrammEditTag.Luftstufe2);
                Segment_2.BTN_Ls.Text = ConvertZpLsToString(ZeitProgrammEditTag.Luftstufe3);
                Segment_3.BTN_Ls.Text = ConvertZpLsToString(ZeitProgrammEditTag.Luftstufe4);

                // Segment numbers run 1 to 4, the same values the ChangeStartSeg, ChangeEndSeg and
                // ChangeLsSeg branches switch on through ZeitProgrammEditSegment.
                Segment_0.Segment = 1;
                Segment_1.Segment = 2;
                Segment_2.Segment = 3;
                Segment_3.Segment = 4;

                // Rows are added in segment order 1 to 4.
                this.splitContainer1.Panel2.Controls.Add(Segment_0);
                this.splitContainer1.Panel2.Controls.Add(Segment_1);
                this.splitContainer1.Panel2.Controls.Add(Segment_2);
                this.splitContainer1.Panel2.Controls.Add(Segment_3);

                this.splitContainer1.Panel2.Show();
            }
            else if (ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_ChangedDayShow)
            {
                // ChangedDayShow builds the same four rows as DayShow but skips the day search and
                // LadeZeitprogrammWinter. It therefore shows the values currently held in
                // ZeitProgrammEditTag, including edits not yet reloaded.
                LBL_BezeichnungWert.Text = Properties.Resources.BEZ_ZeitWinterBearbeiten;

                ClearPanel2();

                ZeitprogrammEditSegment Segment_0 = new ZeitprogrammEditSegment();
                ZeitprogrammEditSegment Segment_1 = new ZeitprogrammEditSegment();
                ZeitprogrammEditSegment Segment_2 = new ZeitprogrammEditSegment();
                ZeitprogrammEditSegment Segment_3 = new ZeitprogrammEditSegment();

                Segment_0.OnButtonStartPressed += new System.EventHandler(OnZpEditStartButtonPressed);
                Segment_1.OnButtonStartPressed += new System.EventHandler(OnZpEditStartButtonPressed);
                Segment_2.OnButtonStartPressed += new System.EventHandler(OnZpEditStartButtonPressed);
                Segment_3.OnButtonStartPressed += new System.EventHandler(OnZpEditStartButtonPressed);

                Segment_0.OnButtonEndPressed += new System.EventHandler(OnZpEditEndButtonPressed);
                Segment_1.OnButtonEndPressed += new System.EventHandler(OnZpEditEndButtonPressed);
                Segment_2.OnButtonEndPressed += new System.EventHandler(OnZpEditEndButtonPressed);
                Segment_3.OnButtonEndPressed += new System.EventHandler(OnZpEditEndButtonPressed);

                Segment_0.OnButtonLsPressed += new System.EventHandler(OnZpEditLsButtonPressed);
                Segment_1.OnButtonLsPressed += new System.EventHandler(OnZpEditLsButtonPressed);
                Segment_2.OnButtonLsPressed += new System.EventHandler(OnZpEditLsButtonPressed);
                Segment_3.OnButtonLsPressed += new System.EventHandler(OnZpEditLsButtonPressed);

                Segment_0.BTN_Start.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Startzeit1);
                Segment_1.BTN_Start.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Startzeit2);
                Segment_2.BTN_Start.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Startzeit3);
                Segment_3.BTN_Start.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Startzeit4);

                Segment_0.BTN_End.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Endzeit1);
                Segment_1.BTN_End.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Endzeit2);
                Segment_2.BTN_End.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Endzeit3);
                Segment_3.BTN_End.Text = ConvertZpTimeToString(ZeitProgrammEditTag.Endzeit4);

                Segment_0.BTN_Ls.Text = ConvertZpLsToString(ZeitProgrammEditTag.Luftstufe1);
                Segment_1.BTN_Ls.Text = ConvertZpLsToString(ZeitProgrammEditTag.Luftstufe2);
                Segment_2.BTN_Ls.Text = ConvertZpLsToString(ZeitProgrammEditTag.Luftstufe3);
                Segment_3.BTN_Ls.Text = ConvertZpLsToString(ZeitProgrammEditTag.Luftstufe4);

                Segment_0.Segment = 1;
                Segment_1.Segment = 2;
                Segment_2.Segment = 3;
                Segment_3.Segment = 4;

                this.splitContainer1.Panel2.Controls.Add(Segment_0);
                this.splitContainer1.Panel2.Controls.Add(Segment_1);
                this.splitContainer1.Panel2.Controls.Add(Segment_2);
                this.splitContainer1.Panel2.Controls.Add(Segment_3);

                this.splitContainer1.Panel2.Show();

                // Unlike DayShow, this branch reports a change to the owner once the edited rows
                // are on screen.
                OnValueChange(this, EventArgs.Empty);
            }
            else if (ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_ChangeStartSeg)
            {
                // ChangeStartSeg replaces the rows with one dropdown of times for the start of
                // segment ZeitProgrammEditSegment. The committed choice goes to
                // OnValueSelectionZpStartTime.
                ClearPanel2();
                LBL_BezeichnungWert.Text = Properties.Resources.BEZ_ZeitWinterBearbeiten;

                ButtonWithSelection SelectionButton = new ButtonWithSelection();
                UInt32 i=0;
                UInt32 h = 0;
                UInt32 m = 0;
                double Index = 0;

                SelectionButton.CBOX_Selection.Items.Clear();
                // DropDownList limits the box to the listed items, so no free-typed time can be
                // entered.
                SelectionButton.CBOX_Selection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                SelectionButton.CBOX_Selection.DropDownHeight = 50;
                SelectionButton.CBX_OnValueChangeCommitted += new EventHandler(OnValueSelectionZpStartTime);

                // The list has 97 entries: 96 quarter-hour steps from 00:00 to 23:45, plus a final
                // 23:59 so a segment can end the day.
                ComboboxTimeItem[] comboItem = new ComboboxTimeItem[97];

                for (i = 0; i < 96; i++)
                {
                    comboItem[i] = new ComboboxTimeItem();

                    // Minuten berechnen
                    m = ((i * 15) % 60);
                    // Stunden berechnen
                    h = (i * 15 / 60);

                    comboItem[i].Hours = h;
                    comboItem[i].Minutes = m;
                }

                // The extra last entry is 23:59 rather than 24:00.
                comboItem[96] = new ComboboxTimeItem();
                comboItem[96].Hours = 23;
                comboItem[96].Minutes = 59;

                // The stored start is treated as minutes and divided by 15 to get the list
                // position. Start 555 gives 37.0, and start 560 gives 37.33, which the int cast
                // below truncates to 37 (9:15). Anything above 95, i.e. later than 23:45, maps to
                // 96, the 23:59 entry. A segment number outside 1..4 leaves Index at 0, which is
                // 00:00.
                switch (ZeitProgrammEditSegment)
                {
                    case 1:
                        Index = (double)ZeitProgrammEditTag.Startzeit1 / 15;
                        if (Index > 95)
                        {
                            Index = 96;
                        }
                        break;
                    case 2:
                        Index = (double)ZeitProgrammEditTag.Startzeit2 / 15;
                        if (Index > 95)
                        {
                            Index = 96;
                        }
                        break;
                    case 3:
                        Index = (double)ZeitProgrammEditTag.Startzeit3 / 15;
                        if (Index > 95)
                        {
                            Index = 96;
                        }
                        break;
                    case 4:
                        Index = (double)ZeitProgrammEditTag.Startzeit4 / 15;
                        if (Index > 95)
                        {
                            Index = 96;
                        }
                        break;
                    default: break;
                }
                
                // Items must be added before SelectedIndex is set, because a ComboBox rejects an
                // index beyond its item count.
                SelectionButton.CBOX_Selection.Items.AddRange(comboItem);
                SelectionButton.CBOX_Selection.SelectedIndex = (int)Index;

                splitContainer1.Panel2.Controls.Add(SelectionButton);

                splitContainer1.Panel2.Show();
            }

            else if (ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_ChangeEndSeg)
            {
                // ChangeEndSeg mirrors ChangeStartSeg item for item. It differs only in reading
                // Endzeit n and sending the committed choice to OnValueSelectionZpEndTime.
                ClearPanel2();
                LBL_BezeichnungWert.Text = Properties.Resources.BEZ_ZeitWinterBearbeiten;

                ButtonWithSelection SelectionButton = new ButtonWithSelection();
                UInt32 i = 0;
                UInt32 h = 0;
                UInt32 m = 0;
                double Index = 0;

                SelectionButton.CBOX_Selection.Items.Clear();
                SelectionButton.CBOX_Selection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                SelectionButton.CBOX_Selection.DropDownHeight = 50;
                SelectionButton.CBX_OnValueChangeCommitted += new EventHandler(OnValueSelectionZpEndTime);

                // The list holds the same 97 entries as the start list, so an end time can be set
                // to 23:59.
                ComboboxTimeItem[] comboItem = new ComboboxTimeItem[97];

                for (i = 0; i < 96; i++)
                {
                    comboItem[i] = new ComboboxTimeItem();

                    // Minuten berechnen
                    m = ((i * 15) % 60);
                    // Stunden berechnen
                    h = (i * 15 / 60);

                    comboItem[i].Hours = h;
                    comboItem[i].Minutes = m;
                }

                comboItem[96] = new ComboboxTimeItem();
                comboItem[96].Hours = 23;
                comboItem[96].Minutes = 59;

                // The same minutes-to-index mapping is used: divide by 15, clamp above 95 to 96,
                // and truncate. For example, an end of 1439 minutes gives 95.93, which is over 95,
                // so the 23:59 entry is selected.
                switch (ZeitProgrammEditSegment)
                {
                    case 1:
                        Index = (double)ZeitProgrammEditTag.Endzeit1 / 15;
                        if (Index > 95)
                        {
                            Index = 96;
                        }
                        break;
                    case 2:
                        Index = (double)ZeitProgrammEditTag.Endzeit2 / 15;
                        if (Index > 95)
                        {
                            Index = 96;
                        }
                        break;
                    case 3:
                        Index = (double)ZeitProgrammEditTag.Endzeit3 / 15;
                        if (Index > 95)
                        {
                            Index = 96;
                        }
                        break;
                    case 4:
                        Index = (double)ZeitProgrammEditTag.Endzeit4 / 15;
                        if (Index > 95)
                        {
                            Index = 96;
                        }
                        break;
                    default: break;
                }

                SelectionButton.CBOX_Selection.Items.AddRange(comboItem);
                // As in the start branch, the index is applied only after AddRange so it lies
                // within the list.
                SelectionButton.CBOX_Selection.SelectedIndex = (int)Index;

                splitContainer1.Panel2.Controls.Add(SelectionButton);

                splitContainer1.Panel2.Show();
            }

            else if (ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_ChangeLsSeg)
            {
                // ChangeLsSeg offers a dropdown of the five Luftstufe values 0 to 4 for segment
                // ZeitProgrammEditSegment. The committed choice goes to OnValueSelectionZpLs.
                ClearPanel2();
                LBL_BezeichnungWert.Text = Properties.Resources.BEZ_ZeitWinterBearbeiten;

                ButtonWithSelection SelectionButton = new ButtonWithSelection();
                UInt32 i = 0;

                SelectionButton.CBOX_Selection.Items.Clear();
                SelectionButton.CBOX_Selection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                SelectionButton.CBOX_Selection.DropDownHeight = 50;
                SelectionButton.CBX_OnValueChangeCommitted += new EventHandler(OnValueSelectionZpLs);

                // Item i carries value i, so a level's list position equals the level itself.
                ComboboxLsItem[] comboItem = new ComboboxLsItem[5];

                for (i = 0; i < 5; i++)
                {
                    comboItem[i] = new ComboboxLsItem();
                    comboItem[i].Value = i;
                }

                // i is reused from the fill loop to hold the current segment's Luftstufe, which is
                // then used directly as the selected position.
                switch (ZeitProgrammEditSegment)
                {
                    case 1:
                        i = ZeitProgrammEditTag.Luftstufe1;
                        break;
                    case 2:
                        i = ZeitProgrammEditTag.Luftstufe2;
                        break;
                    case 3:
                        i = ZeitProgrammEditTag.Luftstufe3;
                        break;
                    case 4:
                        i = ZeitProgrammEditTag.Luftstufe4;
                        break;
                    default: break;
                }

                SelectionButton.CBOX_Selection.Items.AddRange(comboItem);
                // Because the level is used as the index, it has to lie in 0..4 for SelectedIndex
                // to accept it. For example, Luftstufe 3 selects the fourth item, whose value is
                // 3.
                SelectionButton.CBOX_Selection.SelectedIndex = (int)i;

                splitContainer1.Panel2.Controls.Add(SelectionButton);

                splitContainer1.Panel2.Show();
            }

            else if (ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_ShowEnd)
            {
                // ShowEnd replaces the editor with a chart of the whole edited day built from
                // ZeitProgrammEditTag.
                ClearPanel2();
                LBL_BezeichnungWert.Text = Properties.Resources.BEZ_ZeitWinterBearbeiten;

                ZeitProgrammView ZpView = new ZeitProgrammView();

                // The chart view is added to Panel2 and shown before it is initialized, filled and
                // sized.
                splitContainer1.Panel2.Controls.Add(ZpView);
                splitContainer1.Panel2.Show();

                // The chart is initialized with false, filled from the edited tag and then
                // resized, in that order.
                ZpView.InitChartView(false);
                ZpView.CreateChartView(ZeitProgrammEditTag);
                ZpView.ResizeToFit();

                // ShowEnd notifies the owner after drawing, so the final result can be taken up.
                OnValueChange(this, EventArgs.Empty);
            }
            else if (ZeitProgrammEditState == (uint)ZeitprogrammEditStates.ZP_EditState_End)
            {
                // End draws the same chart as ShowEnd but raises no OnValueChange.
                ClearPanel2();
                LBL_BezeichnungWert.Text = Properties.Resources.BEZ_ZeitWinterBearbeiten;

                ZeitProgrammView ZpView = new ZeitProgrammView();

                splitContainer1.Panel2.Controls.Add(ZpView);
                splitContainer1.Panel2.Show();

                ZpView.InitChartView(false);
                ZpView.CreateChartView(ZeitProgrammEditTag);
                ZpView.ResizeToFit();
            }
        }
    }
}
