/*
 * Runs the last step of a workflow as a visible checklist: it reads the device settings, asks for
 * a target file, writes the parameters next to it as XML, then builds and saves an A4 protocol PDF
 * with PDFsharp. OnOkButtonPresssed drives the whole sequence and shows each label once its step
 * is done. The PDF is laid out by a small cursor engine. NeueSeite, BlockBeginnen, ZeileAusgeben
 * and BlockBeenden share PdfDoc, PdfGfx, PdfZeile and PdfSeite, move a vertical position down the
 * page, and start a new page with header and footer when content would reach the footer.
 */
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
        /// Layout sizes in PDF points, the default XGraphics unit, where A4 is about 595 by 842.
        /// The header rectangles 135 + 300 + 135 add up to 570, which equals MY_NOTES_WIDTH and
        /// also two half lines of 285. Starting at x 10, every full-width element therefore ends at
        /// x 580.
        /// </summary>
        private enum PageDimensions_e { MY_RECT_UPPER_LEFT_WIDTH = 135, MY_RECT_UPPER_LEFT_HEIGHT = 50, MY_RECT_UPPER_MIDDLE_WIDTH = 300, MY_RECT_UPPER_MIDDLE_HEIGHT = 50, MY_RECT_UPPER_RIGHT_WIDTH = 135, MY_RECT_UPPER_RIGHT_HEIGHT = 50, MY_BLOCK_SPACE = 40, MY_LINE_SPACE = 20, MY_HEADING_SPACE = 15, MY_LINE_START = 10, MY_HEADING_TEXT_START = 20, MY_RECT_HALF_LINE = 285, MY_RECT_TEXT_LINE_HIGHT = 20, MY_NOTES_HEIGHT = 200, MY_NOTES_WIDTH = 570, MY_LETTER_SPACE = 2, MY_FOOTER_START = 810 };

        /// <summary>
        /// Raised when the user cancels the file dialog, so the owner shows the OK button again.
        /// </summary>
        public EventHandler OnDisplayOkButton;
        /// <summary>
        /// Ifc and Konfig must be assigned before OK is handled. Both are used without checks, and
        /// device 0 is the only device read.
        /// </summary>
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
        /// Indexes into Pdf_HardwareInfoTexte and the local HardwareInfo array. The order must
        /// match the text array, and INFO_COUNT (8) gives its length.
        /// </summary>
        private enum HardwareInfo_e { INFO_FIRMWARE_VERSION, INFO_FIRMWARE_CHECKSUM, INFO_FIRMWARE_SIZE, INFO_PRODUCT_ID, INFO_HARDWARE_ID, INFO_DEVICE_ID, INFO_MAC_ADRESSE, INFO_SERIENNUMMER, INFO_COUNT};

        //Initialisierung GUI
        public AbschlussViewStore()
        {
            InitializeComponent();
            GB_Abschluss_1.ForeColor = System.Drawing.Color.White;
        }

        public void ResizeToFit()
        {
            this.Width = Parent.Width;
            this.Height = Parent.Height;
            TBL_Abschluss.Width = Parent.Width;
            TBL_Abschluss.Height = Parent.Height;
        }

        private void TBoxTextChanged(object sender, EventArgs e)
        {
            OnDisplayOkButton(this, EventArgs.Empty);
        }

        /// <summary>
        /// Appends the page to Doc, so page order follows call order, and forces A4 size.
        /// </summary>
        public PdfPage CreateNewPage(PdfDocument Doc)
        {
            var myPage = Doc.AddPage();
            myPage.Size = PageSize.A4;
            return myPage;
        }

        /// <summary>
        /// Returns a drawing surface for that page. NeueSeite keeps only one open at a time.
        /// </summary>
        public XGraphics CreateGraphic(PdfPage page)
        {
            return XGraphics.FromPdfPage(page);
        }

        /* Ruecksetzen des Fensterzustands auf Anfangswerte */
        public void ResetWindowState()
        {
            /* Auflistung  und Ruecksetzen aller Labels auf Anfangswerte */
            this.LBL_EinstellungenLaden.Text = "Einstellungen laden...OK";
            // Each label gets its "...OK" text but stays hidden. The steps in OnOkButtonPresssed
            // make them visible one by one, so the user sees a growing checklist.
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

        /* OK im letzten Schritt: Einstellungen laden und speichern, Protokoll als PDF erzeugen und speichern */
        public void OnOkButtonPresssed(object sender, EventArgs e)
        {
            /* Eingaben der vorigen Schritte stehen im Hauptfenster */
            GalvavanForm MainForm = sender as GalvavanForm;
            // sender must be the main form. The protocol data from earlier steps is read from its
            // InbetriebnahmeProtokollInfo.
            InbetriebnahmeInfos Infos = MainForm.InbetriebnahmeProtokollInfo;
            String PdfDateiname;

            // Hides all checklist labels from a previous run before the new run starts.
            ResetWindowState();

            /* 1. Einstellungen aus dem Gerät laden: Werte der Elemente lesen und warten, bis der Hintergrundleser fertig ist */
            Konfig.MyBackgroudWorkerHasStopped = false;
            // The flag is cleared first so that a true value left over from an earlier read cannot
            // end the wait loop below at once.
            Konfig.ReadInformation(Ifc);
            // Polls every 100 ms. DoEvents keeps the window processing messages while the
            // background read finishes and sets the flag.
            while (!Konfig.MyBackgroudWorkerHasStopped)
            {
                System.Threading.Thread.Sleep(100);
                Application.DoEvents();
            }
            Ifc.Devices[0].ReadAllParameterValues(false);
            this.LBL_EinstellungenLaden.Visible = true;
            Application.DoEvents();

            /* 2. Speicherpfad auswählen; bei Abbruch wird nichts geschrieben und OK wieder angeboten */
            SaveFileDialog Dlg = new SaveFileDialog();
            Dlg.DefaultExt = "pdf";
            Dlg.Title = "Speicherort für das Protokoll auswählen";
            Dlg.Filter = "PDF-Datei (.pdf)|*.pdf";
            Dlg.FilterIndex = 1;
            // On cancel the settings have already been read, but nothing is written. The labels
            // are hidden again and OK is offered once more.
            if (Dlg.ShowDialog() != DialogResult.OK)
            {
                ResetWindowState();
                OnDisplayOkButton(this, EventArgs.Empty);
                return;
            }
            PdfDateiname = Dlg.FileName;
            this.LBL_Speicherpfad.Visible = true;
            Application.DoEvents();

            /* 3. Einstellungen als Parameterdatei neben dem Protokoll speichern */
            Ifc.Devices[0].WriteToFile(System.IO.Path.ChangeExtension(PdfDateiname, ".xml"));
            this.LBL_EinstellungenSpeichern.Visible = true;
            // Each DoEvents lets the newly shown label paint before the next long step blocks the
            // UI thread.
            Application.DoEvents();

            /* 4. PDF erzeugen */
            PdfDocument Doc = new PdfDocument();
            // The shared layout fields are set before NeueSeite, because it reads PdfDoc,
            // PdfInfos, PdfTitel and the fonts. PdfGfx is null so nothing is disposed on the first
            // page, and PdfSeite is 0 so that page is numbered 1.
            PdfDoc = Doc;
            PdfInfos = Infos;
            PdfGfx = null;
            PdfSeite = 0;
            /* Schriften erst hier anlegen: sie brauchen den beim Programmstart gesetzten FontResolver */
            PdfFontTitel = new XFont("Arial", 14, XFontStyleEx.Bold);
            PdfFontUeberschrift = new XFont("Arial", 11, XFontStyleEx.Bold);
            PdfFontText = new XFont("Arial", 9, XFontStyleEx.Regular);
            if (Infos.IstInbetriebnahme)
            {
                PdfTitel = "Inbetriebnahmeprotokoll";
            }
            else
            {
                PdfTitel = "Wartungsprotokoll";
            }
            Doc.Info.Title = PdfTitel;
            // Draws page 1 and sets PdfZeile to 10 + 50 + 20 = 80, the first content line below
            // the header.
            NeueSeite();

            /* Eingegebene Daten */
            BlockBeginnen("Projektdaten", 2 * (double)PageDimensions_e.MY_LINE_SPACE);
            ZeileAusgeben("Bezeichnung:", Infos.Projekt.Bezeichnung);
            ZeileAusgeben("Nummer:", Infos.Projekt.Nummer);
            BlockBeenden();
            AdressdatenAusgeben("Planer", Infos.Planer);
            AdressdatenAusgeben("Installateur", Infos.Installateur);
            AdressdatenAusgeben("Kundendaten", Infos.Kunde);

            /* Gerätedaten: Typ und Hardware-Informationen; ohne Quelle im Programm bleibt "-" */
            String[] HardwareInfo = new String[(int)HardwareInfo_e.INFO_COUNT];
            // Every field starts as "-", and only firmware version and serial number are filled
            // below. All other rows print "-".
            for (int i = 0; i < (int)HardwareInfo_e.INFO_COUNT; i++)
            {
                HardwareInfo[i] = "-";
            }
            HardwareInfo[(int)HardwareInfo_e.INFO_FIRMWARE_VERSION] = Konfiguration.GetParameterValue_SwVersionSteuerung(Ifc.Devices[0], 2, 0);
            HardwareInfo[(int)HardwareInfo_e.INFO_SERIENNUMMER] = Infos.Geraet.Seriennummer;
            // Nine rows are reserved, the type row plus the 8 info rows: 9 × 20 = 180 points.
            BlockBeginnen("Gerätedaten", (1 + (int)HardwareInfo_e.INFO_COUNT) * (double)PageDimensions_e.MY_LINE_SPACE);
            ZeileAusgeben("Typ:", Infos.Geraet.Typ);
            for (int i = 0; i < (int)HardwareInfo_e.INFO_COUNT; i++)
            {
                ZeileAusgeben(Pdf_HardwareInfoTexte[i] + ":", HardwareInfo[i]);
            }
            BlockBeenden();

            /* Notizen im Notizfeld */
            BlockBeginnen("Notizen", (double)PageDimensions_e.MY_NOTES_HEIGHT);
            // A 570 × 200 frame is drawn at the current line. It is shrunk by 4 on each side so
            // the wrapped text does not touch the border.
            XRect NotizRect = new XRect((double)PageDimensions_e.MY_LINE_START, PdfZeile, (double)PageDimensions_e.MY_NOTES_WIDTH, (double)PageDimensions_e.MY_NOTES_HEIGHT);
            PdfGfx.DrawRectangle(PdfPen, NotizRect);
            NotizRect.Inflate(-2 * (double)PageDimensions_e.MY_LETTER_SPACE, -2 * (double)PageDimensions_e.MY_LETTER_SPACE);
            // XTextFormatter wraps the notes inside the rectangle. Text that does not fit in 192
            // points of height is not drawn, and no page break happens inside the notes.
            new PdfSharp.Drawing.Layout.XTextFormatter(PdfGfx).DrawString(Infos.Notizen, PdfFontText, XBrushes.Black, NotizRect, XStringFormats.TopLeft);
            // PdfZeile is advanced by hand because the notes do not go through ZeileAusgeben.
            PdfZeile += (double)PageDimensions_e.MY_NOTES_HEIGHT;
            BlockBeenden();

            /* Einstellungen des Geräts; Dummy-Gruppen werden nicht ausgegeben */
            for (int k = 0; k < Pdf_EinstellungselementeTexte.Length; k++)
            {
                if (IstDummyText(Pdf_EinstellungselementeTexte[k]))
                {
                    continue;
                }
                // The block reserves one 20-point row per element. If it cannot fit whole, it
                // starts on a new page. Rows that still overflow are split by ZeileAusgeben, and
                // the heading is not repeated on the next page.
                BlockBeginnen(Pdf_EinstellungselementeTexte[k], Konfig.EinstellungElements[k].ElementsCount * (double)PageDimensions_e.MY_LINE_SPACE);
                for (int i = 0; i < Konfig.EinstellungElements[k].ElementsCount; i++)
                {
                    ZeileAusgeben(Konfig.EinstellungElements[k].Elements[i].Bezeichnung, Konfig.EinstellungElements[k].Elements[i].WertText);
                }
                BlockBeenden();
            }

            /* Abfragewerte des Geräts */
            for (int k = 0; k < Pdf_AbfrageelementeTexte.Length; k++)
            {
                BlockBeginnen(Pdf_AbfrageelementeTexte[k], Konfig.AbfrageElements[k].ElementsCount * (double)PageDimensions_e.MY_LINE_SPACE);
                for (int i = 0; i < Konfig.AbfrageElements[k].ElementsCount; i++)
                {
                    ZeileAusgeben(Konfig.AbfrageElements[k].Elements[i].Bezeichnung, Konfig.AbfrageElements[k].Elements[i].WertText);
                }
                BlockBeenden();
            }
            // Releases the graphics of the last page. NeueSeite only disposes earlier ones, so
            // this must happen before Save.
            PdfGfx.Dispose();
            this.LBL_PDFerzeugen.Visible = true;
            Application.DoEvents();

            /* 5. PDF speichern */
            Doc.Save(PdfDateiname);
            Doc.Close();
            this.LBL_PDFspeichern.Visible = true;
        }

        /* Zustand der PDF-Erzeugung */
        private PdfDocument PdfDoc;
        /// <summary>
        /// Drawing surface of the current page. It is replaced on each page break.
        /// </summary>
        private XGraphics PdfGfx;
        private InbetriebnahmeInfos PdfInfos;
        private String PdfTitel;
        private int PdfSeite;
        /// <summary>
        /// Current vertical position on the page in points. It is the top edge of the next heading
        /// or row.
        /// </summary>
        private double PdfZeile;
        private XFont PdfFontTitel;
        private XFont PdfFontUeberschrift;
        private XFont PdfFontText;
        /// <summary>
        /// Thin gray pen for row cells and the notes frame. The header boxes use black.
        /// </summary>
        private XPen PdfPen = new XPen(XColors.Gray, 0.5);

        /* Neue Seite mit Kopf (Datum, Titel, Seitenzahl) und Fußzeile (Gerät, Projekt) */
        private void NeueSeite()
        {
            // The left edge and top margin are both 10. The width of 570 spans from x 10 to x 580.
            double Links = (double)PageDimensions_e.MY_LINE_START;
            double Oben = (double)PageDimensions_e.MY_LINE_START;
            double Breite = (double)PageDimensions_e.MY_NOTES_WIDTH;

            // The previous page's surface is disposed before a new page is drawn on.
            if (PdfGfx != null)
            {
                PdfGfx.Dispose();
            }
            PdfGfx = CreateGraphic(CreateNewPage(PdfDoc));
            PdfSeite++;

            XRect KopfLinks = new XRect(Links, Oben, (double)PageDimensions_e.MY_RECT_UPPER_LEFT_WIDTH, (double)PageDimensions_e.MY_RECT_UPPER_LEFT_HEIGHT);
            XRect KopfMitte = new XRect(KopfLinks.Right, Oben, (double)PageDimensions_e.MY_RECT_UPPER_MIDDLE_WIDTH, (double)PageDimensions_e.MY_RECT_UPPER_MIDDLE_HEIGHT);
            // The three header boxes sit side by side at x 10, 145 and 445, so KopfRechts ends at
            // 580.
            XRect KopfRechts = new XRect(KopfMitte.Right, Oben, (double)PageDimensions_e.MY_RECT_UPPER_RIGHT_WIDTH, (double)PageDimensions_e.MY_RECT_UPPER_RIGHT_HEIGHT);
            PdfGfx.DrawRectangle(XPens.Black, KopfLinks);
            PdfGfx.DrawRectangle(XPens.Black, KopfMitte);
            PdfGfx.DrawRectangle(XPens.Black, KopfRechts);
            PdfGfx.DrawString("Datum: " + DateTime.Now.ToString("dd.MM.yyyy"), PdfFontText, XBrushes.Black, KopfLinks, XStringFormats.Center);
            PdfGfx.DrawString(PdfTitel, PdfFontTitel, XBrushes.Black, KopfMitte, XStringFormats.Center);
            PdfGfx.DrawString("Seite " + PdfSeite, PdfFontText, XBrushes.Black, KopfRechts, XStringFormats.Center);

            // The footer rule sits at y 810. Text goes into a 20-point strip starting 2 points
            // below it. The device description is at the left and the project name at the right of
            // the same rectangle.
            double Fuss = (double)PageDimensions_e.MY_FOOTER_START;
            PdfGfx.DrawLine(XPens.Black, Links, Fuss, Links + Breite, Fuss);
            XRect FussRect = new XRect(Links, Fuss + (double)PageDimensions_e.MY_LETTER_SPACE, Breite, (double)PageDimensions_e.MY_RECT_TEXT_LINE_HIGHT);
            PdfGfx.DrawString(Ifc.Devices[0].Description, PdfFontText, XBrushes.Black, FussRect, XStringFormats.CenterLeft);
            PdfGfx.DrawString("Projekt: " + PdfInfos.Projekt.Bezeichnung, PdfFontText, XBrushes.Black, FussRect, XStringFormats.CenterRight);

            // Content starts one line space below the header: 10 + 50 + 20 = 80.
            PdfZeile = KopfLinks.Bottom + (double)PageDimensions_e.MY_LINE_SPACE;
        }

        /* Überschrift eines Blocks; passt der Block mit seinen Zeilen nicht mehr auf die Seite, beginnt eine neue */
        private void BlockBeginnen(String Ueberschrift, double Hoehe)
        {
            // The limit is the footer at 810 minus one line space, so 790. Heading (15) plus the
            // reserved height must fit below PdfZeile. For example, at PdfZeile 700 an address
            // block of 160 gives 875 > 790 and starts a new page.
            if (PdfZeile + (double)PageDimensions_e.MY_HEADING_SPACE + Hoehe > (double)PageDimensions_e.MY_FOOTER_START - (double)PageDimensions_e.MY_LINE_SPACE)
            {
                NeueSeite();
            }
            XRect Rect = new XRect((double)PageDimensions_e.MY_HEADING_TEXT_START, PdfZeile, (double)PageDimensions_e.MY_NOTES_WIDTH, (double)PageDimensions_e.MY_HEADING_SPACE);
            PdfGfx.DrawString(Ueberschrift, PdfFontUeberschrift, XBrushes.Black, Rect, XStringFormats.BottomLeft);
            // Moves 17 points down, the heading plus a 2-point gap, to the first row of the block.
            PdfZeile += (double)PageDimensions_e.MY_HEADING_SPACE + (double)PageDimensions_e.MY_LETTER_SPACE;
        }

        private void BlockBeenden()
        {
            // Adds a 20-point gap between blocks, since the last row already added its 20.
            PdfZeile += (double)PageDimensions_e.MY_BLOCK_SPACE - (double)PageDimensions_e.MY_LINE_SPACE;
        }

        /* Eine Zeile: Bezeichnung in der linken, Wert in der rechten Hälfte */
        private void ZeileAusgeben(String Bezeichnung, String Wert)
        {
            // Checked per row, so a block taller than a page still breaks cleanly. A row at
            // PdfZeile 780 gives 800 > 790 and moves to the next page at y 80.
            if (PdfZeile + (double)PageDimensions_e.MY_RECT_TEXT_LINE_HIGHT > (double)PageDimensions_e.MY_FOOTER_START - (double)PageDimensions_e.MY_LINE_SPACE)
            {
                NeueSeite();
            }
            double Abstand = 2 * (double)PageDimensions_e.MY_LETTER_SPACE;
            // The label cell is 10 to 295 and the value cell 295 to 580, each 285 wide and 20
            // high.
            XRect Links = new XRect((double)PageDimensions_e.MY_LINE_START, PdfZeile, (double)PageDimensions_e.MY_RECT_HALF_LINE, (double)PageDimensions_e.MY_RECT_TEXT_LINE_HIGHT);
            XRect Rechts = new XRect(Links.Right, PdfZeile, (double)PageDimensions_e.MY_RECT_HALF_LINE, (double)PageDimensions_e.MY_RECT_TEXT_LINE_HIGHT);
            PdfGfx.DrawRectangle(PdfPen, Links);
            PdfGfx.DrawRectangle(PdfPen, Rechts);
            // Text is inset 4 points horizontally inside each cell. The vertical size is kept, so
            // CenterLeft centres it in the 20-point row.
            Links.Inflate(-Abstand, 0);
            Rechts.Inflate(-Abstand, 0);
            PdfGfx.DrawString(Bezeichnung, PdfFontText, XBrushes.Black, Links, XStringFormats.CenterLeft);
            PdfGfx.DrawString(Wert, PdfFontText, XBrushes.Black, Rechts, XStringFormats.CenterLeft);
            PdfZeile += (double)PageDimensions_e.MY_LINE_SPACE;
        }

        private void AdressdatenAusgeben(String Ueberschrift, InbetriebnahmeInfoDaten Daten)
        {
            // Eight rows are reserved, matching the eight lines below. 8 × 20 = 160 points.
            BlockBeginnen(Ueberschrift, 8 * (double)PageDimensions_e.MY_LINE_SPACE);
            ZeileAusgeben("Firma:", Daten.Firma);
            ZeileAusgeben("Straße:", Daten.Strasse);
            ZeileAusgeben("PLZ/Ort:", Daten.Plz);
            ZeileAusgeben("Land:", Daten.Land);
            ZeileAusgeben("Name:", Daten.Name);
            ZeileAusgeben("Vorname:", Daten.Vorname);
            ZeileAusgeben("Telefon:", Daten.Telefon);
            ZeileAusgeben("E-mail:", Daten.Email);
            BlockBeenden();
        }

        /* Platzhalter-Gruppen (Dummy) in Pdf_EinstellungselementeTexte */
        private bool IstDummyText(String Text)
        {
            // A group is skipped when its text equals any of the six dummy resources. The
            // comparison is by string value, not by position in the array.
            return (Text == Properties.Resources.PDF_TXT_Dummy1) || (Text == Properties.Resources.PDF_TXT_Dummy2) || (Text == Properties.Resources.PDF_TXT_Dummy3)
                || (Text == Properties.Resources.PDF_TXT_Dummy4) || (Text == Properties.Resources.PDF_TXT_Dummy5) || (Text == Properties.Resources.PDF_TXT_Dummy6);
        }
    }
}
