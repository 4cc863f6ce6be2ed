using System;
using System.Windows.Forms;

namespace QuadeRo
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // PDFsharp findet unter Linux keine Schriften von selbst: Schriften für das Protokoll (AbschlussViewStore)
            PdfSharp.Fonts.GlobalFontSettings.FontResolver = new PdfSharp.Snippets.Font.FailsafeFontResolver();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new GalvavanForm());
        }
    }
}
