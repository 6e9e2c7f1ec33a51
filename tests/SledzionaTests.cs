/*
 * Fills the spleen page with an enlarged size, a custom echogenicity, two focal lesions,
 * collateral circulation at the hilum and a conclusion, and checks the matching sentences. It then
 * ticks removal and checks that the section reduces to that statement.
 */
using System.Windows.Forms;
using Xunit;

namespace Lormebex.JamaBrzuszna.Tests
{
	public class SledzionaTests
	{
		[Fact]
		public void SectionStatesSizeEchogenicityLesionsHilumAndConclusions()
		{
			var form = new MainForm();
			form.Show();
			try
			{
				Page5 p = form.page5;
				var tab = (TabPage) p.Parent;
				((TabControl) tab.Parent).SelectedTab = tab; // AddButton clicks only on the shown tab
				p.PowiekszonaRadio.Checked = true;
				p.Wymiar.Text = "140";
				p.WymiarPrzez.Text = "60";
				p.InnaEchoRadio.Checked = true;
				p.InnaEchogenicznosc.Text = "drobnoziarnista";
				p.ZmianaCheckBox.Checked = true;
				// The typed count 2 appears in the report as "liczba: 2" ahead of the listed
				// lesions.
				p.LiczbaZmian.Text = "2";
				p.ZmianaSledziony.WielkoscX.Text = "20";
				p.ZmianaSledziony.WielkoscY.Text = "15";
				p.ZmianaSledziony.Lokalizacja.Text = "biegun górny";
				// The first lesion is stored here, and the fields then hold the second.
				p.ZmianaSelector.AddButton.PerformClick();
				p.ZmianaSledziony.WielkoscX.Text = "10";
				p.ZmianaSledziony.WielkoscY.Text = "8";
				p.ZmianaSledziony.Lokalizacja.Text = "biegun dolny";
				p.KrazenieRadio.Checked = true;
				p.Wnioski.Text = "splenomegalia";
				string text = form.CreateRender().ToString();
				Assert.Contains("Wielkość: powiększona - wymiar w osi podłużnej (wymiar dwubiegunowy): 140 mm, wymiar przezwnękowy: 60 mm. Echogeniczność: drobnoziarnista.", text);
				Assert.Contains("Zmiany ogniskowe: liczba: 2: 1.wielkość 20 mm x 15 mm, lokalizacja biegun górny, 2.wielkość 10 mm x 8 mm, lokalizacja biegun dolny. Wnęka: krążenie oboczne.", text);
				Assert.Contains("Wnioski diagnostyczne: splenomegalia", text);
				p.UsuniecieCheck.Checked = true;
				p.Usuniecie.Text = "splenektomia 2019";
				text = form.CreateRender().ToString();
				int a = text.IndexOf("Śledziona\n");
				// The section is cut from its heading to the retroperitoneum section that follows,
				// so size text elsewhere cannot satisfy the check.
				string section = text.Substring(a, text.IndexOf("Przestrzeń zaotrzewnowa", a) - a);
				Assert.Contains("Stan po usunięciu śledziony: splenektomia 2019", section);
				Assert.DoesNotContain("Wielkość:", section);
			}
			finally { form.Close(); }
		}
	}
}
