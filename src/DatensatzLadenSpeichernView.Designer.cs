namespace QuadeRo
{
    partial class DatensatzLadenSpeichernView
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
            this.TLP_Datensatzhandling = new System.Windows.Forms.TableLayoutPanel();
            this.PB_Datensatz = new System.Windows.Forms.ProgressBar();
            this.LBL_Info1 = new System.Windows.Forms.Label();
            this.LBL_Info2 = new System.Windows.Forms.Label();
            this.LBL_Info3 = new System.Windows.Forms.Label();
            this.LBL_Info4 = new System.Windows.Forms.Label();
            this.LBL_Fortschritt = new System.Windows.Forms.Label();
            this.TBL_Abschluss.SuspendLayout();
            this.GB_Abschluss_1.SuspendLayout();
            this.TLP_Datensatzhandling.SuspendLayout();
            this.SuspendLayout();
            // 
            // TBL_Abschluss
            // 
            this.TBL_Abschluss.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TBL_Abschluss.ColumnCount = 1;
            this.TBL_Abschluss.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_Abschluss.Controls.Add(this.GB_Abschluss_1, 0, 0);
            this.TBL_Abschluss.ForeColor = System.Drawing.Color.White;
            this.TBL_Abschluss.Location = new System.Drawing.Point(3, 3);
            this.TBL_Abschluss.Name = "TBL_Abschluss";
            this.TBL_Abschluss.RowCount = 1;
            this.TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 494F));
            this.TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 494F));
            this.TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 494F));
            this.TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 494F));
            this.TBL_Abschluss.Size = new System.Drawing.Size(494, 494);
            this.TBL_Abschluss.TabIndex = 0;
            // 
            // GB_Abschluss_1
            // 
            this.GB_Abschluss_1.Controls.Add(this.TLP_Datensatzhandling);
            this.GB_Abschluss_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GB_Abschluss_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_Abschluss_1.Location = new System.Drawing.Point(3, 3);
            this.GB_Abschluss_1.Name = "GB_Abschluss_1";
            this.GB_Abschluss_1.Size = new System.Drawing.Size(488, 488);
            this.GB_Abschluss_1.TabIndex = 0;
            this.GB_Abschluss_1.TabStop = false;
            this.GB_Abschluss_1.Text = "Datensatz einspielen/auslesen";
            // 
            // TLP_Datensatzhandling
            // 
            this.TLP_Datensatzhandling.ColumnCount = 3;
            this.TLP_Datensatzhandling.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TLP_Datensatzhandling.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TLP_Datensatzhandling.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TLP_Datensatzhandling.Controls.Add(this.PB_Datensatz, 0, 4);
            this.TLP_Datensatzhandling.Controls.Add(this.LBL_Info1, 1, 0);
            this.TLP_Datensatzhandling.Controls.Add(this.LBL_Info2, 1, 1);
            this.TLP_Datensatzhandling.Controls.Add(this.LBL_Info3, 1, 2);
            this.TLP_Datensatzhandling.Controls.Add(this.LBL_Info4, 1, 3);
            this.TLP_Datensatzhandling.Controls.Add(this.LBL_Fortschritt, 0, 3);
            this.TLP_Datensatzhandling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TLP_Datensatzhandling.Location = new System.Drawing.Point(3, 19);
            this.TLP_Datensatzhandling.Name = "TLP_Datensatzhandling";
            this.TLP_Datensatzhandling.RowCount = 5;
            this.TLP_Datensatzhandling.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TLP_Datensatzhandling.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TLP_Datensatzhandling.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TLP_Datensatzhandling.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TLP_Datensatzhandling.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TLP_Datensatzhandling.Size = new System.Drawing.Size(482, 466);
            this.TLP_Datensatzhandling.TabIndex = 2;
            // 
            // PB_Datensatz
            // 
            this.TLP_Datensatzhandling.SetColumnSpan(this.PB_Datensatz, 3);
            this.PB_Datensatz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PB_Datensatz.Location = new System.Drawing.Point(3, 447);
            this.PB_Datensatz.Name = "PB_Datensatz";
            this.PB_Datensatz.Size = new System.Drawing.Size(476, 16);
            this.PB_Datensatz.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.PB_Datensatz.TabIndex = 0;
            // 
            // LBL_Info1
            // 
            this.LBL_Info1.AutoSize = true;
            this.LBL_Info1.Location = new System.Drawing.Point(123, 0);
            this.LBL_Info1.Name = "LBL_Info1";
            this.LBL_Info1.Size = new System.Drawing.Size(52, 17);
            this.LBL_Info1.TabIndex = 1;
            this.LBL_Info1.Text = "label1";
            // 
            // LBL_Info2
            // 
            this.LBL_Info2.AutoSize = true;
            this.LBL_Info2.Location = new System.Drawing.Point(123, 111);
            this.LBL_Info2.Name = "LBL_Info2";
            this.LBL_Info2.Size = new System.Drawing.Size(52, 17);
            this.LBL_Info2.TabIndex = 2;
            this.LBL_Info2.Text = "label2";
            // 
            // LBL_Info3
            // 
            this.LBL_Info3.AutoSize = true;
            this.LBL_Info3.Location = new System.Drawing.Point(123, 222);
            this.LBL_Info3.Name = "LBL_Info3";
            this.LBL_Info3.Size = new System.Drawing.Size(52, 17);
            this.LBL_Info3.TabIndex = 3;
            this.LBL_Info3.Text = "label3";
            // 
            // LBL_Info4
            // 
            this.LBL_Info4.AutoSize = true;
            this.LBL_Info4.Location = new System.Drawing.Point(123, 333);
            this.LBL_Info4.Name = "LBL_Info4";
            this.LBL_Info4.Size = new System.Drawing.Size(52, 17);
            this.LBL_Info4.TabIndex = 4;
            this.LBL_Info4.Text = "label4";
            // 
            // LBL_Fortschritt
            // 
            this.LBL_Fortschritt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LBL_Fortschritt.AutoSize = true;
            this.LBL_Fortschritt.Location = new System.Drawing.Point(3, 427);
            this.LBL_Fortschritt.Name = "LBL_Fortschritt";
            this.LBL_Fortschritt.Size = new System.Drawing.Size(87, 17);
            this.LBL_Fortschritt.TabIndex = 5;
            this.LBL_Fortschritt.Text = "Fortschritt:";
            // 
            // DatensatzLadenSpeichernView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Controls.Add(this.TBL_Abschluss);
            this.Name = "DatensatzLadenSpeichernView";
            this.Size = new System.Drawing.Size(500, 500);
            this.TBL_Abschluss.ResumeLayout(false);
            this.GB_Abschluss_1.ResumeLayout(false);
            this.TLP_Datensatzhandling.ResumeLayout(false);
            this.TLP_Datensatzhandling.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TBL_Abschluss;
        private System.Windows.Forms.GroupBox GB_Abschluss_1;
        public ButtonDesign.ButtonWithoutIcon BTN_DatensatzLaden = new ButtonDesign.ButtonWithoutIcon();
        public ButtonDesign.ButtonWithoutIcon BTN_DatensatzSpeichern = new ButtonDesign.ButtonWithoutIcon();
        private System.Windows.Forms.TableLayoutPanel TLP_Datensatzhandling;
        private System.Windows.Forms.ProgressBar PB_Datensatz;
        public string SaveLoadFilename = "";
        private System.ComponentModel.BackgroundWorker MyBGW = new System.ComponentModel.BackgroundWorker();
        private System.Windows.Forms.Label LBL_Info1;
        private System.Windows.Forms.Label LBL_Info2;
        private System.Windows.Forms.Label LBL_Info3;
        private System.Windows.Forms.Label LBL_Info4;
        private System.Windows.Forms.Label LBL_Fortschritt;
    }
}
