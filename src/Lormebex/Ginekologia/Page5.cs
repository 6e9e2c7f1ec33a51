/*
 * A page with a checkbox, checked by default, above a Jajnik control named JajnikLewy.
 */
using System.Drawing;
using System.Windows.Forms;
namespace Lormebex.Ginekologia
{
	public class Page5 : System.Windows.Forms.UserControl
	{
		public CheckBox checkBoxLWUW;
		public Jajnik JajnikLewy;

		public Page5()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.checkBoxLWUW = new CheckBox();
			this.JajnikLewy = new Jajnik();
			this.checkBoxLWUW.Location = new Point(8, 8);
			this.checkBoxLWUW.Size = new Size(200, 24);
			this.checkBoxLWUW.Name = "checkBoxLWUW";
			this.checkBoxLWUW.TabIndex = 0;
			this.checkBoxLWUW.Text = "Jajnik lewy widoczny";
			this.checkBoxLWUW.Checked = true;
			this.JajnikLewy.Location = new Point(8, 40);
			this.JajnikLewy.Size = new Size(552, 96);
			this.JajnikLewy.Name = "JajnikLewy";
			this.JajnikLewy.TabIndex = 1;
			this.Controls.Add(this.checkBoxLWUW);
			this.Controls.Add(this.JajnikLewy);
			this.Name = "Page5";
			this.Size = new Size(568, 144);
		}
	}
}
