/*
 * Builds the copy screens for day-based time programs, formats program values for display, and
 * reads one day's program from the device. Both CreateEditView methods branch on
 * ZeitProgrammCopyState. The source step shows seven plain day buttons. The current-season target
 * step shows checkbox buttons for the other days plus one extra button with BTN_Index 7. The
 * other-season target step shows all seven days unchecked. Day indices run from 0 for Sunday to 6
 * for Saturday, and the same index selects slots in the IsTargetDaySelected arrays and the day
 * passed to LadeZeitprogrammSommer. The three segment edit handlers record which field of which
 * segment is being edited and then rebuild the view through CreateView(0).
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
        /// Summer version of the copy screen: TargetSelectSommer is the current-season step, backed
        /// by IsTargetDaySelectedSommer, and TargetSelectWinter is the other-season step. The three
        /// state checks are separate ifs, each rebuilding Panel2 on its own. If the state matches
        /// none of them, Panel2 is left as it was and only the heading panel is restored.
        /// </summary>
        private void CreateEditView_ZeitprogrammSommerCopy()
        {
            // Panel1 holds the heading label. If an earlier view collapsed it, it is reopened
            // here. The label is added only when the panel holds no controls, and ResizeToFit runs
            // because the split layout has changed.
            if (splitContainer1.Panel1Collapsed == true)
            {
                splitContainer1.Panel1Collapsed = false;
                if (splitContainer1.Panel1.Controls.Count == 0)
                    splitContainer1.Panel1.Controls.Add(LBL_BezeichnungWert);
                ResizeToFit();
            }

            // Source step: the user picks the single day whose program will be copied.
            if (ZeitProgrammCopyState == (uint)ZeitprogrammCopyStates.ZP_CopyState_DaySelect)
            {
                // Copy source selection...
                LBL_BezeichnungWert.Text = Properties.Resources.TXT_ZpQuellauswahl;
                // Plain buttons without checkboxes, because only one source day is picked. Each
                // press goes to OnZeitprogrammCopyDaySelection, and each button carries its day in
                // BTN_Index rather than in its screen position.
                ButtonWithoutIcon BTN_Montag = new ButtonWithoutIcon();
                BTN_Montag.ButtonSelectText(Properties.Resources.TXT_WET_Montag);
                BTN_Montag.ButtonPressed += OnZeitprogrammCopyDaySelection;
                BTN_Montag.BTN_Index = 0x01;
                ButtonWithoutIcon BTN_Dienstag = new ButtonWithoutIcon();
                BTN_Dienstag.ButtonSelectText(Properties.Resources.TXT_WET_Dienstag);
                BTN_Dienstag.ButtonPressed += OnZeitprogrammCopyDaySelection;
                BTN_Dienstag.BTN_Index = 0x02;
                ButtonWithoutIcon BTN_Mittwoch = new ButtonWithoutIcon();
                BTN_Mittwoch.ButtonSelectText(Properties.Resources.TXT_WET_Mittwoch);
                BTN_Mittwoch.ButtonPressed += OnZeitprogrammCopyDaySelection;
                BTN_Mittwoch.BTN_Index = 0x03;
                ButtonWithoutIcon BTN_Donnerstag = new ButtonWithoutIcon();
                BTN_Donnerstag.ButtonSelectText(Properties.Resources.TXT_WET_Donnerstag);
                BTN_Donnerstag.ButtonPressed += OnZeitprogrammCopyDaySelection;
                BTN_Donnerstag.BTN_Index = 0x04;
                ButtonWithoutIcon BTN_Freitag = new ButtonWithoutIcon();
                BTN_Freitag.ButtonSelectText(Properties.Resources.TXT_WET_Freitag);
                BTN_Freitag.ButtonPressed += OnZeitprogrammCopyDaySelection;
                BTN_Freitag.BTN_Index = 0x05;
                ButtonWithoutIcon BTN_Samstag = new ButtonWithoutIcon();
                BTN_Samstag.ButtonSelectText(Properties.Resources.TXT_WET_Samstag);
                BTN_Samstag.ButtonPressed += OnZeitprogrammCopyDaySelection;
                BTN_Samstag.BTN_Index = 0x06;
                ButtonWithoutIcon BTN_Sonntag = new ButtonWithoutIcon();
                BTN_Sonntag.ButtonSelectText(Properties.Resources.TXT_WET_Sonntag);
                BTN_Sonntag.ButtonPressed += OnZeitprogrammCopyDaySelection;
                // Sunday gets index 0 although it is added last, so the on-screen order (Monday
                // first) differs from the index order. Any code mapping a button to a day or array
                // slot must use BTN_Index, not its position in Panel2.
                BTN_Sonntag.BTN_Index = 0x00;
                // Panel2 is cleared before the new buttons are added, so buttons from the previous
                // step do not stay next to them.
                ClearPanel2();
                splitContainer1.Panel2.Controls.Add(BTN_Montag);
                splitContainer1.Panel2.Controls.Add(BTN_Dienstag);
                splitContainer1.Panel2.Controls.Add(BTN_Mittwoch);
                splitContainer1.Panel2.Controls.Add(BTN_Donnerstag);
                splitContainer1.Panel2.Controls.Add(BTN_Freitag);
                splitContainer1.Panel2.Controls.Add(BTN_Samstag);
                splitContainer1.Panel2.Controls.Add(BTN_Sonntag);
                splitContainer1.Panel2.Show();
            }

            // Current-season target step. The source day's program is first loaded into
            // ZeitProgrammEditTag. Then each day button restores its checkbox from
            // IsTargetDaySelectedSommer, so returning to this step keeps the days already picked.
            if (ZeitProgrammCopyState == (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectSommer)
            {
                // Copy target selection
                LadeZeitprogrammSommer(ZeitProgrammEditDaySelection, ZeitProgrammEditTag);
                LBL_BezeichnungWert.Text = Properties.Resources.TXT_ZpZielauswahl;
                ButtonWithCheckbox BTN_Montag = new ButtonWithCheckbox();
                BTN_Montag.ButtonSelectText(Properties.Resources.TXT_WET_Montag);
                BTN_Montag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionSommer;
                BTN_Montag.BTN_Index = 0x01;
                // IsTargetDaySelectedSommer is indexed by BTN_Index, so slot 1 is Monday and slot
                // 0 is Sunday (see the Sunday button below).
                BTN_Montag.SelectState(IsTargetDaySelectedSommer[1]);
                ButtonWithCheckbox BTN_Dienstag = new ButtonWithCheckbox();
                BTN_Dienstag.ButtonSelectText(Properties.Resources.TXT_WET_Dienstag);
                BTN_Dienstag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionSommer;
                BTN_Dienstag.BTN_Index = 0x02;
                BTN_Dienstag.SelectState(IsTargetDaySelectedSommer[2]);
                ButtonWithCheckbox BTN_Mittwoch = new ButtonWithCheckbox();
                BTN_Mittwoch.ButtonSelectText(Properties.Resources.TXT_WET_Mittwoch);
                BTN_Mittwoch.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionSommer;
                BTN_Mittwoch.BTN_Index = 0x03;
                BTN_Mittwoch.SelectState(IsTargetDaySelectedSommer[3]);
                ButtonWithCheckbox BTN_Donnerstag = new ButtonWithCheckbox();
                BTN_Donnerstag.ButtonSelectText(Properties.Resources.TXT_WET_Donnerstag);
                BTN_Donnerstag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionSommer;
                BTN_Donnerstag.BTN_Index = 0x04;
                BTN_Donnerstag.SelectState(IsTargetDaySelectedSommer[4]);
                ButtonWithCheckbox BTN_Freitag = new ButtonWithCheckbox();
                BTN_Freitag.ButtonSelectText(Properties.Resources.TXT_WET_Freitag);
                BTN_Freitag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionSommer;
                BTN_Freitag.BTN_Index = 0x05;
                BTN_Freitag.SelectState(IsTargetDaySelectedSommer[5]);
                ButtonWithCheckbox BTN_Samstag = new ButtonWithCheckbox();
                BTN_Samstag.ButtonSelectText(Properties.Resources.TXT_WET_Samstag);
                BTN_Samstag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionSommer;
                BTN_Samstag.BTN_Index = 0x06;
                BTN_Samstag.SelectState(IsTargetDaySelectedSommer[6]);
                ButtonWithCheckbox BTN_Sonntag = new ButtonWithCheckbox();
                BTN_Sonntag.ButtonSelectText(Properties.Resources.TXT_WET_Sonntag);
                BTN_Sonntag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionSommer;
                BTN_Sonntag.BTN_Index = 0x00;
                BTN_Sonntag.SelectState(IsTargetDaySelectedSommer[0]);
                // The extra button uses BTN_Index 7, outside the day range 0 to 6, and shares the
                // days' handler. That index is the only thing that tells it apart from a day. It
                // always starts unchecked, whatever was picked before.
                ButtonWithCheckbox BTN_Winter = new ButtonWithCheckbox();
                BTN_Winter.ButtonSelectText(Properties.Resources.TXT_WET_Jahreszeit_Winter);
                BTN_Winter.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionSommer;
                BTN_Winter.BTN_Index = 0x07;
                BTN_Winter.SelectState(false);
                // The old buttons are removed before the filtered set is added.
                ClearPanel2();
                // The source day is left out of the target list. For example, with
                // ZeitProgrammEditDaySelection 3, the Wednesday button is built but never added,
                // so Panel2 shows six days plus the season button.
                if (ZeitProgrammEditDaySelection != BTN_Montag.BTN_Index)
                    splitContainer1.Panel2.Controls.Add(BTN_Montag);
                if (ZeitProgrammEditDaySelection != BTN_Dienstag.BTN_Index)
                    splitContainer1.Panel2.Controls.Add(BTN_Dienstag);
                if (ZeitProgrammEditDaySelection != BTN_Mittwoch.BTN_Index)
                    splitContainer1.Panel2.Controls.Add(BTN_Mittwoch);
                if (ZeitProgrammEditDaySelection != BTN_Donnerstag.BTN_Index)
                    splitContainer1.Panel2.Controls.Add(BTN_Donnerstag);
                if (ZeitProgrammEditDaySelection != BTN_Freitag.BTN_Index)
                    splitContainer1.Panel2.Controls.Add(BTN_Freitag);
                if (ZeitProgrammEditDaySelection != BTN_Samstag.BTN_Index)
                    splitContainer1.Panel2.Controls.Add(BTN_Samstag);
                if (ZeitProgrammEditDaySelection != BTN_Sonntag.BTN_Index)
                    splitContainer1.Panel2.Controls.Add(BTN_Sonntag);
                // The season button is added unconditionally and placed last, after the remaining
                // days.
                splitContainer1.Panel2.Controls.Add(BTN_Winter);
                splitContainer1.Panel2.Show();
                // Entering this step clears every other-season pick in slots 0 to 6, so the
                // other-season step opens with no days held over. Both arrays therefore need at
                // least seven entries.
                for (uint Tag = 0; Tag < 7; ++Tag)
                    IsTargetDaySelectedWinter[Tag] = false;
            }

            // Other-season target step. All seven days are offered, including the source day,
            // which is excluded only from the same-season list. Every checkbox starts unchecked
            // instead of reading IsTargetDaySelectedWinter.
            if (ZeitProgrammCopyState == (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectWinter)
            {
                // Target selection in the other season
                LadeZeitprogrammSommer(ZeitProgrammEditDaySelection, ZeitProgrammEditTag);
                // Uses the heading text for the winter target step, not the general target
                // heading.
                LBL_BezeichnungWert.Text = Properties.Resources.TXT_ZpZielauswahlWinter;
                ButtonWithCheckbox BTN_Montag = new ButtonWithCheckbox();
                BTN_Montag.ButtonSelectText(Properties.Resources.TXT_WET_Montag);
                BTN_Montag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionWinter;
                BTN_Montag.BTN_Index = 0x01;
                // These buttons report to the Winter handler, while the label and load are the
                // same as in the step before.
                BTN_Montag.SelectState(false);
                ButtonWithCheckbox BTN_Dienstag = new ButtonWithCheckbox();
                BTN_Dienstag.ButtonSelectText(Properties.Resources.TXT_WET_Dienstag);
                BTN_Dienstag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionWinter;
                BTN_Dienstag.BTN_Index = 0x02;
                BTN_Dienstag.SelectState(false);
                ButtonWithCheckbox BTN_Mittwoch = new ButtonWithCheckbox();
                BTN_Mittwoch.ButtonSelectText(Properties.Resources.TXT_WET_Mittwoch);
                BTN_Mittwoch.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionWinter;
                BTN_Mittwoch.BTN_Index = 0x03;
                BTN_Mittwoch.SelectState(false);
                ButtonWithCheckbox BTN_Donnerstag = new ButtonWithCheckbox();
                BTN_Donnerstag.ButtonSelectText(Properties.Resources.TXT_WET_Donnerstag);
                BTN_Donnerstag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionWinter;
                BTN_Donnerstag.BTN_Index = 0x04;
                BTN_Donnerstag.SelectState(false);
                ButtonWithCheckbox BTN_Freitag = new ButtonWithCheckbox();
                BTN_Freitag.ButtonSelectText(Properties.Resources.TXT_WET_Freitag);
                BTN_Freitag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionWinter;
                BTN_Freitag.BTN_Index = 0x05;
                BTN_Freitag.SelectState(false);
                ButtonWithCheckbox BTN_Samstag = new ButtonWithCheckbox();
                BTN_Samstag.ButtonSelectText(Properties.Resources.TXT_WET_Samstag);
                BTN_Samstag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionWinter;
                BTN_Samstag.BTN_Index = 0x06;
                BTN_Samstag.SelectState(false);
                ButtonWithCheckbox BTN_Sonntag = new ButtonWithCheckbox();
                BTN_Sonntag.ButtonSelectText(Properties.Resources.TXT_WET_Sonntag);
                BTN_Sonntag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionWinter;
                BTN_Sonntag.BTN_Index = 0x00;
                BTN_Sonntag.SelectState(false);
                // All seven buttons are added without the source-day filter used in the
                // current-season step.
                ClearPanel2();
                splitContainer1.Panel2.Controls.Add(BTN_Montag);
                splitContainer1.Panel2.Controls.Add(BTN_Dienstag);
                splitContainer1.Panel2.Controls.Add(BTN_Mittwoch);
                splitContainer1.Panel2.Controls.Add(BTN_Donnerstag);
                splitContainer1.Panel2.Controls.Add(BTN_Freitag);
                splitContainer1.Panel2.Controls.Add(BTN_Samstag);
                splitContainer1.Panel2.Controls.Add(BTN_Sonntag);
                splitContainer1.Panel2.Show();
            }
        }

        /// <summary>
        /// Winter counterpart of the method above, with the seasons swapped. TargetSelectWinter is
        /// the current-season step, using IsTargetDaySelectedWinter and a season button labelled
        /// summer. TargetSelectSommer is the other-season step. The source-day load in both target
        /// steps is still done through LadeZeitprogrammSommer.
        /// </summary>
        private void CreateEditView_ZeitprogrammWinterCopy()
        {
            // Same Panel1 restore as in the summer method: reopen, add the label only if the panel
            // is empty, then resize.
            if (splitContainer1.Panel1Collapsed == true)
            {
                splitContainer1.Panel1Collapsed = false;
                if (splitContainer1.Panel1.Controls.Count == 0)
                    splitContainer1.Panel1.Controls.Add(LBL_BezeichnungWert);
                ResizeToFit();
            }

            // The source step here matches the summer one exactly, including the shared
            // OnZeitprogrammCopyDaySelection handler.
            if (ZeitProgrammCopyState == (uint)ZeitprogrammCopyStates.ZP_CopyState_DaySelect)
            {
                // Copy source selection...
                LBL_BezeichnungWert.Text = Properties.Resources.TXT_ZpQuellauswahl;
                ButtonWithoutIcon BTN_Montag = new ButtonWithoutIcon();
                BTN_Montag.ButtonSelectText(Properties.Resources.TXT_WET_Montag);
                BTN_Montag.ButtonPressed += OnZeitprogrammCopyDaySelection;
                BTN_Montag.BTN_Index = 0x01;
                ButtonWithoutIcon BTN_Dienstag = new ButtonWithoutIcon();
                BTN_Dienstag.ButtonSelectText(Properties.Resources.TXT_WET_Dienstag);
                BTN_Dienstag.ButtonPressed += OnZeitprogrammCopyDaySelection;
                BTN_Dienstag.BTN_Index = 0x02;
                ButtonWithoutIcon BTN_Mittwoch = new ButtonWithoutIcon();
                BTN_Mittwoch.ButtonSelectText(Properties.Resources.TXT_WET_Mittwoch);
                BTN_Mittwoch.ButtonPressed += OnZeitprogrammCopyDaySelection;
                BTN_Mittwoch.BTN_Index = 0x03;
                ButtonWithoutIcon BTN_Donnerstag = new ButtonWithoutIcon();
                BTN_Donnerstag.ButtonSelectText(Properties.Resources.TXT_WET_Donnerstag);
                BTN_Donnerstag.ButtonPressed += OnZeitprogrammCopyDaySelection;
                BTN_Donnerstag.BTN_Index = 0x04;
                ButtonWithoutIcon BTN_Freitag = new ButtonWithoutIcon();
                BTN_Freitag.ButtonSelectText(Properties.Resources.TXT_WET_Freitag);
                BTN_Freitag.ButtonPressed += OnZeitprogrammCopyDaySelection;
                BTN_Freitag.BTN_Index = 0x05;
                ButtonWithoutIcon BTN_Samstag = new ButtonWithoutIcon();
                BTN_Samstag.ButtonSelectText(Properties.Resources.TXT_WET_Samstag);
                BTN_Samstag.ButtonPressed += OnZeitprogrammCopyDaySelection;
                BTN_Samstag.BTN_Index = 0x06;
                ButtonWithoutIcon BTN_Sonntag = new ButtonWithoutIcon();
                BTN_Sonntag.ButtonSelectText(Properties.Resources.TXT_WET_Sonntag);
                BTN_Sonntag.ButtonPressed += OnZeitprogrammCopyDaySelection;
                // As in the summer method, Sunday is index 0 but shown last.
                BTN_Sonntag.BTN_Index = 0x00;
                ClearPanel2();
                splitContainer1.Panel2.Controls.Add(BTN_Montag);
                splitContainer1.Panel2.Controls.Add(BTN_Dienstag);
                splitContainer1.Panel2.Controls.Add(BTN_Mittwoch);
                splitContainer1.Panel2.Controls.Add(BTN_Donnerstag);
                splitContainer1.Panel2.Controls.Add(BTN_Freitag);
                splitContainer1.Panel2.Controls.Add(BTN_Samstag);
                splitContainer1.Panel2.Controls.Add(BTN_Sonntag);
                splitContainer1.Panel2.Show();
            }

            // Current-season target step for winter. Checkboxes restore from
            // IsTargetDaySelectedWinter by BTN_Index, and presses go to
            // OnZeitprogrammCopyTargertDaySelectionWinter.
            if (ZeitProgrammCopyState == (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectWinter)
            {
                // Copy target selection
                LadeZeitprogrammSommer(ZeitProgrammEditDaySelection, ZeitProgrammEditTag);
                LBL_BezeichnungWert.Text = Properties.Resources.TXT_ZpZielauswahl;
                ButtonWithCheckbox BTN_Montag = new ButtonWithCheckbox();
                BTN_Montag.ButtonSelectText(Properties.Resources.TXT_WET_Montag);
                BTN_Montag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionWinter;
                BTN_Montag.BTN_Index = 0x01;
                BTN_Montag.SelectState(IsTargetDaySelectedWinter[1]);
                ButtonWithCheckbox BTN_Dienstag = new ButtonWithCheckbox();
                BTN_Dienstag.ButtonSelectText(Properties.Resources.TXT_WET_Dienstag);
                BTN_Dienstag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionWinter;
                BTN_Dienstag.BTN_Index = 0x02;
                BTN_Dienstag.SelectState(IsTargetDaySelectedWinter[2]);
                ButtonWithCheckbox BTN_Mittwoch = new ButtonWithCheckbox();
                BTN_Mittwoch.ButtonSelectText(Properties.Resources.TXT_WET_Mittwoch);
                BTN_Mittwoch.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionWinter;
                BTN_Mittwoch.BTN_Index = 0x03;
                BTN_Mittwoch.SelectState(IsTargetDaySelectedWinter[3]);
                ButtonWithCheckbox BTN_Donnerstag = new ButtonWithCheckbox();
                BTN_Donnerstag.ButtonSelectText(Properties.Resources.TXT_WET_Donnerstag);
                BTN_Donnerstag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionWinter;
                BTN_Donnerstag.BTN_Index = 0x04;
                BTN_Donnerstag.SelectState(IsTargetDaySelectedWinter[4]);
                ButtonWithCheckbox BTN_Freitag = new ButtonWithCheckbox();
                BTN_Freitag.ButtonSelectText(Properties.Resources.TXT_WET_Freitag);
                BTN_Freitag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionWinter;
                BTN_Freitag.BTN_Index = 0x05;
                BTN_Freitag.SelectState(IsTargetDaySelectedWinter[5]);
                ButtonWithCheckbox BTN_Samstag = new ButtonWithCheckbox();
                BTN_Samstag.ButtonSelectText(Properties.Resources.TXT_WET_Samstag);
                BTN_Samstag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionWinter;
                BTN_Samstag.BTN_Index = 0x06;
                BTN_Samstag.SelectState(IsTargetDaySelectedWinter[6]);
                ButtonWithCheckbox BTN_Sonntag = new ButtonWithCheckbox();
                BTN_Sonntag.ButtonSelectText(Properties.Resources.TXT_WET_Sonntag);
                BTN_Sonntag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionWinter;
                BTN_Sonntag.BTN_Index = 0x00;
                BTN_Sonntag.SelectState(IsTargetDaySelectedWinter[0]);
                // Season button with BTN_Index 7, here labelled summer. It shares the Winter
                // handler with the day buttons and always starts unchecked.
                ButtonWithCheckbox BTN_Sommer = new ButtonWithCheckbox();
                BTN_Sommer.ButtonSelectText(Properties.Resources.TXT_WET_Jahreszeit_Sommer);
                BTN_Sommer.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionWinter;
                BTN_Sommer.BTN_Index = 0x07;
                BTN_Sommer.SelectState(false);
                ClearPanel2();
                // The source day is skipped as in the summer method. With
                // ZeitProgrammEditDaySelection 0, for example, Sunday is omitted and Monday to
                // Saturday plus the season button appear.
                if (ZeitProgrammEditDaySelection != BTN_Montag.BTN_Index)
                    splitContainer1.Panel2.Controls.Add(BTN_Montag);
                if (ZeitProgrammEditDaySelection != BTN_Dienstag.BTN_Index)
                    splitContainer1.Panel2.Controls.Add(BTN_Dienstag);
                if (ZeitProgrammEditDaySelection != BTN_Mittwoch.BTN_Index)
                    splitContainer1.Panel2.Controls.Add(BTN_Mittwoch);
                if (ZeitProgrammEditDaySelection != BTN_Donnerstag.BTN_Index)
                    splitContainer1.Panel2.Controls.Add(BTN_Donnerstag);
                if (ZeitProgrammEditDaySelection != BTN_Freitag.BTN_Index)
                    splitContainer1.Panel2.Controls.Add(BTN_Freitag);
                if (ZeitProgrammEditDaySelection != BTN_Samstag.BTN_Index)
                    splitContainer1.Panel2.Controls.Add(BTN_Samstag);
                if (ZeitProgrammEditDaySelection != BTN_Sonntag.BTN_Index)
                    splitContainer1.Panel2.Controls.Add(BTN_Sonntag);
                splitContainer1.Panel2.Controls.Add(BTN_Sommer);
                splitContainer1.Panel2.Show();
                // Clears all summer picks, mirroring the winter reset in the summer method, so the
                // summer target step starts empty.
                for (uint Tag = 0; Tag < 7; ++Tag)
                    IsTargetDaySelectedSommer[Tag] = false;
            }

            // Other-season step for winter: all seven days go to the Sommer handler, with every
            // checkbox unchecked and no source-day filter.
            if (ZeitProgrammCopyState == (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectSommer)
            {
                // Target selection in the other season
                LadeZeitprogrammSommer(ZeitProgrammEditDaySelection, ZeitProgrammEditTag);
                // Heading for the summer target step.
                LBL_BezeichnungWert.Text = Properties.Resources.TXT_ZpZielauswahlSommer;
                ButtonWithCheckbox BTN_Montag = new ButtonWithCheckbox();
                BTN_Montag.ButtonSelectText(Properties.Resources.TXT_WET_Montag);
                BTN_Montag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionSommer;
                BTN_Montag.BTN_Index = 0x01;
                BTN_Montag.SelectState(false);
                ButtonWithCheckbox BTN_Dienstag = new ButtonWithCheckbox();
                BTN_Dienstag.ButtonSelectText(Properties.Resources.TXT_WET_Dienstag);
                BTN_Dienstag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionSommer;
                BTN_Dienstag.BTN_Index = 0x02;
                BTN_Dienstag.SelectState(false);
                ButtonWithCheckbox BTN_Mittwoch = new ButtonWithCheckbox();
                BTN_Mittwoch.ButtonSelectText(Properties.Resources.TXT_WET_Mittwoch);
                BTN_Mittwoch.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionSommer;
                BTN_Mittwoch.BTN_Index = 0x03;
                BTN_Mittwoch.SelectState(false);
                ButtonWithCheckbox BTN_Donnerstag = new ButtonWithCheckbox();
                BTN_Donnerstag.ButtonSelectText(Properties.Resources.TXT_WET_Donnerstag);
                BTN_Donnerstag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionSommer;
                BTN_Donnerstag.BTN_Index = 0x04;
                BTN_Donnerstag.SelectState(false);
                ButtonWithCheckbox BTN_Freitag = new ButtonWithCheckbox();
                BTN_Freitag.ButtonSelectText(Properties.Resources.TXT_WET_Freitag);
                BTN_Freitag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionSommer;
                BTN_Freitag.BTN_Index = 0x05;
                BTN_Freitag.SelectState(false);
                ButtonWithCheckbox BTN_Samstag = new ButtonWithCheckbox();
                BTN_Samstag.ButtonSelectText(Properties.Resources.TXT_WET_Samstag);
                BTN_Samstag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionSommer;
                BTN_Samstag.BTN_Index = 0x06;
                BTN_Samstag.SelectState(false);
                ButtonWithCheckbox BTN_Sonntag = new ButtonWithCheckbox();
                BTN_Sonntag.ButtonSelectText(Properties.Resources.TXT_WET_Sonntag);
                BTN_Sonntag.ButtonPressed += OnZeitprogrammCopyTargertDaySelectionSommer;
                BTN_Sonntag.BTN_Index = 0x00;
                BTN_Sonntag.SelectState(false);
                ClearPanel2();
                splitContainer1.Panel2.Controls.Add(BTN_Montag);
                splitContainer1.Panel2.Controls.Add(BTN_Dienstag);
                splitContainer1.Panel2.Controls.Add(BTN_Mittwoch);
                splitContainer1.Panel2.Controls.Add(BTN_Donnerstag);
                splitContainer1.Panel2.Controls.Add(BTN_Freitag);
                splitContainer1.Panel2.Controls.Add(BTN_Samstag);
                splitContainer1.Panel2.Controls.Add(BTN_Sonntag);
                splitContainer1.Panel2.Show();
            }
        }

        /// <summary>
        /// Turns a count of minutes since midnight into a zero-padded HH:MM string. Values above
        /// 1439 are clamped to 1440, and 1440 becomes 24 hours, which is shown as 23:59, so the
        /// text never reaches 24:00. Examples: 75 gives "01:15", 0 gives "00:00", and both 1440 and
        /// 5000 give "23:59".
        /// </summary>
        private string ConvertZpTimeToString(uint Value)
        {
            string TimeString = "";
            // The clamp limits Hours to at most 24 before the special case below, so no oversized
            // value reaches the string.
            if (Value > 1439)
                Value = 1440;
            uint Hours = Value / 60;
            uint Minutes = Value % 60;
            // Only Value 1440 gets here (1440 / 60 is 24 with remainder 0), and it is shown as the
            // last minute of the day.
            if (Hours == 24)
            {
                Hours = 23;
                Minutes = 59;
            }
            // Hours is now 0 to 23 and Minutes 0 to 59, so one leading zero is enough to make each
            // part two digits, e.g. 9 hours 5 minutes gives "09:05".
            if (Hours < 10) TimeString = "0";
            TimeString = TimeString + (Hours).ToString();
            TimeString += ":";
            if (Minutes < 10) TimeString += "0";
            TimeString += (Minutes).ToString();
            return TimeString;
        }

        /// <summary>
        /// Maps an air-level code to its resource text by comparing it with the Wet_AmiLuftstufe
        /// members cast to uint.
        /// </summary>
        private string ConvertZpLsToString(uint Value)
        {
            string LuftstufeString = "";
            switch (Value)
            {
                case (uint)Konfiguration.Wet_AmiLuftstufe.Aus: LuftstufeString = Properties.Resources.TXT_WET_Luftstufe_Aus; break;
                case (uint)Konfiguration.Wet_AmiLuftstufe.Feuchteschutz: LuftstufeString = Properties.Resources.TXT_WET_Luftstufe_Feuchteschutz; break;
                case (uint)Konfiguration.Wet_AmiLuftstufe.Reduziert: LuftstufeString = Properties.Resources.TXT_WET_Luftstufe_Reduziert; break;
                case (uint)Konfiguration.Wet_AmiLuftstufe.Nenn: LuftstufeString = Properties.Resources.TXT_WET_Luftstufe_Nenn; break;
                case (uint)Konfiguration.Wet_AmiLuftstufe.Intensiv: LuftstufeString = Properties.Resources.TXT_WET_Luftstufe_Intensiv; break;
                // Any code matching none of the five members is shown as "-" instead of throwing.
                default: LuftstufeString = "-"; break;
            }
            return LuftstufeString;
        }

        /// <summary>
        /// Start-time edit handler. The sender must be a ZeitprogrammEditSegment: for any other
        /// sender, as yields null and reading Segment on the next line throws.
        /// </summary>
        private void OnZpEditStartButtonPressed(Object sender, EventArgs e)
        {
            ZeitprogrammEditSegment ZpEdit = sender as ZeitprogrammEditSegment;
            // The edit state tells the next CreateView which field of the segment is being
            // changed. It and the segment number are both set before CreateView runs.
            ZeitProgrammEditState = (uint)ZeitprogrammEditStates.ZP_EditState_ChangeStartSeg;
            ZeitProgrammEditSegment = ZpEdit.Segment;
            // Rebuilds the view from the state just stored. The argument 0 is passed unchanged by
            // all three handlers.
            CreateView(0);
        }
        /// <summary>
        /// End-time counterpart of the handler above: same sender requirement, state
        /// ZP_EditState_ChangeEndSeg.
        /// </summary>
        private void OnZpEditEndButtonPressed(Object sender, EventArgs e)
        {
            ZeitprogrammEditSegment ZpEdit = sender as ZeitprogrammEditSegment;
            ZeitProgrammEditState = (uint)ZeitprogrammEditStates.ZP_EditState_ChangeEndSeg;
            ZeitProgrammEditSegment = ZpEdit.Segment;
            CreateView(0);
        }
        /// <summary>
        /// Air-level counterpart: same sender requirement, state ZP_EditState_ChangeLsSeg, then the
        /// same rebuild.
        /// </summary>
        private void OnZpEditLsButtonPressed(Object sender, EventArgs e)
        {
            ZeitprogrammEditSegment ZpEdit = sender as ZeitprogrammEditSegment;
            ZeitProgrammEditState = (uint)ZeitprogrammEditStates.ZP_EditState_ChangeLsSeg;
            ZeitProgrammEditSegment = ZpEdit.Segment;
            CreateView(0);
        }

        /// <summary>
        /// Reads one day's four program segments from device 0 into ZpTag. Tag is written to
        /// parameter 536 before any read, then each of parameters 538 to 541 is read at sub-index
        /// 0, 1 and 2 into one segment's start time, end time and air level, giving twelve reads
        /// for segments 1 to 4 in order.
        /// </summary>
        private void LadeZeitprogrammSommer(uint Tag, ZeitProgammEditTag ZpTag)
        {
            // Any exception, whether from the device calls or from a null ZpTag, is caught by the
            // empty catch and the method returns normally. Fields assigned before the failing call
            // hold new values, the rest keep their old ones, and the caller gets no sign that the
            // load was partial.
            try
            {
                // The write must come first: the twelve reads below all follow it, so reordering
                // would read before Tag is sent.
                Ifc.Devices[0].Parameters[536].WriteToDevice(Tag , 0);
                // Parameter 538 holds segment 1: sub-index 0 is the start, 1 the end, 2 the air
                // level, each read as ushort.
                ZpTag.Startzeit1 = Ifc.Devices[0].Parameters[538].ReadFromDevice<ushort>(0);
                ZpTag.Endzeit1 = Ifc.Devices[0].Parameters[538].ReadFromDevice<ushort>(1);
                ZpTag.Luftstufe1 = Ifc.Devices[0].Parameters[538].ReadFromDevice<ushort>(2);
                // Parameters 539, 540 and 541 repeat the same three-value layout for segments 2, 3
                // and 4.
                ZpTag.Startzeit2 = Ifc.Devices[0].Parameters[539].ReadFromDevice<ushort>(0);
                ZpTag.Endzeit2 = Ifc.Devices[0].Parameters[539].ReadFromDevice<ushort>(1);
                ZpTag.Luftstufe2 = Ifc.Devices[0].Parameters[539].ReadFromDevice<ushort>(2);
                ZpTag.Startzeit3 = Ifc.Devices[0].Parameters[540].ReadFromDevice<ushort>(0);
                ZpTag.Endzeit3 = Ifc.Devices[0].Parameters[540].ReadFromDevice<ushort>(1);
                ZpTag.Luftstufe3 = Ifc.Devices[0].Parameters[540].ReadFromDevice<ushort>(2);
                ZpTag.Startzeit4 = Ifc.Devices[0].Parameters[541].ReadFromDevice<ushort>(0);
                ZpTag.Endzeit4 = Ifc.Devices[0].Parameters[541].ReadFromDevice<ushort>(1);
                ZpTag.Luftstufe4 = Ifc.Devices[0].Parameters[541].ReadFromDevice<ushort>(2);
            }
            catch
            {; }
        }
    } 
}
