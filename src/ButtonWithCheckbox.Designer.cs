namespace QuadeRo
{
    partial class ButtonWithCheckbox
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Button BTN;
        public System.Windows.Forms.CheckBox CBX;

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
            this.CBX = new System.Windows.Forms.CheckBox();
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
            this.BTN.Size = new System.Drawing.Size(238, 56);
            this.BTN.TabIndex = 4;
            this.BTN.Text = "Text";
            this.BTN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTN.UseVisualStyleBackColor = false;
            this.BTN.Click += new System.EventHandler(this.BTN_Click);
            this.BTN.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.BTN.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.BTN.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.BTN.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // CBX
            // 
            this.CBX.AutoSize = true;
            this.CBX.Location = new System.Drawing.Point(211, 22);
            this.CBX.Name = "CBX";
            this.CBX.Size = new System.Drawing.Size(15, 14);
            this.CBX.TabIndex = 5;
            this.CBX.UseVisualStyleBackColor = true;
            this.CBX.Click += new System.EventHandler(this.BTN_Click);
            this.CBX.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnMouseDown);
            this.CBX.MouseEnter += new System.EventHandler(this.OnMouseEnter);
            this.CBX.MouseLeave += new System.EventHandler(this.OnMouseLeave);
            this.CBX.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnMouseUp);
            // 
            // ButtonWithCheckbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.CBX);
            this.Controls.Add(this.BTN);
            this.Name = "ButtonWithCheckbox";
            this.Size = new System.Drawing.Size(238, 56);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
