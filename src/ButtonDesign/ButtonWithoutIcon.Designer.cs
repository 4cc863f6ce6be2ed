namespace QuadeRo.ButtonDesign
{
    partial class ButtonWithoutIcon
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Button BTN;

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
            this.BTN = new System.Windows.Forms.Button();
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
            this.BTN.Size = new System.Drawing.Size(238, 40);
            this.BTN.TabIndex = 4;
            this.BTN.Text = "Text";
            this.BTN.UseVisualStyleBackColor = false;
            this.BTN.Click += new System.EventHandler(this.BTN_Click);
            // 
            // ButtonWithoutIcon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BTN);
            this.Name = "ButtonWithoutIcon";
            this.Size = new System.Drawing.Size(238, 40);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
