/*
 * A page with a checkbox, checked by default, above a Jajnik control named JajnikPrawy.
 */
using System.Drawing;
using System.Windows.Forms;
namespace Lormebex.Ginekologia
{
	public class Page4 : System.Windows.Forms.UserControl
	{
		public CheckBox checkBoxWidacPR;
		public Jajnik JajnikPrawy;

		public Page4()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.checkBoxWidacPR = new CheckBox();
			this.JajnikPrawy = new Jajnik();
			this.checkBoxWidacPR.Location = new Point(8, 8);
			this.checkBoxWidacPR.Size = new Size(200, 24);
			this.checkBoxWidacPR.Name = "checkBoxWidacPR";
			this.checkBoxWidacPR.TabIndex = 0;
			this.checkBoxWidacPR.Text = "Jajnik prawy widoczny";
			this.checkBoxWidacPR.Checked = true;
			this.JajnikPrawy.Location = new Point(8, 40);
			this.JajnikPrawy.Size = new Size(552, 96);
			this.JajnikPrawy.Name = "JajnikPrawy";
			this.JajnikPrawy.TabIndex = 1;
			this.Controls.Add(this.checkBoxWidacPR);
			this.Controls.Add(this.JajnikPrawy);
			this.Name = "Page4";
			this.Size = new Size(568, 144);
		}
	}
}
