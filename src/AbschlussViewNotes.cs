/*
 * Shows one multiline notes box of at most 1000 characters that fills its parent. Every edit is
 * passed on through OnUpdateInbetriebnahmeInfos to whoever subscribed.
 */
using System;
using System.Windows.Forms;
using PdfSharp.Pdf;
using PdfSharp.Drawing;
using System.Drawing.Imaging;
using HERMES.Interface;
namespace QuadeRo
{
    public partial class AbschlussViewNotes : UserControl
    {

        public EventHandler OnDisplayOkButton;
        public EventHandler OnUpdateInbetriebnahmeInfos;
        public HERMESParaInterface Ifc;
        public Konfiguration Konfig;

        //Initialisierung GUI
        public AbschlussViewNotes()
        {
            InitializeComponent();
            GB_Abschluss_1.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// Parent must already be set. Both the control and its inner table take the parent's full
        /// width and height.
        /// </summary>
        public void ResizeToFit()
        {
            this.Width = Parent.Width;
            this.Height = Parent.Height;
            TBL_Abschluss.Width = Parent.Width;
            TBL_Abschluss.Height = Parent.Height;
        }

        /// <summary>
        /// Runs on every change to TBOX_Notizen, so the subscriber must be attached before the user
        /// can type.
        /// </summary>
        private void TBoxTextChanged(object sender, EventArgs e)
        {
            OnUpdateInbetriebnahmeInfos(this, EventArgs.Empty);
        }
    }
}
