/*
 * A user control that lays out a multiline details box above two captioned single-line boxes, with
 * the description prefilled.
 */
using System.Windows.Forms;

namespace Lormebex.Common
{
	public class Page1 : UserControl
	{
		public TextBox DaneFirmy;
		public GroupBox OpisGroup;
		public TextBox Opis;
		public GroupBox AparatGroup;
		public TextBox Aparat;

		public Page1()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.DaneFirmy = new System.Windows.Forms.TextBox();
			this.OpisGroup = new System.Windows.Forms.GroupBox();
			this.Opis = new System.Windows.Forms.TextBox();
			this.AparatGroup = new System.Windows.Forms.GroupBox();
			this.Aparat = new System.Windows.Forms.TextBox();
			this.DaneFirmy.Location = new System.Drawing.Point(176, 16);
			this.DaneFirmy.Multiline = true;
			this.DaneFirmy.Name = "DaneFirmy";
			this.DaneFirmy.Size = new System.Drawing.Size(352, 200);
			this.DaneFirmy.TabIndex = 0;
			this.OpisGroup.Controls.Add(this.Opis);
			this.OpisGroup.Location = new System.Drawing.Point(176, 232);
			this.OpisGroup.Name = "OpisGroup";
			this.OpisGroup.Size = new System.Drawing.Size(352, 64);
			this.OpisGroup.TabIndex = 1;
			this.OpisGroup.Text = "Opis badania";
			this.Opis.Location = new System.Drawing.Point(16, 24);
			this.Opis.Name = "Opis";
			this.Opis.Size = new System.Drawing.Size(320, 20);
			this.Opis.TabIndex = 0;
			this.Opis.Text = "USG jamy brzusznej";
			this.AparatGroup.Controls.Add(this.Aparat);
			this.AparatGroup.Location = new System.Drawing.Point(176, 304);
			this.AparatGroup.Name = "AparatGroup";
			this.AparatGroup.Size = new System.Drawing.Size(352, 64);
			this.AparatGroup.TabIndex = 2;
			this.AparatGroup.Text = "Aparat";
			this.Aparat.Location = new System.Drawing.Point(16, 24);
			this.Aparat.Name = "Aparat";
			this.Aparat.Size = new System.Drawing.Size(320, 20);
			this.Aparat.TabIndex = 0;
			this.Controls.Add(this.AparatGroup);
			this.Controls.Add(this.OpisGroup);
			this.Controls.Add(this.DaneFirmy);
			this.Name = "Page1";
			this.Size = new System.Drawing.Size(648, 536);
		}
	}
}
