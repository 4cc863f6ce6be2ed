using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using HERMES.Interface;
using QuadeRo.ButtonDesign;
using QuadeRo.Panels;


namespace QuadeRo
{
    /// <summary>
    /// This view shows two buttons for the filter-changed answer, reads the current value from
    /// parameter 241 of the first device and writes the chosen value back.
    /// </summary>
    public class FilterwechselView : UserControl
    {
        // Editview is shown in multiple panels
        // This views purpose is used to edit existing settings, which will be tranferred to the inverter

        #region Events
        // Generic Event for Value Changes
        public EventHandler OnValueChange;
        public EventHandler OnSettingsSaved;
        #endregion

        #region Members
        /// <summary>
        /// Konfig, Ifc and both indices must be set before CreateView is called. Index 7 with
        /// subindex 0 selects array index 0 of parameter 241, and every other pair selects array
        /// index 1.
        /// </summary>
        public Konfiguration Konfig;
        public ushort ActualIndex;
        public ushort ActualSubIndex;
        private float ActualValue;
        public HERMES.Interface.HERMESParaInterface Ifc;
        #endregion


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region UI Init
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.LBL_BezeichnungWert = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.splitContainer1.Panel1.Controls.Add(this.LBL_BezeichnungWert);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.splitContainer1.Panel2.Controls.Add(this.flowLayoutPanel1);
            this.splitContainer1.Size = new System.Drawing.Size(500, 500);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.TabIndex = 1;
            this.splitContainer1.TabStop = false;
            // 
            // LBL_BezeichnungWert
            // 
            this.LBL_BezeichnungWert.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_BezeichnungWert.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, 
            System.Drawing.FontStyle.Bold);
            this.LBL_BezeichnungWert.ForeColor = System.Drawing.Color.White;
            this.LBL_BezeichnungWert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBL_BezeichnungWert.Location = new System.Drawing.Point(3, 0);
            this.LBL_BezeichnungWert.Name = "LBL_BezeichnungWert";
            this.LBL_BezeichnungWert.Size = new System.Drawing.Size(242, 498);
            this.LBL_BezeichnungWert.TabIndex = 2;
            this.LBL_BezeichnungWert.Text = "-";
            this.LBL_BezeichnungWert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(244, 498);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // EditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.splitContainer1);
            this.Name = "EditView";
            this.Size = new System.Drawing.Size(500, 500);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterwechselView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This method gets called when the user wants to save its input for filter change or program change settings.
        /// First it tries to write new values to the inverter. If thats done, an EventArgSaveSetting is raised to inform other user controls of the settings change.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void OnSubmitValueChange(object sender, EventArgs e)
        {
            bool Successful = false;
            byte ConvertedValue = 0;
            ushort RetryCounter = 10;

            // Only an exception leads to another attempt, with at most 10 in all. A write that
            // returns false without throwing ends the loop at once.
            do
            {
                try
                {
                    // Convert.ToByte rounds the float and throws for values outside 0 to 255. Such
                    // a value therefore uses up all 10 attempts and nothing is saved.
                    if (this.ActualIndex == 7 && this.ActualSubIndex == 0)
                    {
                        // Write to Parameter
                        ConvertedValue = Convert.ToByte(ActualValue);
                        //Write to device: Array index: 0 (Read / Write)
                        Successful = this.Ifc.Devices[0].Parameters[(UInt16)241].WriteToDevice<byte>(ConvertedValue, 0);
                    }
                    else
                    {
                        // Write to Parameter
                        ConvertedValue = Convert.ToByte(ActualValue);
                        //Write to device: Array index: 1 (Read / Write)
                        Successful = this.Ifc.Devices[0].Parameters[(UInt16)241].WriteToDevice<byte>(ConvertedValue, 1);
                    }
                    RetryCounter = 0;
                }
                catch
                {
                    // Falls das umwandeln in byte nicht funktioniert liegt eine Falsche Eingabe auf der GUI vor.
                    if (RetryCounter > 0)
                        RetryCounter--;
                    Successful = false;
                }

            } while (RetryCounter > 0);

            // Subscribers are notified only when the device confirms the write, and they get no
            // storage region and no auto-store flag.
            if (Successful)
            {
                // Settings have been saved successfully, submit changes
                EventArgsSaveSettings ClickedArgs = new EventArgsSaveSettings();
                ClickedArgs.ParameterHasAutoStoreFunction = false;
                ClickedArgs.ParameterStorageRegion = Konfiguration.StorageRegion.STORAGE_REGION_NONE;
                this.OnSettingsSaved(this, ClickedArgs); // raise event
            }
        }

        /// <summary>
        /// Anordnung der im LayoutPanel angezeigten Controls
        /// </summary>
        public void ResizeToFit()
        {
            // Parent is read without a check, so this may only be called once the view has been
            // added to a container.
            this.Width = this.Parent.Width;
            this.Height = this.Parent.Height;

            //Anordnung der im LayoutPanel angezeigten Controls
            int Count = this.splitContainer1.Panel2.Controls.Count;
            // Controls are stacked around the vertical centre with a 5 px gap. For two 50 px
            // buttons in a 498 px panel the tops are 194 and 254, and for three they are 169, 224
            // and 279.
            int PositionSkalar = Count / 2;

            foreach (Control c in this.splitContainer1.Panel2.Controls)
            {
                if (c as ZeitProgrammView != null)
                {
                    c.Width = this.Parent.Width;
                    c.Height = this.Parent.Height;
                    (c as ZeitProgrammView).ResizeToFit();
                }
                else
                {
                    if (Count % 2 > 0)
                    {
                        if (PositionSkalar > 0)
                        {
                            c.Top = this.splitContainer1.Panel2.Height / 2 - (PositionSkalar * (c.Height + 5) + c.Height / 2);
                            c.Left = this.splitContainer1.Panel2.Width / 2 - c.Width / 2;
                        }
                        else if (PositionSkalar == 0)
                        {
                            c.Top = this.splitContainer1.Panel2.Height / 2 - c.Height / 2;
                            c.Left = this.splitContainer1.Panel2.Width / 2 - c.Width / 2;
                        }
                        else
                        {
                            c.Left = this.splitContainer1.Panel2.Width / 2 - c.Width / 2;
                            c.Top = this.splitContainer1.Panel2.Height / 2 + 5 + ((-1 * (PositionSkalar + 1)) * (c.Height + 5)) + c.Height / 2;
                        }
                    }
                    else
                    {
                        if (PositionSkalar > 0)
                        {
                            c.Top = this.splitContainer1.Panel2.Height / 2 - (PositionSkalar * (c.Height + 5));
                            c.Left = this.splitContainer1.Panel2.Width / 2 - c.Width / 2;
                        }
                        else
                        {
                            c.Left = this.splitContainer1.Panel2.Width / 2 - c.Width / 2;
                            c.Top = this.splitContainer1.Panel2.Height / 2 + 5 + ((-1 * (PositionSkalar)) * (c.Height + 5));
                        }
                    }
                }
                // The counter also steps down for a ZeitProgrammView, so that control keeps its
                // slot in the order.
                PositionSkalar--;
            }

            foreach (Control lb in this.splitContainer1.Panel1.Controls)
            {
                if (lb as Label != null)
                {
                    (lb as Label).Width = this.splitContainer1.Panel1.Width - 20;
                    (lb as Label).Height = this.splitContainer1.Panel1.Height - 20;
                    (lb as Label).Top = this.splitContainer1.Panel1.Height / 2 - (lb as Label).Height / 2;
                    (lb as Label).Left = this.splitContainer1.Panel1.Width / 2 - (lb as Label).Width / 2 - 10;
                    (lb as Label).AutoSize = false;
                    (lb as Label).Refresh();
                }
            }
        }
        #endregion

        #region Main Edit View Drawing Methods
        /// <summary>
        /// This method gets called when CreateView is called.
        /// For every EditViewType a different UI is displayed and a separate method is called to draw that UI
        /// </summary>
        public void CreateView()
        {
            // Setze Beschreibung
            this.LBL_BezeichnungWert.Text ="Wechsel " + Konfig.AbfrageElements[this.ActualIndex].Elements[this.ActualSubIndex].Bezeichnung + ":";

            // The Konfig entry for ActualIndex and ActualSubIndex must exist, or the indexer fails
            // before anything is drawn.
            CreateEditView(Konfig.AbfrageElements[this.ActualIndex].Elements[this.ActualSubIndex].Info.EditViewType);
            ResizeToFit();
        }

        /// <summary>
        /// This method draws an EditView depending on the given EditViewType.
        /// </summary>
        /// <param name="EditViewType">shows an UI depending on the EditViewType</param>
        public void CreateEditView(Konfiguration.EditViewTypes EditViewType)
        {
            // With no device nothing is drawn, and Panel2 keeps its previous controls.
            if (this.Ifc.Devices.Count > 0)
            {
                switch (EditViewType)
                {
                    case Konfiguration.EditViewTypes.EditViewType_GewechseltNichtGewechselt:
                        CreateEditView_GewechseltNichtGewechselt();
                        break;
                }
            }
        }

        /// <summary>
        /// This method draws an UI where the user can switch between the states of "Filter gewechselt" or "Filter nicht gewechselt".
        /// If the user selects one state and save the settings, the inverter shows a confirmation to the user that the state has been changed according to user input.
        /// </summary>
        private void CreateEditView_GewechseltNichtGewechselt()
        {
            ButtonWithoutIcon BTN_Gewechselt = new ButtonWithoutIcon();
            ButtonWithoutIcon BTN_NichtGewechselt = new ButtonWithoutIcon();

            BTN_Gewechselt.ButtonSelectText(Properties.Resources.TXT_Gewechselt);
            BTN_Gewechselt.ButtonPressed += EditViewButtonPressed;
            BTN_Gewechselt.BTN_Index = 1;

            BTN_NichtGewechselt.ButtonSelectText(Properties.Resources.TXT_NichtGewechselt);
            BTN_NichtGewechselt.ButtonPressed += EditViewButtonPressed;
            BTN_NichtGewechselt.BTN_Index = 0;

            // Clear also removes flowLayoutPanel1, so afterwards Panel2 holds exactly these two
            // buttons. UpdateButtons and EditViewButtonPressed cast every control in it to
            // ButtonWithoutIcon and rely on this.
            this.splitContainer1.Panel2.Controls.Clear();
            this.splitContainer1.Panel2.Controls.Add(BTN_Gewechselt);
            this.splitContainer1.Panel2.Controls.Add(BTN_NichtGewechselt);
            this.splitContainer1.Panel2.Show();

            // Read from parameter in order to preselect the button according to actual settings
            uint Selected = 0;

            if (this.ActualIndex == 7 && this.ActualSubIndex == 0)
            {
                // Read Values from Parameter
                Selected = this.Ifc.Devices[0].Parameters[(UInt16)241].ReadFromDevice<byte>(0);
            }
            else
            {
                // Read Values from Parameter
                Selected = this.Ifc.Devices[0].Parameters[(UInt16)241].ReadFromDevice<byte>(1);
            }

            // The read value is kept so that saving without a click writes the same value back.
            ActualValue = Selected;

            UpdateButtons(Selected);
        }
        #endregion

        #region UI Events
        /// <summary>
        /// Sets border settings according to the user selection
        /// </summary>
        /// <param name="Selected"></param>
        private void UpdateButtons(UInt32 Selected)
        {
            // Sets actual button selection
            ButtonWithoutIcon Button;
            foreach (Control item in this.splitContainer1.Panel2.Controls)
            {
                Button = (item as ButtonWithoutIcon);
                // A device value other than 0 or 1 leaves both buttons unselected.
                if (Button.BTN_Index == Selected)
                {
                    Button.BTN.FlatAppearance.BorderColor = System.Drawing.SystemColors.HotTrack;
                    Button.BTN.FlatAppearance.BorderSize = 10;
                    Button.IsSelected = true;
                }
                else
                {
                    Button.BTN.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
                    Button.BTN.FlatAppearance.BorderSize = 2;
                    Button.IsSelected = false;
                }
            }
        }

        /// <summary>
        /// This method gets called when the user clicks on one of the "Filter gewechselt" or "Filter nicht gewechselt" buttons.
        /// </summary>
        /// <param name="sender">expects one of the two ButtonWithoutIcons</param>
        /// <param name="e"></param>
        private void EditViewButtonPressed(object sender, EventArgs e)
        {
            ButtonWithoutIcon SenderButton = sender as ButtonWithoutIcon;
            ButtonWithoutIcon EvaluatedButton;

            // Switching to the other button raises OnValueChange twice, once for selecting and
            // once for deselecting. Clicking the button that is already selected raises nothing.
            // OnValueChange must have a subscriber.
            foreach (Control item in this.splitContainer1.Panel2.Controls)
            {
                EvaluatedButton = item as ButtonWithoutIcon;
                if (EvaluatedButton.BTN_Index == SenderButton.BTN_Index)
                {
                    if (!EvaluatedButton.IsSelected)
                    {
                        EvaluatedButton.IsSelected = true;
                        this.ActualValue = EvaluatedButton.BTN_Index;
                        OnValueChange(this, EventArgs.Empty); // raise event
                    }
                    EvaluatedButton.BTN.FlatAppearance.BorderColor = System.Drawing.SystemColors.HotTrack;
                    EvaluatedButton.BTN.FlatAppearance.BorderSize = 10;
                }
                else
                {
                    if (EvaluatedButton.IsSelected)
                    {
                        EvaluatedButton.IsSelected = false;
                        OnValueChange(this, EventArgs.Empty); // raise event
                    }
                    EvaluatedButton.BTN.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
                    EvaluatedButton.BTN.FlatAppearance.BorderSize = 2;
                }
            }
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label LBL_BezeichnungWert;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

    }
}
