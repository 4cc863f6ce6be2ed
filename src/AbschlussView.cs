/*
 * Provides a data-entry panel with five stacked group boxes: project data, planner, installer,
 * customer and device data. Each group holds labels and text boxes. InitializeComponent builds the
 * controls at fixed design-time positions inside a one-column TableLayoutPanel. ResizeToFit later
 * stretches the panel to its parent and recomputes every label and text box position from the
 * current group box sizes. Every text box shares one TextChanged handler, which calls the two
 * public callback fields, so a host must assign both before any text changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.ComponentModel; 

namespace QuadeRo 
{ 
    public class AbschlussView : System.Windows.Forms.UserControl 
    { 
        #region Variablen

        /// <summary>
        /// Container released by Dispose only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components; 
        /// <summary>
        /// One column, five rows at 11, 26, 26, 26 and 11 percent. The group boxes dock Fill into
        /// these rows, so their sizes follow the table.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel TBL_Abschluss; 
        private System.Windows.Forms.GroupBox GB_Abschluss_1; 
        private System.Windows.Forms.GroupBox GB_Abschluss_5; 
        private System.Windows.Forms.GroupBox GB_Abschluss_4; 
        private System.Windows.Forms.GroupBox GB_Abschluss_3; 
        private System.Windows.Forms.GroupBox GB_Abschluss_2; 
        private System.Windows.Forms.Label LBL_ProjektNummer; 
        private System.Windows.Forms.Label LBL_ProjektBezeichnung; 

        /// <summary>
        /// Public so outside code can read and fill the project fields. Setting Text to a different
        /// value raises TextChanged, which reaches the callbacks through TBoxTextChanged just as
        /// typing does.
        /// </summary>
        public System.Windows.Forms.TextBox TBOX_ProjektBezeichnung; 
        public System.Windows.Forms.TextBox TBOX_ProjektNummer; 

        public System.Windows.Forms.TextBox TBOX_PlanerLand; 
        private System.Windows.Forms.Label LBL_PlanerLand; 
        private System.Windows.Forms.Label LBL_PlanerFirma; 
        private System.Windows.Forms.Label LBL_PlanerStrasse; 
        private System.Windows.Forms.Label LBL_PlanerPlz; 
        private System.Windows.Forms.Label LBL_PlanerName; 
        private System.Windows.Forms.Label LBL_PlanerVorname; 
        private System.Windows.Forms.Label LBL_PlanerTelefon; 
        private System.Windows.Forms.Label LBL_PlanerEmail;

        public System.Windows.Forms.TextBox TBOX_PlanerFirma; 
        public System.Windows.Forms.TextBox TBOX_PlanerStrasse; 
        public System.Windows.Forms.TextBox TBOX_PlanerPlz; 
        public System.Windows.Forms.TextBox TBOX_PlanerName; 
        public System.Windows.Forms.TextBox TBOX_PlanerEmail; 
        public System.Windows.Forms.TextBox TBOX_PlanerVorname; 
        public System.Windows.Forms.TextBox TBOX_PlanerTelefon;

        public System.Windows.Forms.TextBox TBOX_IntallateurLand; 
        private System.Windows.Forms.Label LBL_InstallateurLand; 
        private System.Windows.Forms.Label LBL_InstallateurFirma; 
        private System.Windows.Forms.Label LBL_InstallateurStrasse; 
        private System.Windows.Forms.Label LBL_InstallateurPlz; 
        private System.Windows.Forms.Label LBL_InstallateurName; 
        private System.Windows.Forms.Label LBL_InstallateurVorname; 
        private System.Windows.Forms.Label LBL_InstallateurTelefon; 
        private System.Windows.Forms.Label LBL_InstallateurEmail;

        public System.Windows.Forms.TextBox TBOX_IntallateurFirma; 
        public System.Windows.Forms.TextBox TBOX_IntallateurStrasse; 
        public System.Windows.Forms.TextBox TBOX_IntallateurPlz; 
        public System.Windows.Forms.TextBox TBOX_IntallateurName; 
        public System.Windows.Forms.TextBox TBOX_IntallateurEmail; 
        public System.Windows.Forms.TextBox TBOX_IntallateurVorname; 
        public System.Windows.Forms.TextBox TBOX_IntallateurTelefon;

        public System.Windows.Forms.TextBox TBOX_KundeLand; 
        private System.Windows.Forms.Label LBL_KundeLand; 
        private System.Windows.Forms.Label LBL_KundeFirma; 
        private System.Windows.Forms.Label LBL_KundeStrasse; 
        private System.Windows.Forms.Label LBL_KundePlz; 
        private System.Windows.Forms.Label LBL_KundeName; 
        private System.Windows.Forms.Label LBL_KundeVorname; 
        private System.Windows.Forms.Label LBL_KundeTelefon; 
        private System.Windows.Forms.Label LBL_KundeEmail;

        public System.Windows.Forms.TextBox TBOX_KundeFirma; 
        public System.Windows.Forms.TextBox TBOX_KundeStrasse; 
        public System.Windows.Forms.TextBox TBOX_KundePlz; 
        public System.Windows.Forms.TextBox TBOX_KundeName; 
        public System.Windows.Forms.TextBox TBOX_KundeEmail; 
        public System.Windows.Forms.TextBox TBOX_KundeVorname; 
        public System.Windows.Forms.TextBox TBOX_KundeTelefon;

        private System.Windows.Forms.Label LBL_GeraetSeriennummer; 
        private System.Windows.Forms.Label LBL_GeraetTyp; 

        public System.Windows.Forms.TextBox TBOX_GeraetBezeichnung; 
        public System.Windows.Forms.TextBox TBOX_GeraetNummer;


        /// <summary>
        /// Plain public delegate fields, not events. Assigning with = replaces any earlier handler,
        /// and TBoxTextChanged invokes this one first on every text change.
        /// </summary>
        public EventHandler OnDisplayOkButton; 
        /// <summary>
        /// Invoked right after OnDisplayOkButton by TBoxTextChanged, with this control as sender
        /// and EventArgs.Empty.
        /// </summary>
        public EventHandler OnUpdateInbetriebnahmeInfos;

        public HERMES.Interface.HERMESParaInterface Ifc; 
        public Konfiguration Konfig; 
        #endregion

        #region InitializeComponent
        /// <summary>
        /// Disposes the components container only on an explicit dispose with a non-null container,
        /// then always lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing) 
        { 
            if (disposing && (components != null)) 
            { 
                components.Dispose(); 

            }
            base.Dispose(disposing); 
        }
        /// <summary>
        /// Creates all controls, then sets up the table and each group inside
        /// SuspendLayout/ResumeLayout so the layout runs once at the end. The design sizes follow
        /// from the row percentages: a 494-pixel table gives 494 × 0.11 ≈ 54 and 494 × 0.26 ≈ 128
        /// pixel rows. Subtracting 3-pixel margins top and bottom yields the 48 and 122 pixel group
        /// heights. Every text box gets TBoxTextChanged as its TextChanged handler.
        /// </summary>
        private void InitializeComponent()

        {
            TBL_Abschluss = new System.Windows.Forms.TableLayoutPanel();
            GB_Abschluss_5 = new System.Windows.Forms.GroupBox();
            LBL_GeraetSeriennummer = new System.Windows.Forms.Label();
            LBL_GeraetTyp = new System.Windows.Forms.Label();
            TBOX_GeraetBezeichnung = new System.Windows.Forms.TextBox();
            TBOX_GeraetNummer = new System.Windows.Forms.TextBox();
            GB_Abschluss_4 = new System.Windows.Forms.GroupBox();
            TBOX_KundeLand = new System.Windows.Forms.TextBox();
            LBL_KundeLand = new System.Windows.Forms.Label();
            LBL_KundeFirma = new System.Windows.Forms.Label();
            LBL_KundeStrasse = new System.Windows.Forms.Label();
            LBL_KundePlz = new System.Windows.Forms.Label();
            LBL_KundeName = new System.Windows.Forms.Label();
            LBL_KundeVorname = new System.Windows.Forms.Label();
            LBL_KundeTelefon = new System.Windows.Forms.Label();
            LBL_KundeEmail = new System.Windows.Forms.Label();
            TBOX_KundeFirma = new System.Windows.Forms.TextBox();
            TBOX_KundeStrasse = new System.Windows.Forms.TextBox();
            TBOX_KundePlz = new System.Windows.Forms.TextBox();
            TBOX_KundeName = new System.Windows.Forms.TextBox();
            TBOX_KundeEmail = new System.Windows.Forms.TextBox();
            TBOX_KundeVorname = new System.Windows.Forms.TextBox();
            TBOX_KundeTelefon = new System.Windows.Forms.TextBox();
            GB_Abschluss_3 = new System.Windows.Forms.GroupBox();
            TBOX_IntallateurLand = new System.Windows.Forms.TextBox();
            LBL_InstallateurLand = new System.Windows.Forms.Label();
            LBL_InstallateurFirma = new System.Windows.Forms.Label();
            LBL_InstallateurStrasse = new System.Windows.Forms.Label();
            LBL_InstallateurPlz = new System.Windows.Forms.Label();
            LBL_InstallateurName = new System.Windows.Forms.Label();
            LBL_InstallateurVorname = new System.Windows.Forms.Label();
            LBL_InstallateurTelefon = new System.Windows.Forms.Label();
            LBL_InstallateurEmail = new System.Windows.Forms.Label();
            TBOX_IntallateurFirma = new System.Windows.Forms.TextBox();
            TBOX_IntallateurStrasse = new System.Windows.Forms.TextBox();
            TBOX_IntallateurPlz = new System.Windows.Forms.TextBox();
            TBOX_IntallateurName = new System.Windows.Forms.TextBox();
            TBOX_IntallateurEmail = new System.Windows.Forms.TextBox();
            TBOX_IntallateurVorname = new System.Windows.Forms.TextBox();
            TBOX_IntallateurTelefon = new System.Windows.Forms.TextBox();
            GB_Abschluss_2 = new System.Windows.Forms.GroupBox();
            TBOX_PlanerLand = new System.Windows.Forms.TextBox();
            LBL_PlanerLand = new System.Windows.Forms.Label();
            LBL_PlanerFirma = new System.Windows.Forms.Label();
            LBL_PlanerStrasse = new System.Windows.Forms.Label();
            LBL_PlanerPlz = new System.Windows.Forms.Label();
            LBL_PlanerName = new System.Windows.Forms.Label();
            LBL_PlanerVorname = new System.Windows.Forms.Label();
            LBL_PlanerTelefon = new System.Windows.Forms.Label();
            LBL_PlanerEmail = new System.Windows.Forms.Label();
            TBOX_PlanerFirma = new System.Windows.Forms.TextBox();
            TBOX_PlanerStrasse = new System.Windows.Forms.TextBox();
            TBOX_PlanerPlz = new System.Windows.Forms.TextBox();
            TBOX_PlanerName = new System.Windows.Forms.TextBox();
            TBOX_PlanerEmail = new System.Windows.Forms.TextBox();
            TBOX_PlanerVorname = new System.Windows.Forms.TextBox();
            TBOX_PlanerTelefon = new System.Windows.Forms.TextBox();
            GB_Abschluss_1 = new System.Windows.Forms.GroupBox();
            LBL_ProjektNummer = new System.Windows.Forms.Label();
            LBL_ProjektBezeichnung = new System.Windows.Forms.Label();
            TBOX_ProjektBezeichnung = new System.Windows.Forms.TextBox();
            TBOX_ProjektNummer = new System.Windows.Forms.TextBox();
            TBL_Abschluss.SuspendLayout();
            GB_Abschluss_5.SuspendLayout();
            GB_Abschluss_4.SuspendLayout();
            GB_Abschluss_3.SuspendLayout();
            GB_Abschluss_2.SuspendLayout();
            GB_Abschluss_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TBL_Abschluss
            // 
            TBL_Abschluss.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TBL_Abschluss.ColumnCount = 1;
            TBL_Abschluss.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            TBL_Abschluss.Controls.Add(GB_Abschluss_5, 0, 4);
            TBL_Abschluss.Controls.Add(GB_Abschluss_4, 0, 3);
            TBL_Abschluss.Controls.Add(GB_Abschluss_3, 0, 2);
            TBL_Abschluss.Controls.Add(GB_Abschluss_2, 0, 1);
            TBL_Abschluss.Controls.Add(GB_Abschluss_1, 0, 0);
            TBL_Abschluss.ForeColor = System.Drawing.Color.White;
            TBL_Abschluss.Location = new System.Drawing.Point(3, 3);
            TBL_Abschluss.Name = "TBL_Abschluss";
            TBL_Abschluss.RowCount = 5;
            TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26F));
            TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26F));
            TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 26F));
            TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11F));
            TBL_Abschluss.Size = new System.Drawing.Size(494, 494);
            TBL_Abschluss.TabIndex = 0;
            // 
            // GB_Abschluss_5
            // 
            // 
            // GB_Abschluss_5.Controls
            // 
            GB_Abschluss_5.Controls.Add(LBL_GeraetSeriennummer);
            GB_Abschluss_5.Controls.Add(LBL_GeraetTyp);
            GB_Abschluss_5.Controls.Add(TBOX_GeraetBezeichnung);
            GB_Abschluss_5.Controls.Add(TBOX_GeraetNummer);
            GB_Abschluss_5.Dock = System.Windows.Forms.DockStyle.Fill;
            GB_Abschluss_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GB_Abschluss_5.Location = new System.Drawing.Point(3, 441);
            GB_Abschluss_5.Name = "GB_Abschluss_5";
            GB_Abschluss_5.Size = new System.Drawing.Size(488, 50);
            GB_Abschluss_5.TabIndex = 4;
            GB_Abschluss_5.TabStop = false;
            GB_Abschluss_5.Text = "Gerätedaten";
            // 
            // LBL_GeraetSeriennummer
            // 
            LBL_GeraetSeriennummer.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_GeraetSeriennummer.AutoSize = true;
            LBL_GeraetSeriennummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_GeraetSeriennummer.Location = new System.Drawing.Point(247, 22);
            LBL_GeraetSeriennummer.Name = "LBL_GeraetSeriennummer";
            LBL_GeraetSeriennummer.Size = new System.Drawing.Size(106, 15);
            LBL_GeraetSeriennummer.TabIndex = 30;
            LBL_GeraetSeriennummer.Text = "Seriennummer:";
            LBL_GeraetSeriennummer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_GeraetTyp
            // 
            LBL_GeraetTyp.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_GeraetTyp.AutoSize = true;
            LBL_GeraetTyp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_GeraetTyp.Location = new System.Drawing.Point(44, 19);
            LBL_GeraetTyp.Name = "LBL_GeraetTyp";
            LBL_GeraetTyp.Size = new System.Drawing.Size(33, 15);
            LBL_GeraetTyp.TabIndex = 29;
            LBL_GeraetTyp.Text = "Typ:";
            LBL_GeraetTyp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TBOX_GeraetBezeichnung
            // 
            TBOX_GeraetBezeichnung.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_GeraetBezeichnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_GeraetBezeichnung.Location = new System.Drawing.Point(121, 17);
            TBOX_GeraetBezeichnung.Name = "TBOX_GeraetBezeichnung";
            TBOX_GeraetBezeichnung.Size = new System.Drawing.Size(120, 22);
            TBOX_GeraetBezeichnung.TabIndex = 31;
            TBOX_GeraetBezeichnung.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_GeraetNummer
            // 
            TBOX_GeraetNummer.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_GeraetNummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_GeraetNummer.Location = new System.Drawing.Point(362, 17);
            TBOX_GeraetNummer.Name = "TBOX_GeraetNummer";
            TBOX_GeraetNummer.Size = new System.Drawing.Size(120, 22);
            TBOX_GeraetNummer.TabIndex = 32;
            TBOX_GeraetNummer.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // GB_Abschluss_4
            // 
            // 
            // GB_Abschluss_4.Controls
            // 
            GB_Abschluss_4.Controls.Add(TBOX_KundeLand);
            GB_Abschluss_4.Controls.Add(LBL_KundeLand);
            GB_Abschluss_4.Controls.Add(LBL_KundeFirma);
            GB_Abschluss_4.Controls.Add(LBL_KundeStrasse);
            GB_Abschluss_4.Controls.Add(LBL_KundePlz);
            GB_Abschluss_4.Controls.Add(LBL_KundeName);
            GB_Abschluss_4.Controls.Add(LBL_KundeVorname);
            GB_Abschluss_4.Controls.Add(LBL_KundeTelefon);
            GB_Abschluss_4.Controls.Add(LBL_KundeEmail);
            GB_Abschluss_4.Controls.Add(TBOX_KundeFirma);
            GB_Abschluss_4.Controls.Add(TBOX_KundeStrasse);
            GB_Abschluss_4.Controls.Add(TBOX_KundePlz);
            GB_Abschluss_4.Controls.Add(TBOX_KundeName);
            GB_Abschluss_4.Controls.Add(TBOX_KundeEmail);
            GB_Abschluss_4.Controls.Add(TBOX_KundeVorname);
            GB_Abschluss_4.Controls.Add(TBOX_KundeTelefon);
            GB_Abschluss_4.Dock = System.Windows.Forms.DockStyle.Fill;
            GB_Abschluss_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GB_Abschluss_4.Location = new System.Drawing.Point(3, 313);
            GB_Abschluss_4.Name = "GB_Abschluss_4";
            GB_Abschluss_4.Size = new System.Drawing.Size(488, 122);
            GB_Abschluss_4.TabIndex = 3;
            GB_Abschluss_4.TabStop = false;
            GB_Abschluss_4.Text = "Kundendaten";
            // 
            // TBOX_KundeLand
            // 
            TBOX_KundeLand.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_KundeLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_KundeLand.Location = new System.Drawing.Point(109, 94);
            TBOX_KundeLand.Name = "TBOX_KundeLand";
            TBOX_KundeLand.Size = new System.Drawing.Size(120, 22);
            TBOX_KundeLand.TabIndex = 38;
            TBOX_KundeLand.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // LBL_KundeLand
            // 
            LBL_KundeLand.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_KundeLand.AutoSize = true;
            LBL_KundeLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_KundeLand.Location = new System.Drawing.Point(27, 96);
            LBL_KundeLand.Name = "LBL_KundeLand";
            LBL_KundeLand.Size = new System.Drawing.Size(43, 15);
            LBL_KundeLand.TabIndex = 34;
            LBL_KundeLand.Text = "Land:";
            LBL_KundeLand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_KundeFirma
            // 
            LBL_KundeFirma.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_KundeFirma.AutoSize = true;
            LBL_KundeFirma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_KundeFirma.Location = new System.Drawing.Point(24, 23);
            LBL_KundeFirma.Name = "LBL_KundeFirma";
            LBL_KundeFirma.Size = new System.Drawing.Size(48, 15);
            LBL_KundeFirma.TabIndex = 27;
            LBL_KundeFirma.Text = "Firma:";
            LBL_KundeFirma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_KundeStrasse
            // 
            LBL_KundeStrasse.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_KundeStrasse.AutoSize = true;
            LBL_KundeStrasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_KundeStrasse.Location = new System.Drawing.Point(22, 47);
            LBL_KundeStrasse.Name = "LBL_KundeStrasse";
            LBL_KundeStrasse.Size = new System.Drawing.Size(53, 15);
            LBL_KundeStrasse.TabIndex = 28;
            LBL_KundeStrasse.Text = "Straße:";
            LBL_KundeStrasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_KundePlz
            // 
            LBL_KundePlz.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_KundePlz.AutoSize = true;
            LBL_KundePlz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_KundePlz.Location = new System.Drawing.Point(19, 71);
            LBL_KundePlz.Name = "LBL_KundePlz";
            LBL_KundePlz.Size = new System.Drawing.Size(59, 15);
            LBL_KundePlz.TabIndex = 29;
            LBL_KundePlz.Text = "PLZ/Ort:";
            LBL_KundePlz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_KundeName
            // 
            LBL_KundeName.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_KundeName.AutoSize = true;
            LBL_KundeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_KundeName.Location = new System.Drawing.Point(265, 23);
            LBL_KundeName.Name = "LBL_KundeName";
            LBL_KundeName.Size = new System.Drawing.Size(49, 15);
            LBL_KundeName.TabIndex = 30;
            LBL_KundeName.Text = "Name:";
            LBL_KundeName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_KundeVorname
            // 
            LBL_KundeVorname.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_KundeVorname.AutoSize = true;
            LBL_KundeVorname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_KundeVorname.Location = new System.Drawing.Point(255, 47);
            LBL_KundeVorname.Name = "LBL_KundeVorname";
            LBL_KundeVorname.Size = new System.Drawing.Size(68, 15);
            LBL_KundeVorname.TabIndex = 31;
            LBL_KundeVorname.Text = "Vorname:";
            LBL_KundeVorname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_KundeTelefon
            // 
            LBL_KundeTelefon.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_KundeTelefon.AutoSize = true;
            LBL_KundeTelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_KundeTelefon.Location = new System.Drawing.Point(260, 71);
            LBL_KundeTelefon.Name = "LBL_KundeTelefon";
            LBL_KundeTelefon.Size = new System.Drawing.Size(59, 15);
            LBL_KundeTelefon.TabIndex = 32;
            LBL_KundeTelefon.Text = "Telefon:";
            LBL_KundeTelefon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_KundeEmail
            // 
            LBL_KundeEmail.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_KundeEmail.AutoSize = true;
            LBL_KundeEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_KundeEmail.Location = new System.Drawing.Point(263, 96);
            LBL_KundeEmail.Name = "LBL_KundeEmail";
            LBL_KundeEmail.Size = new System.Drawing.Size(53, 15);
            LBL_KundeEmail.TabIndex = 33;
            LBL_KundeEmail.Text = "E-mail:";
            LBL_KundeEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TBOX_KundeFirma
            // 
            TBOX_KundeFirma.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_KundeFirma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_KundeFirma.Location = new System.Drawing.Point(109, 22);
            TBOX_KundeFirma.Name = "TBOX_KundeFirma";
            TBOX_KundeFirma.Size = new System.Drawing.Size(120, 22);
            TBOX_KundeFirma.TabIndex = 35;
            TBOX_KundeFirma.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_KundeStrasse
            // 
            TBOX_KundeStrasse.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_KundeStrasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_KundeStrasse.Location = new System.Drawing.Point(109, 46);
            TBOX_KundeStrasse.Name = "TBOX_KundeStrasse";
            TBOX_KundeStrasse.Size = new System.Drawing.Size(120, 22);
            TBOX_KundeStrasse.TabIndex = 36;
            TBOX_KundeStrasse.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_KundePlz
            // 
            TBOX_KundePlz.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_KundePlz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_KundePlz.Location = new System.Drawing.Point(109, 70);
            TBOX_KundePlz.Name = "TBOX_KundePlz";
            TBOX_KundePlz.Size = new System.Drawing.Size(120, 22);
            TBOX_KundePlz.TabIndex = 37;
            TBOX_KundePlz.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_KundeName
            // 
            TBOX_KundeName.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_KundeName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_KundeName.Location = new System.Drawing.Point(350, 22);
            TBOX_KundeName.Name = "TBOX_KundeName";
            TBOX_KundeName.Size = new System.Drawing.Size(120, 22);
            TBOX_KundeName.TabIndex = 39;
            TBOX_KundeName.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_KundeEmail
            // 
            TBOX_KundeEmail.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_KundeEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_KundeEmail.Location = new System.Drawing.Point(350, 94);
            TBOX_KundeEmail.Name = "TBOX_KundeEmail";
            TBOX_KundeEmail.Size = new System.Drawing.Size(120, 22);
            TBOX_KundeEmail.TabIndex = 42;
            TBOX_KundeEmail.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_KundeVorname
            // 
            TBOX_KundeVorname.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_KundeVorname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_KundeVorname.Location = new System.Drawing.Point(350, 46);
            TBOX_KundeVorname.Name = "TBOX_KundeVorname";
            TBOX_KundeVorname.Size = new System.Drawing.Size(120, 22);
            TBOX_KundeVorname.TabIndex = 40;
            TBOX_KundeVorname.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_KundeTelefon
            // 
            TBOX_KundeTelefon.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_KundeTelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_KundeTelefon.Location = new System.Drawing.Point(350, 70);
            TBOX_KundeTelefon.Name = "TBOX_KundeTelefon";
            TBOX_KundeTelefon.Size = new System.Drawing.Size(120, 22);
            TBOX_KundeTelefon.TabIndex = 41;
            TBOX_KundeTelefon.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // GB_Abschluss_3
            // 
            // 
            // GB_Abschluss_3.Controls
            // 
            GB_Abschluss_3.Controls.Add(TBOX_IntallateurLand);
            GB_Abschluss_3.Controls.Add(LBL_InstallateurLand);
            GB_Abschluss_3.Controls.Add(LBL_InstallateurFirma);
            GB_Abschluss_3.Controls.Add(LBL_InstallateurStrasse);
            GB_Abschluss_3.Controls.Add(LBL_InstallateurPlz);
            GB_Abschluss_3.Controls.Add(LBL_InstallateurName);
            GB_Abschluss_3.Controls.Add(LBL_InstallateurVorname);
            GB_Abschluss_3.Controls.Add(LBL_InstallateurTelefon);
            GB_Abschluss_3.Controls.Add(LBL_InstallateurEmail);
            GB_Abschluss_3.Controls.Add(TBOX_IntallateurFirma);
            GB_Abschluss_3.Controls.Add(TBOX_IntallateurStrasse);
            GB_Abschluss_3.Controls.Add(TBOX_IntallateurPlz);
            GB_Abschluss_3.Controls.Add(TBOX_IntallateurName);
            GB_Abschluss_3.Controls.Add(TBOX_IntallateurEmail);
            GB_Abschluss_3.Controls.Add(TBOX_IntallateurVorname);
            GB_Abschluss_3.Controls.Add(TBOX_IntallateurTelefon);
            GB_Abschluss_3.Dock = System.Windows.Forms.DockStyle.Fill;
            GB_Abschluss_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GB_Abschluss_3.Location = new System.Drawing.Point(3, 185);
            GB_Abschluss_3.Name = "GB_Abschluss_3";
            GB_Abschluss_3.Size = new System.Drawing.Size(488, 122);
            GB_Abschluss_3.TabIndex = 2;
            GB_Abschluss_3.TabStop = false;
            GB_Abschluss_3.Text = "Installateur";
            // 
            // TBOX_IntallateurLand
            // 
            TBOX_IntallateurLand.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_IntallateurLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_IntallateurLand.Location = new System.Drawing.Point(109, 92);
            TBOX_IntallateurLand.Name = "TBOX_IntallateurLand";
            TBOX_IntallateurLand.Size = new System.Drawing.Size(120, 22);
            TBOX_IntallateurLand.TabIndex = 30;
            TBOX_IntallateurLand.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // LBL_InstallateurLand
            // 
            LBL_InstallateurLand.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_InstallateurLand.AutoSize = true;
            LBL_InstallateurLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_InstallateurLand.Location = new System.Drawing.Point(27, 94);
            LBL_InstallateurLand.Name = "LBL_InstallateurLand";
            LBL_InstallateurLand.Size = new System.Drawing.Size(43, 15);
            LBL_InstallateurLand.TabIndex = 26;
            LBL_InstallateurLand.Text = "Land:";
            LBL_InstallateurLand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_InstallateurFirma
            // 
            LBL_InstallateurFirma.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_InstallateurFirma.AutoSize = true;
            LBL_InstallateurFirma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_InstallateurFirma.Location = new System.Drawing.Point(24, 21);
            LBL_InstallateurFirma.Name = "LBL_InstallateurFirma";
            LBL_InstallateurFirma.Size = new System.Drawing.Size(48, 15);
            LBL_InstallateurFirma.TabIndex = 19;
            LBL_InstallateurFirma.Text = "Firma:";
            LBL_InstallateurFirma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_InstallateurStrasse
            // 
            LBL_InstallateurStrasse.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_InstallateurStrasse.AutoSize = true;
            LBL_InstallateurStrasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_InstallateurStrasse.Location = new System.Drawing.Point(22, 45);
            LBL_InstallateurStrasse.Name = "LBL_InstallateurStrasse";
            LBL_InstallateurStrasse.Size = new System.Drawing.Size(53, 15);
            LBL_InstallateurStrasse.TabIndex = 20;
            LBL_InstallateurStrasse.Text = "Straße:";
            LBL_InstallateurStrasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_InstallateurPlz
            // 
            LBL_InstallateurPlz.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_InstallateurPlz.AutoSize = true;
            LBL_InstallateurPlz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_InstallateurPlz.Location = new System.Drawing.Point(19, 69);
            LBL_InstallateurPlz.Name = "LBL_InstallateurPlz";
            LBL_InstallateurPlz.Size = new System.Drawing.Size(59, 15);
            LBL_InstallateurPlz.TabIndex = 21;
            LBL_InstallateurPlz.Text = "PLZ/Ort:";
            LBL_InstallateurPlz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_InstallateurName
            // 
            LBL_InstallateurName.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_InstallateurName.AutoSize = true;
            LBL_InstallateurName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_InstallateurName.Location = new System.Drawing.Point(265, 21);
            LBL_InstallateurName.Name = "LBL_InstallateurName";
            LBL_InstallateurName.Size = new System.Drawing.Size(49, 15);
            LBL_InstallateurName.TabIndex = 22;
            LBL_InstallateurName.Text = "Name:";
            LBL_InstallateurName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_InstallateurVorname
            // 
            LBL_InstallateurVorname.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_InstallateurVorname.AutoSize = true;
            LBL_InstallateurVorname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_InstallateurVorname.Location = new System.Drawing.Point(255, 45);
            LBL_InstallateurVorname.Name = "LBL_InstallateurVorname";
            LBL_InstallateurVorname.Size = new System.Drawing.Size(68, 15);
            LBL_InstallateurVorname.TabIndex = 23;
            LBL_InstallateurVorname.Text = "Vorname:";
            LBL_InstallateurVorname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_InstallateurTelefon
            // 
            LBL_InstallateurTelefon.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_InstallateurTelefon.AutoSize = true;
            LBL_InstallateurTelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_InstallateurTelefon.Location = new System.Drawing.Point(260, 69);
            LBL_InstallateurTelefon.Name = "LBL_InstallateurTelefon";
            LBL_InstallateurTelefon.Size = new System.Drawing.Size(59, 15);
            LBL_InstallateurTelefon.TabIndex = 24;
            LBL_InstallateurTelefon.Text = "Telefon:";
            LBL_InstallateurTelefon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_InstallateurEmail
            // 
            LBL_InstallateurEmail.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_InstallateurEmail.AutoSize = true;
            LBL_InstallateurEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_InstallateurEmail.Location = new System.Drawing.Point(263, 94);
            LBL_InstallateurEmail.Name = "LBL_InstallateurEmail";
            LBL_InstallateurEmail.Size = new System.Drawing.Size(53, 15);
            LBL_InstallateurEmail.TabIndex = 25;
            LBL_InstallateurEmail.Text = "E-mail:";
            LBL_InstallateurEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TBOX_IntallateurFirma
            // 
            TBOX_IntallateurFirma.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_IntallateurFirma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_IntallateurFirma.Location = new System.Drawing.Point(109, 20);
            TBOX_IntallateurFirma.Name = "TBOX_IntallateurFirma";
            TBOX_IntallateurFirma.Size = new System.Drawing.Size(120, 22);
            TBOX_IntallateurFirma.TabIndex = 27;
            TBOX_IntallateurFirma.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_IntallateurStrasse
            // 
            TBOX_IntallateurStrasse.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_IntallateurStrasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_IntallateurStrasse.Location = new System.Drawing.Point(109, 44);
            TBOX_IntallateurStrasse.Name = "TBOX_IntallateurStrasse";
            TBOX_IntallateurStrasse.Size = new System.Drawing.Size(120, 22);
            TBOX_IntallateurStrasse.TabIndex = 28;
            TBOX_IntallateurStrasse.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_IntallateurPlz
            // 
            TBOX_IntallateurPlz.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_IntallateurPlz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_IntallateurPlz.Location = new System.Drawing.Point(109, 68);
            TBOX_IntallateurPlz.Name = "TBOX_IntallateurPlz";
            TBOX_IntallateurPlz.Size = new System.Drawing.Size(120, 22);
            TBOX_IntallateurPlz.TabIndex = 29;
            TBOX_IntallateurPlz.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_IntallateurName
            // 
            TBOX_IntallateurName.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_IntallateurName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_IntallateurName.Location = new System.Drawing.Point(350, 20);
            TBOX_IntallateurName.Name = "TBOX_IntallateurName";
            TBOX_IntallateurName.Size = new System.Drawing.Size(120, 22);
            TBOX_IntallateurName.TabIndex = 31;
            TBOX_IntallateurName.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_IntallateurEmail
            // 
            TBOX_IntallateurEmail.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_IntallateurEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_IntallateurEmail.Location = new System.Drawing.Point(350, 92);
            TBOX_IntallateurEmail.Name = "TBOX_IntallateurEmail";
            TBOX_IntallateurEmail.Size = new System.Drawing.Size(120, 22);
            TBOX_IntallateurEmail.TabIndex = 34;
            TBOX_IntallateurEmail.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_IntallateurVorname
            // 
            TBOX_IntallateurVorname.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_IntallateurVorname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_IntallateurVorname.Location = new System.Drawing.Point(350, 44);
            TBOX_IntallateurVorname.Name = "TBOX_IntallateurVorname";
            TBOX_IntallateurVorname.Size = new System.Drawing.Size(120, 22);
            TBOX_IntallateurVorname.TabIndex = 32;
            TBOX_IntallateurVorname.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_IntallateurTelefon
            // 
            TBOX_IntallateurTelefon.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_IntallateurTelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_IntallateurTelefon.Location = new System.Drawing.Point(350, 68);
            TBOX_IntallateurTelefon.Name = "TBOX_IntallateurTelefon";
            TBOX_IntallateurTelefon.Size = new System.Drawing.Size(120, 22);
            TBOX_IntallateurTelefon.TabIndex = 33;
            TBOX_IntallateurTelefon.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // GB_Abschluss_2
            // 
            // 
            // GB_Abschluss_2.Controls
            // 
            GB_Abschluss_2.Controls.Add(TBOX_PlanerLand);
            GB_Abschluss_2.Controls.Add(LBL_PlanerLand);
            GB_Abschluss_2.Controls.Add(LBL_PlanerFirma);
            GB_Abschluss_2.Controls.Add(LBL_PlanerStrasse);
            GB_Abschluss_2.Controls.Add(LBL_PlanerPlz);
            GB_Abschluss_2.Controls.Add(LBL_PlanerName);
            GB_Abschluss_2.Controls.Add(LBL_PlanerVorname);
            GB_Abschluss_2.Controls.Add(LBL_PlanerTelefon);
            GB_Abschluss_2.Controls.Add(LBL_PlanerEmail);
            GB_Abschluss_2.Controls.Add(TBOX_PlanerFirma);
            GB_Abschluss_2.Controls.Add(TBOX_PlanerStrasse);
            GB_Abschluss_2.Controls.Add(TBOX_PlanerPlz);
            GB_Abschluss_2.Controls.Add(TBOX_PlanerName);
            GB_Abschluss_2.Controls.Add(TBOX_PlanerEmail);
            GB_Abschluss_2.Controls.Add(TBOX_PlanerVorname);
            GB_Abschluss_2.Controls.Add(TBOX_PlanerTelefon);
            GB_Abschluss_2.Dock = System.Windows.Forms.DockStyle.Fill;
            GB_Abschluss_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GB_Abschluss_2.Location = new System.Drawing.Point(3, 57);
            GB_Abschluss_2.Name = "GB_Abschluss_2";
            GB_Abschluss_2.Size = new System.Drawing.Size(488, 122);
            GB_Abschluss_2.TabIndex = 1;
            GB_Abschluss_2.TabStop = false;
            GB_Abschluss_2.Text = "Planer";
            // 
            // TBOX_PlanerLand
            // 
            TBOX_PlanerLand.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_PlanerLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_PlanerLand.Location = new System.Drawing.Point(109, 92);
            TBOX_PlanerLand.Name = "TBOX_PlanerLand";
            TBOX_PlanerLand.Size = new System.Drawing.Size(120, 22);
            TBOX_PlanerLand.TabIndex = 18;
            TBOX_PlanerLand.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // LBL_PlanerLand
            // 
            LBL_PlanerLand.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_PlanerLand.AutoSize = true;
            LBL_PlanerLand.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_PlanerLand.Location = new System.Drawing.Point(27, 94);
            LBL_PlanerLand.Name = "LBL_PlanerLand";
            LBL_PlanerLand.Size = new System.Drawing.Size(43, 15);
            LBL_PlanerLand.TabIndex = 25;
            LBL_PlanerLand.Text = "Land:";
            LBL_PlanerLand.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_PlanerFirma
            // 
            LBL_PlanerFirma.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_PlanerFirma.AutoSize = true;
            LBL_PlanerFirma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_PlanerFirma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LBL_PlanerFirma.Location = new System.Drawing.Point(24, 21);
            LBL_PlanerFirma.Name = "LBL_PlanerFirma";
            LBL_PlanerFirma.Size = new System.Drawing.Size(48, 15);
            LBL_PlanerFirma.TabIndex = 11;
            LBL_PlanerFirma.Text = "Firma:";
            LBL_PlanerFirma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_PlanerStrasse
            // 
            LBL_PlanerStrasse.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_PlanerStrasse.AutoSize = true;
            LBL_PlanerStrasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_PlanerStrasse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LBL_PlanerStrasse.Location = new System.Drawing.Point(22, 45);
            LBL_PlanerStrasse.Name = "LBL_PlanerStrasse";
            LBL_PlanerStrasse.Size = new System.Drawing.Size(53, 15);
            LBL_PlanerStrasse.TabIndex = 12;
            LBL_PlanerStrasse.Text = "Straße:";
            LBL_PlanerStrasse.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_PlanerPlz
            // 
            LBL_PlanerPlz.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_PlanerPlz.AutoSize = true;
            LBL_PlanerPlz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_PlanerPlz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            LBL_PlanerPlz.Location = new System.Drawing.Point(19, 69);
            LBL_PlanerPlz.Name = "LBL_PlanerPlz";
            LBL_PlanerPlz.Size = new System.Drawing.Size(59, 15);
            LBL_PlanerPlz.TabIndex = 15;
            LBL_PlanerPlz.Text = "PLZ/Ort:";
            LBL_PlanerPlz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_PlanerName
            // 
            LBL_PlanerName.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_PlanerName.AutoSize = true;
            LBL_PlanerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_PlanerName.Location = new System.Drawing.Point(265, 21);
            LBL_PlanerName.Name = "LBL_PlanerName";
            LBL_PlanerName.Size = new System.Drawing.Size(49, 15);
            LBL_PlanerName.TabIndex = 17;
            LBL_PlanerName.Text = "Name:";
            LBL_PlanerName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_PlanerVorname
            // 
            LBL_PlanerVorname.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_PlanerVorname.AutoSize = true;
            LBL_PlanerVorname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_PlanerVorname.Location = new System.Drawing.Point(255, 45);
            LBL_PlanerVorname.Name = "LBL_PlanerVorname";
            LBL_PlanerVorname.Size = new System.Drawing.Size(68, 15);
            LBL_PlanerVorname.TabIndex = 19;
            LBL_PlanerVorname.Text = "Vorname:";
            LBL_PlanerVorname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_PlanerTelefon
            // 
            LBL_PlanerTelefon.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_PlanerTelefon.AutoSize = true;
            LBL_PlanerTelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_PlanerTelefon.Location = new System.Drawing.Point(260, 69);
            LBL_PlanerTelefon.Name = "LBL_PlanerTelefon";
            LBL_PlanerTelefon.Size = new System.Drawing.Size(59, 15);
            LBL_PlanerTelefon.TabIndex = 21;
            LBL_PlanerTelefon.Text = "Telefon:";
            LBL_PlanerTelefon.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_PlanerEmail
            // 
            LBL_PlanerEmail.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_PlanerEmail.AutoSize = true;
            LBL_PlanerEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_PlanerEmail.Location = new System.Drawing.Point(263, 94);
            LBL_PlanerEmail.Name = "LBL_PlanerEmail";
            LBL_PlanerEmail.Size = new System.Drawing.Size(53, 15);
            LBL_PlanerEmail.TabIndex = 23;
            LBL_PlanerEmail.Text = "E-mail:";
            LBL_PlanerEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TBOX_PlanerFirma
            // 
            TBOX_PlanerFirma.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_PlanerFirma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_PlanerFirma.Location = new System.Drawing.Point(109, 20);
            TBOX_PlanerFirma.Name = "TBOX_PlanerFirma";
            TBOX_PlanerFirma.Size = new System.Drawing.Size(120, 22);
            TBOX_PlanerFirma.TabIndex = 13;
            TBOX_PlanerFirma.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_PlanerStrasse
            // 
            TBOX_PlanerStrasse.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_PlanerStrasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_PlanerStrasse.Location = new System.Drawing.Point(109, 44);
            TBOX_PlanerStrasse.Name = "TBOX_PlanerStrasse";
            TBOX_PlanerStrasse.Size = new System.Drawing.Size(120, 22);
            TBOX_PlanerStrasse.TabIndex = 14;
            TBOX_PlanerStrasse.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_PlanerPlz
            // 
            TBOX_PlanerPlz.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_PlanerPlz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_PlanerPlz.Location = new System.Drawing.Point(109, 68);
            TBOX_PlanerPlz.Name = "TBOX_PlanerPlz";
            TBOX_PlanerPlz.Size = new System.Drawing.Size(120, 22);
            TBOX_PlanerPlz.TabIndex = 16;
            TBOX_PlanerPlz.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_PlanerName
            // 
            TBOX_PlanerName.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_PlanerName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_PlanerName.Location = new System.Drawing.Point(350, 20);
            TBOX_PlanerName.Name = "TBOX_PlanerName";
            TBOX_PlanerName.Size = new System.Drawing.Size(120, 22);
            TBOX_PlanerName.TabIndex = 20;
            TBOX_PlanerName.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_PlanerEmail
            // 
            TBOX_PlanerEmail.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_PlanerEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_PlanerEmail.Location = new System.Drawing.Point(350, 92);
            TBOX_PlanerEmail.Name = "TBOX_PlanerEmail";
            TBOX_PlanerEmail.Size = new System.Drawing.Size(120, 22);
            TBOX_PlanerEmail.TabIndex = 26;
            TBOX_PlanerEmail.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_PlanerVorname
            // 
            TBOX_PlanerVorname.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_PlanerVorname.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_PlanerVorname.Location = new System.Drawing.Point(350, 44);
            TBOX_PlanerVorname.Name = "TBOX_PlanerVorname";
            TBOX_PlanerVorname.Size = new System.Drawing.Size(120, 22);
            TBOX_PlanerVorname.TabIndex = 22;
            TBOX_PlanerVorname.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_PlanerTelefon
            // 
            TBOX_PlanerTelefon.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_PlanerTelefon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_PlanerTelefon.Location = new System.Drawing.Point(350, 68);
            TBOX_PlanerTelefon.Name = "TBOX_PlanerTelefon";
            TBOX_PlanerTelefon.Size = new System.Drawing.Size(120, 22);
            TBOX_PlanerTelefon.TabIndex = 24;
            TBOX_PlanerTelefon.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // GB_Abschluss_1
            // 
            // 
            // GB_Abschluss_1.Controls
            // 
            GB_Abschluss_1.Controls.Add(LBL_ProjektNummer);
            GB_Abschluss_1.Controls.Add(LBL_ProjektBezeichnung);
            GB_Abschluss_1.Controls.Add(TBOX_ProjektBezeichnung);
            GB_Abschluss_1.Controls.Add(TBOX_ProjektNummer);
            GB_Abschluss_1.Dock = System.Windows.Forms.DockStyle.Fill;
            GB_Abschluss_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            GB_Abschluss_1.Location = new System.Drawing.Point(3, 3);
            GB_Abschluss_1.Name = "GB_Abschluss_1";
            GB_Abschluss_1.Size = new System.Drawing.Size(488, 48);
            GB_Abschluss_1.TabIndex = 0;
            GB_Abschluss_1.TabStop = false;
            GB_Abschluss_1.Text = "Projektdaten";
            // 
            // LBL_ProjektNummer
            // 
            LBL_ProjektNummer.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_ProjektNummer.AutoSize = true;
            LBL_ProjektNummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_ProjektNummer.Location = new System.Drawing.Point(265, 20);
            LBL_ProjektNummer.Name = "LBL_ProjektNummer";
            LBL_ProjektNummer.Size = new System.Drawing.Size(66, 15);
            LBL_ProjektNummer.TabIndex = 8;
            LBL_ProjektNummer.Text = "Nummer:";
            LBL_ProjektNummer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_ProjektBezeichnung
            // 
            LBL_ProjektBezeichnung.Anchor = System.Windows.Forms.AnchorStyles.None;
            LBL_ProjektBezeichnung.AutoSize = true;
            LBL_ProjektBezeichnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            LBL_ProjektBezeichnung.Location = new System.Drawing.Point(10, 20);
            LBL_ProjektBezeichnung.Name = "LBL_ProjektBezeichnung";
            LBL_ProjektBezeichnung.Size = new System.Drawing.Size(94, 15);
            LBL_ProjektBezeichnung.TabIndex = 6;
            LBL_ProjektBezeichnung.Text = "Bezeichnung:";
            LBL_ProjektBezeichnung.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TBOX_ProjektBezeichnung
            // 
            TBOX_ProjektBezeichnung.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_ProjektBezeichnung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_ProjektBezeichnung.Location = new System.Drawing.Point(118, 18);
            TBOX_ProjektBezeichnung.Name = "TBOX_ProjektBezeichnung";
            TBOX_ProjektBezeichnung.Size = new System.Drawing.Size(120, 22);
            TBOX_ProjektBezeichnung.TabIndex = 5;
            TBOX_ProjektBezeichnung.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // TBOX_ProjektNummer
            // 
            TBOX_ProjektNummer.Anchor = System.Windows.Forms.AnchorStyles.None;
            TBOX_ProjektNummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TBOX_ProjektNummer.Location = new System.Drawing.Point(359, 18);
            TBOX_ProjektNummer.Name = "TBOX_ProjektNummer";
            TBOX_ProjektNummer.Size = new System.Drawing.Size(120, 22);
            TBOX_ProjektNummer.TabIndex = 7;
            TBOX_ProjektNummer.TextChanged += new System.EventHandler(TBoxTextChanged);
            // 
            // AbschlussView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Controls.Add(TBL_Abschluss);
            this.Name = "AbschlussView";
            this.Size = new System.Drawing.Size(500, 500);
            TBL_Abschluss.ResumeLayout(false);
            GB_Abschluss_5.ResumeLayout(false);
            GB_Abschluss_5.PerformLayout();
            GB_Abschluss_4.ResumeLayout(false);
            GB_Abschluss_4.PerformLayout();
            GB_Abschluss_3.ResumeLayout(false);
            GB_Abschluss_3.PerformLayout();
            GB_Abschluss_2.ResumeLayout(false);
            GB_Abschluss_2.PerformLayout();
            GB_Abschluss_1.ResumeLayout(false);
            GB_Abschluss_1.PerformLayout();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Builds the control tree, then applies the group box colours and parenting.
        /// </summary>
        public AbschlussView()
        {

            // Must run first, because the following lines dereference the controls it creates.
            InitializeComponent();
            // White caption text for each group box, matching the white ForeColor on the table.
            GB_Abschluss_1.ForeColor = System.Drawing.Color.White;
            GB_Abschluss_2.ForeColor = System.Drawing.Color.White;
            GB_Abschluss_3.ForeColor = System.Drawing.Color.White;
            GB_Abschluss_4.ForeColor = System.Drawing.Color.White;
            GB_Abschluss_5.ForeColor = System.Drawing.Color.White;

            // Assigns GB_Abschluss_1 as parent of the project text boxes and labels, the same
            // group box InitializeComponent added them to. ResizeToFit then positions them in that
            // group box's coordinates.
            TBOX_ProjektBezeichnung.Parent = GB_Abschluss_1;
            TBOX_ProjektNummer.Parent = GB_Abschluss_1;

            LBL_ProjektBezeichnung.Parent = GB_Abschluss_1;
            LBL_ProjektNummer.Parent = GB_Abschluss_1;

        }
        #endregion

        

        #region ResizeToFit

        // +++++ ResizeToFit
        // Methode, um alle Größenanpassungen vorzunehmen
        public void ResizeToFit()
        {
            // Requires a non-null Parent; calling this before the control is placed in a container
            // throws NullReferenceException.
            this.Width = this.Parent.Width; // Breite auf Breite des Parents fixieren
            this.Height = this.Parent.Height; // Höhe auf Höhe des Parents fixieren

            // Resizing the table relays out its percent rows, and the Fill-docked group boxes take
            // their new sizes from them. The Width and Height values read below therefore only
            // hold if this runs first.
            TBL_Abschluss.Width = this.Parent.Width; // Breite auf Breite des Parents fixieren
            TBL_Abschluss.Height = this.Parent.Height; // Höhe auf Höhe des Parents fixieren

            // Beschriftungen und Textboxen der Projektdaten

            LBL_ProjektBezeichnung.Top = GB_Abschluss_1.Top + GB_Abschluss_1.Height / 2 - LBL_ProjektBezeichnung.Height / 2; // Überschrift Label
            // GB_Abschluss_1.Left is the group box's offset inside the table, 3 with the default
            // margin, so the label lands at x = 8.
            LBL_ProjektBezeichnung.Left = GB_Abschluss_1.Left + 5;                                                               // Überschrift Label

            // Vertically centred: with the group's Top at 3, Height 48 and label Height 15, Top =
            // 3 + 24 − 7 = 20.
            LBL_ProjektNummer.Top = GB_Abschluss_1.Top + GB_Abschluss_1.Height / 2 - LBL_ProjektNummer.Height / 2; // Überschrift Label
            // The group box is split at its midpoint. The right-hand label starts 5 pixels past
            // it, for example 488 / 2 + 5 = 249.
            LBL_ProjektNummer.Left = GB_Abschluss_1.Width / 2 + 5;                                                     // Überschrift Label

            TBOX_ProjektBezeichnung.Top = GB_Abschluss_1.Top + GB_Abschluss_1.Height / 2 - TBOX_ProjektBezeichnung.Height / 2; // Inhalt Projektbezeichnung
            // Left-column text boxes all start at a fixed x of 120, leaving room for the labels.
            TBOX_ProjektBezeichnung.Left = 120; // Inhalt Projektbezeichnung
            // Fills up to the midpoint. For Width 488 this gives 244 − 120 = 124, spanning 120 to
            // 244.
            TBOX_ProjektBezeichnung.Width = GB_Abschluss_1.Width / 2 - 120; // Inhalt Projektbezeichnung

            TBOX_ProjektNummer.Top = GB_Abschluss_1.Top + GB_Abschluss_1.Height / 2 - TBOX_ProjektNummer.Height / 2; // Inhalt Projektnummer
            // Right-column boxes start 120 past the midpoint, for example 244 + 120 = 364.
            TBOX_ProjektNummer.Left = GB_Abschluss_1.Width / 2 + 120; // Inhalt Projektnummer
            // 125 instead of 120 leaves a 5-pixel gap at the right edge. With Width 488 the box
            // spans 364 to 483.
            TBOX_ProjektNummer.Width = GB_Abschluss_1.Width / 2 - 125; // Inhalt Projektnummer

            // Added to every text box Top below, shifting each box down so its middle lines up
            // with its label's middle.
            int puffer = 5; // Puffer zwischen Textboxen

            // Planer

            LBL_PlanerFirma.Top = GB_Abschluss_2.Height / 5; // Überschrift Label
            // Label rows sit at 1/5 to 4/5 of the group height. For Height 122, 122 / 5 = 24 gives
            // rows at 24, 48, 72 and 96. The top fifth stays free for the group caption, and a
            // 15-pixel label at 96 ends at 111, inside 122.
            LBL_PlanerFirma.Left = GB_Abschluss_2.Left + 5; // Überschrift Label

            // Integer division happens before the multiply, so all rows are exact multiples of one
            // step: 2 × 24 = 48, not 2 × 122 / 5 = 48.8.
            LBL_PlanerStrasse.Top = 2 * (GB_Abschluss_2.Height / 5); // Überschrift Label
            LBL_PlanerStrasse.Left = GB_Abschluss_2.Left + 5; // Überschrift Label

            LBL_PlanerPlz.Top = 3 * (GB_Abschluss_2.Height / 5); // Überschrift Label
            LBL_PlanerPlz.Left = GB_Abschluss_2.Left + 5; // Überschrift Label

            LBL_PlanerLand.Top = 4 * (GB_Abschluss_2.Height / 5); // Überschrift Label
            LBL_PlanerLand.Left = GB_Abschluss_2.Left + 5; // Überschrift Label


            // Worked example for Height 122 and text box Height 22: 24 − 11 + 5 = 18. The box
            // spans 18 to 40 around the label's 24 to 39, so both are centred near y = 30.
            TBOX_PlanerFirma.Top = GB_Abschluss_2.Height / 5 - TBOX_PlanerFirma.Height / 2 + puffer; // Inhalt Planer Firma
            TBOX_PlanerFirma.Left = 120; // Inhalt Planer Firma
            // Same half-width rule as the project row: the left column ends at the group box
            // midpoint.
            TBOX_PlanerFirma.Width = GB_Abschluss_2.Width / 2 - 120; // Inhalt Planer Firma

            TBOX_PlanerStrasse.Top = 2 * (GB_Abschluss_2.Height / 5) - TBOX_PlanerStrasse.Height / 2 + puffer; // Inhalt Planer Strasse
            TBOX_PlanerStrasse.Left = 120; // Inhalt Planer Strasse
            TBOX_PlanerStrasse.Width = GB_Abschluss_2.Width / 2 - 120; // Inhalt Planer Strasse

            TBOX_PlanerPlz.Top = 3 * (GB_Abschluss_2.Height / 5) - TBOX_PlanerPlz.Height / 2 + puffer; // Inhalt Planer Plz
            TBOX_PlanerPlz.Left = 120; // Inhalt Planer Plz
            TBOX_PlanerPlz.Width = GB_Abschluss_2.Width / 2 - 120; // Inhalt Planer Plz

            TBOX_PlanerLand.Top = 4 * (GB_Abschluss_2.Height / 5) - TBOX_PlanerLand.Height / 2 + puffer; // Inhalt Planer Land
            TBOX_PlanerLand.Left = 120; // Inhalt Planer Land
            TBOX_PlanerLand.Width = GB_Abschluss_2.Width / 2 - 120; // Inhalt Planer Land



            // The right column repeats the four row heights of the left column, offset to the
            // right half.
            LBL_PlanerName.Top = GB_Abschluss_2.Height / 5; // Überschrift Label
            LBL_PlanerName.Left = GB_Abschluss_2.Width / 2 + 5; // Überschrift Label

            LBL_PlanerVorname.Top = 2 * (GB_Abschluss_2.Height / 5); // Überschrift Label
            LBL_PlanerVorname.Left = GB_Abschluss_2.Width / 2 + 5; // Überschrift Label

            LBL_PlanerTelefon.Top = 3 * (GB_Abschluss_2.Height / 5); // Überschrift Label
            LBL_PlanerTelefon.Left = GB_Abschluss_2.Width / 2 + 5; // Überschrift Label

            LBL_PlanerEmail.Top = 4 * (GB_Abschluss_2.Height / 5); // Überschrift Label
            LBL_PlanerEmail.Left = GB_Abschluss_2.Width / 2 + 5; // Überschrift Label


            // Same vertical formula as the left column, so a row's left and right boxes always
            // share one Top.
            TBOX_PlanerName.Top = GB_Abschluss_2.Height / 5 - TBOX_PlanerName.Height / 2 + puffer; // Inhalt Planer Name
            // Identical to the project row's right column, so right-hand boxes line up vertically
            // across all groups of equal width.
            TBOX_PlanerName.Left = GB_Abschluss_2.Width / 2 + 120; // Inhalt Planer Name
            // Keeps the 5-pixel right margin; a group narrower than 250 pixels would give a zero
            // or negative width here.
            TBOX_PlanerName.Width = GB_Abschluss_2.Width / 2 - 125; // Inhalt Planer Name

            TBOX_PlanerVorname.Top = 2 * (GB_Abschluss_2.Height / 5) - TBOX_PlanerVorname.Height / 2 + puffer; // Inhalt Planer Vorname
            TBOX_PlanerVorname.Left = GB_Abschluss_2.Width / 2 + 120; // Inhalt Planer Vorname
            TBOX_PlanerVorname.Width = GB_Abschluss_2.Width / 2 - 125; // Inhalt Planer Vorname

            TBOX_PlanerTelefon.Top = 3 * (GB_Abschluss_2.Height / 5) - TBOX_PlanerTelefon.Height / 2 + puffer; // Inhalt Planer Telefon
            TBOX_PlanerTelefon.Left = GB_Abschluss_2.Width / 2 + 120; // Inhalt Planer Telefon
            TBOX_PlanerTelefon.Width = GB_Abschluss_2.Width / 2 - 125; // Inhalt Planer Telefon

            TBOX_PlanerEmail.Top = 4 * (GB_Abschluss_2.Height / 5) - TBOX_PlanerEmail.Height / 2 + puffer; // Inhalt Planer Email
            TBOX_PlanerEmail.Left = GB_Abschluss_2.Width / 2 + 120; // Inhalt Planer Email
            TBOX_PlanerEmail.Width = GB_Abschluss_2.Width / 2 - 125; // Inhalt Planer Email



            // Installateur

            LBL_InstallateurFirma.Top = GB_Abschluss_3.Height / 5; // Überschrift Label
            // The installer group repeats the planner scheme exactly, reading GB_Abschluss_3
            // instead of GB_Abschluss_2.
            LBL_InstallateurFirma.Left = GB_Abschluss_3.Left + 5; // Überschrift Label

            LBL_InstallateurStrasse.Top = 2 * (GB_Abschluss_3.Height / 5); // Überschrift Label
            LBL_InstallateurStrasse.Left = GB_Abschluss_3.Left + 5; // Überschrift Label

            LBL_InstallateurPlz.Top = 3 * (GB_Abschluss_3.Height / 5); // Überschrift Label
            LBL_InstallateurPlz.Left = GB_Abschluss_3.Left + 5; // Überschrift Label

            LBL_InstallateurLand.Top = 4 * (GB_Abschluss_3.Height / 5); // Überschrift Label
            LBL_InstallateurLand.Left = GB_Abschluss_3.Left + 5; // Überschrift Label


            // Same centring formula, so with equal group heights these boxes match the planner
            // boxes pixel for pixel.
            TBOX_IntallateurFirma.Top = GB_Abschluss_3.Height / 5 - TBOX_IntallateurFirma.Height / 2 + puffer; // Inhalt Installateur Firma
            TBOX_IntallateurFirma.Left = 120; // Inhalt Installateur Firma
            TBOX_IntallateurFirma.Width = GB_Abschluss_3.Width / 2 - 120; // Inhalt Installateur Firma

            TBOX_IntallateurStrasse.Top = 2 * (GB_Abschluss_3.Height / 5) - TBOX_IntallateurStrasse.Height / 2 + puffer; // Inhalt Installateur Strasse
            TBOX_IntallateurStrasse.Left = 120; // Inhalt Installateur Strasse
            TBOX_IntallateurStrasse.Width = GB_Abschluss_3.Width / 2 - 120; // Inhalt Installateur Strasse

            TBOX_IntallateurPlz.Top = 3 * (GB_Abschluss_3.Height / 5) - TBOX_IntallateurPlz.Height / 2 + puffer; // Inhalt Installateur Plz
            TBOX_IntallateurPlz.Left = 120; // Inhalt Installateur Plz
            TBOX_IntallateurPlz.Width = GB_Abschluss_3.Width / 2 - 120; // Inhalt Installateur Plz

            TBOX_IntallateurLand.Top = 4 * (GB_Abschluss_3.Height / 5) - TBOX_IntallateurLand.Height / 2 + puffer; // Inhalt Installateur Land
            TBOX_IntallateurLand.Left = 120; // Inhalt Installateur Land
            TBOX_IntallateurLand.Width = GB_Abschluss_3.Width / 2 - 120; // Inhalt Installateur Land



            // The right column uses the same 1/5 steps of GB_Abschluss_3's height.
            LBL_InstallateurName.Top = GB_Abschluss_3.Height / 5; // Überschrift Label
            LBL_InstallateurName.Left = GB_Abschluss_3.Width / 2 + 5; // Überschrift Label

            LBL_InstallateurVorname.Top = 2 * (GB_Abschluss_3.Height / 5); // Überschrift Label
            LBL_InstallateurVorname.Left = GB_Abschluss_3.Width / 2 + 5; // Überschrift Label

            LBL_InstallateurTelefon.Top = 3 * (GB_Abschluss_3.Height / 5); // Überschrift Label
            LBL_InstallateurTelefon.Left = GB_Abschluss_3.Width / 2 + 5; // Überschrift Label

            LBL_InstallateurEmail.Top = 4 * (GB_Abschluss_3.Height / 5); // Überschrift Label
            LBL_InstallateurEmail.Left = GB_Abschluss_3.Width / 2 + 5; // Überschrift Label


            // Note that the installer text box fields are named Intallateur while the labels use
            // Installateur.
            TBOX_IntallateurName.Top = GB_Abschluss_3.Height / 5 - TBOX_IntallateurName.Height / 2 + puffer; // Inhalt Installateur Name
            TBOX_IntallateurName.Left = GB_Abschluss_3.Width / 2 + 120; // Inhalt Installateur Name
            TBOX_IntallateurName.Width = GB_Abschluss_3.Width / 2 - 125; // Inhalt Installateur Name

            TBOX_IntallateurVorname.Top = 2 * (GB_Abschluss_3.Height / 5) - TBOX_IntallateurVorname.Height / 2 + puffer; // Inhalt Installateur Vorname
            TBOX_IntallateurVorname.Left = GB_Abschluss_3.Width / 2 + 120; // Inhalt Installateur Vorname
            TBOX_IntallateurVorname.Width = GB_Abschluss_3.Width / 2 - 125; // Inhalt Installateur Vorname

            TBOX_IntallateurTelefon.Top = 3 * (GB_Abschluss_3.Height / 5) - TBOX_IntallateurTelefon.Height / 2 + puffer; // Inhalt Installateur Telefon
            TBOX_IntallateurTelefon.Left = GB_Abschluss_3.Width / 2 + 120; // Inhalt Installateur Telefon
            TBOX_IntallateurTelefon.Width = GB_Abschluss_3.Width / 2 - 125; // Inhalt Installateur Telefon

            TBOX_IntallateurEmail.Top = 4 * (GB_Abschluss_3.Height / 5) - TBOX_IntallateurEmail.Height / 2 + puffer; // Inhalt Installateur Email
            TBOX_IntallateurEmail.Left = GB_Abschluss_3.Width / 2 + 120; // Inhalt Installateur Email
            TBOX_IntallateurEmail.Width = GB_Abschluss_3.Width / 2 - 125; // Inhalt Installateur Email


            // Kunde

            LBL_KundeFirma.Top = GB_Abschluss_4.Height / 5; // Überschrift Label
            // The customer group again follows the planner scheme, based on GB_Abschluss_4's size.
            LBL_KundeFirma.Left = GB_Abschluss_4.Left + 5; // Überschrift Label

            LBL_KundeStrasse.Top = 2 * (GB_Abschluss_4.Height / 5); // Überschrift Label
            LBL_KundeStrasse.Left = GB_Abschluss_4.Left + 5; // Überschrift Label

            LBL_KundePlz.Top = 3 * (GB_Abschluss_4.Height / 5); // Überschrift Label
            LBL_KundePlz.Left = GB_Abschluss_4.Left + 5; // Überschrift Label

            LBL_KundeLand.Top = 4 * (GB_Abschluss_4.Height / 5); // Überschrift Label
            LBL_KundeLand.Left = GB_Abschluss_4.Left + 5; // Überschrift Label


            // A 122-pixel group gives Top 18 here, as in the other address groups.
            TBOX_KundeFirma.Top = GB_Abschluss_4.Height / 5 - TBOX_KundeFirma.Height / 2 + puffer; // Inhalt Kunde Firma
            TBOX_KundeFirma.Left = 120; // Inhalt Kunde Firma
            TBOX_KundeFirma.Width = GB_Abschluss_4.Width / 2 - 120; // Inhalt Kunde Firma

            TBOX_KundeStrasse.Top = 2 * (GB_Abschluss_4.Height / 5) - TBOX_KundeStrasse.Height / 2 + puffer; // Inhalt Kunde Strasse
            TBOX_KundeStrasse.Left = 120; // Inhalt Kunde Strasse
            TBOX_KundeStrasse.Width = GB_Abschluss_4.Width / 2 - 120; // Inhalt Kunde Strasse

            TBOX_KundePlz.Top = 3 * (GB_Abschluss_4.Height / 5) - TBOX_KundePlz.Height / 2 + puffer; // Inhalt Kunde Plz
            TBOX_KundePlz.Left = 120; // Inhalt Kunde Plz
            TBOX_KundePlz.Width = GB_Abschluss_4.Width / 2 - 120; // Inhalt Kunde Plz

            TBOX_KundeLand.Top = 4 * (GB_Abschluss_4.Height / 5) - TBOX_KundeLand.Height / 2 + puffer; // Inhalt Kunde Land
            TBOX_KundeLand.Left = 120; // Inhalt Kunde Land
            TBOX_KundeLand.Width = GB_Abschluss_4.Width / 2 - 120; // Inhalt Kunde Land



            // Right-hand labels in the customer group start 5 pixels past GB_Abschluss_4's
            // midpoint.
            LBL_KundeName.Top = GB_Abschluss_4.Height / 5; // Überschrift Label
            LBL_KundeName.Left = GB_Abschluss_4.Width / 2 + 5; // Überschrift Label

            LBL_KundeVorname.Top = 2 * (GB_Abschluss_4.Height / 5); // Überschrift Label
            LBL_KundeVorname.Left = GB_Abschluss_4.Width / 2 + 5; // Überschrift Label

            LBL_KundeTelefon.Top = 3 * (GB_Abschluss_4.Height / 5); // Überschrift Label
            LBL_KundeTelefon.Left = GB_Abschluss_4.Width / 2 + 5; // Überschrift Label

            LBL_KundeEmail.Top = 4 * (GB_Abschluss_4.Height / 5); // Überschrift Label
            LBL_KundeEmail.Left = GB_Abschluss_4.Width / 2 + 5; // Überschrift Label


            // Top is shared with TBOX_KundeFirma, keeping the first row level across both halves.
            TBOX_KundeName.Top = GB_Abschluss_4.Height / 5 - TBOX_KundeName.Height / 2 + puffer; // Inhalt Kunde Name
            TBOX_KundeName.Left = GB_Abschluss_4.Width / 2 + 120; // Inhalt Kunde Name
            TBOX_KundeName.Width = GB_Abschluss_4.Width / 2 - 125; // Inhalt Kunde Name

            TBOX_KundeVorname.Top = 2 * (GB_Abschluss_4.Height / 5) - TBOX_KundeVorname.Height / 2 + puffer; // Inhalt Kunde Vorname
            TBOX_KundeVorname.Left = GB_Abschluss_4.Width / 2 + 120; // Inhalt Kunde Vorname
            TBOX_KundeVorname.Width = GB_Abschluss_4.Width / 2 - 125; // Inhalt Kunde Vorname

            TBOX_KundeTelefon.Top = 3 * (GB_Abschluss_4.Height / 5) - TBOX_KundeTelefon.Height / 2 + puffer; // Inhalt Kunde Telefon
            TBOX_KundeTelefon.Left = GB_Abschluss_4.Width / 2 + 120; // Inhalt Kunde Telefon
            TBOX_KundeTelefon.Width = GB_Abschluss_4.Width / 2 - 125; // Inhalt Kunde Telefon

            TBOX_KundeEmail.Top = 4 * (GB_Abschluss_4.Height / 5) - TBOX_KundeEmail.Height / 2 + puffer; // Inhalt Kunde Email
            TBOX_KundeEmail.Left = GB_Abschluss_4.Width / 2 + 120; // Inhalt Kunde Email
            TBOX_KundeEmail.Width = GB_Abschluss_4.Width / 2 - 125; // Inhalt Kunde Email

            // Geräteinfos

            LBL_GeraetTyp.Top = 2 * (GB_Abschluss_5.Height / 4);
            // Unlike the address groups, the device group has one row at 2 × (Height / 4), roughly
            // half its height. For Height 50, 50 / 4 = 12 gives a label Top of 24.
            LBL_GeraetTyp.Left = GB_Abschluss_5.Left + 5;

            // Same row as the type label, in the right half.
            LBL_GeraetSeriennummer.Top = 2 * (GB_Abschluss_5.Height / 4);
            LBL_GeraetSeriennummer.Left = GB_Abschluss_5.Width / 2 + 5;

            // For Height 50: 24 − 11 + 5 = 18. The 22-pixel box then spans 18 to 40, inside the
            // 50-pixel group.
            TBOX_GeraetBezeichnung.Top = 2 * (GB_Abschluss_5.Height / 4) - TBOX_GeraetBezeichnung.Height / 2 + puffer;
            TBOX_GeraetBezeichnung.Left = 120;
            TBOX_GeraetBezeichnung.Width = GB_Abschluss_5.Width / 2 - 120;

            // Shares the row and the 5-pixel shift with TBOX_GeraetBezeichnung.
            TBOX_GeraetNummer.Top = 2 * (GB_Abschluss_5.Height / 4) - TBOX_GeraetNummer.Height / 2 + puffer;
            // Right-column rule as in the other groups: 120 past the midpoint, 5 pixels short of
            // the right edge.
            TBOX_GeraetNummer.Left = GB_Abschluss_5.Width / 2 + 120;
            TBOX_GeraetNummer.Width = GB_Abschluss_5.Width / 2 - 125;
        }


        #endregion

        #region EventHandler
        /// <summary>
        /// Shared by every text box on the panel. It ignores sender and e, so callers learn that
        /// something changed but not which field. It reports this control as the sender.
        /// </summary>
        private void TBoxTextChanged(object sender, System.EventArgs e) // EventHandler um sobald sich Inhalt einer Textbox ändert Infos zu Inbetriebnahme zu aktualisieren
        {
            // Invoked without a null check. If either delegate field is unassigned when a text
            // changes, including a programmatic Text assignment, this throws
            // NullReferenceException.
            OnDisplayOkButton(this, EventArgs.Empty); 
            // Runs after OnDisplayOkButton. If the first callback throws, this one is not reached.
            OnUpdateInbetriebnahmeInfos(this, EventArgs.Empty); 
        }


        #endregion
    }
} 
