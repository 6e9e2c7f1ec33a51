/*
 * Fills the adrenal and bladder page with both adrenal sizes, two solid adrenal lesions, a
 * diverticulum, two bladder lesions and two recommendations, then checks the report sentences.
 */
using Xunit;

namespace Lormebex.JamaBrzuszna.Tests
{
	public class NadnerczaTests
	{
		[Fact]
		public void NadnerczaIPecherz()
		{
			var form = new MainForm();
			form.Show();
			try {
				Page9 p = form.page9;
				// The page's tab is selected so its selector buttons are visible, which
				// PerformClick needs.
				form.tabControl.SelectedTab = (System.Windows.Forms.TabPage) p.Parent;
				p.PraweCheck.Checked = true;
				p.WielkoscPraweX.Text = "30";
				p.WielkoscPraweY.Text = "12";
				p.LeweCheck.Checked = true;
				p.WielkoscLeweX.Text = "28";
				p.WielkoscLeweY.Text = "10";
				p.LitaRadio.Checked = true;
				p.ZmianaLita.WielkoscX.Text = "15";
				p.ZmianaLita.WielkoscY.Text = "11";
				// Add keeps the first lesion's sizes, so the next values typed become the second
				// lesion.
				p.ZmianaLitaSelector.AddButton.PerformClick();
				p.ZmianaLita.WielkoscX.Text = "9";
				p.ZmianaLita.WielkoscY.Text = "7";
				p.UchylekRadio.Checked = true;
				p.Uchylek.Text = "ściana tylna";
				p.ZmianaPecherzaCheck.Checked = true;
				p.ZmianaPecherza.WielkoscX.Text = "6";
				p.ZmianaPecherza.WielkoscY.Text = "5";
				p.ZmianaPecherzaSelector.AddButton.PerformClick();
				p.ZmianaPecherza.WielkoscX.Text = "4";
				p.ZmianaPecherza.WielkoscY.Text = "3";
				p.TkCheck.Checked = true;
				p.KontrolneCheck.Checked = true;
				string text = form.CreateRender().ToString();
				Assert.Contains("Prawe: wielkość 30 mm x 12 mm. Lewe: wielkość 28 mm x 10 mm.", text);
				// Adrenal lesions are joined on one line with ", ", while the bladder lesions
				// below each get their own line.
				Assert.Contains("Pola nadnerczowe: zmiana(y) lita(e) (tkankowa(e)): 1. wielkość 15 mm x 11 mm, 2. wielkość 9 mm x 7 mm\n", text);
				Assert.Contains("Uchyłek, lokalizacja: ściana tylna.", text);
				Assert.Contains("Zmiana(y) ogniskowa(e): \n1. wielkość 6 mm x 5 mm\n2. wielkość 4 mm x 3 mm\n", text);
				Assert.Contains("Zalecenia: TK nadnerczy, kontrolne USG", text);
			} finally { form.Close(); }
		}
	}
}
