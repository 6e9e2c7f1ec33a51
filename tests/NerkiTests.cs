/*
 * Fills the right kidney with sizes, two focal lesions and two stones, and marks the left kidney
 * as removed. It then checks that each finding lands in its own titled section of the report.
 */
using Xunit;

namespace Lormebex.JamaBrzuszna.Tests
{
	public class NerkiTests
	{
		[Fact]
		public void KazdaNerkaMaWlasnaSekcje()
		{
			var form = new MainForm();
			form.Show();
			try {
				Nerka p = form.page7.NerkaPrawa, l = form.page8.NerkaLewa;
				form.tabControl.SelectedTab = (System.Windows.Forms.TabPage) form.page7.Parent;
				p.Dwubiegunowy.Text = "112";
				p.Poprzeczny.Text = "55";
				p.ZmianaOgniskowaCheckBox.Checked = true;
				p.ZmianaOgniskowa.WielkoscX.Text = "10";
				p.ZmianaOgniskowa.WielkoscY.Text = "8";
				p.ZmianaOgniskowaSelector.AddButton.PerformClick();
				p.ZmianaOgniskowa.WielkoscX.Text = "12";
				p.ZmianaOgniskowa.WielkoscY.Text = "9";
				p.ZmianyEchaCheck.Checked = true;
				p.KamicaRadio.Checked = true;
				p.Kamien.WielkoscX.Text = "5";
				p.Kamien.WielkoscY.Text = "4";
				p.KamienSelector.AddButton.PerformClick();
				p.Kamien.WielkoscX.Text = "6";
				p.Kamien.WielkoscY.Text = "3";
				l.UsuniecieCheck.Checked = true;
				l.Usuniecie.Text = "nefrektomia 2019";
				string text = form.CreateRender().ToString();
				// Both headings come from MainForm's titles, so the text between them is the right
				// kidney's section and everything after the second heading is the left's.
				int prawa = text.IndexOf("Nerka prawa"), lewa = text.IndexOf("Nerka lewa");
				Assert.True(prawa >= 0 && lewa > prawa, text);
				string right = text.Substring(prawa, lewa - prawa), left = text.Substring(lewa);
				Assert.Contains("dwubiegunowy 112 mm, poprzeczny 55 mm", right);
				Assert.Contains("1.wielkość 10 mm x 8 mm, 2.wielkość 12 mm x 9 mm", right);
				Assert.Contains("kamica: Liczba kamieni :2", right);
				// The left section holds only the heading, the three-space indent and the removal
				// note.
				Assert.StartsWith("Nerka lewa\n   Stan po usunięciu nerki: nefrektomia 2019\n", left);
				Assert.DoesNotContain("dwubiegunowy", left);
			} finally { form.Close(); }
		}
	}
}
