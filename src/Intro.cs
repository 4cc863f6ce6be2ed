/*
 * Runs the start screen as a docked user control split into two halves: picture, title and version
 * on the left, a prompt and two buttons for USB or Ethernet on the right. The constructor builds
 * the controls and hooks each button's ButtonPressed to a handler. That handler sets exactly one
 * of the two public flags and then invokes ConnectToDevice with this view as sender. Positions are
 * not fixed by the designer: ResizeToFit recomputes them from the parent's size every time this
 * control's size changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuadeRo.ButtonDesign;

namespace QuadeRo
{
    /// <summary>
    /// Startansicht: Auswahl der Verbindungsart (USB oder Ethernet) zum DorviVo
    /// </summary>
    public class Intro : UserControl
    {
        /// <summary>
        /// Designer container; Dispose releases it only on the disposing path.
        /// </summary>
        private IContainer components;
        private SplitContainer splitContainer1;
        private Label LBL_Version;
        private Label LBL_Inbetriebnahme;
        private Label LBL_Beschreibung;
        private PictureBox pictureBox1;
        private Label LBL_Info;
        private ButtonWithoutIcon BTN_Usb;
        private ButtonWithoutIcon BTN_Ethernet;

        #region Events
        /// <summary>
        /// Wird mit dieser View als Sender ausgelöst, sobald eine Verbindungsart gewählt wurde.
        /// Der Besitzer liest ConnectionTypeUsb und ConnectionTypeEthernet.
        /// </summary>
        public EventHandler ConnectToDevice;
        #endregion
        #region Parameters
        /// <summary>
        /// Both flags start false and stay false until a button is pressed; after that each handler
        /// leaves exactly one of them true.
        /// </summary>
        public bool ConnectionTypeUsb = false;          //! true => PC connected via USB to DorviVo
        public bool ConnectionTypeEthernet = false;     //! true => PC connected via Ethernet to DorviVo
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.LBL_Version = new System.Windows.Forms.Label();
            this.LBL_Inbetriebnahme = new System.Windows.Forms.Label();
            this.LBL_Beschreibung = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LBL_Info = new System.Windows.Forms.Label();
            this.BTN_Usb = new QuadeRo.ButtonDesign.ButtonWithoutIcon();
            this.BTN_Ethernet = new QuadeRo.ButtonDesign.ButtonWithoutIcon();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(500, 500);
            this.splitContainer1.SplitterDistance = 250;
            this.splitContainer1.TabStop = false;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.splitContainer1.Panel1.Controls.Add(this.LBL_Version);
            this.splitContainer1.Panel1.Controls.Add(this.LBL_Inbetriebnahme);
            this.splitContainer1.Panel1.Controls.Add(this.LBL_Beschreibung);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.CornflowerBlue;
            this.splitContainer1.Panel2.Controls.Add(this.BTN_Ethernet);
            this.splitContainer1.Panel2.Controls.Add(this.BTN_Usb);
            this.splitContainer1.Panel2.Controls.Add(this.LBL_Info);
            // 
            // LBL_Version
            // 
            this.LBL_Version.AutoSize = true;
            this.LBL_Version.ForeColor = System.Drawing.Color.White;
            this.LBL_Version.Name = "LBL_Version";
            this.LBL_Version.Text = "Version 1.0.0";
            // 
            // LBL_Inbetriebnahme
            // 
            this.LBL_Inbetriebnahme.AutoSize = true;
            this.LBL_Inbetriebnahme.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.LBL_Inbetriebnahme.ForeColor = System.Drawing.Color.White;
            this.LBL_Inbetriebnahme.Name = "LBL_Inbetriebnahme";
            this.LBL_Inbetriebnahme.Text = "Inbetriebnahme und Wartung";
            // 
            // LBL_Beschreibung
            // 
            this.LBL_Beschreibung.AutoSize = true;
            this.LBL_Beschreibung.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.LBL_Beschreibung.ForeColor = System.Drawing.Color.White;
            this.LBL_Beschreibung.Name = "LBL_Beschreibung";
            this.LBL_Beschreibung.Text = "Service-Software";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::QuadeRo.Properties.Resources.PHK180_PHS300;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 200);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            // 
            // LBL_Info
            // 
            this.LBL_Info.AutoSize = true;
            this.LBL_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.LBL_Info.ForeColor = System.Drawing.Color.White;
            this.LBL_Info.Name = "LBL_Info";
            this.LBL_Info.Text = "Verbindung über:";
            // 
            // BTN_Usb
            // 
            this.BTN_Usb.Name = "BTN_Usb";
            this.BTN_Usb.TabIndex = 0;
            // 
            // BTN_Ethernet
            // 
            this.BTN_Ethernet.Name = "BTN_Ethernet";
            this.BTN_Ethernet.TabIndex = 1;
            // 
            // Intro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Name = "Intro";
            this.Size = new System.Drawing.Size(500, 500);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Konstruktor für Intro View
        /// </summary>
        public Intro()
        {
            // InitializeComponent creates both buttons, so it must run before they are given text
            // and subscribed below.
            InitializeComponent();

            /// BTN_Usb
            this.BTN_Usb.ButtonSelectText("USB");
            this.BTN_Usb.ButtonPressed += OnButtonUsbPressed;

            /// BTN_Ethernet
            this.BTN_Ethernet.ButtonSelectText("Ethernet");
            this.BTN_Ethernet.ButtonPressed += OnButtonEthernetPressed;
        }

        /// <summary>
        /// Resize dieser View 
        /// </summary>
        public void ResizeToFit()
        {
            // GalvavanForm startet im Zustand Intro, OnFormSizeChanged ruft dies daher schon
            // während InitializeComponent, bevor die View einen Parent hat: dann nichts tun.
            // Panel1 links mit Bild und Texten, Panel2 rechts mit den beiden Verbindungsarten,
            // je mittig.
            if (this.Parent == null)
            {
                return;
            }
            this.Width = this.Parent.Width;
            this.Height = this.Parent.Height;
            this.splitContainer1.Width = this.Parent.Width;
            this.splitContainer1.Height = this.Parent.Height;
            // Integer division halves the parent width: a parent 801 px wide gives a
            // SplitterDistance of 400.
            this.splitContainer1.SplitterDistance = this.Parent.Width / 2;

            this.LBL_Beschreibung.Location = new Point((this.splitContainer1.SplitterDistance / 2 - this.LBL_Beschreibung.Width / 2), 10);
            this.LBL_Inbetriebnahme.Location = new Point((this.splitContainer1.SplitterDistance / 2) - (this.LBL_Inbetriebnahme.Width / 2), this.LBL_Beschreibung.Location.Y + 30);
            this.LBL_Version.Location = new Point((this.splitContainer1.SplitterDistance / 2 - this.LBL_Version.Width / 2), this.splitContainer1.Panel1.Height - 20);
            // Centres the picture between the top and the version line. With Panel1 600 px high
            // and the 200 px picture, Y = 580 / 2 − 100 = 190.
            this.pictureBox1.Location = new Point((this.splitContainer1.SplitterDistance / 2 - this.pictureBox1.Width / 2), (this.splitContainer1.Panel1.Height - 20) / 2 - this.pictureBox1.Height / 2);

            // With AutoSize on, capping the width at the panel width minus 10 makes long text
            // wrap. It is set before the next line reads LBL_Info.Width.
            this.LBL_Info.MaximumSize = new Size(this.splitContainer1.Panel2.Width - 10, 100);
            this.LBL_Info.Location = new Point(this.splitContainer1.Panel2.Width / 2 - this.LBL_Info.Width / 2, this.splitContainer1.Panel2.Height / 4 - this.LBL_Info.Height);
            // Quarter heights place the prompt just above H/4, USB centred at H/2 and Ethernet at
            // 3H/4. The arithmetic is integer, so H = 601 gives 601 / 4 * 2 = 300.
            this.BTN_Usb.Location = new Point(this.splitContainer1.Panel2.Width / 2 - this.BTN_Usb.Width / 2, this.splitContainer1.Panel2.Height / 4 * 2 - this.BTN_Usb.Height / 2);
            this.BTN_Ethernet.Location = new Point(this.splitContainer1.Panel2.Width / 2 - this.BTN_Ethernet.Width / 2, this.splitContainer1.Panel2.Height / 4 * 3 - this.BTN_Ethernet.Height / 2);
        }

        /// <summary>
        /// Die Größe des Inhaltspanels steht erst nach dem SizeChanged der Form fest; mit Dock Fill
        /// folgt die View ihm und ordnet hier neu an.
        /// </summary>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ResizeToFit();
        }

        /// <summary>
        /// USB gewählt
        /// </summary>
        private void OnButtonUsbPressed(object sender, EventArgs e)
        {
            // Both flags are written before ConnectToDevice is invoked, so the handler reads the
            // new choice.
            this.ConnectionTypeUsb = true;
            this.ConnectionTypeEthernet = false;
            // Without a check: GalvavanForm subscribes in GalvavanForm_Load.
            this.ConnectToDevice(this, EventArgs.Empty);
        }

        /// <summary>
        /// Ethernet gewählt
        /// </summary>
        private void OnButtonEthernetPressed(object sender, EventArgs e)
        {
            this.ConnectionTypeUsb = false;
            this.ConnectionTypeEthernet = true;
            // ConnectToDevice is a public delegate field, not an event, so a handler must be
            // attached before either button is pressed.
            this.ConnectToDevice(this, EventArgs.Empty);
        }
    }
}
