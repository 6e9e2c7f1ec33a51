/*
 * Builds a panel with the same layout for a second Nerka, captioned "Nerka lewa". The group box
 * here gets TabIndex 1, where the other page's gets 0.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
namespace Lormebex.JamaBrzuszna
{
    public class Page8 : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.GroupBox NerkaLewaGroup;
        public Nerka NerkaLewa;
        private System.ComponentModel.Container components = null; 

        public Page8()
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

        /// <summary>
        /// The Nerka sits at (8,16) with size 632x640 inside the 648x664 group box. That leaves 8
        /// pixels on the left, right and bottom, and 16 at the top for the caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.NerkaLewaGroup = new System.Windows.Forms.GroupBox();
            this.NerkaLewa = new Lormebex.JamaBrzuszna.Nerka();
            this.NerkaLewaGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // NerkaLewaGroup
            // 
            this.NerkaLewaGroup.Controls.Add(this.NerkaLewa);
            this.NerkaLewaGroup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.NerkaLewaGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.NerkaLewaGroup.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.NerkaLewaGroup.Location = new System.Drawing.Point(0, 0);
            this.NerkaLewaGroup.Name = "NerkaLewaGroup";
            this.NerkaLewaGroup.Size = new System.Drawing.Size(648, 664);
            this.NerkaLewaGroup.TabIndex = 1;
            this.NerkaLewaGroup.TabStop = false;
            this.NerkaLewaGroup.Text = "Nerka lewa";
            // 
            // NerkaLewa
            // 
            this.NerkaLewa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
            this.NerkaLewa.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NerkaLewa.Location = new System.Drawing.Point(8, 16);
            this.NerkaLewa.Name = "NerkaLewa";
            this.NerkaLewa.Size = new System.Drawing.Size(632, 640);
            this.NerkaLewa.TabIndex = 0;
            // 
            // Page8
            // 
            this.Controls.Add(this.NerkaLewaGroup);
            this.Name = "Page8";
            this.Size = new System.Drawing.Size(648, 664);
            this.NerkaLewaGroup.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
