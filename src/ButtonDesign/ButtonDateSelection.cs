/*
 * Wraps one short-format date picker limited to 2012 through 2099. Every ValueChanged of the
 * picker is forwarded through the public DateTime_OnValueChangeCommitted delegate, with the picker
 * as sender. The delegate is invoked without a check, so it must be assigned before the value
 * first changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuadeRo.ButtonDesign
{
    public class ButtonDateSelection : UserControl
    {
        /// <summary>
        /// Event-Handler das einen Wechsel anzeigt
        /// </summary>
        public System.EventHandler DateTime_OnValueChangeCommitted;

        /// <summary>
        /// Container
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// DateTime Picker
        /// </summary>
        public DateTimePicker dateTimePicker1;

        /// <summary>
        /// Initialisieren dieser Tasten
        /// </summary>
        public ButtonDateSelection()
        {
            // Creates the picker and hooks its ValueChanged; that event also fires when code
            // assigns Value, not only on user input.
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
            // Weitergabe
            DateTime_OnValueChangeCommitted.Invoke(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Disposes components only when set; InitializeComponent never creates that container.
        /// </summary>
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
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(0, 16);
            this.dateTimePicker1.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.dateTimePicker1.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
            this.dateTimePicker1.MinimumSize = new System.Drawing.Size(238, 23);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(238, 23);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.OnSelectionChangeComitted);
            // 
            // ButtonDateSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dateTimePicker1);
            this.Name = "ButtonDateSelection";
            this.Size = new System.Drawing.Size(238, 56);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
