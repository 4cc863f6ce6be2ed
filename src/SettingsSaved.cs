using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace QuadeRo
{
    /// <summary>
    /// Hinweis-View, die GalvavanForm.OnSettingsSaved zeigt, während die Einstellungen im Gerät
    /// gespeichert werden
    /// </summary>
    public class SettingsSaved : UserControl
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label LBL_Info;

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
            this.LBL_Info = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LBL_Info
            // 
            this.LBL_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LBL_Info.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold);
            this.LBL_Info.ForeColor = System.Drawing.Color.White;
            this.LBL_Info.Name = "LBL_Info";
            this.LBL_Info.Text = "Einstellungen werden gespeichert," + Environment.NewLine + "bitte warten...";
            this.LBL_Info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SettingsSaved
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.Controls.Add(this.LBL_Info);
            this.Name = "SettingsSaved";
            this.Size = new System.Drawing.Size(500, 500);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Konstruktor für SettingsSaved View
        /// </summary>
        public SettingsSaved()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Resize dieser View 
        /// </summary>
        public void ResizeToFit()
        {
            // OnFormSizeChanged ruft dies im Zustand Edit auch, wenn die View nicht im Panel liegt:
            // ohne Parent nichts tun.
            if (this.Parent == null)
            {
                return;
            }
            this.Width = this.Parent.Width;
            this.Height = this.Parent.Height;
            // OnSettingsSaved blockiert danach den UI-Thread. Unter Mono zeichnet Update() eine
            // eben eingefügte View nicht; erst das Abarbeiten der Nachrichten bringt den Hinweis
            // während des Speicherns auf den Schirm.
            Application.DoEvents();
        }
    }
}
