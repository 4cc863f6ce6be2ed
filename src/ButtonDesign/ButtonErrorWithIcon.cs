using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuadeRo.ButtonDesign
{
    /// <summary>
    /// Abfrage -> Störungen
    /// Eine Störungszeile: Symbol links, Störungstext rechts
    /// </summary>
    public class ButtonErrorWithIcon : UserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Anzeige
        /// </summary>
        public Button BTN;

        /// <summary>
        /// Anzeige-Timer
        /// </summary>
        private Timer timer1;

        /// <summary>
        /// Index dieser Zeile (Position in Elements)
        /// </summary>
        public ushort BTN_Index;

        /// <summary>
        /// Angezeigtes Element. AbfrageView weist es bei jedem Tick neu zu,
        /// timer1 übernimmt den WertText (Störungstext) in die Anzeige.
        /// </summary>
        public Konfiguration.Element BTN_Element;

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
            this.components = new System.ComponentModel.Container();
            this.BTN = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // BTN
            // 
            this.BTN.BackColor = System.Drawing.Color.LightBlue;
            this.BTN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BTN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BTN.FlatAppearance.BorderSize = 2;
            this.BTN.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            this.BTN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.BTN.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BTN.Location = new System.Drawing.Point(0, 0);
            this.BTN.Name = "BTN";
            this.BTN.Size = new System.Drawing.Size(476, 56);
            this.BTN.TabIndex = 4;
            this.BTN.TabStop = false;
            this.BTN.Text = "Text";
            this.BTN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTN.UseVisualStyleBackColor = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ButtonErrorWithIcon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BTN);
            this.Name = "ButtonErrorWithIcon";
            this.Size = new System.Drawing.Size(476, 56);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Initialisiere dieses Element
        /// </summary>
        public ButtonErrorWithIcon()
        {
            InitializeComponent();

            // Anzeige-Timer starten
            timer1.Start();
        }

        /// <summary>
        /// Symbol setzen
        /// </summary>
        public void ButtonSetImage(Image Icon)
        {
            BTN.Image = Icon;
        }

        /// <summary>
        /// Text setzen
        /// </summary>
        public void ButtonSetTexte(string Text)
        {
            BTN.Text = Text;
        }

        /// <summary>
        /// Aus dem Container entfernt: Anzeige-Timer beenden
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent == null)
            {
                timer1.Stop();
            }
        }

        /// <summary>
        /// Anzeige aus dem aktuellen Element aktualisieren
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            ButtonSetTexte(BTN_Element.WertText);
        }
    }
}
