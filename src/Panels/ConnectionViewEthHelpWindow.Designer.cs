namespace QuadeRo.Panels
{
    partial class ConnectionViewEthHelpWindow
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label LBL_Hilfe;
        private System.Windows.Forms.Button BTN_Ok;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.LBL_Hilfe = new System.Windows.Forms.Label();
            this.BTN_Ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LBL_Hilfe
            // 
            this.LBL_Hilfe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.LBL_Hilfe.ForeColor = System.Drawing.Color.White;
            this.LBL_Hilfe.Location = new System.Drawing.Point(12, 12);
            this.LBL_Hilfe.Name = "LBL_Hilfe";
            this.LBL_Hilfe.Size = new System.Drawing.Size(456, 260);
            this.LBL_Hilfe.TabIndex = 0;
            this.LBL_Hilfe.Text = "-";
            // 
            // BTN_Ok
            // 
            this.BTN_Ok.BackColor = System.Drawing.Color.LightBlue;
            this.BTN_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BTN_Ok.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BTN_Ok.FlatAppearance.BorderSize = 2;
            this.BTN_Ok.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Aqua;
            this.BTN_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN_Ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.BTN_Ok.Location = new System.Drawing.Point(181, 284);
            this.BTN_Ok.Name = "BTN_Ok";
            this.BTN_Ok.Size = new System.Drawing.Size(118, 40);
            this.BTN_Ok.TabIndex = 1;
            this.BTN_Ok.Text = "OK";
            this.BTN_Ok.UseVisualStyleBackColor = false;
            this.BTN_Ok.Click += new System.EventHandler(this.BTN_Ok_Click);
            // 
            // ConnectionViewEthHelpWindow
            // 
            this.AcceptButton = this.BTN_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.ClientSize = new System.Drawing.Size(480, 336);
            this.Controls.Add(this.BTN_Ok);
            this.Controls.Add(this.LBL_Hilfe);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConnectionViewEthHelpWindow";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Hilfe";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
