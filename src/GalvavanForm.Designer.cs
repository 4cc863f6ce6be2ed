namespace QuadeRo
{
    public partial class GalvavanForm
    {
        /// <summary>
        ///  Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.PictureBox PB_Navigation;
        private System.Windows.Forms.Label LBL_Navigation;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.PictureBox PB_HomeButton;
        private System.Windows.Forms.PictureBox PB_BackButton;
        private System.Windows.Forms.PictureBox PB_OkButton;

        /// <summary>
        ///  Alle verwendeten Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        ///  Erforderliche Methode für die Designerunterstützung.
        ///  Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GalvavanForm));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.LBL_Navigation = new System.Windows.Forms.Label();
            this.PB_Navigation = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.PB_HomeButton = new System.Windows.Forms.PictureBox();
            this.PB_BackButton = new System.Windows.Forms.PictureBox();
            this.PB_OkButton = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Navigation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_HomeButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_BackButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_OkButton)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.BackColor = System.Drawing.SystemColors.HotTrack;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(594, 572);
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.LBL_Navigation);
            this.splitContainer3.Panel1.Controls.Add(this.PB_Navigation);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer3.Size = new System.Drawing.Size(594, 50);
            this.splitContainer3.SplitterDistance = 197;
            this.splitContainer3.TabIndex = 0;
            this.splitContainer3.TabStop = false;
            // 
            // LBL_Navigation
            // 
            this.LBL_Navigation.AutoSize = true;
            this.LBL_Navigation.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Navigation.ForeColor = System.Drawing.Color.White;
            this.LBL_Navigation.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LBL_Navigation.Location = new System.Drawing.Point(51, 9);
            this.LBL_Navigation.Name = "LBL_Navigation";
            this.LBL_Navigation.Size = new System.Drawing.Size(0, 25);
            this.LBL_Navigation.TabIndex = 1;
            this.LBL_Navigation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PB_Navigation
            // 
            this.PB_Navigation.Location = new System.Drawing.Point(3, 3);
            this.PB_Navigation.Name = "PB_Navigation";
            this.PB_Navigation.Size = new System.Drawing.Size(42, 44);
            this.PB_Navigation.TabIndex = 0;
            this.PB_Navigation.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::QuadeRo.Properties.Resources.GALVAVAN_solo_HKS44;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(393, 50);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.BackColor = System.Drawing.SystemColors.HotTrack;
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer2.Size = new System.Drawing.Size(594, 518);
            this.splitContainer2.SplitterDistance = 426;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;
            //
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.IsSplitterFixed = true;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.splitContainer5);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.PB_OkButton);
            this.splitContainer4.Size = new System.Drawing.Size(594, 88);
            this.splitContainer4.SplitterDistance = 272;
            this.splitContainer4.SplitterWidth = 1;
            this.splitContainer4.TabIndex = 0;
            
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.IsSplitterFixed = true;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.PB_HomeButton);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.PB_BackButton);
            this.splitContainer5.Size = new System.Drawing.Size(272, 88);
            this.splitContainer5.SplitterDistance = 125;
            this.splitContainer5.SplitterWidth = 1;
            this.splitContainer5.TabIndex = 1000;
            // 
            // PB_HomeButton
            // 
            this.PB_HomeButton.Location = new System.Drawing.Point(39, 8);
            this.PB_HomeButton.Name = "PB_HomeButton";
            this.PB_HomeButton.Size = new System.Drawing.Size(39, 39);
            this.PB_HomeButton.TabIndex = 1;
            this.PB_HomeButton.TabStop = false;
            this.PB_HomeButton.MouseClick += OnHomeButtonClicked;
            this.PB_HomeButton.MouseEnter += this.OnMouseEnterHomeButton;
            this.PB_HomeButton.MouseLeave += this.OnMouseLeaveHomeButton;
            // 
            // PB_BackButton
            // 
            this.PB_BackButton.Location = new System.Drawing.Point(55, 8);
            this.PB_BackButton.Name = "PB_BackButton";
            this.PB_BackButton.Size = new System.Drawing.Size(39, 39);
            this.PB_BackButton.TabIndex = 1;
            this.PB_BackButton.TabStop = false;
            this.PB_BackButton.MouseClick += OnBackButtonClick;
            this.PB_BackButton.MouseEnter += this.OnMouseEnterBackButton;
            this.PB_BackButton.MouseLeave += this.OnMouseLeaveBackButton;

            // 
            // PB_OkButton
            // 
            this.PB_OkButton.InitialImage = null;
            this.PB_OkButton.Location = new System.Drawing.Point(137, 8);
            this.PB_OkButton.Name = "PB_OkButton";
            this.PB_OkButton.Size = new System.Drawing.Size(39, 39);
            this.PB_OkButton.TabIndex = 1;
            this.PB_OkButton.TabStop = false;
            this.PB_OkButton.MouseClick += OnEditOkClicked;
            this.PB_OkButton.MouseEnter += this.OnMouseEnterEditOk;
            this.PB_OkButton.MouseLeave += this.OnMouseLeaveEditOk;
            // 
            // GalvavanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(594, 572);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(600, 600);
            this.Name = "GalvavanForm";
            this.Text = "DorviVo";
            this.Load += new System.EventHandler(this.GalvavanForm_Load);
            this.ResizeBegin += OnFormSizeChanged;
            this.ResizeEnd += OnFormSizeChanged;
            this.SizeChanged += OnFormSizeChanged;
            this.Resize += OnFormSizeChanged;
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PB_Navigation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PB_HomeButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_BackButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PB_OkButton)).EndInit();
            this.ResumeLayout(false);

        }

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // USE WS_EX_COMPOSITED 
                return cp;
            }
        }
        #endregion
    }
}
