using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using QuadeRo.ButtonDesign;

namespace QuadeRo
{
    /// <summary>
    /// Menü aus Tasten mit Symbol innerhalb eines Flowlayout Panels; gemeinsamer Teil von
    /// Abfrage und Einstellungen. Eine Taste je Gruppe, BTN_Index ist der Index der Gruppe.
    /// </summary>
    public abstract class MenueView : UserControl
    {
        private System.ComponentModel.IContainer components;

        // Container
        protected System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        /// <summary>
        /// Wird beim Druck einer Taste ohne Prüfung ausgelöst; GalvavanForm abonniert es im
        /// Konstruktor.
        /// </summary>
        public System.EventHandler OnSelection;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Komponenten-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(500, 500);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // MenueView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "MenueView";
            this.Size = new System.Drawing.Size(500, 500);
            this.ResumeLayout(false);
        }

        #endregion

        protected MenueView()
        {
            InitializeComponent();
            this.flowLayoutPanel1.Controls.Clear();
        }

        /// <summary>
        /// Resize dieser View 
        /// </summary>
        public void ResizeToFit()
        {
            // Parent must be set.
            this.Width = this.Parent.Width;
            this.Height = this.Parent.Height;
        }

        /// <summary>
        /// Eine Taste je Gruppe; BTN_Index ist der Index der Gruppe.
        /// </summary>
        protected void AddMenueButton(UInt16 Index, Image Icon, String Text)
        {
            ButtonWithIcon btn = new ButtonWithIcon();
            btn.ButtonSetImage(Icon);
            btn.ButtonSetTexte(Text);
            btn.BTN_Index = Index;
            // Button-Hauptereignis installieren
            btn.ButtonPressed += new System.EventHandler(ButtonPressed);
            flowLayoutPanel1.Controls.Add(btn);
        }

        /// <summary>
        /// Gruppe wurde ausgewählt
        /// </summary>
        protected void ButtonPressed(Object sender, EventArgs e)
        {
            ButtonWithIcon btn = sender as ButtonWithIcon;

            GruppeGewaehlt(btn.BTN_Index);

            // Auswahl weitergeben
            OnSelection.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Gewählte Gruppe in den Feldern ablegen, die GalvavanForm liest.
        /// </summary>
        protected abstract void GruppeGewaehlt(UInt16 Index);
    }
}
