namespace QuadeRo
{
    partial class AbschlussViewStore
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
            this.LBL_PDFspeichern = new System.Windows.Forms.Label();
            this.LBL_PDFerzeugen = new System.Windows.Forms.Label();
            this.LBL_EinstellungenSpeichern = new System.Windows.Forms.Label();
            this.LBL_Speicherpfad = new System.Windows.Forms.Label();
            this.LBL_EinstellungenLaden = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TBL_Abschluss.SuspendLayout();
            this.GB_Abschluss_1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_Abschluss.Size = new System.Drawing.Size(494, 494);
            this.TBL_Abschluss.TabIndex = 0;
            // 
            // GB_Abschluss_1
            // 
            this.GB_Abschluss_1.Controls.Add(this.tableLayoutPanel1);
            this.GB_Abschluss_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GB_Abschluss_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_Abschluss_1.Location = new System.Drawing.Point(3, 3);
            this.GB_Abschluss_1.Name = "GB_Abschluss_1";
            this.GB_Abschluss_1.Size = new System.Drawing.Size(488, 488);
            this.GB_Abschluss_1.TabIndex = 0;
            this.GB_Abschluss_1.TabStop = false;
            this.GB_Abschluss_1.Text = "Info";
            // 
            // LBL_PDFspeichern
            // 
            this.LBL_PDFspeichern.AutoSize = true;
            this.LBL_PDFspeichern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LBL_PDFspeichern.Location = new System.Drawing.Point(3, 372);
            this.LBL_PDFspeichern.Name = "LBL_PDFspeichern";
            this.LBL_PDFspeichern.Size = new System.Drawing.Size(476, 94);
            this.LBL_PDFspeichern.TabIndex = 4;
            this.LBL_PDFspeichern.Text = "PDF speichern...";
            // 
            // LBL_PDFerzeugen
            // 
            this.LBL_PDFerzeugen.AutoSize = true;
            this.LBL_PDFerzeugen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LBL_PDFerzeugen.Location = new System.Drawing.Point(3, 279);
            this.LBL_PDFerzeugen.Name = "LBL_PDFerzeugen";
            this.LBL_PDFerzeugen.Size = new System.Drawing.Size(476, 93);
            this.LBL_PDFerzeugen.TabIndex = 3;
            this.LBL_PDFerzeugen.Text = "PDF erzeugen...";
            // 
            // LBL_EinstellungenSpeichern
            // 
            this.LBL_EinstellungenSpeichern.AutoSize = true;
            this.LBL_EinstellungenSpeichern.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LBL_EinstellungenSpeichern.Location = new System.Drawing.Point(3, 186);
            this.LBL_EinstellungenSpeichern.Name = "LBL_EinstellungenSpeichern";
            this.LBL_EinstellungenSpeichern.Size = new System.Drawing.Size(476, 93);
            this.LBL_EinstellungenSpeichern.TabIndex = 2;
            this.LBL_EinstellungenSpeichern.Text = "Einstellungen speichern...";
            // 
            // LBL_Speicherpfad
            // 
            this.LBL_Speicherpfad.AutoSize = true;
            this.LBL_Speicherpfad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LBL_Speicherpfad.Location = new System.Drawing.Point(3, 93);
            this.LBL_Speicherpfad.Name = "LBL_Speicherpfad";
            this.LBL_Speicherpfad.Size = new System.Drawing.Size(476, 93);
            this.LBL_Speicherpfad.TabIndex = 1;
            this.LBL_Speicherpfad.Text = "Speicherpfad auswählen...";
            // 
            // LBL_EinstellungenLaden
            // 
            this.LBL_EinstellungenLaden.AutoSize = true;
            this.LBL_EinstellungenLaden.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LBL_EinstellungenLaden.Location = new System.Drawing.Point(3, 0);
            this.LBL_EinstellungenLaden.Name = "LBL_EinstellungenLaden";
            this.LBL_EinstellungenLaden.Size = new System.Drawing.Size(476, 93);
            this.LBL_EinstellungenLaden.TabIndex = 0;
            this.LBL_EinstellungenLaden.Text = "Einstellungen laden...";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.LBL_PDFspeichern, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.LBL_Speicherpfad, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.LBL_EinstellungenSpeichern, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.LBL_PDFerzeugen, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.LBL_EinstellungenLaden, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 19);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(482, 466);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // AbschlussViewStore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Controls.Add(this.TBL_Abschluss);
            this.Name = "AbschlussViewStore";
            this.Size = new System.Drawing.Size(500, 500);
            this.TBL_Abschluss.ResumeLayout(false);
            this.GB_Abschluss_1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TBL_Abschluss;
        private System.Windows.Forms.GroupBox GB_Abschluss_1;
        private System.Windows.Forms.Label LBL_PDFspeichern;
        private System.Windows.Forms.Label LBL_PDFerzeugen;
        private System.Windows.Forms.Label LBL_EinstellungenSpeichern;
        private System.Windows.Forms.Label LBL_Speicherpfad;
        private System.Windows.Forms.Label LBL_EinstellungenLaden;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
