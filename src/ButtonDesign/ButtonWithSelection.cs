using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuadeRo.ButtonDesign
{
    /// <summary>
    /// Auswahlliste für die Edit-Ansichten. Die Aufrufer füllen CBOX_Selection selbst.
    /// Eine Auswahl durch den Benutzer wird über CBX_OnValueChangeCommitted weitergegeben,
    /// mit der ComboBox als Sender.
    /// </summary>
    public class ButtonWithSelection : UserControl
    {
        /// <summary>
        /// Event-Handler das einen Wechsel anzeigt
        /// </summary>
        public System.EventHandler CBX_OnValueChangeCommitted;

        /// <summary>
        /// Container
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Auswahlliste
        /// </summary>
        public ComboBox CBOX_Selection;

        /// <summary>
        /// Initialisieren dieser Auswahl
        /// </summary>
        public ButtonWithSelection()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Wechsel wurde ausgeführt
        /// Event-Handler weiter durchreichen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectionChangeComitted(Object sender, EventArgs e)
        {
            // Nur Auswahl durch den Benutzer, das Vorbelegen über SelectedItem löst nichts aus
            if (CBX_OnValueChangeCommitted != null)
                CBX_OnValueChangeCommitted.Invoke(sender, EventArgs.Empty);
        }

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
            this.CBOX_Selection = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // CBOX_Selection
            // 
            this.CBOX_Selection.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBOX_Selection.FormattingEnabled = true;
            this.CBOX_Selection.Location = new System.Drawing.Point(0, 16);
            this.CBOX_Selection.MinimumSize = new System.Drawing.Size(238, 0);
            this.CBOX_Selection.Name = "CBOX_Selection";
            this.CBOX_Selection.Size = new System.Drawing.Size(238, 24);
            this.CBOX_Selection.TabIndex = 1;
            this.CBOX_Selection.SelectionChangeCommitted += new System.EventHandler(this.OnSelectionChangeComitted);
            // 
            // ButtonWithSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CBOX_Selection);
            this.Name = "ButtonWithSelection";
            this.Size = new System.Drawing.Size(238, 56);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
