/*
 * A row of three flat buttons at x 0, 56 and 112: start, end and BTN_Ls. Each click is raised
 * through its own public delegate with this control, not the button, as sender. A listener can
 * therefore read Segment to tell which row was clicked. Unassigned delegates make a click do
 * nothing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuadeRo
{
    /// <summary>
    /// Zeitprogramm -> EDIT -> Segmente ....
    /// Edit-Block
    /// </summary>
    public class ZeitprogrammEditSegment : UserControl
    {
        /// <summary>
        /// Never created by InitializeComponent, so Dispose only disposes the child buttons through
        /// the base class.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Start/Ende/Nummer
        /// </summary>
        public Button BTN_Start;
        /// <summary>
        /// The end and BTN_Ls buttons are public like BTN_Start, so the owner can set their texts
        /// directly.
        /// </summary>
        public Button BTN_End;
        public Button BTN_Ls;

        /// <summary>
        /// Event-Handler für Start
        /// </summary>
        public EventHandler OnButtonStartPressed;

        /// <summary>
        /// Event-Handler für Ende
        /// </summary>
        public EventHandler OnButtonEndPressed;

        /// <summary>
        /// Event-Handler für LS - Nummer
        /// </summary>
        public EventHandler OnButtonLsPressed;

        /// <summary>
        /// Not set by this control; the owner assigns it so handlers can identify the segment from
        /// the sender.
        /// </summary>
        public uint  Segment;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.BTN_Start = new System.Windows.Forms.Button();
            this.BTN_End = new System.Windows.Forms.Button();
            this.BTN_Ls = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // BTN_Start
            // 
            this.BTN_Start.BackColor = System.Drawing.Color.LightBlue;
            this.BTN_Start.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BTN_Start.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BTN_Start.FlatAppearance.BorderSize = 2;
            this.BTN_Start.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Aqua;
            this.BTN_Start.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Start.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.BTN_Start.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BTN_Start.Location = new System.Drawing.Point(0, 0);
            this.BTN_Start.Name = "BTN_Start";
            this.BTN_Start.Size = new System.Drawing.Size(56, 56);
            this.BTN_Start.TabIndex = 4;
            this.BTN_Start.Text =  "Text";
            this.BTN_Start.UseVisualStyleBackColor = false;
            this.BTN_Start.Click += new System.EventHandler(ButtonStartPressed);
            // 
            // BTN_End
            // 
            this.BTN_End.BackColor = System.Drawing.Color.LightBlue;
            this.BTN_End.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BTN_End.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BTN_End.FlatAppearance.BorderSize = 2;
            this.BTN_End.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Aqua;
            this.BTN_End.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_End.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.BTN_End.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BTN_End.Location = new System.Drawing.Point(56, 0);
            this.BTN_End.Name = "BTN_End";
            this.BTN_End.Size = new System.Drawing.Size(56, 56);
            this.BTN_End.TabIndex = 5;
            this.BTN_End.Text = "Text";
            this.BTN_End.UseVisualStyleBackColor = false;
            this.BTN_End.Click += new System.EventHandler(ButtonEndPressed);
            // 
            // BTN_Ls
            // 
            this.BTN_Ls.BackColor = System.Drawing.Color.LightBlue;
            this.BTN_Ls.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BTN_Ls.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BTN_Ls.FlatAppearance.BorderSize = 2;
            this.BTN_Ls.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Aqua;
            this.BTN_Ls.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Ls.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.BTN_Ls.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BTN_Ls.Location = new System.Drawing.Point(112, 0);
            this.BTN_Ls.Name = "BTN_Ls";
            this.BTN_Ls.Size = new System.Drawing.Size(166, 56);
            this.BTN_Ls.TabIndex = 6;
            this.BTN_Ls.Text = "Text";
            this.BTN_Ls.UseVisualStyleBackColor = false;
            this.BTN_Ls.Click += new System.EventHandler(ButtonLsPressed);
            // 
            // ZeitprogrammEditSegment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BTN_Ls);
            this.Controls.Add(this.BTN_End);
            this.Controls.Add(this.BTN_Start);
            this.Name = "ZeitprogrammEditSegment";
            this.Size = new System.Drawing.Size(279, 56);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Initialisiere dieses Element
        /// </summary>
        public ZeitprogrammEditSegment()
        {
            // Wires each button's Click to its private forwarding method below.
            InitializeComponent();
        }

        /// <summary>
        /// Delegate Ereignis
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ButtonStartPressed(Object sender, EventArgs e)
        {
            // Sender is replaced by this control so listeners get Segment, not the inner button.
            if (OnButtonStartPressed != null)
                OnButtonStartPressed( this, EventArgs.Empty );
        }

        /// <summary>
        /// Same forwarding as the start button, for the end button.
        /// </summary>
        private void ButtonEndPressed(Object sender, EventArgs e)
        {
            if (OnButtonEndPressed != null)
                OnButtonEndPressed(this, EventArgs.Empty);
        }

        /// <summary>
        /// Same forwarding, for BTN_Ls.
        /// </summary>
        private void ButtonLsPressed(Object sender, EventArgs e)
        {
            if (OnButtonLsPressed != null)
                OnButtonLsPressed(this, EventArgs.Empty);
        }

    }
}
