/*
 * Builds the edit area of EditView for several kinds of device parameter: IPv4 address, subnet
 * mask, date, time, two-choice settings, and commands to copy or load a data set. Each method
 * reads the current value of the selected parameter from the first device in Ifc.Devices and
 * stores it in ActualValue. The parameter is found through
 * Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info, so ActualIndex and
 * ActualSubIndex must point at the element being edited before any of these methods is called.
 * Each method then uses ClearPanel2 to replace splitContainer1.Panel2's content with an input
 * control, whose change or press event goes to a handler elsewhere in the class. Four methods
 * first check a device status parameter (5002 or 520) and may instead show only a message label in
 * the shared TBL_Layout, with Panel1 collapsed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuadeRo.ButtonDesign;

using HERMES.Interface;

namespace QuadeRo
{
    /// <summary>
    /// Userschnittstelle zum setzen von ParameterWerten (EditView)
    /// </summary>
    public partial class EditView : UserControl
    {
        #region CreateEditView

        /// <summary>
        /// Shows the IP address editor, or a message that IP input is not possible when parameter
        /// 5002 reads as exactly 1. A failed read is swallowed and leaves RTrip at 0, so a device
        /// that cannot be read gets the editor.
        /// </summary>
        private void CreateEditView_IpAddrSelection()
        {
            uint RTrip = 0;
            try
            {
                // Parameter 5002 is read whole as a uint with no sub index. Only the value 1
                // selects the message branch; 0, 2 or any other value shows the editor.
                RTrip = Ifc.Devices[0].Parameters[5002].ReadFromDevice<uint>();
            }
            catch { }

            if (RTrip == 1)
            {
                // Panel2 is cleared first, then Panel1 is emptied and collapsed so the message
                // fills the split container. Of the methods here, only DatensatzKopieren and
                // DatensatzLaden set Panel1Collapsed back to false.
                ClearPanel2();
                splitContainer1.Panel1.Controls.Clear();
                splitContainer1.AutoScroll = false;
                splitContainer1.Panel1Collapsed = true;

                Label LBL_IpInfo = new Label();
                LBL_IpInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
                LBL_IpInfo.ForeColor = System.Drawing.Color.White;
                LBL_IpInfo.ImeMode = ImeMode.NoControl;
                LBL_IpInfo.Name = "LBL_Meldung";
                // Width is capped at Panel2's width and height at 100 pixels. With AutoSize on,
                // the label grows with its text up to that limit, so a long message wraps inside
                // the panel instead of running past it.
                LBL_IpInfo.MaximumSize = new System.Drawing.Size(splitContainer1.Panel2.Width, 100);
                LBL_IpInfo.AutoSize = true;
                LBL_IpInfo.TabIndex = 2;
                LBL_IpInfo.Dock = DockStyle.Left;
                LBL_IpInfo.Text = Properties.Resources.TXT_IpAdressEingabenNichtMoeglich;
                LBL_IpInfo.TextAlign = ContentAlignment.MiddleLeft;


                // TBL_Layout is a shared field reused by every message branch. Clearing its
                // controls removes a label left by an earlier call before the new one is added.
                TBL_Layout.Controls.Clear();
                TBL_Layout.ColumnCount = 1;
                TBL_Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                // Three rows of equal share with the label placed in row 1 keep the message in the
                // vertical middle of the panel.
                TBL_Layout.RowCount = 3;
                TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                // The table takes Panel2's size as it is at the time of this call.
                TBL_Layout.Width = splitContainer1.Panel2.Width;
                TBL_Layout.Height = splitContainer1.Panel2.Height;

                TBL_Layout.Controls.Add(LBL_IpInfo, 0, 1);
                TBL_Layout.Show();

                splitContainer1.Panel2.Controls.Add(TBL_Layout);
            }
            else
            {
                // A new editor control is built on each call and subscribed to OnIpAddrSelection,
                // which receives the user's input.
                ButtonDesign.ButtonIpSubnetAddrSelection BTN_MaskedEdit = new ButtonDesign.ButtonIpSubnetAddrSelection();
                // Each 0 requires a digit, so every octet takes exactly three digits. The escaped
                // dot is a literal, so the separator between octets does not follow the culture.
                BTN_MaskedEdit.maskedTextBox1.Mask = @"000\.000\.000\.000";
                // A blank prompt character shows unfilled digit positions as spaces instead of the
                // MaskedTextBox default underscore.
                BTN_MaskedEdit.maskedTextBox1.PromptChar = ' ';
                BTN_MaskedEdit.OnInputChanged += new EventHandler(OnIpAddrSelection);

                // Packs the four bytes of the parameter, sub indexes 0 to 3, into one uint, with
                // sub index 0 as the most significant byte. For example, bytes 192, 168, 1, 10
                // give 0xC0A8010A. Each byte is a separate ReadFromDevice call with no try/catch,
                // so a read that throws leaves the method before Panel2 is changed.
                uint tmp = 0;
                tmp = ((uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(0)) << 24;
                tmp |= ((uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(1)) << 16;
                tmp |= ((uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(2)) << 8;
                tmp |= ((uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(3));
                // ActualValue holds the packed address as a number; the masked text box itself is
                // not filled with it here.
                ActualValue = (float)tmp;

                // Panel2 is emptied only after all four reads succeed. Focus then goes to the text
                // box so digits can be typed at once.
                ClearPanel2();
                splitContainer1.Panel2.Controls.Add(BTN_MaskedEdit);
                splitContainer1.Panel2.Show();
                BTN_MaskedEdit.maskedTextBox1.Focus();
            }
        }

        /// <summary>
        /// Same flow as CreateEditView_IpAddrSelection, for a subnet mask. Parameter 5002 equal to
        /// 1 shows the subnet message; anything else, or a failed read, shows the editor, which is
        /// wired to OnSubnetSelection.
        /// </summary>
        private void CreateEditView_SubNetSelection()
        {
            uint RTrip=0;
            try
            {
                RTrip = Ifc.Devices[0].Parameters[5002].ReadFromDevice<uint>();
            }
            catch { }

            if (RTrip == 1)
            {
                ClearPanel2();
                splitContainer1.Panel1.Controls.Clear();
                splitContainer1.AutoScroll = false;
                splitContainer1.Panel1Collapsed = true;

                Label LBL_IpInfo = new Label();
                LBL_IpInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
                LBL_IpInfo.ForeColor = System.Drawing.Color.White;
                LBL_IpInfo.ImeMode = ImeMode.NoControl;
                LBL_IpInfo.Name = "LBL_Meldung";
                LBL_IpInfo.MaximumSize = new System.Drawing.Size(splitContainer1.Panel2.Width, 100);
                LBL_IpInfo.AutoSize = true;
                LBL_IpInfo.TabIndex = 2;
                LBL_IpInfo.Dock = DockStyle.Left;
                LBL_IpInfo.Text = Properties.Resources.TXT_SubnetzEingabeNichtMoeglich;
                LBL_IpInfo.TextAlign = ContentAlignment.MiddleLeft;


                TBL_Layout.Controls.Clear();
                TBL_Layout.ColumnCount = 1;
                TBL_Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                TBL_Layout.RowCount = 3;
                TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                TBL_Layout.Width = splitContainer1.Panel2.Width;
                TBL_Layout.Height = splitContainer1.Panel2.Height;

                TBL_Layout.Controls.Add(LBL_IpInfo, 0, 1);
                TBL_Layout.Show();

                splitContainer1.Panel2.Controls.Add(TBL_Layout);
            }
            else
            {
                ButtonDesign.ButtonIpSubnetAddrSelection BTN_MaskedEdit = new ButtonDesign.ButtonIpSubnetAddrSelection();
                // Same fixed mask of three digits per octet as the IP editor.
                BTN_MaskedEdit.maskedTextBox1.Mask = @"000\.000\.000\.000";
                BTN_MaskedEdit.maskedTextBox1.PromptChar = ' ';
                BTN_MaskedEdit.OnInputChanged += new EventHandler(OnSubnetSelection);

                uint tmp = 0;
                tmp = ((uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(0)) << 24;
                tmp |= ((uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(1)) << 16;
                tmp |= ((uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(2)) << 8;
                tmp |= ((uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<byte>(3));
                ActualValue = (float)tmp;

                ClearPanel2();
                splitContainer1.Panel2.Controls.Add(BTN_MaskedEdit);
                splitContainer1.Panel2.Show();
                BTN_MaskedEdit.maskedTextBox1.Focus();
            }
        }

        /// <summary>
        /// Shows a date picker for a parameter that stores a date in one 16-bit word at the
        /// element's SubID. Committed changes go to OnDateSelection.
        /// </summary>
        private void CreateEditView_DateTimePicker()
        {
            UInt16 tmp;

            ButtonDesign.ButtonDateSelection BTN_DateTimePicker = new ButtonDesign.ButtonDateSelection();
            BTN_DateTimePicker.DateTime_OnValueChangeCommitted += new EventHandler(OnDateSelection);

            // This read has no try/catch; if it throws, ActualValue and Panel2 stay as they were,
            // because the panel is replaced only at the end.
            tmp = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                .ReadFromDevice<UInt16>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
            // ActualValue holds the raw packed word, not a date value.
            ActualValue = (float)tmp;

            // Bits 0-6 hold the year offset from 2000 (2000 to 2127), bits 7-10 the month and bits
            // 11-15 the day. For example, 31512 & 0x7f = 24 gives 2024, (31512 >> 7) & 0xf = 6 and
            // 31512 >> 11 = 15, so 15 June 2024.
            uint year = (uint)(tmp & 0x7f) + 2000;
            uint month = (uint)(tmp >> 7) & 0xf;
            uint day = (uint)(tmp >> 11) & 0x1f;

            // If the month or day field is 0 or out of range, for example a raw word of 0, the
            // DateTime constructor throws ArgumentOutOfRangeException, as the picker does for a
            // year outside its range. The picker then keeps today's date.
            try
            {
                BTN_DateTimePicker.dateTimePicker1.Value = new DateTime((int)year, (int)month, (int)day);
            }
            catch (ArgumentOutOfRangeException) { }

            // Panel2 is replaced only after the word has been read and decoded into the picker.
            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(BTN_DateTimePicker);
            splitContainer1.Panel2.Show();
        }

        /// <summary>
        /// Shows a time editor for a parameter whose sub index 1 holds the time and sub index 0 the
        /// date. Committed changes go to OnTimeSelection.
        /// </summary>
        private void CreateEditView_TimePicker()
        {
            ButtonDesign.ButtonDateSelection BTN_DateTimePicker = new ButtonDesign.ButtonDateSelection();
            // The Time format with ShowUpDown turns the picker into a spin control over the time
            // fields instead of a drop-down calendar.
            BTN_DateTimePicker.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            BTN_DateTimePicker.dateTimePicker1.ShowUpDown = true;
            BTN_DateTimePicker.DateTime_OnValueChangeCommitted += new EventHandler(OnTimeSelection);

            UInt16 tmp;
            int hour;
            int min;
            // Seconds are not held in the stored word and are always set to 0.
            int sec = 0;
            // In the time word, bits 0-5 hold the minutes and bits 6-10 the hour. For example, 926
            // & 0x3f = 30 and (926 >> 6) & 0x1f = 14, so 14:30.
            tmp = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<UInt16>(1);
            min = tmp & 0x3f;
            hour = (tmp >> 6) & 0x1f;
            // ActualValue takes the raw time word from sub index 1, not the date word read next.
            ActualValue = (float)tmp;

            // The date word is still read because the picker's Value is a full DateTime, even
            // though only the time is displayed and edited.
            tmp = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<UInt16>(0);

            // Same date layout as CreateEditView_DateTimePicker. A zero month or day here, or an
            // hour above 23 or minutes above 59, which the 5- and 6-bit fields allow, also makes
            // the DateTime constructor throw; the picker then keeps the current date and time.
            int year = (tmp & 0x7f) + 2000;
            int month = (tmp >> 7) & 0xf;
            int day = (tmp >> 11) & 0x1f;

            try
            {
                BTN_DateTimePicker.dateTimePicker1.Value = new DateTime(year, month, day, hour, min, sec);
            }
            catch (ArgumentOutOfRangeException) { }

            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(BTN_DateTimePicker);
            splitContainer1.Panel2.Show();
        }

        /// <summary>
        /// Offers two choices for a setting: the first button with BTN_Index 1 and the second with
        /// BTN_Index 0. Both use EditViewButtonPressed and differ only in text and BTN_Index. The
        /// current value is then read and passed to UpdateButtons.
        /// </summary>
        private void CreateEditView_JaNein()
        {
            uint WertFromDevice;
            ButtonDesign.ButtonWithoutIcon BTN_Ja = new ButtonDesign.ButtonWithoutIcon();
            ButtonDesign.ButtonWithoutIcon BTN_Nein = new ButtonDesign.ButtonWithoutIcon();

            BTN_Ja.ButtonSelectText(Properties.Resources.TXT_WET_Ja);
            BTN_Ja.ButtonPressed += new EventHandler(EditViewButtonPressed);
            BTN_Ja.BTN_Index = 1;

            BTN_Nein.ButtonSelectText(Properties.Resources.TXT_WET_Nein);
            BTN_Nein.ButtonPressed += new EventHandler(EditViewButtonPressed);
            BTN_Nein.BTN_Index = 0;

            // The buttons are placed in Panel2 before the device is read. A read that throws
            // therefore leaves them on screen while ActualValue and UpdateButtons are not updated.
            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(BTN_Ja);
            splitContainer1.Panel2.Controls.Add(BTN_Nein);
            splitContainer1.Panel2.Show();


            // The read type follows the parameter's DataType, so the value at SubID is read at its
            // stored width. Signed values are cast to uint in the default unchecked context, so -1
            // from a SIGN16 or INT32 parameter becomes 4294967295.
            switch (Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].DataType)
            {
                case Parameter.DataTypes.USIGN8:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.SIGN16:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<short>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.INT32:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<int>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.BYTE:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.USIGN16:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<UInt16>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.UINT32:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<UInt32>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                // Any other data type is not read at all and is treated as 0.
                default:
                    WertFromDevice = 0;
                    break;
            }
            ActualValue = (float)WertFromDevice;
            // UpdateButtons receives the same value that was stored in ActualValue, as a uint.
            UpdateButtons(WertFromDevice);
        }

        /// <summary>
        /// Same layout and reading as CreateEditView_JaNein, with reset and do-not-reset texts. The
        /// first button again has BTN_Index 1 and the second 0, both handled by
        /// EditViewButtonPressed.
        /// </summary>
        private void CreateEditView_Zuruecksetzen()
        {
            uint WertFromDevice;
            ButtonDesign.ButtonWithoutIcon BTN_Ja = new ButtonDesign.ButtonWithoutIcon();
            ButtonDesign.ButtonWithoutIcon BTN_Nein = new ButtonDesign.ButtonWithoutIcon();

            BTN_Ja.ButtonSelectText(Properties.Resources.TXT_WET_Zuruecksetzen);
            BTN_Ja.ButtonPressed += new EventHandler(EditViewButtonPressed);
            BTN_Ja.BTN_Index = 1;

            BTN_Nein.ButtonSelectText(Properties.Resources.TXT_WET_NichtZuruecksetzen);
            BTN_Nein.ButtonPressed += new EventHandler(EditViewButtonPressed);
            BTN_Nein.BTN_Index = 0;

            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(BTN_Ja);
            splitContainer1.Panel2.Controls.Add(BTN_Nein);
            splitContainer1.Panel2.Show();


            // Same DataType dispatch as in CreateEditView_JaNein, including the unchecked cast of
            // signed values and 0 for any type not listed.
            switch (Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].DataType)
            {
                case Parameter.DataTypes.USIGN8:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.SIGN16:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<short>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.INT32:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<int>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.BYTE:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.USIGN16:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<UInt16>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.UINT32:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<UInt32>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                default:
                    WertFromDevice = 0;
                    break;
            }
            ActualValue = (float)WertFromDevice;
            UpdateButtons(WertFromDevice);
        }
        /// <summary>
        /// Two choices with BTN_Index 1 and 2, instead of 1 and 0, both handled by
        /// EditViewButtonPressed. The current value is read by DataType as in
        /// CreateEditView_JaNein, but only UpdateButtons receives it.
        /// </summary>
        private void CreateEditView_WerkseintsllungenZuruecksetzen()
        {
            uint WertFromDevice;
            ButtonDesign.ButtonWithoutIcon BTN_Kundenebene = new ButtonDesign.ButtonWithoutIcon();
            ButtonDesign.ButtonWithoutIcon BTN_KundenInstallateur = new ButtonDesign.ButtonWithoutIcon();

            BTN_Kundenebene.ButtonSelectText(Properties.Resources.TXT_WET_Kundenebene);
            BTN_Kundenebene.ButtonPressed += new EventHandler(EditViewButtonPressed);
            BTN_Kundenebene.BTN_Index = 1;

            BTN_KundenInstallateur.ButtonSelectText(Properties.Resources.TXT_WET_KundenInstallateur);
            BTN_KundenInstallateur.ButtonPressed += new EventHandler(EditViewButtonPressed);
            BTN_KundenInstallateur.BTN_Index = 2;

            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(BTN_Kundenebene);
            splitContainer1.Panel2.Controls.Add(BTN_KundenInstallateur);
            splitContainer1.Panel2.Show();


            // Same DataType dispatch as in CreateEditView_JaNein.
            switch (Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].DataType)
            {
                case Parameter.DataTypes.USIGN8:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.SIGN16:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<short>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.INT32:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<int>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.BYTE:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.USIGN16:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<UInt16>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                case Parameter.DataTypes.UINT32:
                    WertFromDevice = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID]
                        .ReadFromDevice<UInt32>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;
                default:
                    WertFromDevice = 0;
                    break;
            }
            // ActualValue is set to 0 whatever the device returned, unlike the other two-choice
            // methods, which store the value they read.
            ActualValue = 0;
            UpdateButtons(WertFromDevice);
        }

        /// <summary>
        /// Offers to copy a data set only when bit 24 of parameter 520 is set; otherwise it shows a
        /// message that no data set exists.
        /// </summary>
        private void CreateEditView_DatensatzKopieren()
        {
            uint WertFromDevice;
            uint Rückmeldung=0;
            ButtonDesign.ButtonWithoutIcon BTN_Ja = new ButtonDesign.ButtonWithoutIcon();
            ButtonDesign.ButtonWithoutIcon BTN_Nein = new ButtonDesign.ButtonWithoutIcon();

            // Bit 24 (mask 0x01000000) is reduced to 1 or 0; for example, 0x01000005 gives 1 and
            // 0x02000000 gives 0. If the read throws, Rückmeldung keeps its initial 0 and the
            // message is shown. This is the opposite of the IP editors, where a failed read shows
            // the editor.
            try
            {
                Rückmeldung = Ifc.Devices[0].Parameters[520].ReadFromDevice<uint>();
                if ((Rückmeldung & 0x01000000) == 0x01000000)
                {
                    Rückmeldung = 1;
                }
                else
                {
                    Rückmeldung = 0;
                }
            }
            catch { }

            // Only a cleared bit, or a failed read, leads to the message branch.
            if(Rückmeldung==0)
            {
                // Message branch as in the IP editors: Panel1 is emptied and collapsed, and the
                // label sits in the middle row of TBL_Layout. Here Panel2 is also shown
                // explicitly.
                ClearPanel2();
                splitContainer1.Panel1.Controls.Clear();
                splitContainer1.AutoScroll = false;
                splitContainer1.Panel1Collapsed = true;

                Label LBL_Meldung = new Label();
                LBL_Meldung.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
                LBL_Meldung.ForeColor = System.Drawing.Color.White;
                LBL_Meldung.ImeMode = ImeMode.NoControl;
                LBL_Meldung.Name = "LBL_Meldung";
                LBL_Meldung.MaximumSize = new System.Drawing.Size(splitContainer1.Panel2.Width, 100);
                LBL_Meldung.AutoSize = true;
                LBL_Meldung.TabIndex = 2;
                LBL_Meldung.Dock = DockStyle.Left;
                LBL_Meldung.Text = Properties.Resources.TXT_INFO_KeinDatensatzVorhanden;
                LBL_Meldung.TextAlign = ContentAlignment.MiddleLeft;


                TBL_Layout.Controls.Clear();
                TBL_Layout.ColumnCount = 1;
                TBL_Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                TBL_Layout.RowCount = 3;
                TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                TBL_Layout.Width = splitContainer1.Panel2.Width;
                TBL_Layout.Height = splitContainer1.Panel2.Height;

                TBL_Layout.Controls.Add(LBL_Meldung, 0, 1);
                TBL_Layout.Show();

                splitContainer1.Panel2.Controls.Add(TBL_Layout);

                splitContainer1.Panel2.Show();
            }
            else
            {
                BTN_Ja.ButtonSelectText(Properties.Resources.TXT_DatensatzKopieren);
                BTN_Ja.ButtonPressed += new EventHandler(EditViewButtonPressed);
                BTN_Ja.BTN_Index = 1;

                BTN_Nein.ButtonSelectText(Properties.Resources.TXT_DatensatzNichtKopieren);
                BTN_Nein.ButtonPressed += new EventHandler(EditViewButtonPressed);
                BTN_Nein.BTN_Index = 0;

                ClearPanel2();
                // Reopens Panel1, which an earlier message branch may have collapsed.
                splitContainer1.Panel1Collapsed = false;
                splitContainer1.Panel2.Controls.Add(BTN_Ja);
                splitContainer1.Panel2.Controls.Add(BTN_Nein);
                splitContainer1.Panel2.Show();

                // No value is read from the device for this command; ActualValue and UpdateButtons
                // both start from 0.
                WertFromDevice = 0;
                ActualValue = (float)WertFromDevice;
                UpdateButtons(WertFromDevice);
            }
        }
        /// <summary>
        /// Offers two load choices only when bit 25 of parameter 520 is set; otherwise it shows the
        /// no-data-set message. These buttons use their own handler,
        /// EditViewButtonPressedDatensatzLaden.
        /// </summary>
        private void CreateEditView_DatensatzLaden()
        {
            uint WertFromDevice;
            uint Rückmeldung = 0;
            ButtonDesign.ButtonWithoutIcon BTN_Kundenebene = new ButtonDesign.ButtonWithoutIcon();
            ButtonDesign.ButtonWithoutIcon BTN_KundenInstallateur = new ButtonDesign.ButtonWithoutIcon();

            // Bit 25 (mask 0x02000000) is reduced to 1 or 0, and a failed read leaves 0, which
            // shows the message. For example, 0x03000000 gives 1 here and also 1 in
            // CreateEditView_DatensatzKopieren, since both bits are set.
            try
            {
                Rückmeldung = Ifc.Devices[0].Parameters[520].ReadFromDevice<uint>();
                if ((Rückmeldung & 0x02000000) == 0x02000000)
                {
                    Rückmeldung = 1;
                }
                else
                {
                    Rückmeldung = 0;
                }
            }
            catch { }

            if (Rückmeldung == 0)
            {
                ClearPanel2();
                splitContainer1.Panel1.Controls.Clear();
                splitContainer1.AutoScroll = false;
                splitContainer1.Panel1Collapsed = true;

                Label LBL_Meldung = new Label();
                LBL_Meldung.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
                LBL_Meldung.ForeColor = System.Drawing.Color.White;
                LBL_Meldung.ImeMode = ImeMode.NoControl;
                LBL_Meldung.Name = "LBL_Meldung";
                LBL_Meldung.MaximumSize = new System.Drawing.Size(splitContainer1.Panel2.Width, 100);
                LBL_Meldung.AutoSize = true;
                LBL_Meldung.TabIndex = 2;
                LBL_Meldung.Dock = DockStyle.Left;
                LBL_Meldung.Text = Properties.Resources.TXT_INFO_KeinDatensatzVorhanden;
                LBL_Meldung.TextAlign = ContentAlignment.MiddleLeft;


                TBL_Layout.Controls.Clear();
                TBL_Layout.ColumnCount = 1;
                TBL_Layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
                TBL_Layout.RowCount = 3;
                TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                TBL_Layout.RowStyles.Add(new RowStyle(SizeType.Percent, 33));
                TBL_Layout.Width = splitContainer1.Panel2.Width;
                TBL_Layout.Height = splitContainer1.Panel2.Height;

                TBL_Layout.Controls.Add(LBL_Meldung, 0, 1);
                TBL_Layout.Show();

                splitContainer1.Panel2.Controls.Add(TBL_Layout);

                splitContainer1.Panel2.Show();
            }
            else
            {
                // Emptying TBL_Layout removes a message label left by an earlier call. Panel1 is
                // then refilled with LBL_BezeichnungWert carrying the load caption, and
                // ResizeToFit runs after the label's text and parent have changed.
                TBL_Layout.Controls.Clear();

                LBL_BezeichnungWert.Text = Properties.Resources.BEZ_DatensatzLaden;

                splitContainer1.Panel1.Controls.Clear();
                splitContainer1.Panel1.Controls.Add(LBL_BezeichnungWert);
                this.ResizeToFit();

                BTN_Kundenebene.ButtonSelectText(Properties.Resources.TXT_KundenEbeneLaden);
                BTN_Kundenebene.ButtonPressed += new EventHandler(EditViewButtonPressedDatensatzLaden);
                // The load buttons carry BTN_Index 4 and 5 and go to
                // EditViewButtonPressedDatensatzLaden rather than EditViewButtonPressed.
                BTN_Kundenebene.BTN_Index = 4;
                

                BTN_KundenInstallateur.ButtonSelectText(Properties.Resources.TXT_KundenInstallateurEbeneLaden);
                BTN_KundenInstallateur.ButtonPressed += new EventHandler(EditViewButtonPressedDatensatzLaden);
                
                // Reopens Panel1, as in CreateEditView_DatensatzKopieren, so the caption added
                // above is visible.
                splitContainer1.Panel1Collapsed = false;
                BTN_KundenInstallateur.BTN_Index = 5;

                ClearPanel2();
                splitContainer1.Panel2.Controls.Add(BTN_Kundenebene);
                splitContainer1.Panel2.Controls.Add(BTN_KundenInstallateur);
                splitContainer1.Panel2.Show();

                // As in CreateEditView_DatensatzKopieren, nothing is read from the device here;
                // ActualValue and UpdateButtons get 0.
                WertFromDevice = 0;
                ActualValue = (float)WertFromDevice;
                UpdateButtons(WertFromDevice);
            }
        }
        #endregion
    }
}
