/*
 * Shows the progress of an Ethernet connection to the DorviVo inverter and lets the user type an
 * IP address when no connection is made without one. The left half of a split container holds
 * labels and a picture, and the right half holds a status label, an IP input group, a Verbinden
 * button and a Hilfe button. The constructor subscribes this control's own handlers to the public
 * ConnectionEstablished, ConnectionViaNameFailed and ConnectionViaIpAddrFailed delegates, so
 * invoking any of them switches what the right half shows. Typing a parseable address stores it in
 * MyIpAddr and reveals Verbinden, whose press invokes ConnectToDeviceByIp. Every state change
 * rewrites LBL_Info and then calls ResizeToFit, which recomputes all positions from Parent's size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;

using QuadeRo.ButtonDesign;

namespace QuadeRo
{
    /// <summary>
    /// This UserControl is used for the establishment of an Ethernet Connection between PC and the DorviVo inverter
    /// </summary>
    public class ConnectionViewETH : UserControl
    {
        private IContainer components;
        private SplitContainer splitContainer1;
        private Label LBL_Version;
        private Label LBL_Inbetriebnahme;
        private Label LBL_Beschreibung;
        private PictureBox pictureBox1;
        private Label LBL_Info;
        private ButtonWithoutIcon BTN_Verbinden;
        /// <summary>
        /// Every change to this box's text is parsed by OnTextBoxIpAddr_TextChanged, which sets
        /// MyIpAddr and the visibility of Verbinden.
        /// </summary>
        public MaskedTextBox MTB_IpAddr;
        private GroupBox GB_IpAddr;
        private ButtonWithoutIcon BTN_Hilfe;

        #region Events
        /// <summary>
        /// Invoked without a null check when Verbinden is pressed, so a handler must be attached
        /// before the button can become visible; that handler is expected to read MyIpAddr.
        /// </summary>
        public EventHandler ConnectToDeviceByIp;
        /// <summary>
        /// The constructor attaches OnConnectionEstablished; the delegate is a public field, so
        /// code holding this control can invoke it directly to show the success state.
        /// </summary>
        public EventHandler ConnectionEstablished;
        public EventHandler ConnectionViaNameFailed;
        public EventHandler ConnectionViaIpAddrFailed;
        #endregion
        #region Parameters
        /// <summary>
        /// IP address of the DorviVo, as entered manually in the textbox input field
        /// </summary>
        public IPAddress MyIpAddr;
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

        /// <summary>
        /// Initializes all User Controls
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConnectionViewETH));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.LBL_Version = new System.Windows.Forms.Label();
            this.LBL_Inbetriebnahme = new System.Windows.Forms.Label();
            this.LBL_Beschreibung = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.GB_IpAddr = new System.Windows.Forms.GroupBox();
            this.MTB_IpAddr = new System.Windows.Forms.MaskedTextBox();
            this.BTN_Verbinden = new QuadeRo.ButtonDesign.ButtonWithoutIcon();
            this.LBL_Info = new System.Windows.Forms.Label();
            this.BTN_Hilfe = new QuadeRo.ButtonDesign.ButtonWithoutIcon();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.GB_IpAddr.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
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
            this.splitContainer1.Panel2.Controls.Add(this.BTN_Hilfe);
            this.splitContainer1.Panel2.Controls.Add(this.GB_IpAddr);
            this.splitContainer1.Panel2.Controls.Add(this.BTN_Verbinden);
            this.splitContainer1.Panel2.Controls.Add(this.LBL_Info);
            this.splitContainer1.Panel2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.splitContainer1.TabStop = false;
            // 
            // LBL_Version
            // 
            resources.ApplyResources(this.LBL_Version, "LBL_Version");
            this.LBL_Version.ForeColor = System.Drawing.Color.White;
            this.LBL_Version.Name = "LBL_Version";
            // 
            // LBL_Inbetriebnahme
            // 
            resources.ApplyResources(this.LBL_Inbetriebnahme, "LBL_Inbetriebnahme");
            this.LBL_Inbetriebnahme.ForeColor = System.Drawing.Color.White;
            this.LBL_Inbetriebnahme.Name = "LBL_Inbetriebnahme";
            // 
            // LBL_Beschreibung
            // 
            resources.ApplyResources(this.LBL_Beschreibung, "LBL_Beschreibung");
            this.LBL_Beschreibung.ForeColor = System.Drawing.Color.White;
            this.LBL_Beschreibung.Name = "LBL_Beschreibung";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::QuadeRo.Properties.Resources.PHK180_PHS300;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // GB_IpAddr
            // 
            this.GB_IpAddr.Controls.Add(this.MTB_IpAddr);
            resources.ApplyResources(this.GB_IpAddr, "GB_IpAddr");
            this.GB_IpAddr.ForeColor = System.Drawing.Color.White;
            this.GB_IpAddr.Name = "GB_IpAddr";
            this.GB_IpAddr.TabStop = false;
            // 
            // MTB_IpAddr
            // 
            this.MTB_IpAddr.BackColor = System.Drawing.Color.CornflowerBlue;
            this.MTB_IpAddr.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.MTB_IpAddr, "MTB_IpAddr");
            this.MTB_IpAddr.ForeColor = System.Drawing.Color.White;
            this.MTB_IpAddr.Name = "MTB_IpAddr";
            this.MTB_IpAddr.TextChanged += new System.EventHandler(this.OnTextBoxIpAddr_TextChanged);
            // 
            // BTN_Verbinden
            // 
            resources.ApplyResources(this.BTN_Verbinden, "BTN_Verbinden");
            this.BTN_Verbinden.Name = "BTN_Verbinden";
            // 
            // LBL_Info
            // 
            resources.ApplyResources(this.LBL_Info, "LBL_Info");
            this.LBL_Info.ForeColor = System.Drawing.Color.White;
            this.LBL_Info.Name = "LBL_Info";
            // 
            // BTN_Hilfe
            // 
            resources.ApplyResources(this.BTN_Hilfe, "BTN_Hilfe");
            this.BTN_Hilfe.Name = "BTN_Hilfe";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "ConnectionViewETH";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.GB_IpAddr.ResumeLayout(false);
            this.GB_IpAddr.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ConnectionViewETH()
        {
            // Must run first, because every following line reads or changes controls that
            // InitializeComponent creates.
            InitializeComponent();

            // These handlers are attached first, so they run before any handler attached later to
            // the same delegates.
            ConnectionEstablished += OnConnectionEstablished;
            ConnectionViaNameFailed += OnConnectionViaNameFailed;
            ConnectionViaIpAddrFailed += OnConnectionViaIpAddrFailed;

            /// LBL_Info
            this.LBL_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.LBL_Info.ForeColor = System.Drawing.Color.White;
            this.LBL_Info.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBL_Info.Name = "LBL_Meldung";
            // Uses Panel2's width at construction time; ResizeToFit replaces it with Panel2's
            // width minus 10 once a parent exists.
            this.LBL_Info.MaximumSize = new Size(this.splitContainer1.Panel2.Width, 100);
            this.LBL_Info.AutoSize = true;
            this.LBL_Info.TabIndex = 2;
            // Docked left only until ResizeToFit runs with a parent, which sets Dock to None so
            // the computed Location takes effect.
            this.LBL_Info.Dock = DockStyle.Left;
            this.LBL_Info.Text = "Suche DorviVo...";
            this.LBL_Info.TextAlign = ContentAlignment.MiddleLeft;
           
            /// BTN_Verbinden
            this.BTN_Verbinden.Visible = false;
            // Places the button at two thirds of Panel2's height, e.g. 200 for a 300 pixel panel;
            // ResizeToFit moves it so that it is centred at three quarters instead.
            this.BTN_Verbinden.Location = new Point(this.splitContainer1.Panel2.Width/2 - this.BTN_Verbinden.Width/2, this.splitContainer1.Panel2.Height / 3 * 2);
            this.BTN_Verbinden.ButtonSelectText("Verbinden");
            this.BTN_Verbinden.ButtonPressed += OnButtonVerbindenPressed;

            /// BTN_Hilfe
            this.BTN_Hilfe.Visible = false;
            // Hilfe uses the same spot as Verbinden; the handlers shown hide Verbinden whenever
            // they show Hilfe.
            this.BTN_Hilfe.Location = new Point(this.splitContainer1.Panel2.Width / 2 - this.BTN_Hilfe.Width / 2, this.splitContainer1.Panel2.Height / 3 * 2);
            this.BTN_Hilfe.ButtonSelectText("Hilfe");
            this.BTN_Hilfe.ButtonPressed += OnConnectionViewETH_HelpButtonPressed;

            // The IP input stays hidden until OnConnectionViaNameFailed shows it.
            this.GB_IpAddr.Visible = false;

            // Parent is still null inside the constructor, so this call lays nothing out;
            // ResizeToFit has to be called again after the control is added to a container.
            this.ResizeToFit();
        }

        /// <summary>
        /// resizes and repositions all visible user controls
        /// </summary>
        public void ResizeToFit()
        {
            // Without a parent there is no size to fit to, and the whole layout is skipped.
            if (this.Parent != null)
            {
                this.Width = this.Parent.Width;
                this.Height = this.Parent.Height;
                // SplitcContainer
                this.splitContainer1.Width = this.Parent.Width;
                this.splitContainer1.Height = this.Parent.Height;
                // The left panel's items are centred on half of SplitterDistance: a parent 800
                // wide gives a splitter at 400, so a label 100 wide is placed at x = 200 - 50 =
                // 150.
                this.splitContainer1.SplitterDistance = this.Parent.Width / 2;
                // Label LBL_Beschreibung
                this.LBL_Beschreibung.Location = new Point((this.splitContainer1.SplitterDistance / 2 - this.LBL_Beschreibung.Width / 2), 10);
                // Label LBL_Version
                this.LBL_Version.Location = new Point((this.splitContainer1.SplitterDistance / 2 - this.LBL_Version.Width / 2), this.splitContainer1.Panel1.Height - 20);
                // Label LBL_Inbetriebnahme
                this.LBL_Inbetriebnahme.Location = new Point((this.splitContainer1.SplitterDistance / 2) - (this.LBL_Inbetriebnahme.Width / 2), this.LBL_Beschreibung.Location.Y + 30);
                // pictureBox1
                this.pictureBox1.Location = new Point((this.splitContainer1.SplitterDistance / 2 - this.pictureBox1.Width / 2), (this.splitContainer1.Panel1.Height - 20)/2 - this.pictureBox1.Height/2);
                // Label LBL_Info
                this.LBL_Info.Dock = DockStyle.None;
                // The 10 pixel margin makes the auto-sized label wrap inside Panel2 instead of
                // running past its right edge.
                this.LBL_Info.MaximumSize = new Size(this.splitContainer1.Panel2.Width - 10, 100);
                // The right panel is split into quarters: the label ends at one quarter of the
                // height, the IP group is centred at one half and the buttons at three quarters.
                // With Panel2 at 400x400 and a label of 200x40, the label goes to (100, 60).
                this.LBL_Info.Location = new Point(this.splitContainer1.Panel2.Width / 2 - this.LBL_Info.Width /2, this.splitContainer1.Panel2.Height / 4 - this.LBL_Info.Height);
                // GroupBox GB_IpAddr
                this.GB_IpAddr.Location = new Point(this.splitContainer1.Panel2.Width / 2 - this.GB_IpAddr.Width / 2, this.splitContainer1.Panel2.Height / 4 * 2 - this.GB_IpAddr.Height / 2);
                // BTN_Verbinden
                this.BTN_Verbinden.Location = new Point(this.splitContainer1.Panel2.Width / 2 - this.BTN_Verbinden.Width / 2, this.splitContainer1.Panel2.Height / 4 * 3 - this.BTN_Verbinden.Height / 2);
                // BTN_Hilfe
                this.BTN_Hilfe.Location = new Point(this.splitContainer1.Panel2.Width / 2 - this.BTN_Hilfe.Width / 2, this.splitContainer1.Panel2.Height / 4 * 3 - this.BTN_Hilfe.Height / 2);
            }
        }

        #region "UI Events: Change StatusBar's appearance and text"
        /// <summary>
        /// This method gets called when the Verbinden button is pressed. It shows a waiting message and requests a connection via the entered IP address.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnButtonVerbindenPressed(object sender, EventArgs e)
        {
            // The same label style is set again in each state handler, so a state can be entered
            // regardless of which one came before.
            this.LBL_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.LBL_Info.ForeColor = System.Drawing.Color.White;
            this.LBL_Info.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBL_Info.Name = "LBL_Meldung";
            this.LBL_Info.MaximumSize = new Size(this.splitContainer1.Panel2.Width, 100);
            this.LBL_Info.AutoSize = true;
            this.LBL_Info.TabIndex = 2;
            this.LBL_Info.Dock = DockStyle.None;
            this.LBL_Info.Text = "Verbindungsversuch, bitte warten...";
            this.LBL_Info.TextAlign = ContentAlignment.MiddleLeft;

            // Repaints the waiting text at once, because the ConnectToDeviceByIp handlers invoked
            // below run synchronously on the UI thread before any normal repaint.
            this.LBL_Info.Update();
            // AutoSize has changed the label's size for the new text, so it is centred again.
            this.ResizeToFit();

            // Handlers get only this control as sender; the address to use is in MyIpAddr, last
            // set by a successful parse.
            this.ConnectToDeviceByIp(this, EventArgs.Empty);
        }
        /// <summary>
        /// Shows the two-line success message and hides the IP group and Verbinden.
        /// </summary>
        private void OnConnectionEstablished(object sender, EventArgs e)
        {
            /// LBL_Info
            this.LBL_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.LBL_Info.ForeColor = System.Drawing.Color.White;
            this.LBL_Info.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBL_Info.Name = "LBL_Meldung";
            this.LBL_Info.MaximumSize = new Size(this.splitContainer1.Panel2.Width, 100);
            this.LBL_Info.AutoSize = true;
            this.LBL_Info.TabIndex = 2;
            this.LBL_Info.Dock = DockStyle.None;
            this.LBL_Info.Text = "DorviVo" + Environment.NewLine;
            this.LBL_Info.Text += "Verbindung wurde hergestellt";
            this.LBL_Info.TextAlign = ContentAlignment.MiddleLeft;

            /// GB_IpAddr
            this.GB_IpAddr.Visible = false;

            /// BTN_Verbinden
            this.BTN_Verbinden.Visible = false;

            this.ResizeToFit();
        }
        /// <summary>
        /// Asks for a manual IP address. Verbinden stays hidden until the typed text parses.
        /// </summary>
        private void OnConnectionViaNameFailed(object sender, EventArgs e)
        {
            this.LBL_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.LBL_Info.ForeColor = System.Drawing.Color.White;
            this.LBL_Info.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBL_Info.Name = "LBL_Meldung";
            this.LBL_Info.MaximumSize = new Size(this.splitContainer1.Panel2.Width, 100);
            this.LBL_Info.AutoSize = true;
            this.LBL_Info.TabIndex = 2;
            this.LBL_Info.Dock = DockStyle.None;
            this.LBL_Info.Text = "DorviVo nicht erreichbar." + Environment.NewLine;
            this.LBL_Info.Text += "Bitte IP-Adresse eingeben";
            this.LBL_Info.TextAlign = ContentAlignment.MiddleLeft;

            this.GB_IpAddr.Visible = true;
            // Focusing the box lets the user type the address without clicking it first.
            this.MTB_IpAddr.Focus();

            this.ResizeToFit();
        }
        /// <summary>
        /// Shows the network-settings message, shows Hilfe, and hides both the IP input and
        /// Verbinden. The view keeps this state until another handler or
        /// ConnectionViewETHStateReset changes it.
        /// </summary>
        private void OnConnectionViaIpAddrFailed(object sender, EventArgs e)
        {
            this.LBL_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.LBL_Info.ForeColor = System.Drawing.Color.White;
            this.LBL_Info.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBL_Info.Name = "LBL_Meldung";
            this.LBL_Info.MaximumSize = new Size(this.splitContainer1.Panel2.Width, 100);
            this.LBL_Info.AutoSize = true;
            this.LBL_Info.TabIndex = 2;
            this.LBL_Info.Dock = DockStyle.None;
            this.LBL_Info.Text = "Verbindung konnte nicht hergestellt werden. Bitte überprüfen Sie die Netzwerkeinstellungen.";
            this.LBL_Info.TextAlign = ContentAlignment.MiddleLeft;

            this.BTN_Verbinden.Visible = false;
            this.BTN_Hilfe.Visible = true;
            this.GB_IpAddr.Visible = false;

            this.ResizeToFit();
        }
        
        /// <summary>
        /// Returns the view to the state the constructor sets up: the search message, hidden
        /// buttons and hidden IP group. It also empties the IP box, but it does not clear MyIpAddr,
        /// which keeps the last parsed address.
        /// </summary>
        public void ConnectionViewETHStateReset()
        {
            /// LBL_Info
            this.LBL_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.LBL_Info.ForeColor = System.Drawing.Color.White;
            this.LBL_Info.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LBL_Info.Name = "LBL_Meldung";
            this.LBL_Info.MaximumSize = new Size(this.splitContainer1.Panel2.Width, 100);
            this.LBL_Info.AutoSize = true;
            this.LBL_Info.TabIndex = 2;
            // Left docking is restored as in the constructor; the ResizeToFit call below sets it
            // back to None when a parent exists.
            this.LBL_Info.Dock = DockStyle.Left;
            this.LBL_Info.Text = "Suche DorviVo...";
            this.LBL_Info.TextAlign = ContentAlignment.MiddleLeft;

            /// BTN_Verbinden
            this.BTN_Verbinden.Visible = false;
            this.BTN_Verbinden.Location = new Point(this.splitContainer1.Panel2.Width / 2 - this.BTN_Verbinden.Width / 2, this.splitContainer1.Panel2.Height / 3 * 2);
            this.BTN_Verbinden.ButtonSelectText("Verbinden");

            /// BTN_Hilfe
            this.BTN_Hilfe.Visible = false;
            this.BTN_Hilfe.Location = new Point(this.splitContainer1.Panel2.Width / 2 - this.BTN_Hilfe.Width / 2, this.splitContainer1.Panel2.Height / 3 * 2);
            this.BTN_Hilfe.ButtonSelectText("Hilfe");

            this.MTB_IpAddr.Text = "";
            this.GB_IpAddr.Visible = false;

            this.ResizeToFit();
        }
        /// <summary>
        /// This method gets called whenever the Help Button is pressed. It opens up a ConnectionViewEthHelpWindow to support the user.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnConnectionViewETH_HelpButtonPressed(object sender, EventArgs e)
        {
            // ShowDialog blocks until the help window closes, and a form shown modally is not
            // disposed on close, so it is disposed explicitly afterwards.
            Panels.ConnectionViewEthHelpWindow Fenster = new Panels.ConnectionViewEthHelpWindow();
            Fenster.ShowDialog();
            Fenster.Dispose();
        }

        /// <summary>
        /// This method gets called when the user enters an IP-Address manually. It parses the user input and if the input format is correct, the Verbinden button is shown.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnTextBoxIpAddr_TextChanged(object sender, EventArgs e)
        {
            IPAddress OutIpAddress;
            
            // The masked box's text can contain unfilled positions as spaces, which the next line
            // strips out.
            string TextIpAddr = this.MTB_IpAddr.Text;
            // Spaces are removed first so that blank positions inside the masked text do not make
            // the parse fail. Leading zeros are dropped, so each octet reads as decimal (001 → 1).
            TextIpAddr = Regex.Replace(TextIpAddr.Replace(" ", ""), @"\b0+(?=\d)", "");
            try
            {
                // IPAddress.TryParse accepts any text it can read as an IPv4 or IPv6 address, and
                // Verbinden appears as soon as the edited text passes.
                if (IPAddress.TryParse(TextIpAddr, out OutIpAddress))
                {
                    this.BTN_Verbinden.Visible = true;
                    // MyIpAddr is overwritten only on a successful parse; text that does not parse
                    // leaves the previous address in place but hides Verbinden, so it cannot be
                    // sent.
                    this.MyIpAddr = OutIpAddress;
                }
                else
                {
                    this.BTN_Verbinden.Visible = false;
                }
            }
            catch { }
            
        }
        #endregion
        
    }
}
