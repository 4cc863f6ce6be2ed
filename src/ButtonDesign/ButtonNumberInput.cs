using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuadeRo.ButtonDesign
{
    /// <summary>
    /// Eingabefeld für Ziffernfolgen (z.B. GSM-Notfallnummer).
    /// Die Aufrufer hängen ihre Tasten- und Änderungs-Handler direkt an maskedTextBox1.
    /// </summary>
    public class ButtonNumberInput : UserControl
    {
        /// <summary>
        /// Container
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Eingabefeld
        /// </summary>
        public MaskedTextBox maskedTextBox1;

        /// <summary>
        /// Initialisieren dieses Eingabefeldes
        /// </summary>
        public ButtonNumberInput()
        {
            InitializeComponent();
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
            this.maskedTextBox1 = new System.Windows.Forms.MaskedTextBox();
            this.SuspendLayout();
            // 
            // maskedTextBox1
            // 
            this.maskedTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maskedTextBox1.Location = new System.Drawing.Point(0, 16);
            this.maskedTextBox1.Name = "maskedTextBox1";
            this.maskedTextBox1.Size = new System.Drawing.Size(238, 23);
            this.maskedTextBox1.TabIndex = 1;
            // 
            // ButtonNumberInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.maskedTextBox1);
            this.Name = "ButtonNumberInput";
            this.Size = new System.Drawing.Size(238, 56);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
