namespace QuadeRo
{
    partial class AbschlussViewInbetriebnahmeWartung
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TBL_Abschluss = new System.Windows.Forms.TableLayoutPanel();
            this.GB_Abschluss_1 = new System.Windows.Forms.GroupBox();
            this.RB_Inbetriebnahme = new System.Windows.Forms.RadioButton();
            this.RB_Wartung = new System.Windows.Forms.RadioButton();
            this.TBL_Abschluss.SuspendLayout();
            this.GB_Abschluss_1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TBL_Abschluss
            // 
            this.TBL_Abschluss.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TBL_Abschluss.ColumnCount = 1;
            this.TBL_Abschluss.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_Abschluss.Controls.Add(this.GB_Abschluss_1, 0, 0);
            this.TBL_Abschluss.ForeColor = System.Drawing.Color.White;
            this.TBL_Abschluss.Location = new System.Drawing.Point(3, 3);
            this.TBL_Abschluss.Name = "TBL_Abschluss";
            this.TBL_Abschluss.RowCount = 1;
            this.TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_Abschluss.Size = new System.Drawing.Size(494, 494);
            this.TBL_Abschluss.TabIndex = 0;
            // 
            // GB_Abschluss_1
            // 
            this.GB_Abschluss_1.Controls.Add(this.RB_Wartung);
            this.GB_Abschluss_1.Controls.Add(this.RB_Inbetriebnahme);
            this.GB_Abschluss_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GB_Abschluss_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_Abschluss_1.Location = new System.Drawing.Point(3, 3);
            this.GB_Abschluss_1.Name = "GB_Abschluss_1";
            this.GB_Abschluss_1.Size = new System.Drawing.Size(488, 488);
            this.GB_Abschluss_1.TabIndex = 0;
            this.GB_Abschluss_1.TabStop = false;
            this.GB_Abschluss_1.Text = "Abschluss";
            // 
            // RB_Inbetriebnahme
            // 
            this.RB_Inbetriebnahme.AutoSize = true;
            this.RB_Inbetriebnahme.Checked = true;
            this.RB_Inbetriebnahme.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RB_Inbetriebnahme.Location = new System.Drawing.Point(20, 40);
            this.RB_Inbetriebnahme.Name = "RB_Inbetriebnahme";
            this.RB_Inbetriebnahme.Size = new System.Drawing.Size(250, 24);
            this.RB_Inbetriebnahme.TabIndex = 0;
            this.RB_Inbetriebnahme.TabStop = true;
            this.RB_Inbetriebnahme.Text = "Inbetriebnahme abschließen";
            this.RB_Inbetriebnahme.UseVisualStyleBackColor = true;
            this.RB_Inbetriebnahme.CheckedChanged += new System.EventHandler(this.RBoxCheckedChanged);
            // 
            // RB_Wartung
            // 
            this.RB_Wartung.AutoSize = true;
            this.RB_Wartung.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.RB_Wartung.Location = new System.Drawing.Point(20, 80);
            this.RB_Wartung.Name = "RB_Wartung";
            this.RB_Wartung.Size = new System.Drawing.Size(250, 24);
            this.RB_Wartung.TabIndex = 1;
            this.RB_Wartung.Text = "Wartung abschließen";
            this.RB_Wartung.UseVisualStyleBackColor = true;
            // 
            // AbschlussViewInbetriebnahmeWartung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Controls.Add(this.TBL_Abschluss);
            this.Name = "AbschlussViewInbetriebnahmeWartung";
            this.Size = new System.Drawing.Size(500, 500);
            this.TBL_Abschluss.ResumeLayout(false);
            this.GB_Abschluss_1.ResumeLayout(false);
            this.GB_Abschluss_1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TBL_Abschluss;
        private System.Windows.Forms.GroupBox GB_Abschluss_1;
        public System.Windows.Forms.RadioButton RB_Inbetriebnahme;
        public System.Windows.Forms.RadioButton RB_Wartung;
    }
}
