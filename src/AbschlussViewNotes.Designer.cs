namespace QuadeRo
{
    partial class AbschlussViewNotes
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
            this.TBOX_Notizen = new System.Windows.Forms.TextBox();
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
            this.TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_Abschluss.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_Abschluss.Size = new System.Drawing.Size(494, 494);
            this.TBL_Abschluss.TabIndex = 0;
            // 
            // GB_Abschluss_1
            // 
            this.GB_Abschluss_1.Controls.Add(this.TBOX_Notizen);
            this.GB_Abschluss_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GB_Abschluss_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GB_Abschluss_1.Location = new System.Drawing.Point(3, 3);
            this.GB_Abschluss_1.Name = "GB_Abschluss_1";
            this.GB_Abschluss_1.Size = new System.Drawing.Size(488, 488);
            this.GB_Abschluss_1.TabIndex = 0;
            this.GB_Abschluss_1.TabStop = false;
            this.GB_Abschluss_1.Text = "Notizen";
            // 
            // TBOX_Notizen
            // 
            this.TBOX_Notizen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TBOX_Notizen.Location = new System.Drawing.Point(3, 19);
            this.TBOX_Notizen.MaxLength = 1000;
            this.TBOX_Notizen.Multiline = true;
            this.TBOX_Notizen.Name = "TBOX_Notizen";
            this.TBOX_Notizen.Size = new System.Drawing.Size(482, 466);
            this.TBOX_Notizen.TabIndex = 0;
            this.TBOX_Notizen.TextChanged += new System.EventHandler(this.TBoxTextChanged);
            // 
            // AbschlussViewNotes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Controls.Add(this.TBL_Abschluss);
            this.Name = "AbschlussViewNotes";
            this.Size = new System.Drawing.Size(500, 500);
            this.TBL_Abschluss.ResumeLayout(false);
            this.GB_Abschluss_1.ResumeLayout(false);
            this.GB_Abschluss_1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel TBL_Abschluss;
        private System.Windows.Forms.GroupBox GB_Abschluss_1;
        public System.Windows.Forms.TextBox TBOX_Notizen;
    }
}
