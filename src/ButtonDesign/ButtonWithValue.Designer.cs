namespace QuadeRo.ButtonDesign
{
    partial class ButtonWithValue
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Button BTN;
        public System.Windows.Forms.Label LBL_Wert;
        private System.Windows.Forms.Timer timer1;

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
            this.components = new System.ComponentModel.Container();
            this.BTN = new System.Windows.Forms.Button();
            this.LBL_Wert = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // BTN
            // 
            this.BTN.BackColor = System.Drawing.Color.LightBlue;
            this.BTN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.BTN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BTN.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.BTN.FlatAppearance.BorderSize = 2;
            this.BTN.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Aqua;
            this.BTN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BTN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.BTN.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BTN.Location = new System.Drawing.Point(0, 0);
            this.BTN.Name = "BTN";
            this.BTN.Size = new System.Drawing.Size(476, 56);
            this.BTN.TabIndex = 4;
            this.BTN.Text = "Text";
            this.BTN.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.BTN.UseVisualStyleBackColor = false;
            this.BTN.Click += new System.EventHandler(this.BTN_Click);
            this.BTN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.BTN.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.BTN.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.BTN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // LBL_Wert
            // 
            this.LBL_Wert.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LBL_Wert.BackColor = System.Drawing.Color.LightBlue;
            this.LBL_Wert.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.LBL_Wert.Location = new System.Drawing.Point(4, 18);
            this.LBL_Wert.Name = "LBL_Wert";
            this.LBL_Wert.Size = new System.Drawing.Size(466, 34);
            this.LBL_Wert.TabIndex = 5;
            this.LBL_Wert.Text = "-";
            this.LBL_Wert.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LBL_Wert.Click += new System.EventHandler(this.BTN_Click);
            this.LBL_Wert.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.LBL_Wert.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.LBL_Wert.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.LBL_Wert.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ButtonWithValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LBL_Wert);
            this.Controls.Add(this.BTN);
            this.Name = "ButtonWithValue";
            this.Size = new System.Drawing.Size(476, 56);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
