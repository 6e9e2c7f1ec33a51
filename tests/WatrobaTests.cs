/*
 * Fills the liver pages with an enlarged right lobe, raised echogenicity, a medium amount of free
 * fluid and two focal lesions in different lobes and segments. It then checks the liver section of
 * the report, including that each lesion's location is printed under its own number.
 */
using System.Windows.Forms;
using Xunit;

namespace Lormebex.JamaBrzuszna.Tests
{
	public class WatrobaTests
	{
		[Fact]
		public void RendersLiverSectionWithTwoLesions()
		{
			var form = new MainForm();
			form.Show();
			try
			{
				var p = form.page2;
				p.PowiekszonaRadio.Checked = true;
				p.WielkoscPlata.Text = "172";
				p.EchoWzmozonaRadio.Checked = true;
				p.PlynWolnyRadio.Checked = true;
				p.PlynWolny.SelectedIndex = 1;
				var p3 = form.page3;
				p3.ZmianyCheckBox.Checked = true;
				var z = p3.ZmianaWatroby;
				z.PlatPrawyRadio.Checked = true;
				z.CzescTylnaRadio.Checked = true;
				z.SegmentVIIRadio.Checked = true;
				z.HaloObecnyRadio.Checked = true;
				z.WielkoscX.Text = "20";
				z.WielkoscY.Text = "15";
				form.tabControl.SelectedTab = (TabPage) p3.Parent; // PerformClick acts only on a visible button
				p3.ZmianySelector.AddButton.PerformClick();
				z.PlatLewyRadio.Checked = true;
				z.CzescBocznaRadio.Checked = true;
				z.SegmentIIIRadio.Checked = true;
				z.BezechowaRadio.Checked = true;
				z.WielkoscX.Text = "8";
				z.WielkoscY.Text = "6";
				p3.ZmianaOgniskowaWniosekRadio.Checked = true;
				p3.LitaCheckBox.Checked = true;
				p3.PodejrzanyRadio.Checked = true;
				string text = form.CreateRender().ToString();
				int start = text.IndexOf("Wątroba\n");
				Assert.True(start >= 0, text);
				// Trims the text to the liver section, from its heading through the end of the
				// line holding the conclusions.
				text = text.Substring(start, text.IndexOf('\n', text.IndexOf("Wnioski diagnostyczne: ", start)) + 1 - start);
				Assert.Contains("Wielkość:  powiększona, wymiar przednio-tylny prawego płata: 172 mm. ", text);
				Assert.Contains("Echogeniczność wątroby: wzmożona. ", text);
				Assert.Contains("Okolica wątroby: płyn wolny średnia ilość. ", text);
				Assert.Contains("Zmiana(y) ogniskowa(e): stwierdzono ", text);
				Assert.Contains("wymiary 20 mm x 15 mm, lokalizacja płat prawy, część tylna, segment VII\nObjaw halo obecny, echogeniczność bezechowa\n", text);
				// The halo was set present only for the first lesion, and the second lesion's text
				// reports it absent.
				Assert.Contains("wymiary 8 mm x 6 mm, lokalizacja płat lewy, część boczna, segment III\nObjaw halo nieobecny, echogeniczność bezechowa\n", text);
				Assert.Contains("Wnioski diagnostyczne: zmiana ogniskowa lita,  charakter podejrzany\n", text);
				int z1 = text.IndexOf("Zmiana 1."), z2 = text.IndexOf("Zmiana 2.");
				// The segment VII text must fall between the two lesion headings and segment III
				// must come after the second, so entries keep their add order.
				Assert.InRange(text.IndexOf("segment VII\n"), z1, z2);
				Assert.True(text.IndexOf("segment III") > z2);
			}
			finally
			{
				form.Close();
			}
		}
	}
}
