/*
 * Builds the choice screens of an edit view. Each method creates a set of ButtonWithoutIcon
 * buttons, gives each a BTN_Index, hooks its ButtonPressed event to a shared handler, and puts the
 * buttons in splitContainer1.Panel2. It then reads the current value from device 0 and passes it
 * to UpdateButtons. Most methods find that parameter through
 * Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info, so ActualIndex and
 * ActualSubIndex must be set before the call. The ventilation-level screen reads fixed parameter
 * numbers with retries and picks a message layout, five buttons or six. The activate/deactivate
 * screen can show a message and raise events instead of offering buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using QuadeRo.ButtonDesign;
using HERMES.Interface;

namespace QuadeRo
{
    public partial class EditView : UserControl
    {
        #region Edit
        #region Create EditView's

        /// <summary>
        /// Offers a choice of two values, 0 and 1. It reads the configured parameter in the width
        /// its declared data type names, widens the result to uint, and stores it in ActualValue
        /// before UpdateButtons marks it. The read has no catch, so any exception it throws leaves
        /// this method after the buttons are already in Panel2.
        /// </summary>
        void CreateEditView_LuftLuftOderTrinkwasser()
        {
            // Holds the raw value read from the device, widened to uint whatever its width on the
            // device.
            uint Status;

            ButtonWithoutIcon BTN_Luftheizung = new ButtonWithoutIcon();
            BTN_Luftheizung.ButtonSelectText(Properties.Resources.TXT_WET_Luftheizung);
            BTN_Luftheizung.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
            // The indices 0 and 1 are the values this screen offers. UpdateButtons later gets the
            // raw device value, so they must match what the device stores for the two choices.
            BTN_Luftheizung.BTN_Index = 0;

            ButtonWithoutIcon BTN_LuftOderTwa = new ButtonWithoutIcon();
            BTN_LuftOderTwa.ButtonSelectText(Properties.Resources.TXT_WET_LuftheizungOderTrinkwasser);
            BTN_LuftOderTwa.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
            BTN_LuftOderTwa.BTN_Index = 1;

            // The order of the Add calls sets the order of the buttons in Panel2's control
            // collection.
            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(BTN_Luftheizung);
            splitContainer1.Panel2.Controls.Add(BTN_LuftOderTwa);
            splitContainer1.Panel2.Show();

            Parameter.DataTypes ParaDataType;
            // The data type comes from the same parameter entry (looked up by ParaID) that is read
            // below, so the generic read width follows the device's declaration.
            ParaDataType = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].DataType;
            switch (ParaDataType)
            {
                // BYTE and USIGN8 are both read as Byte, so their values run from 0 to 255 and
                // widen to uint without change.
                case Parameter.DataTypes.BYTE:
                    Status = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<Byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                // Signed types are cast to uint. In an unchecked context a negative value wraps,
                // so a SIGN16 reading of -1 becomes 4294967295 and matches neither button index.
                case Parameter.DataTypes.SIGN16:
                    Status = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<Int16>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                case Parameter.DataTypes.INT32:
                    Status = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<Int32>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                case Parameter.DataTypes.USIGN8:
                    Status = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<Byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                case Parameter.DataTypes.USIGN16:
                    Status = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<UInt16>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                case Parameter.DataTypes.UINT32:
                    Status = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<UInt32>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                // Any data type not listed here gives Status 0, so the button with index 0 is
                // marked even though nothing was read.
                default:
                    Status = 0;
                    break;
            }


            // ActualValue is set before UpdateButtons, so it already holds the device value when
            // the buttons are refreshed.
            ActualValue = Status;

            UpdateButtons(Status);
        }

        /// <summary>
        /// Offers four language choices whose indices come from Konfiguration.Wet_Sprache. The
        /// value is always read as UInt16, whatever the parameter's declared type. Unlike the
        /// two-choice screens, this method leaves ActualValue unchanged.
        /// </summary>
        void CreateEditView_Sprache()
        {
            uint Status;

            ButtonWithoutIcon BTN_Deutsch = new ButtonWithoutIcon();
            BTN_Deutsch.ButtonSelectText(Properties.Resources.TXT_WET_Deutsch);
            BTN_Deutsch.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
            // Each BTN_Index is the enum value cast to ushort, so the buttons line up with the
            // language numbers the parameter holds.
            BTN_Deutsch.BTN_Index = (ushort)Konfiguration.Wet_Sprache.DEUTSCH;

            ButtonWithoutIcon BTN_Englisch = new ButtonWithoutIcon();
            BTN_Englisch.ButtonSelectText(Properties.Resources.TXT_WET_Englisch);
            BTN_Englisch.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
            BTN_Englisch.BTN_Index = (ushort)Konfiguration.Wet_Sprache.ENGLISCH;

            ButtonWithoutIcon BTN_Franzoesisch = new ButtonWithoutIcon();
            BTN_Franzoesisch.ButtonSelectText(Properties.Resources.TXT_WET_Franzoesisch);
            BTN_Franzoesisch.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
            BTN_Franzoesisch.BTN_Index = (ushort)Konfiguration.Wet_Sprache.FRANZOESISCH;

            ButtonWithoutIcon BTN_Italienisch = new ButtonWithoutIcon();
            BTN_Italienisch.ButtonSelectText(Properties.Resources.TXT_WET_Italienisch);
            BTN_Italienisch.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
            BTN_Italienisch.BTN_Index = (ushort)Konfiguration.Wet_Sprache.ITALIENISCH;

            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(BTN_Deutsch);
            splitContainer1.Panel2.Controls.Add(BTN_Englisch);
            splitContainer1.Panel2.Controls.Add(BTN_Franzoesisch);
            splitContainer1.Panel2.Controls.Add(BTN_Italienisch);
            splitContainer1.Panel2.Show();

            // There is no catch here, so a failed read leaves the method after the four buttons
            // were already added and before any button is marked.
            Status = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<UInt16>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
            UpdateButtons(Status);
        }

        /// <summary>
        /// Offers seven operating modes. These buttons are wired to
        /// EditViewButtonPressedBetriebsart, not the shared EditViewButtonPressed. This is the only
        /// method here that opens Panel1 and puts LBL_BezeichnungWert there beside the choices. The
        /// value is read as UInt16 and ActualValue is not set.
        /// </summary>
        void CreateEditView_Betriebsart()
        {
            uint Status;

            ButtonWithoutIcon BTN_Betriebsart_Aus = new ButtonWithoutIcon();
            BTN_Betriebsart_Aus.ButtonSelectText(Properties.Resources.TXT_WET_Betriebsart_Aus);
            BTN_Betriebsart_Aus.ButtonPressed += new EventHandler(this.EditViewButtonPressedBetriebsart);
            BTN_Betriebsart_Aus.BTN_Index = (ushort)Konfiguration.Wet_Betriebsart.AUS;

            ButtonWithoutIcon BTN_Betriebsart_Warmwasser = new ButtonWithoutIcon();
            BTN_Betriebsart_Warmwasser.ButtonSelectText(Properties.Resources.TXT_WET_Betriebsart_Warmwasser);
            BTN_Betriebsart_Warmwasser.ButtonPressed += new EventHandler(this.EditViewButtonPressedBetriebsart);
            BTN_Betriebsart_Warmwasser.BTN_Index = (ushort)Konfiguration.Wet_Betriebsart.WARMWASSER;

            ButtonWithoutIcon BTN_Betriebsart_Manuell = new ButtonWithoutIcon();
            BTN_Betriebsart_Manuell.ButtonSelectText(Properties.Resources.TXT_WET_Betriebsart_Manuell);
            BTN_Betriebsart_Manuell.ButtonPressed += new EventHandler(this.EditViewButtonPressedBetriebsart);
            BTN_Betriebsart_Manuell.BTN_Index = (ushort)Konfiguration.Wet_Betriebsart.MANUELL;

            ButtonWithoutIcon BTN_Betriebsart_AutoZeit = new ButtonWithoutIcon();
            BTN_Betriebsart_AutoZeit.ButtonSelectText(Properties.Resources.TXT_WET_Betriebsart_AutoZeit);
            BTN_Betriebsart_AutoZeit.ButtonPressed += new EventHandler(this.EditViewButtonPressedBetriebsart);
            BTN_Betriebsart_AutoZeit.BTN_Index = (ushort)Konfiguration.Wet_Betriebsart.AUTO_ZEIT;

            ButtonWithoutIcon BTN_Betriebsart_AutoSensor = new ButtonWithoutIcon();
            BTN_Betriebsart_AutoSensor.ButtonSelectText(Properties.Resources.TXT_WET_Betriebsart_AutoSensor);
            BTN_Betriebsart_AutoSensor.ButtonPressed += new EventHandler(this.EditViewButtonPressedBetriebsart);
            BTN_Betriebsart_AutoSensor.BTN_Index = (ushort)Konfiguration.Wet_Betriebsart.AUTO_SENSOR;

            ButtonWithoutIcon BTN_Betriebsart_Ferien = new ButtonWithoutIcon();
            BTN_Betriebsart_Ferien.ButtonSelectText(Properties.Resources.TXT_WET_Betriebsart_Ferien);
            BTN_Betriebsart_Ferien.ButtonPressed += new EventHandler(this.EditViewButtonPressedBetriebsart);
            BTN_Betriebsart_Ferien.BTN_Index = (ushort)Konfiguration.Wet_Betriebsart.FERIEN;

            ButtonWithoutIcon BTN_Betriebsart_Unfall = new ButtonWithoutIcon();
            BTN_Betriebsart_Unfall.ButtonSelectText(Properties.Resources.TXT_WET_Betriebsart_Unfall);
            BTN_Betriebsart_Unfall.ButtonPressed += new EventHandler(this.EditViewButtonPressedBetriebsart);
            // The button shown with the TXT_WET_Betriebsart_Unfall text carries the index of
            // Wet_Betriebsart.NOTFALL.
            BTN_Betriebsart_Unfall.BTN_Index = (ushort)Konfiguration.Wet_Betriebsart.NOTFALL;

            // Panel1 is expanded and the splitter is put in the middle. With a container width of
            // 800, for example, SplitterDistance becomes 400 (integer division).
            splitContainer1.Panel1Collapsed = false;
            splitContainer1.SplitterDistance = splitContainer1.Width / 2;
            // Panel1 is cleared first so that LBL_BezeichnungWert is its only control. This screen
            // shows Panel1 where others may have collapsed it.
            splitContainer1.Panel1.Controls.Clear();
            splitContainer1.Panel1.Controls.Add(LBL_BezeichnungWert);
            splitContainer1.Panel1.Show();
            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(BTN_Betriebsart_Aus);
            splitContainer1.Panel2.Controls.Add(BTN_Betriebsart_Warmwasser);
            splitContainer1.Panel2.Controls.Add(BTN_Betriebsart_Manuell);
            splitContainer1.Panel2.Controls.Add(BTN_Betriebsart_AutoZeit);
            splitContainer1.Panel2.Controls.Add(BTN_Betriebsart_AutoSensor);
            splitContainer1.Panel2.Controls.Add(BTN_Betriebsart_Ferien);
            splitContainer1.Panel2.Controls.Add(BTN_Betriebsart_Unfall);
            splitContainer1.Panel2.Show();

            Status = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<UInt16>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
            UpdateButtons(Status);
        }

        /// <summary>
        /// Reads three fixed parameters (522 as UInt16, then 226 and 229 as bytes, all sub-index 0)
        /// with up to ten attempts. The value of 522 chooses the layout: a "not possible" message,
        /// five level buttons or six. A nonzero value from 229 overrides the level read from 226
        /// when marking the current button.
        /// </summary>
        void CreateEditView_Lueftungsstufe()
        {
            uint Status = 0;
            byte Luftstufe = 0;
            byte PowerLevel = 0;
            // Counts the read attempts left. A complete pass sets it to 0 to end the loop, and
            // each exception takes one away, so at most ten passes run.
            UInt16 counter = 10;

            do
            {
                // All three reads share one try block. If 522 succeeds and 226 throws, the new
                // Status is kept while Luftstufe keeps its earlier value. After ten failures the
                // loop gives up with whatever was last assigned, which is 0 for all three if no
                // read ever succeeded.
                try
                {
                    Status = Ifc.Devices[0].Parameters[522].ReadFromDevice<UInt16>(0);
                    Luftstufe = Ifc.Devices[0].Parameters[226].ReadFromDevice<byte>(0);
                    PowerLevel = Ifc.Devices[0].Parameters[229].ReadFromDevice<byte>(0);
                    counter = 0;
                }
                catch
                {
                    if (counter > 0)
                    {
                        counter--;
                    }
                }
            } while (counter > 0);

            // Status values 0, 5 and 6 show the message; 1, 3 and 4 give five buttons; every other
            // value, for example 2 or 7, falls to default and gives six. If every read failed,
            // Status stays 0 and the message is shown.
            switch (Status)
            {
                case 0:
                case 5:
                case 6:
                    ClearPanel2();
                    splitContainer1.Panel1.Controls.Clear();
                    // AutoScroll is turned off and both panels are emptied so only the centered
                    // message remains visible.
                    splitContainer1.AutoScroll = false;
                    LBL_BezeichnungWert.Text = Properties.Resources.TXT_LuftstufeNichtMoeglich;

                    // Builds a one-column, three-row table with rows of 33 percent each. The label
                    // goes in the middle row so it sits near the vertical center of Panel2.
                    TBL_Layout.Controls.Clear();
                    TBL_Layout.ColumnCount = 1;
                    TBL_Layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
                    TBL_Layout.RowCount = 3;
                    TBL_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
                    TBL_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
                    TBL_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
                    // Panel1 is collapsed before the table is sized, so Panel2 already fills the
                    // whole container when its Width and Height are read.
                    splitContainer1.Panel1Collapsed = true;
                    TBL_Layout.Width = splitContainer1.Panel2.Width;
                    TBL_Layout.Height = splitContainer1.Panel2.Height;
                    // LBL_BezeichnungWert, which carries the "not possible" text, is moved into
                    // the table. A control has a single parent, so adding it here takes it out of
                    // any other container.
                    TBL_Layout.Controls.Add(LBL_BezeichnungWert, 0, 1);
                    TBL_Layout.Show();

                    splitContainer1.Panel2.Controls.Add(TBL_Layout);
                    splitContainer1.Panel2.Show();
                    break;
                case 3:
                case 4:
                case 1:
                    // These five buttons take their indices from Konfiguration.Wet_AmiLuftstufe,
                    // so the byte read from parameter 226 can be passed straight to UpdateButtons.
                    ButtonWithoutIcon BTN_Luftstufe_Aus = new ButtonWithoutIcon();
                    BTN_Luftstufe_Aus.ButtonSelectText(Properties.Resources.TXT_WET_Luftstufe_Aus);
                    BTN_Luftstufe_Aus.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
                    BTN_Luftstufe_Aus.BTN_Index = (ushort)Konfiguration.Wet_AmiLuftstufe.Aus;

                    ButtonWithoutIcon BTN_Luftstufe_Feuchteschutz = new ButtonWithoutIcon();
                    BTN_Luftstufe_Feuchteschutz.ButtonSelectText(Properties.Resources.TXT_WET_Luftstufe_Feuchteschutz);
                    BTN_Luftstufe_Feuchteschutz.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
                    BTN_Luftstufe_Feuchteschutz.BTN_Index = (ushort)Konfiguration.Wet_AmiLuftstufe.Feuchteschutz;

                    ButtonWithoutIcon BTN_Luftstufe_Reduziert = new ButtonWithoutIcon();
                    BTN_Luftstufe_Reduziert.ButtonSelectText(Properties.Resources.TXT_WET_Luftstufe_Reduziert);
                    BTN_Luftstufe_Reduziert.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
                    BTN_Luftstufe_Reduziert.BTN_Index = (ushort)Konfiguration.Wet_AmiLuftstufe.Reduziert;

                    ButtonWithoutIcon BTN_Luftstufe_Nenn = new ButtonWithoutIcon();
                    BTN_Luftstufe_Nenn.ButtonSelectText(Properties.Resources.TXT_WET_Luftstufe_Nenn);
                    BTN_Luftstufe_Nenn.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
                    BTN_Luftstufe_Nenn.BTN_Index = (ushort)Konfiguration.Wet_AmiLuftstufe.Nenn;

                    ButtonWithoutIcon BTN_Luftstufe_Intensiv = new ButtonWithoutIcon();
                    BTN_Luftstufe_Intensiv.ButtonSelectText(Properties.Resources.TXT_WET_Luftstufe_Intensiv);
                    BTN_Luftstufe_Intensiv.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
                    BTN_Luftstufe_Intensiv.BTN_Index = (ushort)Konfiguration.Wet_AmiLuftstufe.Intensiv;

                    ClearPanel2();
                    splitContainer1.Panel2.Controls.Add(BTN_Luftstufe_Aus);
                    splitContainer1.Panel2.Controls.Add(BTN_Luftstufe_Feuchteschutz);
                    splitContainer1.Panel2.Controls.Add(BTN_Luftstufe_Reduziert);
                    splitContainer1.Panel2.Controls.Add(BTN_Luftstufe_Nenn);
                    splitContainer1.Panel2.Controls.Add(BTN_Luftstufe_Intensiv);
                    splitContainer1.Panel2.Show();
                    // A nonzero PowerLevel overrides the read level and marks Intensiv (index 4).
                    // Otherwise the byte read into Luftstufe is passed unchanged as the button index.
                    if (PowerLevel > 0)
                    {
                        UpdateButtons((uint)Konfiguration.Wet_AmiLuftstufe.Intensiv);
                    }
                    else
                    {
                        UpdateButtons(Luftstufe);
                    }
                    break;
                // Like the five-button case, but with a sixth button using the text
                // TXT_WET_Luftstufe_Stoss and the fixed index 5, one past the enum-based indices
                // used above.
                default:
                    ButtonWithoutIcon BTN_Luftstufe_Aus_2 = new ButtonWithoutIcon();
                    BTN_Luftstufe_Aus_2.ButtonSelectText(Properties.Resources.TXT_WET_Luftstufe_Aus);
                    BTN_Luftstufe_Aus_2.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
                    BTN_Luftstufe_Aus_2.BTN_Index = (ushort)Konfiguration.Wet_AmiLuftstufe.Aus;

                    ButtonWithoutIcon BTN_Luftstufe_Feuchteschutz_2 = new ButtonWithoutIcon();
                    BTN_Luftstufe_Feuchteschutz_2.ButtonSelectText(Properties.Resources.TXT_WET_Luftstufe_Feuchteschutz);
                    BTN_Luftstufe_Feuchteschutz_2.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
                    BTN_Luftstufe_Feuchteschutz_2.BTN_Index = (ushort)Konfiguration.Wet_AmiLuftstufe.Feuchteschutz;

                    ButtonWithoutIcon BTN_Luftstufe_Reduziert_2 = new ButtonWithoutIcon();
                    BTN_Luftstufe_Reduziert_2.ButtonSelectText(Properties.Resources.TXT_WET_Luftstufe_Reduziert);
                    BTN_Luftstufe_Reduziert_2.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
                    BTN_Luftstufe_Reduziert_2.BTN_Index = (ushort)Konfiguration.Wet_AmiLuftstufe.Reduziert;

                    ButtonWithoutIcon BTN_Luftstufe_Nenn_2 = new ButtonWithoutIcon();
                    BTN_Luftstufe_Nenn_2.ButtonSelectText(Properties.Resources.TXT_WET_Luftstufe_Nenn);
                    BTN_Luftstufe_Nenn_2.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
                    BTN_Luftstufe_Nenn_2.BTN_Index = (ushort)Konfiguration.Wet_AmiLuftstufe.Nenn;

                    ButtonWithoutIcon BTN_Luftstufe_Intensiv_2 = new ButtonWithoutIcon();
                    BTN_Luftstufe_Intensiv_2.ButtonSelectText(Properties.Resources.TXT_WET_Luftstufe_Intensiv);
                    BTN_Luftstufe_Intensiv_2.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
                    BTN_Luftstufe_Intensiv_2.BTN_Index = (ushort)Konfiguration.Wet_AmiLuftstufe.Intensiv;

                    ButtonWithoutIcon BTN_Luftstufe_Stoss = new ButtonWithoutIcon();
                    BTN_Luftstufe_Stoss.ButtonSelectText(Properties.Resources.TXT_WET_Luftstufe_Stoss);
                    BTN_Luftstufe_Stoss.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
                    BTN_Luftstufe_Stoss.BTN_Index = 5;

                    ClearPanel2();
                    splitContainer1.Panel2.Controls.Add(BTN_Luftstufe_Aus_2);
                    splitContainer1.Panel2.Controls.Add(BTN_Luftstufe_Feuchteschutz_2);
                    splitContainer1.Panel2.Controls.Add(BTN_Luftstufe_Reduziert_2);
                    splitContainer1.Panel2.Controls.Add(BTN_Luftstufe_Nenn_2);
                    splitContainer1.Panel2.Controls.Add(BTN_Luftstufe_Intensiv_2);
                    splitContainer1.Panel2.Controls.Add(BTN_Luftstufe_Stoss);
                    splitContainer1.Panel2.Show();
                    // Here a nonzero PowerLevel marks the button with index 5 rather than Intensiv
                    // as in the five-button case. For example, Status 2 with PowerLevel 1 marks
                    // that sixth button, whatever Luftstufe holds.
                    if (PowerLevel > 0)
                    {
                        UpdateButtons(5);
                    }
                    else
                    {
                        // With PowerLevel 0 the level byte is passed unchanged. A Luftstufe of 3,
                        // for example, marks the button whose BTN_Index is 3.
                        UpdateButtons(Luftstufe);
                    }
                    break;
            }
        }

        /// <summary>
        /// Offers a choice of two values with the same typed read as the two-choice screen above.
        /// Here the button showing TXT_WET_Aktiv is added first but carries index 1, and the one
        /// showing TXT_WET_Inaktiv carries index 0.
        /// </summary>
        void CreateEditView_AktivInaktiv()
        {
            uint Status;

            ButtonWithoutIcon BTN_Aktiv = new ButtonWithoutIcon();
            BTN_Aktiv.ButtonSelectText(Properties.Resources.TXT_WET_Aktiv);
            BTN_Aktiv.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
            // The index is the value written for this choice, not its position: this button is
            // added first to Panel2 but stands for 1.
            BTN_Aktiv.BTN_Index = 1;

            ButtonWithoutIcon BTN_Inaktiv = new ButtonWithoutIcon();
            BTN_Inaktiv.ButtonSelectText(Properties.Resources.TXT_WET_Inaktiv);
            BTN_Inaktiv.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
            BTN_Inaktiv.BTN_Index = 0;

            ClearPanel2();
            splitContainer1.Panel2.Controls.Add(BTN_Aktiv);
            splitContainer1.Panel2.Controls.Add(BTN_Inaktiv);
            splitContainer1.Panel2.Show();

            Parameter.DataTypes ParaDataType;
            ParaDataType = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].DataType;
            switch (ParaDataType)
            {
                case Parameter.DataTypes.BYTE:
                    Status = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<Byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                case Parameter.DataTypes.SIGN16:
                    Status = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<Int16>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                case Parameter.DataTypes.INT32:
                    Status = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<Int32>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                case Parameter.DataTypes.USIGN8:
                    Status = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<Byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                case Parameter.DataTypes.USIGN16:
                    Status = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<UInt16>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                case Parameter.DataTypes.UINT32:
                    Status = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<UInt32>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                    break;

                default:
                    Status = 0;
                    break;
            }


            ActualValue = Status;

            UpdateButtons(Status);
        }

        /// <summary>
        /// First reads parameter 208 once, without retries. If it reads 0 while MenueStep is 0, the
        /// method shows a message and raises two events instead of offering buttons. Otherwise it
        /// resets MenueStep and offers the choice of 1 or 0 with the typed read.
        /// </summary>
        void CreateEditView_AktivierenDeaktivieren()
        {
            {
                uint Status;

                // Both buttons are created before the branch is chosen, so they exist even when
                // the message branch shows neither of them.
                ButtonWithoutIcon BTN_Aktiv = new ButtonWithoutIcon();
                BTN_Aktiv.ButtonSelectText(Properties.Resources.TXT_WET_Aktiviert);
                BTN_Aktiv.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
                BTN_Aktiv.BTN_Index = 1;

                ButtonWithoutIcon BTN_Inaktiv = new ButtonWithoutIcon();
                BTN_Inaktiv.ButtonSelectText(Properties.Resources.TXT_WET_Deaktiviert);
                BTN_Inaktiv.ButtonPressed += new EventHandler(this.EditViewButtonPressed);
                BTN_Inaktiv.BTN_Index = 0;

                UInt16 Ventilationmod = 0;

                // A failed read is ignored and Ventilationmod stays 0. With MenueStep also 0, that
                // leads into the message branch, the same as a real value of 0.
                try
                {
                    Ventilationmod = Ifc.Devices[0].Parameters[208].ReadFromDevice<UInt16>(0);
                }
                catch
                { }

                // Both conditions must hold. With MenueStep nonzero the buttons are shown even
                // when parameter 208 reads 0.
                if (Ventilationmod == 0 && MenueStep == 0)
                {
                    ClearPanel2();
                    splitContainer1.Panel1.Controls.Clear();
                    splitContainer1.AutoScroll = false;
                    // Panel1 is collapsed before the table is sized from Panel2, so the size taken
                    // is that of the whole container.
                    splitContainer1.Panel1Collapsed = true;

                    #region Create LBL_Meldung

                    // A new label is built on each call. Its maximum width equals Panel2's width
                    // and AutoSize is on, so long text wraps within the panel up to a height of
                    // 200 pixels.
                    Label LBL_Meldung = new Label();
                    LBL_Meldung.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
                    LBL_Meldung.ForeColor = System.Drawing.Color.White;
                    LBL_Meldung.ImeMode = System.Windows.Forms.ImeMode.NoControl;
                    LBL_Meldung.Name = "LBL_Meldung";
                    LBL_Meldung.MaximumSize = new System.Drawing.Size(splitContainer1.Panel2.Width, 200);
                    LBL_Meldung.AutoSize = true;
                    LBL_Meldung.TabIndex = 2;
                    LBL_Meldung.Dock = DockStyle.Left;
                    LBL_Meldung.Text = Properties.Resources.TXT_VolumenstromEinmessung;
                    LBL_Meldung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

                    #endregion

                    #region TBL_Layout

                    // The table is set up as in the ventilation-level message: one column, three
                    // equal rows, with the message in the middle row.
                    TBL_Layout.Controls.Clear();
                    TBL_Layout.ColumnCount = 1;
                    TBL_Layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
                    TBL_Layout.RowCount = 3;
                    TBL_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
                    TBL_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
                    TBL_Layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
                    TBL_Layout.Width = splitContainer1.Panel2.Width;
                    TBL_Layout.Height = splitContainer1.Panel2.Height;
                    TBL_Layout.Controls.Add(LBL_Meldung, 0, 1);
                    TBL_Layout.Show();

                    #endregion

                    splitContainer1.Panel2.Controls.Add(TBL_Layout);
                    splitContainer1.Panel2.Show();
                    // Both events are raised only after the message is placed in Panel2, and in
                    // this order: first the redirect-submit handler, then the value-change
                    // handler.
                    OnRedirektSubmitEventhandler(this, EventArgs.Empty);
                    OnValueChange(this, EventArgs.Empty);
                }
                else
                {
                    // MenueStep is reset to 0 on this path. A later call that reads 0 from
                    // parameter 208 then shows the message, unless MenueStep is set nonzero in
                    // between.
                    MenueStep = 0;
                    ClearPanel2();
                    splitContainer1.Panel2.Controls.Add(BTN_Aktiv);
                    splitContainer1.Panel2.Controls.Add(BTN_Inaktiv);
                    splitContainer1.Panel2.Show();

                    Parameter.DataTypes ParaDataType;
                    // The same typed read as in the other two-choice screens. An unlisted data
                    // type gives 0 and marks the button with index 0.
                    ParaDataType = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].DataType;
                    switch (ParaDataType)
                    {
                        case Parameter.DataTypes.BYTE:
                            Status = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<Byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                            break;

                        case Parameter.DataTypes.SIGN16:
                            Status = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<Int16>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                            break;

                        case Parameter.DataTypes.INT32:
                            Status = (uint)Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<Int32>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                            break;

                        case Parameter.DataTypes.USIGN8:
                            Status = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<Byte>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                            break;

                        case Parameter.DataTypes.USIGN16:
                            Status = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<UInt16>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                            break;

                        case Parameter.DataTypes.UINT32:
                            Status = Ifc.Devices[0].Parameters[Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.ParaID].ReadFromDevice<UInt32>(Konfig.EinstellungElements[ActualIndex].Elements[ActualSubIndex].Info.SubID);
                            break;

                        default:
                            Status = 0;
                            break;
                    }


                    // ActualValue is only set on this branch. The message branch leaves it
                    // unchanged.
                    ActualValue = Status;

                    UpdateButtons(Status);
                }
            }
        }

        #endregion
        #endregion
    }
}
