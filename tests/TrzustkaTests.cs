/*
 * Fills the pancreas page with sizes, lowered echogenicity with fibrosis, a widened duct, two
 * focal lesions and a suspicious solid conclusion, and checks each sentence. It then checks two
 * later variants: an invisible duct, and a removed head and tail.
 */
using Xunit;

namespace Lormebex.JamaBrzuszna.Tests
{
	public class TrzustkaTests
	{
		[Fact]
		public void RendersPancreasSection()
		{
			var form = new MainForm();
			form.Show();
			try
			{
				var p = form.page4;
				form.tabControl.SelectedTab = (System.Windows.Forms.TabPage) p.Parent;
				p.PowiekszonaRadio.Checked = true;
				p.WCalosciRadio.Checked = true;
				p.Glowa.Text = "35";
				p.Trzon.Text = "25";
				p.Ogon.Text = "30";
				p.EchoObnizonaRadio.Checked = true;
				p.ZwloknieniaCheck.Checked = true;
				p.Zwloknienia.Text = "w obrębie trzonu";
				p.PoszerzonyRadio.Checked = true;
				p.WirsungSzerokosc.Text = "4";
				p.ZmianaCheckBox.Checked = true;
				// The count option is ticked so that the typed count 2 is printed before the
				// lesions.
				p.LiczbaRadio.Checked = true;
				p.LiczbaZmian.Text = "2";
				p.ZmianaTrzustki.WielkoscX.Text = "12";
				p.ZmianaTrzustki.WielkoscY.Text = "10";
				p.ZmianaTrzustki.Lokalizacja.Text = "głowa";
				// Add stores the first lesion and the fields then take the second, so both appear
				// numbered in the report.
				p.ZmianaSelector.AddButton.PerformClick();
				p.ZmianaTrzustki.WielkoscX.Text = "8";
				p.ZmianaTrzustki.WielkoscY.Text = "6";
				p.ZmianaTrzustki.Lokalizacja.Text = "ogon";
				p.ZmianaOgniskowaRadio.Checked = true;
				p.LitaRadio.Checked = true;
				p.PodejrzanyRadio.Checked = true;
				string text = form.CreateRender().ToString();
				Assert.Contains("Wielkość: powiększona w całości, wymiary: głowa 35 mm, trzon 25 mm, ogon 30 mm. ", text);
				Assert.Contains("Echogeniczność: obniżona, ze zwłóknieniami w obrębie trzonu. ", text);
				Assert.Contains("Przewód Wirsunga: poszerzony odcinkowo, równomiernie, szerokość maksymalna 4 mm, przebieg: regularny, światło: prawidłowe. ", text);
				Assert.Contains("Zmiany ogniskowe: liczba: 2: 1.wielkość 12 mm x 10 mm, lokalizacja głowa, 2.wielkość 8 mm x 6 mm, lokalizacja ogon.", text);
				Assert.Contains("Wnioski diagnostyczne zmiana ogniskowa lita, charakter podejrzany", text);
				// Only the duct choice changes here, and its sentence shrinks to "niewidoczny"
				// with no width.
				p.NiewidocznyRadio.Checked = true;
				Assert.Contains("Przewód Wirsunga: niewidoczny. ", form.CreateRender().ToString());
				// Removal replaces the size wording with a list of the ticked removed parts,
				// joined by ", ".
				p.UsunietaRadio.Checked = true;
				p.GlowyCheck.Checked = true;
				p.OgonaCheck.Checked = true;
				Assert.Contains("Wielkość: stan po usunięciu głowy, ogona. ", form.CreateRender().ToString());
			}
			finally
			{
				form.Close();
			}
		}
	}
}
