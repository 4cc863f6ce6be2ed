using System;
using System.Windows.Forms;
namespace QuadeRo
{
    /// <summary>
    /// Erster Schritt des Abschlusses: Auswahl Inbetriebnahme oder Wartung
    /// </summary>
    public partial class AbschlussViewInbetriebnahmeWartung : UserControl
    {

        public EventHandler OnUpdateInbetriebnahmeInfos;

        //Initialisierung GUI
        public AbschlussViewInbetriebnahmeWartung()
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

        private void RBoxCheckedChanged(object sender, EventArgs e)
        {
            // Nur an RB_Inbetriebnahme gebunden: ein Wechsel zwischen beiden Knöpfen ändert
            // immer auch diesen, so kommt je Wechsel genau ein Aufruf. Ohne Null-Prüfung,
            // GalvavanForm abonniert im Konstruktor.
            OnUpdateInbetriebnahmeInfos(this, EventArgs.Empty);
        }
    }
}
