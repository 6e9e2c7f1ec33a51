/*
 * Builds a fixed-size panel that holds one Nerka control inside a bold group box captioned "Nerka
 * prawa". The constructor runs InitializeComponent, which creates both controls, nests the Nerka
 * in the group box and sets their sizes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace Lormebex.JamaBrzuszna
{
    public class Page7 : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.GroupBox NerkaPrawaGroup;
        /// <summary>
        /// Public so code outside the page can reach the hosted Nerka once the constructor has run.
        /// </summary>
        public Nerka NerkaPrawa;
        private System.ComponentModel.Container components = null;

        public Page7()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.NerkaPrawaGroup = new System.Windows.Forms.GroupBox();
            this.NerkaPrawa = new Lormebex.JamaBrzuszna.Nerka();
            this.NerkaPrawaGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // NerkaPrawaGroup
            // 
            this.NerkaPrawaGroup.Controls.Add(this.NerkaPrawa);
            this.NerkaPrawaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.NerkaPrawaGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.NerkaPrawaGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.NerkaPrawaGroup.Location = new System.Drawing.Point(0, 0);
            this.NerkaPrawaGroup.Name = "NerkaPrawaGroup";
            this.NerkaPrawaGroup.Size = new System.Drawing.Size(648, 664);
            this.NerkaPrawaGroup.TabIndex = 0;
            this.NerkaPrawaGroup.TabStop = false;
            this.NerkaPrawaGroup.Text = "Nerka prawa";
            // 
            // NerkaPrawa
            // 
            this.NerkaPrawa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.NerkaPrawa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NerkaPrawa.Location = new System.Drawing.Point(8, 16);
            this.NerkaPrawa.Name = "NerkaPrawa";
            this.NerkaPrawa.Size = new System.Drawing.Size(632, 640);
            this.NerkaPrawa.TabIndex = 0;
            // 
            // Page7
            // 
            this.Controls.Add(this.NerkaPrawaGroup);
            this.Name = "Page7";
            this.Size = new System.Drawing.Size(648, 664);
            this.NerkaPrawaGroup.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
