/*
 * Fills the gallbladder page with an enlarged size, a thickened wall and two focal structures with
 * their echo, outline and infiltration choices. It checks the sentences for size, wall, contents
 * and conclusions, then ticks cholecystectomy and checks that the section switches to that
 * statement.
 */
using System.Windows.Forms;
using Xunit;

namespace Lormebex.JamaBrzuszna.Tests
{
	public class PecherzykTests
	{
		[Fact]
		public void SectionStatesSizeWallStructuresAndConclusions()
		{
			var form = new MainForm();
			form.Show();
			try
			{
				Page13 p = form.page13;
				var tab = (TabPage) p.Parent;
				((TabControl) tab.Parent).SelectedTab = tab; // AddButton clicks only on the shown tab
				p.PowiekszonyRadio.Checked = true;
				p.Dlugosc.Text = "110";
				p.Szerokosc.Text = "45";
				p.PogrubialaRadio.Checked = true;
				p.OdcinkowoRadio.Checked = true;
				p.ZmianaOgniskowaRadio.Checked = true;
				NieprawidlowaStruktura s = p.NieprawidlowaStruktura;
				s.WielkoscX.Text = "12";
				s.WielkoscY.Text = "8";
				s.HipoechogenicznaRadio.Checked = true;
				s.ZatarteRadio.Checked = true;
				s.NaciekanieTakRadio.Checked = true;
				// Adding stores the first structure, and the same fields are then refilled for the
				// second.
				p.StrukturaSelector.AddButton.PerformClick();
				s.WielkoscX.Text = "5";
				s.WielkoscY.Text = "4";
				s.PodwyzszonaRadio.Checked = true;
				s.OstreRadio.Checked = true;
				// Choosing no infiltration leaves the infiltration phrase out of the second
				// structure's text.
				s.NaciekanieNieRadio.Checked = true;
				p.InneRadio.Checked = true;
				p.InneWnioski.Text = "do kontroli za 3 miesiące";
				string text = form.CreateRender().ToString();
				Assert.Contains("Wielkość: powiększony - długość 110 mm, szerokość 45 mm. Ściana: pogrubiała odcinkowo.", text);
				Assert.Contains("Zawartość: zmiana ogniskowa: 1.wielkość 12 mm x 8 mm, echogeniczność hipoechogeniczna, obrysy zatarte, naciekanie ściany pęcherzyka, 2.wielkość 5 mm x 4 mm, echogeniczność hiperechogeniczna, obrysy ostre.", text);
				Assert.Contains("Wnioski diagnostyczne: do kontroli za 3 miesiące", text);
				p.CholeCheckBox.Checked = true;
				text = form.CreateRender().ToString();
				int a = text.IndexOf("Pęcherzyk żółciowy\n");
				// The section runs from its heading up to the pancreas heading that follows it in
				// the report.
				string section = text.Substring(a, text.IndexOf("Trzustka\n", a) - a);
				Assert.Contains("Stan po cholecystektomii: loża - prawidłowa", section);
				Assert.DoesNotContain("Wielkość:", section);
			}
			finally { form.Close(); }
		}
	}
}
