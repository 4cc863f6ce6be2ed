/*
 * Builds the right-hand editing area of the EditView control for a few fixed kinds of entry: a
 * loading notice, a fault display with an optional acknowledge button, and four two-choice
 * selectors. Each builder resets the split container's panels and puts new ButtonWithoutIcon
 * controls or a label into Panel2. The two-choice builders then read the selected parameter from
 * the first device, store it in ActualValue and pass it to UpdateButtons, so the buttons must
 * already exist. The fault view reads the fault id and sub id, asks IsErrorResetAllowed whether to
 * offer acknowledgement, and shows text built by ErrorGetText.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuadeRo.ButtonDesign;
using QuadeRo.Properties;
using HERMES.Interface;

namespace QuadeRo
{
    public partial class EditView : UserControl
    {
        #region CreateEditView_DatensatzLadenWarnung
        /// <summary>
        /// Shows one bold white message near the vertical middle of Panel2, hides Panel1, then
        /// calls OnValueChange with this control and empty event arguments.
        /// </summary>
        private void CreateEditView_DatensatzLadenWarnung()
        {
            // A new label is made on every call, while TBL_Layout is the same table each time and
            // is only cleared and refilled.
            var label = new Label();

            // ClearPanel2 runs first so that controls from the previous view are gone before the
            // table is added.
            ClearPanel2();
            splitContainer1.Panel1.Controls.Clear();
            splitContainer1.AutoScroll = false;
            // Panel1 is collapsed before any width is read, so Panel2.Width below is already the
            // full width of the split container.
            splitContainer1.Panel1Collapsed = true;

            label.Font = new Font("Microsoft Sans Serif", 15, FontStyle.Bold);
            label.ForeColor = Color.White;
            label.ImeMode = ImeMode.NoControl;
            label.Name = "LBL_Meldung";
            // With AutoSize on, the label grows with its text up to the Panel2 width and 100
            // pixels in height, so long text wraps inside that width instead of widening the
            // label.
            label.MaximumSize = new Size(splitContainer1.Panel2.Width, 100);
            label.AutoSize = true;
            label.TabIndex = 2;
            // Docking left inside its cell keeps the text at the left edge, and TextAlign places
            // it in the middle of the label's own height.
            label.Dock = DockStyle.Left;
            label.Text = Resources.TXT_INFO_DatensatzLaden;
            label.TextAlign = ContentAlignment.MiddleLeft;
            // Clearing removes the label from an earlier call, so the new label is the only child
            // of the table.
            TBL_Layout.Controls.Clear();
            TBL_Layout.ColumnCount = 1;
            TBL_Layout.ColumnStyles.Add(
                new ColumnStyle(
                    SizeType.Percent, 100F
                    )
                );
            // Three rows of equal share with the label in row 1, the middle one, put the message
            // at about the vertical centre of Panel2.
            TBL_Layout.RowCount = 3;
            TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
            TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
            TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
            // The table takes Panel2's current size, which is the full width because Panel1 was
            // collapsed above.
            TBL_Layout.Width = splitContainer1.Panel2.Width;
            TBL_Layout.Height = splitContainer1.Panel2.Height;
            // Column 0, row 1: the only column and the middle of the three rows.
            TBL_Layout.Controls.Add(label, 0, 1);
            TBL_Layout.Show();
            // The table goes into Panel2 only after it has been filled and sized.
            splitContainer1.Panel2.Controls.Add(TBL_Layout);
            splitContainer1.Panel2.Show();
            OnValueChange(this, new EventArgs());
        }
        #endregion

        #region CreateEditView_Jahreszeit
        /// <summary>
        /// Offers two choices for the setting now selected. Both buttons share
        /// EditViewButtonPressed and differ only in text and BTN_Index, and the device value read
        /// at the end is handed to UpdateButtons.
        /// </summary>
        private void CreateEditView_Jahreszeit()
        {
            uint tmpvalue;

            var newButtonsummer = new ButtonWithoutIcon();
            var newButtonwinter = new ButtonWithoutIcon();
            // Panel1 is shown again here because the loading view collapses it.
            splitContainer1.Panel1Collapsed = false;
            // Splitting at half the width gives equal room to both sides, for example a width of
            // 800 gives Panel1 400 pixels.
            splitContainer1.SplitterDistance = splitContainer1.Width / 2;
            // Panel1 is emptied and gets LBL_BezeichnungWert back, so only that label shows on the
            // left.
            splitContainer1.Panel1.Controls.Clear();
            splitContainer1.Panel1.Controls.Add(LBL_BezeichnungWert);
            splitContainer1.Panel1.Show();
            newButtonsummer.ButtonSelectText(Resources.TXT_WET_Jahreszeit_Sommer);
            newButtonsummer.ButtonPressed += EditViewButtonPressed;
            // Summer carries BTN_Index 1 and winter 0, and this index is the only thing that tells
            // the two buttons apart, since they share one handler.
            newButtonsummer.BTN_Index = 1;

            newButtonwinter.ButtonSelectText(Resources.TXT_WET_Jahreszeit_Winter);
            newButtonwinter.ButtonPressed += EditViewButtonPressed;
            newButtonwinter.BTN_Index = 0;

            // ClearPanel2 runs before the new buttons go in, so no button from an earlier view
            // stays beside them; summer is added first, then winter.
            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(newButtonsummer);
            splitContainer1.Panel2.Controls.Add(newButtonwinter);
            splitContainer1.Panel2.Show();

            // The setting being edited is
            // Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex]. Its Info.ParaID
            // picks the parameter on the first device and its Info.SubID is the sub-index passed
            // to ReadFromDevice. The parameter's DataType picks which generic read is used, and
            // every result is widened to uint.
            switch (Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].DataType)
            {
                // BYTE and USIGN8 are both read as byte, so values from 0 to 255 arrive unchanged.
                case Parameter.DataTypes.BYTE:
                    {
                        tmpvalue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.SIGN16:
                    {
                        // A negative short keeps its bit pattern when cast to uint in an unchecked
                        // context, so -1 becomes 4294967295.
                        tmpvalue = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<short>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.INT32:
                    {
                        // The int cast works the same way, so -2 becomes 4294967294, while
                        // non-negative values are unchanged.
                        tmpvalue = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<int>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.USIGN8:
                    {
                        tmpvalue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.USIGN16:
                    {
                        // Unsigned 16- and 32-bit values fit into uint without a cast.
                        tmpvalue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<ushort>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.UINT32:
                    {
                        tmpvalue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<uint>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                default:
                    {
                        // Any other data type gives 0 without reading from the device.
                        tmpvalue = 0;
                        break;
                    }
            }
            // ActualValue is set before UpdateButtons, so both get the same freshly read value. If
            // ReadFromDevice throws, neither line runs and the exception leaves this method, with
            // the new buttons already in Panel2.
            ActualValue = tmpvalue;
            UpdateButtons(tmpvalue);
        }
        #endregion

        #region CreateEditView_Stoerungen
        /// <summary>
        /// Shows the current fault. The text goes into LBL_BezeichnungWert on the left, and Panel2
        /// gets an acknowledge button only when IsErrorResetAllowed returns true for the fault id
        /// and sub id just read.
        /// </summary>
        private void CreateEditView_Stoerungen()
        {
            ushort errorid, errorsubid;
            var newButtonQuittieren = new ButtonWithoutIcon();

            splitContainer1.Panel1Collapsed = false;
            // Half the width goes to the label, for example 600 pixels gives 300, the same split
            // as the season view.
            splitContainer1.SplitterDistance = splitContainer1.Width / 2;
            splitContainer1.Panel1.Controls.Clear();
            splitContainer1.Panel1.Controls.Add(LBL_BezeichnungWert);
            splitContainer1.Panel1.Show();
            // If either parameter read throws, the catch empties Panel2, so no button of an
            // earlier view stays clickable, and shows the communication fault text.
            try
            {
                // Parameter 301 gives the fault id and 302 its sub id, both read as ushort at
                // sub-index 0; the second read only happens if the first one succeeds.
                errorid = Ifc.Devices[0].Parameters[301].ReadFromDevice<ushort>(0);
                errorsubid = Ifc.Devices[0].Parameters[302].ReadFromDevice<ushort>(0);

                if (IsErrorResetAllowed(errorid, errorsubid))
                {
                    newButtonQuittieren.ButtonSelectText(Resources.TXT_Quittieren);
                    // The acknowledge button uses OnStoerungQuittierenButtonPressed, not the
                    // shared EditViewButtonPressed that the selection views use.
                    newButtonQuittieren.ButtonPressed += OnStoerungQuittierenButtonPressed;
                    newButtonQuittieren.BTN_Index = 0;
                    // Panel2 is cleared only after both reads have succeeded, so on this path the
                    // single acknowledge button replaces whatever was there.
                    ClearPanel2();
                    splitContainer1.Panel2.Controls.Add(newButtonQuittieren);
                    splitContainer1.Panel2.Show();
                    // The same text is shown in both branches; only the presence of the button
                    // differs.
                    LBL_BezeichnungWert.Text = ErrorGetText(errorid, errorsubid);
                }
                else
                {
                    LBL_BezeichnungWert.Text = ErrorGetText(errorid, errorsubid);
                    // When reset is not allowed, Panel2 is cleared and shown empty, so this fault
                    // gets no acknowledge button.
                    ClearPanel2();
                    splitContainer1.Panel2.Show();
                }
            }
            catch
            {
                ClearPanel2();
                LBL_BezeichnungWert.Text = Resources.TXT_ERR_Kommunikation;
            }
        }

        /// <summary>
        /// Returns false for fault ids 2, 3 and 4 whatever the sub id, and for id 7 only when the
        /// sub id is 2. Every other pair returns true, including 0-0 and ids above 7. Examples:
        /// (7,1) gives true, (7,2) false, (3,0) false, (0,5) true.
        /// </summary>
        public bool IsErrorResetAllowed(ushort Errorid, ushort Errorsubid)
        {
            if (Errorid == 2)
            {
                return false;
            }
            if (Errorid == 3)
            {
                return false;
            }
            if (Errorid == 4)
            {
                return false;
            }
            if (Errorid == 7 && Errorsubid == 2)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds fault text over several lines. A header line holds TXT_Fehler with the padded id
        /// and sub id. For known pairs a category line, a detail line and the fault time follow.
        /// The time comes from parameter 318 when it can be read and otherwise from the local
        /// clock.
        /// </summary>
        public string ErrorGetText(ushort Errorid, ushort Errorsubid)
        {
            string errortext = "-";
            errortext = Resources.TXT_Fehler + " ";
            // Id and sub id are padded to at least two digits: id 7 with sub id 2 gives "07-02",
            // and a value of 123 stays "123".
            errortext = errortext + Errorid.ToString("00") + "-";
            errortext += Errorsubid.ToString("00");
            // The header line always ends with a newline, even when nothing else is added.
            errortext += Environment.NewLine;
            string datestring;

            try
            {
                ushort[] data;

                // Reading without a sub-index returns the whole ushort array. Its first five
                // elements are taken as year, month, day, hour and minute.
                data = Ifc.Devices[0].Parameters[318].ReadFromDevice<ushort>();

                ushort year = data[0];
                ushort month = data[1];
                ushort day = data[2];
                ushort hour = data[3];
                ushort minute = data[4];

                // Seconds are always 0. The constructor throws for parts out of range, such as
                // month 0 or day 31 in a 30-day month, and an array shorter than five throws when
                // indexed; both cases go to the catch below.
                System.DateTime datetime = new System.DateTime(year, month, day, hour, minute, 0);

                // Time comes first, then two spaces, then the date, each in the current culture's
                // short format.
                datestring = datetime.ToShortTimeString() + "  " + datetime.ToShortDateString();
            }
            catch
            {
                // Any failure in the block above, including the device read, falls back to the
                // local time now. Because of this, a timestamp problem never makes this method
                // throw and never reaches the catch in CreateEditView_Stoerungen.
                datestring = DateTime.Now.ToShortTimeString() + "  " + DateTime.Now.ToShortDateString();
            }

            // The fault id picks a group and the sub id picks the detail. Sub id 0 in every group
            // adds TXT_ERR_NoError with no time. A sub id not listed in its group adds nothing, so
            // only the header line remains. Id 0 gives TXT_ERR_NoError for any sub id.
            switch (Errorid)
            {
                case 0:
                    {
                        errortext = errortext + Resources.TXT_ERR_NoError;
                        break;
                    }
                case 1:
                    {
                        // Sub ids 1, 3 and 5 pair TXT_ERR_Ventilator with TXT_ERR_Aussenluft, and
                        // 2, 4 and 6 pair it with TXT_ERR_Fortluft, so odd and even sub ids choose
                        // the two details. For example, 01-04 gives Ventilator, Fortluft and the
                        // time.
                        switch (Errorsubid)
                        {
                            case 0:
                                {
                                    errortext = errortext + Resources.TXT_ERR_NoError;
                                    break;
                                }
                            case 1:
                            case 3:
                            case 5:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Ventilator + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_Aussenluft + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }
                            case 2:
                            case 4:
                            case 6:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Ventilator + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_Fortluft + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                        }
                        break;
                    }

                case 2:
                    {
                        // Both details of id 2 come under TXT_ERR_Kommunikation: sub id 1 adds
                        // TXT_ERR_Bde and sub id 2 adds TXT_ERR_Gsm; sub ids above 2 give only the
                        // header.
                        switch (Errorsubid)
                        {
                            case 0:
                                {
                                    errortext = errortext + Resources.TXT_ERR_NoError;
                                    break;
                                }
                            case 1:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Kommunikation + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_Bde + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }
                            case 2:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Kommunikation + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_Gsm + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                        }
                        break;
                    }

                case 3:
                    {
                        // Id 3 maps sub ids 1 to 36 in blocks of three, each block to one sensor
                        // detail, then 37 and 38 one each. For sub id s from 1 to 36 the block is
                        // (s - 1) / 3: for example 14 gives block 4, the fifth case,
                        // TXT_ERR_EhzSpeicher. Sub ids above 38 give only the header.
                        switch (Errorsubid)
                        {
                            case 0:
                                {
                                    errortext = errortext + Resources.TXT_ERR_NoError;
                                    break;
                                }
                            case 1:
                            case 2:
                            case 3:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Sensor + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_AussenVorEwt + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                            case 4:
                            case 5:
                            case 6:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Sensor + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_Lufteintritt + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                            case 7:
                            case 8:
                            case 9:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Sensor + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_Zuluft + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                            case 10:
                            case 11:
                            case 12:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Sensor + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_RaumExt + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                            case 13:
                            case 14:
                            case 15:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Sensor + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_EhzSpeicher + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                            case 16:
                            case 17:
                            case 18:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Sensor + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_WpSpeicher + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                            case 19:
                            case 20:
                            case 21:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Sensor + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_SolarSpeicher + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                            case 22:
                            case 23:
                            case 24:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Sensor + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_SolarKollektor + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                            case 25:
                            case 26:
                            case 27:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Sensor + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_OfenVorlauf + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                            case 28:
                            case 29:
                            case 30:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Sensor + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_OfenRuecklauf + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                            case 31:
                            case 32:
                            case 33:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Sensor + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_Verdampfer + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                            case 34:
                            case 35:
                            case 36:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Sensor + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_Abluft + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                            case 37:
                                {
                                    // Sub ids 37 and 38 each have their own room detail instead of
                                    // a block of three.
                                    errortext = errortext + Resources.TXT_ERR_Sensor + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_RaumBde + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                            case 38:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Sensor + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_RaumEib + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }
                        }
                        break;
                    }


                case 4:
                    {
                        // Id 4 puts both details under TXT_ERR_System: sub id 1 adds
                        // TXT_ERR_Systemspeicher, and sub ids 2 to 4 add TXT_ERR_Systembus.
                        switch (Errorsubid)
                        {
                            case 0:
                                {
                                    errortext = errortext + Resources.TXT_ERR_NoError;
                                    break;
                                }
                            case 1:
                                {
                                    errortext = errortext + Resources.TXT_ERR_System + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_Systemspeicher + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }
                            case 2:
                            case 3:
                            case 4:
                                {
                                    errortext = errortext + Resources.TXT_ERR_System + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_Systembus + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                        }
                        break;
                    }

                case 5:
                    {
                        // Id 5 puts its details under TXT_ERR_Wp: sub ids 1, 2 and 3 add
                        // TXT_ERR_Niederdruck, TXT_ERR_Hochdruck and TXT_ERR_Abtauzeit in turn.
                        switch (Errorsubid)
                        {
                            case 0:
                                {
                                    errortext = errortext + Resources.TXT_ERR_NoError;
                                    break;
                                }
                            case 1:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Wp + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_Niederdruck + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }
                            case 2:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Wp + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_Hochdruck + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }
                            case 3:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Wp + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_Abtauzeit + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                        }
                        break;
                    }

                case 6:
                    {
                        // Id 6 has a detail only for sub id 1; sub id 2 and higher give just the
                        // header line.
                        switch (Errorsubid)
                        {
                            case 0:
                                {
                                    errortext = errortext + Resources.TXT_ERR_NoError;
                                    break;
                                }
                            case 1:
                                {
                                    errortext = errortext + Resources.TXT_ERR_STB + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_STB_Speicher + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                        }
                        break;
                    }

                case 7:
                    {
                        // For id 7, sub id 2 is the only pair IsErrorResetAllowed rejects inside
                        // this group; sub id 1 can be acknowledged.
                        switch (Errorsubid)
                        {
                            case 0:
                                {
                                    errortext = errortext + Resources.TXT_ERR_NoError;
                                    break;
                                }
                            case 1:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Betrieb + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_LufteintrittZuKalt + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }
                            case 2:
                                {
                                    errortext = errortext + Resources.TXT_ERR_Betrieb + Environment.NewLine;
                                    errortext = errortext + Resources.TXT_ERR_ZuluftZuKalt + Environment.NewLine;
                                    errortext += datestring;
                                    break;
                                }

                        }
                        break;
                    }

                default:
                    {
                        // Ids above 7 add "-" right after the header line with no time. For
                        // example, id 9 with sub id 1 gives the "09-01" header, a newline, then
                        // "-".
                        errortext += "-";
                        break;
                    }
            }
            // Text for a detailed fault ends with the time string and no trailing newline.
            return errortext;
        }
        #endregion

        #region CreateEditView_GeregeltUngeregelt
        /// <summary>
        /// Follows the same read-and-select steps as CreateEditView_Jahreszeit, with geregelt at
        /// BTN_Index 1 and ungeregelt at 0. Unlike that method it leaves Panel1 and the splitter
        /// distance as they were.
        /// </summary>
        private void CreateEditView_GeregeltUngeregelt()
        {
            uint tmpvalue;

            var newButtonGeregelt = new ButtonWithoutIcon();
            var newButtonUngeregelt = new ButtonWithoutIcon();
            newButtonGeregelt.ButtonSelectText(Resources.TXT_WET_Geregelt);
            newButtonGeregelt.ButtonPressed += EditViewButtonPressed;
            newButtonGeregelt.BTN_Index = 1;

            newButtonUngeregelt.ButtonSelectText(Resources.TXT_WET_Ungeregelt);
            newButtonUngeregelt.ButtonPressed += EditViewButtonPressed;
            newButtonUngeregelt.BTN_Index = 0;

            // Panel2 is cleared before the two new buttons are added, geregelt first.
            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(newButtonGeregelt);
            splitContainer1.Panel2.Controls.Add(newButtonUngeregelt);
            splitContainer1.Panel2.Show();

            // The type switch and casts match the season view: BYTE and USIGN8 read as byte,
            // SIGN16 and INT32 keep their bit pattern in uint, and unknown types give 0.
            switch (Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].DataType)
            {
                case Parameter.DataTypes.BYTE:
                    {
                        tmpvalue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.SIGN16:
                    {
                        tmpvalue = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<short>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.INT32:
                    {
                        tmpvalue = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<int>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.USIGN8:
                    {
                        tmpvalue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.USIGN16:
                    {
                        tmpvalue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<ushort>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.UINT32:
                    {
                        tmpvalue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<uint>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                default:
                    {
                        tmpvalue = 0;
                        break;
                    }
            }
            // A failed device read throws before these two lines, after the buttons are already in
            // Panel2.
            ActualValue = tmpvalue;
            UpdateButtons(tmpvalue);
        }
        #endregion

        #region CreateEditView_DhcpStatisch
        /// <summary>
        /// Offers DHCP at BTN_Index 1 and static at 0, both with EditViewButtonPressed. Like the
        /// geregelt view, it leaves Panel1 and the splitter as they were.
        /// </summary>
        private void CreateEditView_DhcpStatisch()
        {
            uint tmpvalue;

            var newButtonDhcp = new ButtonWithoutIcon();
            var newButtonStatisch = new ButtonWithoutIcon();
            newButtonDhcp.ButtonSelectText(Resources.TXT_WET_Dhcp);
            newButtonDhcp.ButtonPressed += EditViewButtonPressed;
            newButtonDhcp.BTN_Index = 1;

            newButtonStatisch.ButtonSelectText(Resources.TXT_WET_Statisch);
            newButtonStatisch.ButtonPressed += EditViewButtonPressed;
            newButtonStatisch.BTN_Index = 0;

            // The old content of Panel2 is removed before the DHCP and static buttons are added,
            // in that order.
            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(newButtonDhcp);
            splitContainer1.Panel2.Controls.Add(newButtonStatisch);
            splitContainer1.Panel2.Show();

            // The setting is found by ActualIndex and ActualSubIndex, as in the other selection
            // views; for example, a SIGN16 value of -1 arrives as 4294967295.
            switch (Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].DataType)
            {
                case Parameter.DataTypes.BYTE:
                    {
                        tmpvalue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.SIGN16:
                    {
                        tmpvalue = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<short>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.INT32:
                    {
                        tmpvalue = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<int>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.USIGN8:
                    {
                        tmpvalue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.USIGN16:
                    {
                        tmpvalue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<ushort>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.UINT32:
                    {
                        tmpvalue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<uint>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                default:
                    {
                        tmpvalue = 0;
                        break;
                    }
            }
            // Value and buttons are updated only after a successful read.
            ActualValue = tmpvalue;
            UpdateButtons(tmpvalue);
        }
        #endregion

        #region CreateEditView_LuftTrinkwasser
        /// <summary>
        /// Here the index order is reversed from the other selection views: Luftheizung, added
        /// first, has BTN_Index 0, and Trinkwasser, added second, has 1. Panel1 is not changed.
        /// </summary>
        private void CreateEditView_LuftTrinkwasser()
        {
            uint tmpvalue;

            var newButtonLuftheizung = new ButtonWithoutIcon();
            var newButtonTrinkwasser = new ButtonWithoutIcon();


            newButtonLuftheizung.ButtonSelectText(Resources.TXT_WET_Luftheizung);
            newButtonLuftheizung.ButtonPressed += EditViewButtonPressed;
            newButtonLuftheizung.BTN_Index = 0;

            newButtonTrinkwasser.ButtonSelectText(Resources.TXT_WET_Trinkwasser);
            newButtonTrinkwasser.ButtonPressed += EditViewButtonPressed;
            newButtonTrinkwasser.BTN_Index = 1;

            // Clearing first keeps earlier buttons out of Panel2, so only these two remain.
            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(newButtonLuftheizung);
            splitContainer1.Panel2.Controls.Add(newButtonTrinkwasser);
            splitContainer1.Panel2.Show();

            // The device value is widened to uint by data type as in the other selection views;
            // types not listed give 0.
            switch (Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].DataType)
            {
                case Parameter.DataTypes.BYTE:
                    {
                        tmpvalue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.SIGN16:
                    {
                        tmpvalue = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<short>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.INT32:
                    {
                        tmpvalue = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<int>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.USIGN8:
                    {
                        tmpvalue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.USIGN16:
                    {
                        tmpvalue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<ushort>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                case Parameter.DataTypes.UINT32:
                    {
                        tmpvalue = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<uint>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                        break;
                    }
                default:
                    {
                        tmpvalue = 0;
                        break;
                    }
            }
            // ActualValue and UpdateButtons get the same value, and both are skipped if the device
            // read throws.
            ActualValue = tmpvalue;
            UpdateButtons(tmpvalue);
        }
        #endregion
    }
}
