/*
 * A group box with three checkboxes whose TabIndex values 0 to 2 fix the bit each one gets if the
 * group box is read with GetCheckBoxData.
 */
using System.Drawing;
using System.Windows.Forms;
namespace Lormebex.JamaBrzuszna
{
	public class Page12 : System.Windows.Forms.UserControl
	{
		public GroupBox ZaleceniaGroup;
		public CheckBox BadanieGinCheck;
		public CheckBox UsgPrzezpochwoweCheck;
		public CheckBox KontrolneUsgCheck;

		public Page12()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.ZaleceniaGroup = new GroupBox();
			this.BadanieGinCheck = new CheckBox();
			this.UsgPrzezpochwoweCheck = new CheckBox();
			this.KontrolneUsgCheck = new CheckBox();
			this.ZaleceniaGroup.Controls.Add(this.BadanieGinCheck);
			this.ZaleceniaGroup.Controls.Add(this.UsgPrzezpochwoweCheck);
			this.ZaleceniaGroup.Controls.Add(this.KontrolneUsgCheck);
			this.ZaleceniaGroup.Location = new Point(0, 0);
			this.ZaleceniaGroup.Size = new Size(504, 104);
			this.ZaleceniaGroup.Name = "ZaleceniaGroup";
			this.ZaleceniaGroup.TabIndex = 0;
			this.ZaleceniaGroup.Text = "Zalecenia diagnostyczne";
			this.BadanieGinCheck.Location = new Point(16, 16);
			this.BadanieGinCheck.Size = new Size(200, 24);
			this.BadanieGinCheck.Name = "BadanieGinCheck";
			this.BadanieGinCheck.TabIndex = 0;
			this.BadanieGinCheck.Text = "badanie ginekologiczne";
			this.UsgPrzezpochwoweCheck.Location = new Point(16, 40);
			this.UsgPrzezpochwoweCheck.Size = new Size(200, 24);
			this.UsgPrzezpochwoweCheck.Name = "UsgPrzezpochwoweCheck";
			this.UsgPrzezpochwoweCheck.TabIndex = 1;
			this.UsgPrzezpochwoweCheck.Text = "USG przezpochwowe";
			this.KontrolneUsgCheck.Location = new Point(16, 64);
			this.KontrolneUsgCheck.Size = new Size(200, 24);
			this.KontrolneUsgCheck.Name = "KontrolneUsgCheck";
			this.KontrolneUsgCheck.TabIndex = 2;
			this.KontrolneUsgCheck.Text = "kontrolne USG";
			this.Controls.Add(this.ZaleceniaGroup);
			this.Name = "Page12";
			this.Size = new Size(504, 104);
		}
	}
}
