/*
 * Reads, edits and writes back the device's weekly time program, and turns the user's selections
 * in this view into values for the device. Time-program segments are packed into 16-bit words that
 * hold a start slot, an end slot and a Luftstufe. SpeichernZeitprogramm and KopierenZeitprogramm
 * read the whole byte array of parameter 524 and decode it into ZeitProgrammKomplett. They then
 * change only the chosen days, re-encode every segment and write the full array back. The
 * remaining handlers translate button presses, combo boxes, date and time pickers and IP fields
 * into ActualValue or dedicated fields, then raise OnValueChange, OnRedirektSubmitEventhandler,
 * OnRestoreSubmitEventhandler or OnSettingsSaved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuadeRo.ButtonDesign;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms.DataVisualization.Charting;

namespace QuadeRo
{
    public partial class EditView : UserControl
    {
        #region ZeitProgramme
        /// <summary>
        /// Fills ZpTag with the four segments of one day: Tag goes to parameter 537 first, then
        /// elements 0, 1 and 2 (start, end, Luftstufe) are read from one parameter per segment.
        /// </summary>
        private void LadeZeitprogrammWinter(uint Tag, ZeitProgammEditTag ZpTag)
        {
            // Any failure is swallowed, so ZpTag keeps the values read before the failing call and
            // its old values for the rest.
            try
            {
                // Tag is written before any read, so every read below happens after the device has
                // been given the day.
                Ifc.Devices[0].Parameters[(ushort)537].WriteToDevice<uint>(Tag, 0);

                ZpTag.Startzeit1 = Ifc.Devices[0].Parameters[(ushort)542].ReadFromDevice<ushort>(0);
                ZpTag.Endzeit1 = Ifc.Devices[0].Parameters[(ushort)542].ReadFromDevice<ushort>(1);
                ZpTag.Luftstufe1 = Ifc.Devices[0].Parameters[(ushort)542].ReadFromDevice<ushort>(2);

                ZpTag.Startzeit2 = Ifc.Devices[0].Parameters[(ushort)543].ReadFromDevice<ushort>(0);
                ZpTag.Endzeit2 = Ifc.Devices[0].Parameters[(ushort)543].ReadFromDevice<ushort>(1);
                ZpTag.Luftstufe2 = Ifc.Devices[0].Parameters[(ushort)543].ReadFromDevice<ushort>(2);

                ZpTag.Startzeit3 = Ifc.Devices[0].Parameters[(ushort)544].ReadFromDevice<ushort>(0);
                ZpTag.Endzeit3 = Ifc.Devices[0].Parameters[(ushort)544].ReadFromDevice<ushort>(1);
                ZpTag.Luftstufe3 = Ifc.Devices[0].Parameters[(ushort)544].ReadFromDevice<ushort>(2);

                ZpTag.Startzeit4 = Ifc.Devices[0].Parameters[(ushort)548].ReadFromDevice<ushort>(0);
                ZpTag.Endzeit4 = Ifc.Devices[0].Parameters[(ushort)548].ReadFromDevice<ushort>(1);
                ZpTag.Luftstufe4 = Ifc.Devices[0].Parameters[(ushort)548].ReadFromDevice<ushort>(2);
            }
            catch { }
        }
        /// <summary>
        /// Decodes the Luftstufe from a packed segment word. The divisor is 97 * 97 = 9409, because
        /// (1440 + 15) / 15 = 97 slots fit one day. For example, 27378 / 9409 = 2.
        /// </summary>
        private uint ZpHoleLuftstufe(uint Value)
        {
            uint minutesPerDot = 15;

            // Integer division throughout: (24*60 + 15) / 15 is 97, not 97.0.
            return (Value / ((24*60 + minutesPerDot) / minutesPerDot * ((24*60 + minutesPerDot) / minutesPerDot)));
        }
        /// <summary>
        /// Decodes the start slot (0..96) as the lowest base-97 digit. For example, 27378 % 97 =
        /// 24, which the callers multiply by 15 to get 360 minutes (06:00).
        /// </summary>
        private uint ZpHoleStartzeit(uint Value)
        {
            uint minutesPerDot = 15;

            return Value % ((24*60 + minutesPerDot) / minutesPerDot);
        }
        /// <summary>
        /// Decodes the end slot as the second base-97 digit. For example, (27378 / 97) % 97 = 282 %
        /// 97 = 88, which gives 1320 minutes (22:00).
        /// </summary>
        private uint ZpHoleEndzeit(uint Value)
        {
            uint minutesPerDot = 15;

            return (Value / ((24*60 + minutesPerDot) / minutesPerDot)) % ((24*60 + minutesPerDot) / minutesPerDot);
        }
        /// <summary>
        /// Packs one segment as StartSlot + EndSlot * 97 + Luftstufe * 9409, with times given in
        /// minutes. For example, 360, 1320 and 2 give 24 + 88*97 + 2*9409 = 27378.
        /// </summary>
        private UInt16 ZpSetzeSegment(uint StartZeit, uint EndZeit, uint Luftstufe)
        {
            uint minutesPerDot = 15;

            uint StartZ = 0;
            uint EndZ = 0;

            // 23:59 is treated as the end of the day. Without this, 1439 / 15 would give slot 95
            // (23:45) instead of 96.
            if (StartZeit == (23 * 60 + 59))
            {
                StartZeit = 1440;
            }
            if (EndZeit == (23 * 60 + 59))
            {
                EndZeit = 1440;
            }

            // Minutes are truncated to whole 15-minute slots, so 370 (06:10) becomes slot 24 and
            // reads back as 360.
            StartZ = StartZeit / 15;
            EndZ = EndZeit / 15;

            // The cast keeps the value only while the sum stays below 65536. With slots of at most
            // 96 this holds for any Luftstufe up to 5: 5*9409 + 96*97 + 96 = 56453.
            return (UInt16)(StartZ + EndZ * ((24*60 + minutesPerDot) / minutesPerDot) + Luftstufe * ((24*60 + minutesPerDot) / minutesPerDot) * ((24*60 + minutesPerDot) / minutesPerDot));
        }

        /// <summary>
        /// Updates the stored week program so that every day flagged in IsDaySelected gets the four
        /// segments of ZeitProgrammEditTag in season Jahreszeit. Unselected days are written back
        /// as they were decoded.
        /// </summary>
        private void SpeichernZeitprogramm(uint Jahreszeit, uint Tag, ZeitProgammEditTag ZpTag)
        {
            // Stays null when the read below fails, so nothing is written back in place of the
            // stored time program.
            byte[] ZpArray = null;
            uint zpWert = 0;
            uint i = 0;
            // 112 bytes hold 56 little-endian words: 2 seasons, 7 days each, 4 segments each. The
            // read array must be at least this long.
            uint arrayLn = 112;
            uint j = 0, k = 0, m = 0;
            try
            {
                // The whole array is read first, so the days that are not edited can be written
                // back with their current content.
                ZpArray = Ifc.Devices[0].Parameters[524].ReadFromDevice<byte>();
            }
            catch { }
            if (ZpArray != null)
            {
                // Each pass consumes two bytes: the loop header and the i++ below both advance i.
                for (i = 0; i < arrayLn; i++)
                {
                    // Little-endian word: the byte at i is the low byte and the byte at i+1 is the
                    // high byte.
                    zpWert = ZpArray[i + 1];
                    zpWert <<= 8;
                    zpWert |= ZpArray[i];
                    i++;

                    // Here i is already odd, so the first true case is i = 57, the word starting
                    // at byte 56. That is word 28, the first word of season 1.
                    if (i >= 56)
                        j = 1;
                    // i-1 is the word's first byte. Every 8 bytes (four segments) the day index
                    // advances, and at byte 56 it wraps from 6 back to 0 for the second season.
                    if (((i - 1) % 8) == 0 && (i - 1) != 0)
                    {
                        m++;
                        m %= 7;
                    }

                    // Decoded slots are multiplied back to minutes, so every value here is a
                    // multiple of 15 and re-encodes to the same slot.
                    ZeitProgrammKomplett.Jahreszeit[j].Tag[m].Segment[k].Startzeit = ZpHoleStartzeit(zpWert) * 15;
                    ZeitProgrammKomplett.Jahreszeit[j].Tag[m].Segment[k].Endzeit = ZpHoleEndzeit(zpWert) * 15;
                    ZeitProgrammKomplett.Jahreszeit[j].Tag[m].Segment[k].Ls = ZpHoleLuftstufe(zpWert);

                    k++;
                    k %= 4;
                }
                // This overwrites only the selected days of the chosen season, using the decoded
                // data as the baseline.
                for (i = 0; i < 7; i++)
                {
                    if (IsDaySelected[i] == true)
                    {
                        ZeitProgrammKomplett.Jahreszeit[Jahreszeit].Tag[i].Segment[0].Startzeit = ZeitProgrammEditTag.Startzeit1;
                        ZeitProgrammKomplett.Jahreszeit[Jahreszeit].Tag[i].Segment[1].Startzeit = ZeitProgrammEditTag.Startzeit2;
                        ZeitProgrammKomplett.Jahreszeit[Jahreszeit].Tag[i].Segment[2].Startzeit = ZeitProgrammEditTag.Startzeit3;
                        ZeitProgrammKomplett.Jahreszeit[Jahreszeit].Tag[i].Segment[3].Startzeit = ZeitProgrammEditTag.Startzeit4;

                        ZeitProgrammKomplett.Jahreszeit[Jahreszeit].Tag[i].Segment[0].Endzeit = ZeitProgrammEditTag.Endzeit1;
                        ZeitProgrammKomplett.Jahreszeit[Jahreszeit].Tag[i].Segment[1].Endzeit = ZeitProgrammEditTag.Endzeit2;
                        ZeitProgrammKomplett.Jahreszeit[Jahreszeit].Tag[i].Segment[2].Endzeit = ZeitProgrammEditTag.Endzeit3;
                        ZeitProgrammKomplett.Jahreszeit[Jahreszeit].Tag[i].Segment[3].Endzeit = ZeitProgrammEditTag.Endzeit4;

                        ZeitProgrammKomplett.Jahreszeit[Jahreszeit].Tag[i].Segment[0].Ls = ZeitProgrammEditTag.Luftstufe1;
                        ZeitProgrammKomplett.Jahreszeit[Jahreszeit].Tag[i].Segment[1].Ls = ZeitProgrammEditTag.Luftstufe2;
                        ZeitProgrammKomplett.Jahreszeit[Jahreszeit].Tag[i].Segment[2].Ls = ZeitProgrammEditTag.Luftstufe3;
                        ZeitProgrammKomplett.Jahreszeit[Jahreszeit].Tag[i].Segment[3].Ls = ZeitProgrammEditTag.Luftstufe4;
                    }
                }
                // Indices are reset so the encoding walks the same season, day and segment order
                // that the decoding used.
                j = 0;
                m = 0;
                k = 0;
                for (i = 0; i < arrayLn; i++)
                {
                    if (i >= 56)
                        j = 1;
                    // i is still even at this point, so this test matches the decoding's (i-1)
                    // test: one day per 8 bytes.
                    if ((i % 8) == 0 && i != 0)
                    {
                        m++;
                        m %= 7;
                    }

                    zpWert = ZpSetzeSegment(ZeitProgrammKomplett.Jahreszeit[j].Tag[m].Segment[k].Startzeit, ZeitProgrammKomplett.Jahreszeit[j].Tag[m].Segment[k].Endzeit, ZeitProgrammKomplett.Jahreszeit[j].Tag[m].Segment[k].Ls);
                    // The word is stored in the same little-endian order it was read in.
                    ZpArray[i] = (byte)(zpWert & 0xFF);
                    ZpArray[i + 1] = (byte)((zpWert >> 8) & 0xFF);
                    i++;

                    k++;
                    k %= 4;
                }
                // The write is outside the try block, so a failing write reaches the caller.
                Ifc.Devices[0].Parameters[524].WriteToDevice<byte>(ZpArray);
            }
        }

        /// <summary>
        /// Copies the four segments of day QuellTag in season QuellJahreszeit onto every target
        /// day: TargetsInWinter goes into season 0 and TargetsInSummer into season 1. Decoding and
        /// encoding of parameter 524 follow SpeichernZeitprogramm exactly. Both target arrays need
        /// at least 7 entries.
        /// </summary>
        private void KopierenZeitprogramm(uint QuellJahreszeit, uint QuellTag,  bool[] TargetsInSummer, bool[] TargetsInWinter)
        {
            // Stays null when the read below fails, so nothing is written back in place of the
            // stored time program.
            byte[] ZpArray = null;
            uint zpWert = 0;
            uint i = 0;
            uint arrayLn = 112;
            uint j = 0, k = 0, m = 0;
            try
            {
                ZpArray = Ifc.Devices[0].Parameters[524].ReadFromDevice<byte>();
            }
            catch { }
            if (ZpArray != null)
            {
                // The same 112-byte decode as SpeichernZeitprogramm: season 1 starts at byte 56,
                // the day advances every 8 bytes and the segment cycles 0..3.
                for (i = 0; i < arrayLn; i++)
                {
                    zpWert = ZpArray[i + 1];
                    zpWert <<= 8;
                    zpWert |= ZpArray[i];
                    i++;

                    if (i >= 56)
                        j = 1;
                    if (((i - 1) % 8) == 0 && (i - 1) != 0)
                    {
                        m++;
                        m %= 7;
                    }

                    ZeitProgrammKomplett.Jahreszeit[j].Tag[m].Segment[k].Startzeit = ZpHoleStartzeit(zpWert) * 15;
                    ZeitProgrammKomplett.Jahreszeit[j].Tag[m].Segment[k].Endzeit = ZpHoleEndzeit(zpWert) * 15;
                    ZeitProgrammKomplett.Jahreszeit[j].Tag[m].Segment[k].Ls = ZpHoleLuftstufe(zpWert);

                    k++;
                    k %= 4;
                }
                // The source day is only ever overwritten with its own values, so every target
                // gets the source as it was decoded, whatever order the targets are processed in.
                for (i = 0; i < 7; i++)
                {
                    if (TargetsInWinter[i] == true)
                    {
                        ZeitProgrammKomplett.Jahreszeit[0].Tag[i].Segment[0].Startzeit = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[0].Startzeit;
                        ZeitProgrammKomplett.Jahreszeit[0].Tag[i].Segment[1].Startzeit = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[1].Startzeit;
                        ZeitProgrammKomplett.Jahreszeit[0].Tag[i].Segment[2].Startzeit = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[2].Startzeit;
                        ZeitProgrammKomplett.Jahreszeit[0].Tag[i].Segment[3].Startzeit = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[3].Startzeit;

                        ZeitProgrammKomplett.Jahreszeit[0].Tag[i].Segment[0].Endzeit = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[0].Endzeit;
                        ZeitProgrammKomplett.Jahreszeit[0].Tag[i].Segment[1].Endzeit = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[1].Endzeit;
                        ZeitProgrammKomplett.Jahreszeit[0].Tag[i].Segment[2].Endzeit = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[2].Endzeit;
                        ZeitProgrammKomplett.Jahreszeit[0].Tag[i].Segment[3].Endzeit = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[3].Endzeit;

                        ZeitProgrammKomplett.Jahreszeit[0].Tag[i].Segment[0].Ls = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[0].Ls;
                        ZeitProgrammKomplett.Jahreszeit[0].Tag[i].Segment[1].Ls = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[1].Ls;
                        ZeitProgrammKomplett.Jahreszeit[0].Tag[i].Segment[2].Ls = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[2].Ls;
                        ZeitProgrammKomplett.Jahreszeit[0].Tag[i].Segment[3].Ls = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[3].Ls;
                    }
                    if (TargetsInSummer[i] == true)
                    {
                        ZeitProgrammKomplett.Jahreszeit[1].Tag[i].Segment[0].Startzeit = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[0].Startzeit;
                        ZeitProgrammKomplett.Jahreszeit[1].Tag[i].Segment[1].Startzeit = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[1].Startzeit;
                        ZeitProgrammKomplett.Jahreszeit[1].Tag[i].Segment[2].Startzeit = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[2].Startzeit;
                        ZeitProgrammKomplett.Jahreszeit[1].Tag[i].Segment[3].Startzeit = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[3].Startzeit;

                        ZeitProgrammKomplett.Jahreszeit[1].Tag[i].Segment[0].Endzeit = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[0].Endzeit;
                        ZeitProgrammKomplett.Jahreszeit[1].Tag[i].Segment[1].Endzeit = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[1].Endzeit;
                        ZeitProgrammKomplett.Jahreszeit[1].Tag[i].Segment[2].Endzeit = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[2].Endzeit;
                        ZeitProgrammKomplett.Jahreszeit[1].Tag[i].Segment[3].Endzeit = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[3].Endzeit;

                        ZeitProgrammKomplett.Jahreszeit[1].Tag[i].Segment[0].Ls = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[0].Ls;
                        ZeitProgrammKomplett.Jahreszeit[1].Tag[i].Segment[1].Ls = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[1].Ls;
                        ZeitProgrammKomplett.Jahreszeit[1].Tag[i].Segment[2].Ls = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[2].Ls;
                        ZeitProgrammKomplett.Jahreszeit[1].Tag[i].Segment[3].Ls = ZeitProgrammKomplett.Jahreszeit[QuellJahreszeit].Tag[QuellTag].Segment[3].Ls;
                    }
                }
                j = 0;
                m = 0;
                k = 0;
                // This re-encodes all 56 segments, so the days that were not targets are written
                // back unchanged.
                for (i = 0; i < arrayLn; i++)
                {
                    if (i >= 56)
                        j = 1;
                    if ((i % 8) == 0 && i != 0)
                    {
                        m++;
                        m %= 7;
                    }

                    zpWert = ZpSetzeSegment(ZeitProgrammKomplett.Jahreszeit[j].Tag[m].Segment[k].Startzeit, ZeitProgrammKomplett.Jahreszeit[j].Tag[m].Segment[k].Endzeit, ZeitProgrammKomplett.Jahreszeit[j].Tag[m].Segment[k].Ls);
                    ZpArray[i] = (byte)(zpWert & 0xFF);
                    ZpArray[i + 1] = (byte)((zpWert >> 8) & 0xFF);
                    i++;

                    k++;
                    k %= 4;
                }
                Ifc.Devices[0].Parameters[524].WriteToDevice<byte>(ZpArray);
            }
        }
        #endregion

        #region UpdateAppearance
        /// <summary>
        /// Expects sender to be a ButtonWithoutIcon. It stores its BTN_Index as the viewed day,
        /// sets the view state to 1 and rebuilds the winter view.
        /// </summary>
        private void OnZeitprogrammWinterViewDaySelection(object sender, System.EventArgs e)
        {
            ButtonWithoutIcon b = sender as ButtonWithoutIcon;
            ZeitProgrammViewDaySelection = b.BTN_Index;
            ZeitProgrammViewState = 1;
            CreateEditView_ZeitprogrammWinterView();
        }
        /// <summary>
        /// Remembers the pressed day as the copy source. Target selection then starts in the season
        /// currently shown: 0 leads to the winter targets, anything else to the summer targets.
        /// </summary>
        private void OnZeitprogrammCopyDaySelection(object sender, System.EventArgs e)
        {
            ButtonWithoutIcon b = sender as ButtonWithoutIcon;
            ZeitProgrammEditDaySelection = b.BTN_Index;
            if (ZeitProgrammJahreszeit == 0)
            {
                ZeitProgrammCopyState = (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectWinter;
            }
            else
            {
                ZeitProgrammCopyState = (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectSommer;
            }
            CreateView(0);
        }
        /// <summary>
        /// Works like the winter handler above but rebuilds the summer view.
        /// </summary>
        private void OnZeitprogrammSommerViewDaySelection(object sender, System.EventArgs e)
        {
            ButtonWithoutIcon b = sender as ButtonWithoutIcon;
            ZeitProgrammViewDaySelection = b.BTN_Index;
            ZeitProgrammViewState = 1;
            CreateEditView_ZeitprogrammSommerView();
        }
        /// <summary>
        /// Sets the day to edit and switches to the day display. The value-change event is raised
        /// before the redirect submit.
        /// </summary>
        private void OnZeitprogrammEditDaySelection(object sender, System.EventArgs e)
        {
            ButtonWithCheckbox b = sender as ButtonWithCheckbox;
            ZeitProgrammEditDaySelection = b.BTN_Index;
            ZeitProgrammEditState = (uint)ZeitprogrammEditStates.ZP_EditState_DayShow;
            OnValueChange(this, EventArgs.Empty);
            OnRedirektSubmitEventhandler(this, EventArgs.Empty);
        }
        /// <summary>
        /// Index 7 is the button that switches target selection to the other season and rebuilds
        /// the view. Indices 0..6 are days.
        /// </summary>
        private void OnZeitprogrammCopyTargertDaySelectionSommer(object sender, System.EventArgs e)
        {
            ButtonWithCheckbox b = sender as ButtonWithCheckbox;
            if (b.BTN_Index == 7)
            {
                ZeitProgrammCopyState = (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectWinter;
                CreateView(0u);
            }
            else
            {
                // The target array is chosen by the current copy state, not by which handler
                // fired, so both handlers store identically.
                if (ZeitProgrammCopyState == (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectWinter)
                {
                    IsTargetDaySelectedWinter[(int)b.BTN_Index] = b.IsSelected;
                }
                else
                {
                    IsTargetDaySelectedSommer[(int)b.BTN_Index] = b.IsSelected;
                }
                OnValueChange(this, EventArgs.Empty);
                OnRedirektSubmitEventhandler(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Mirror of the summer handler: index 7 switches to summer target selection.
        /// </summary>
        private void OnZeitprogrammCopyTargertDaySelectionWinter(object sender, System.EventArgs e)
        {
            ButtonWithCheckbox b = sender as ButtonWithCheckbox;
            if (b.BTN_Index == 7)
            {
                ZeitProgrammCopyState = (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectSommer;
                CreateView(0u);
            }
            else
            {

                if (ZeitProgrammCopyState == (uint)ZeitprogrammCopyStates.ZP_CopyState_TargetSelectWinter)
                {
                    IsTargetDaySelectedWinter[(int)b.BTN_Index] = b.IsSelected;
                }
                else
                {
                    IsTargetDaySelectedSommer[(int)b.BTN_Index] = b.IsSelected;
                }
                OnValueChange(this, EventArgs.Empty);
                OnRedirektSubmitEventhandler(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Highlights the button whose BTN_Index equals Selected (HotTrack border, width 10) and
        /// resets all others. Every control in Panel2 must be a ButtonWithoutIcon.
        /// </summary>
        private void UpdateButtons(uint Selected)
        {
            ButtonWithoutIcon b;
            foreach (Control item in splitContainer1.Panel2.Controls)
            {
                b = (item as ButtonWithoutIcon);
                if (b.BTN_Index == Selected)
                {
                    b.BTN.FlatAppearance.BorderColor = System.Drawing.SystemColors.HotTrack;
                    b.BTN.FlatAppearance.BorderSize = 10;
                    b.IsSelected = true;
                }
                else
                {
                    b.BTN.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
                    b.BTN.FlatAppearance.BorderSize = 2;
                    b.IsSelected = false;
                }
            }
        }
        #endregion
        #region ValueSelections
        /// <summary>
        /// Stores the typed address in TempIpSubnet and resets ActualValue to 0. Value-change is
        /// raised only when the text parses.
        /// </summary>
        private void OnIpAddrSelection(object sender, System.EventArgs e)
        {
            IPAddress tempIP;
            ButtonIpSubnetAddrSelection Selection = sender as ButtonIpSubnetAddrSelection;

            // Oktette dezimal lesen: ohne führende Nullen, die TryParse sonst oktal liest
            if (IPAddress.TryParse(Regex.Replace(Selection.maskedTextBox1.Text, @"\b0+(?=\d)", ""), out tempIP))
            {

                byte[] buffer = tempIP.GetAddressBytes();
                ActualValue = (float)0;
                if (buffer != null)
                {
                    uint IpValue = buffer[0];
                    IpValue <<= 8;
                    IpValue |= buffer[1];
                    IpValue <<= 8;
                    IpValue |= buffer[2];
                    IpValue <<= 8;
                    IpValue |= buffer[3];
                    TempIpSubnet = IpValue;
                }
                OnValueChange(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Packs the mask into TempIpSubnet just like OnIpAddrSelection. The value change is raised
        /// only for masks made of whole 0xFF and 0x00 octets.
        /// </summary>
        private void OnSubnetSelection(object sender, System.EventArgs e)
        {
            IPAddress tempIP;
            ButtonIpSubnetAddrSelection Selection = sender as ButtonIpSubnetAddrSelection;

            // Oktette dezimal lesen: ohne führende Nullen, die TryParse sonst oktal liest
            if (IPAddress.TryParse(Regex.Replace(Selection.maskedTextBox1.Text, @"\b0+(?=\d)", ""), out tempIP))
            {

                byte[] Mask = tempIP.GetAddressBytes();

                ActualValue = (float)0;
                if (Mask != null)
                {
                    uint MaskValue = Mask[0];
                    MaskValue <<= 8;
                    MaskValue |= Mask[1];
                    MaskValue <<= 8;
                    MaskValue |= Mask[2];
                    MaskValue <<= 8;
                    MaskValue |= Mask[3];
                    TempIpSubnet = MaskValue;

                    if ((Mask[0] == 0xFF) && ((Mask[1] == 0xFF) || (Mask[1] == 0x00)) && ((Mask[2] == 0xFF) || (Mask[2] == 0x00)) && ((Mask[3] == 0xFF) || (Mask[3] == 0x00)))
                        OnValueChange(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Packs the date as Day&lt;&lt;11 | Month&lt;&lt;7 | (Year - 2000). For example, 15 March
        /// 2024 gives 30720 + 384 + 24 = 31128.
        /// </summary>
        private void OnDateSelection(object sender, System.EventArgs e)
        {
            int result;

            DateTimePicker item = sender as DateTimePicker;

            int buffer = (item.Value.Day) << 11;
            result  = 0;
            result |= buffer;
            buffer = item.Value.Month << 7;
            result |= buffer;
            // The year field has 7 bits, so the fields stay apart only for years 2000 to 2127. Day
            // (5 bits) and month (4 bits) always fit. The largest value, 65151, fits 16 bits.
            buffer = item.Value.Year - 2000;
            result |= buffer;

            ActualValue = result;
            OnValueChange(this, EventArgs.Empty);
        }

        /// <summary>
        /// Uses the same date packing as OnDateSelection. The result goes to
        /// FerienbetriebDatumAnkunft instead of ActualValue, where the UInt16 cast cannot lose bits
        /// in that year range.
        /// </summary>
        private void OnFerienbetriebDateSelection(object sender, System.EventArgs e)
        {
            int result;

            DateTimePicker item = sender as DateTimePicker;

            int buffer = (item.Value.Day) << 11;
            result = 0;
            result |= buffer;
            buffer = item.Value.Month << 7;
            result |= buffer;
            buffer = item.Value.Year - 2000;
            result |= buffer;

            // Keeps the picked date with the time of day dropped.
            FerienbetriebDateTime = new DateTime(item.Value.Year, item.Value.Month, item.Value.Day);
            FerienbetriebDatumAnkunft = (UInt16)result;
            OnValueChange(this, EventArgs.Empty);
        }
        /// <summary>
        /// Packs DayOfWeek&lt;&lt;11 | Hour&lt;&lt;6 | Minute, with Sunday as 0. For example,
        /// Wednesday 14:30 gives 6144 + 896 + 30 = 7070.
        /// </summary>
        private void OnTimeSelection(object sender, System.EventArgs e)
        {
            int result;

            DateTimePicker item = sender as DateTimePicker;

            int buffer = (int)(item.Value.DayOfWeek) << 11;
            result = 0;
            result |= buffer;
            buffer = (item.Value.Hour) << 6;
            result |= buffer;
            buffer = item.Value.Minute;
            result |= buffer;

            ActualValue = result;
            OnValueChange(this, EventArgs.Empty);
        }
        /// <summary>
        /// Copies the Value of the selected ComboboxItem into ActualValue. The combo box must have
        /// a ComboboxItem selected.
        /// </summary>
        public void OnValueSelection(object sender, System.EventArgs e)
        {
            ComboBox item = sender as ComboBox;
            ComboboxItem Selected = item.SelectedItem as ComboboxItem;
            ActualValue = Selected.Value;
            OnValueChange(this, EventArgs.Empty);
        }
        public void OnValueSelectionInstallateurKennwort(object sender, System.EventArgs e)
        {
            OnValueChange(this, EventArgs.Empty);
        }
        /// <summary>
        /// Switches the active user level to service, then raises OnSettingsSaved with no
        /// auto-store and no storage region.
        /// </summary>
        public void OnValueSelectionInstallateurKennwortSubmit(object sender, System.EventArgs e)
        {
            EventArgsSaveSettings Args = new EventArgsSaveSettings();
            Konfig.ActualUserLevel = Konfiguration.UserLevels.USER_LEVEL_SERVICE;
            Args.ParameterHasAutoStoreFunction = false;
            Args.ParameterStorageRegion = Konfiguration.StorageRegion.STORAGE_REGION_NONE;
            OnSettingsSaved(this, Args);
        }
        /// <summary>
        /// Stores the selected value, narrowed to UInt16, as FerienbetriebAbsenktemperatur instead
        /// of ActualValue.
        /// </summary>
        public void OnFerienbetriebValueSelection(object sender, System.EventArgs e)
        {
            ComboBox item = sender as ComboBox;
            ComboboxItem Selected = item.SelectedItem as ComboboxItem;
            FerienbetriebAbsenktemperatur = (UInt16)Selected.Value;
            OnValueChange(this, EventArgs.Empty);
        }

        /// <summary>
        /// Converts the chosen time to minutes. 23:59 becomes 1440 so it maps to the end-of-day
        /// slot 96 in ZpSetzeSegment.
        /// </summary>
        public void OnValueSelectionZpStartTime(object sender, System.EventArgs e)
        {
            uint value = 0;
            ComboBox item = sender as ComboBox;
            ComboboxTimeItem Selected = item.SelectedItem as ComboboxTimeItem;
            value = (Selected.Hours * (60)) + Selected.Minutes;
            if (value == (23 * 60 + 59))
            {
                value = 24 * 60 + 0;
            }
            ActualValue = value;
            OnValueChange(this, EventArgs.Empty);
        }
        /// <summary>
        /// Same conversion as the start-time handler, including the 23:59 to 1440 rule.
        /// </summary>
        public void OnValueSelectionZpEndTime(object sender, System.EventArgs e)
        {
            uint value;
            ComboBox item = sender as ComboBox;
            ComboboxTimeItem Selected = item.SelectedItem as ComboboxTimeItem;
            value = (Selected.Hours * (60)) + Selected.Minutes;
            if (value == (23 * 60 + 59))
            {
                value = 24 * 60 + 0;
            }
            ActualValue = value;
            OnValueChange(this, EventArgs.Empty);
        }
        /// <summary>
        /// Copies the selected Luftstufe value into ActualValue.
        /// </summary>
        public void OnValueSelectionZpLs(object sender, System.EventArgs e)
        {
            ComboBox item = sender as ComboBox;
            ComboboxLsItem Selected = item.SelectedItem as ComboboxLsItem;
            ActualValue = Selected.Value;
            OnValueChange(this, EventArgs.Empty);
        }
        /// <summary>
        /// Makes the Panel2 buttons behave like a radio group. ActualValue becomes the pressed
        /// button's BTN_Index.
        /// </summary>
        private void EditViewButtonPressed(object sender, System.EventArgs e)
        {
            ButtonWithoutIcon PressedButton = sender as ButtonWithoutIcon;
            ButtonWithoutIcon button;
            foreach (Control item in splitContainer1.Panel2.Controls)
            {
                button = (item as ButtonWithoutIcon);
                if (button.BTN_Index == PressedButton.BTN_Index)
                {
                    // The event is raised only on a real state change. Pressing the already
                    // selected button raises nothing, while switching raises it twice (newly
                    // selected and previously selected) in control order.
                    if (button.IsSelected == false)
                    {
                        button.IsSelected = true;
                        ActualValue = button.BTN_Index;
                        OnValueChange(this, EventArgs.Empty);
                    }
                    button.BTN.FlatAppearance.BorderColor = System.Drawing.SystemColors.HotTrack;
                    button.BTN.FlatAppearance.BorderSize = 10;
                }
                else
                {
                    if (button.IsSelected == true)
                    {
                        button.IsSelected = false;
                        OnValueChange(this, EventArgs.Empty);
                    }
                    button.BTN.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
                    button.BTN.FlatAppearance.BorderSize = 2;
                }
            }
        }
        /// <summary>
        /// Same radio behaviour as EditViewButtonPressed, with extra submit handling when FERIEN is
        /// selected or deselected.
        /// </summary>
        private void EditViewButtonPressedBetriebsart(object sender, System.EventArgs e)
        {
            ButtonWithoutIcon PressedButton = sender as ButtonWithoutIcon;
            ButtonWithoutIcon button;
            foreach (Control item in splitContainer1.Panel2.Controls)
            {
                button = (item as ButtonWithoutIcon);
                if (button.BTN_Index == PressedButton.BTN_Index)
                {
                    if (button.IsSelected == false)
                    {
                        button.IsSelected = true;
                        ActualValue = button.BTN_Index;
                        // Selecting FERIEN raises the redirect submit before the value change.
                        if (button.BTN_Index == (ushort)Konfiguration.Wet_Betriebsart.FERIEN)
                        {
                            OnRedirektSubmitEventhandler(this, EventArgs.Empty);
                        }
                        OnValueChange(this, EventArgs.Empty);
                    }
                    button.BTN.FlatAppearance.BorderColor = System.Drawing.SystemColors.HotTrack;
                    button.BTN.FlatAppearance.BorderSize = 10;
                }
                else
                {
                    if (button.IsSelected == true)
                    {
                        // Leaving FERIEN raises the restore submit before the old button is
                        // cleared.
                        if (button.BTN_Index == (ushort)Konfiguration.Wet_Betriebsart.FERIEN)
                        {
                            OnRestoreSubmitEventhandler(this, EventArgs.Empty);
                        }
                        button.IsSelected = false;
                        OnValueChange(this, EventArgs.Empty);
                    }
                    button.BTN.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
                    button.BTN.FlatAppearance.BorderSize = 2;
                }
            }
        }
        /// <summary>
        /// Radio behaviour in which every new selection raises the redirect submit before the value
        /// change.
        /// </summary>
        private void EditViewButtonPressedDatensatzLaden(object sender, System.EventArgs e)
        {
            ButtonWithoutIcon PressedButton = sender as ButtonWithoutIcon;
            ButtonWithoutIcon button;
            foreach (Control item in splitContainer1.Panel2.Controls)
            {
                button = (item as ButtonWithoutIcon);
                if (button.BTN_Index == PressedButton.BTN_Index)
                {
                    if (button.IsSelected == false)
                    {
                        button.IsSelected = true;
                        ActualValue = button.BTN_Index;
                        OnRedirektSubmitEventhandler(this, EventArgs.Empty);
                        OnValueChange(this, EventArgs.Empty);
                    }
                    button.BTN.FlatAppearance.BorderColor = System.Drawing.SystemColors.HotTrack;
                    button.BTN.FlatAppearance.BorderSize = 10;
                }
                else
                {
                    if (button.IsSelected == true)
                    {
                        button.IsSelected = false;
                        OnValueChange(this, EventArgs.Empty);
                    }
                    button.BTN.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
                    button.BTN.FlatAppearance.BorderSize = 2;
                }
            }
        }
        /// <summary>
        /// Marks every button in Panel2 as selected and highlighted and sets ActualValue to 1.
        /// </summary>
        private void OnStoerungQuittierenButtonPressed(object sender, System.EventArgs e)
        {
            ButtonWithoutIcon button;
            foreach (Control item in splitContainer1.Panel2.Controls)
            {
                button = (item as ButtonWithoutIcon);
                // The value change is raised once per button, not once per press.
                button.IsSelected = true;
                ActualValue = 1;
                OnValueChange(this, EventArgs.Empty);
                button.BTN.FlatAppearance.BorderColor = System.Drawing.SystemColors.HotTrack;
                button.BTN.FlatAppearance.BorderSize = 10;
            }
        }
        #endregion
    }
}
