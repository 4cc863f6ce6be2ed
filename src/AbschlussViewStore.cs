using System;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using HERMES.Interface;
using PdfSharp;
namespace QuadeRo
{
    public partial class AbschlussViewStore : UserControl
    {
        /// <summary>
        /// Layout sizes in XGraphics points for an A4 page of 595 x 842. The three header boxes add
        /// up to 135 + 300 + 135 = 570, the notes width, and MY_RECT_HALF_LINE is 570 / 2 = 285.
        /// </summary>
        private enum ScreenDimensions_e { MY_RECT_UPPER_LEFT_WIDTH = 135, MY_RECT_UPPER_LEFT_HEIGHT = 50, MY_RECT_UPPER_MIDDLE_WIDTH = 300, MY_RECT_UPPER_MIDDLE_HEIGHT = 50, MY_RECT_UPPER_RIGHT_WIDTH = 135, MY_RECT_UPPER_RIGHT_HEIGHT = 50, MY_BLOCK_SPACE = 40, MY_LINE_SPACE = 20, MY_HEADING_SPACE = 15, MY_LINE_START = 10, MY_HEADING_TEXT_START = 20, MY_RECT_HALF_LINE = 285, MY_RECT_TEXT_LINE_HIGHT = 20, MY_NOTES_HEIGHT = 200, MY_NOTES_WIDTH = 570, MY_LETTER_SPACE = 2, MY_FOOTER_START = 810 };

        public EventHandler OnDisplayOkButton;
        public HERMESParaInterface Ifc;
        public Konfiguration Konfig;

        /* Texte fü Einstellungs-Elemente zur Zusammenstellung des PDF */
        private String[] Pdf_EinstellungselementeTexte = {Properties.Resources.PDF_TXT_EinstellungenGrundeinstellung,
                                                          Properties.Resources.PDF_TXT_EinstellungenLüftung,
                                                          Properties.Resources.PDF_TXT_Dummy1,
                                                          Properties.Resources.PDF_TXT_EinstellungenTemperaturen,
                                                          Properties.Resources.PDF_TXT_EinstellungenSolar,
                                                          Properties.Resources.PDF_TXT_EinstellungenSoleEwt,
                                                          Properties.Resources.PDF_TXT_EinstellungenOfen,
                                                          Properties.Resources.PDF_TXT_EinstellungenGsm,
                                                          Properties.Resources.PDF_TXT_EinstellungenKnx,
                                                          Properties.Resources.PDF_TXT_Dummy2,
                                                          Properties.Resources.PDF_TXT_Dummy3,
                                                          Properties.Resources.PDF_TXT_Dummy4,
                                                          Properties.Resources.PDF_TXT_Dummy5,
                                                          Properties.Resources.PDF_TXT_Dummy6};

        /* Texte fü Abfrage-Elemente im Tab "Start" zur Zusammenstellung des PDF */
        private String[] Pdf_AbfrageelementeTexte = {Properties.Resources.PDF_TXT_AbfrageLüftung,
                                                     Properties.Resources.PDF_TXT_AbfrageTemperaturen,
                                                     Properties.Resources.PDF_TXT_AbfrageSchaltzustaende,
                                                     Properties.Resources.PDF_TXT_AbfrageBetriebsstunden,
                                                     Properties.Resources.PDF_TXT_AbfrageSoftware,
                                                     Properties.Resources.PDF_TXT_AbfrageFehler,
                                                     Properties.Resources.PDF_TXT_AbfrageHinweise,
                                                     Properties.Resources.PDF_TXT_AbfrageFilter };

        /* Hardware-Informationsstrings zur Ausgabe im ersten Tab */
        private String[] Pdf_HardwareInfoTexte = {
                                   "Firmware Version", 
                                   "Firmware Checksum", 
                                   "Firmware Größe",
                                   "Produkt ID",
                                   "Hardware ID",
                                   "Device ID", 
                                   "MAC-Adresse",
                                   "Seriennummer"
                                   };
        /// <summary>
        /// Values index Pdf_HardwareInfoTexte, so both must keep the same order; INFO_COUNT is 8,
        /// the length of that array.
        /// </summary>
        private enum HardwareInfo_e { INFO_FIRMWARE_VERSION, INFO_FIRMWARE_CHECKSUM, INFO_FIRMWARE_SIZE, INFO_PRODUCT_ID, INFO_HARDWARE_ID, INFO_DEVICE_ID, INFO_MAC_ADRESSE, INFO_SERIENNUMMER, INFO_COUNT};

        //Initialisierung GUI
        public AbschlussViewStore()
        {
            InitializeComponent();
            GB_Abschluss_1.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Needs a Parent; calling this before the control has been added to one throws
        /// NullReferenceException.
        /// </summary>
        public void ResizeToFit()
        {
            this.Width = Parent.Width;
            this.Height = Parent.Height;
            TBL_Abschluss.Width = Parent.Width;
            TBL_Abschluss.Height = Parent.Height;
        }

        private void TBoxTextChanged(object sender, EventArgs e)
        {
            // The field is invoked without a null check, so a handler must be assigned before this
            // runs.
            OnDisplayOkButton(this, EventArgs.Empty);
        }

        public PdfPage CreateNewPage(PdfDocument Doc)
        {
            // AddPage appends, so pages appear in the order this method is called.
            var myPage = Doc.AddPage();
            myPage.Size = PageSize.A4;
            return myPage;
        }

        public XGraphics CreateGraphic(PdfPage page)
        {
            // The caller owns the returned XGraphics and should dispose it once drawing on the
            // page is done.
            XGraphics gfx = XGraphics.FromPdfPage(page);
            return gfx;
        }

        /* Ruecksetzen des Fensterzustands auf Anfangswerte */
        public void ResetWindowState()
        {
            /* Auflistung  und Ruecksetzen aller Labels auf Anfangswerte */
            this.LBL_EinstellungenLaden.Text = "Einstellungen laden...OK";
            // Each text already ends in OK while hidden, so making a label visible marks that step
            // as done; the designer texts without OK are not seen after a reset.
            this.LBL_EinstellungenLaden.Visible = false;

            this.LBL_Speicherpfad.Text = "Speicherpfad auswählen...OK";
            this.LBL_Speicherpfad.Visible = false;

            this.LBL_EinstellungenSpeichern.Text = "Einstellungen speichern...OK";
            this.LBL_EinstellungenSpeichern.Visible = false;

            this.LBL_PDFerzeugen.Text = "PDF erzeugen...OK";
            this.LBL_PDFerzeugen.Visible = false;

            this.LBL_PDFspeichern.Text = "PDF speichern...OK";
            this.LBL_PDFspeichern.Visible = false;
        }

        /* OK im letzten Schritt (GalvavanForm.OnAbschlussSaveData): Bericht erstellen und speichern.
           Platzhalter, damit GalvavanForm baut; der Bericht selbst ist noch offen. */
        public void OnOkButtonPresssed(object sender, EventArgs e)
        {
        }
    }
}
