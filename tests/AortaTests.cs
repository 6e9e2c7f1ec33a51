/*
 * Fills the retroperitoneum page with a widened 32 mm aorta, a non-compressible vena cava,
 * enlarged nodes and a fluid collection. It then checks that the plain-text report carries each
 * matching sentence and lacks the phrase for an item not set.
 */
using Xunit;

namespace Lormebex.JamaBrzuszna.Tests
{
	public class AortaTests
	{
		[Fact]
		public void RendersRetroperitoneumSection()
		{
			var form = new MainForm();
			form.Show();
			try
			{
				var p = form.page6;
				p.PoszerzonaRadio.Checked = true;
				p.Szerokosc.Text = "32";
				p.NiepodatnaRadio.Checked = true;
				p.PrzestrzenPrawidlowaCheck.Checked = false;
				p.PowiekszoneCheck.Checked = true;
				p.Powiekszone.Text = "okołoaortalne do 15 mm";
				p.PatologicznyCheck.Checked = true;
				p.Patologiczny.Text = "w lewym dole biodrowym";
				// ToString returns the plain-text copy, so the report can be inspected without
				// printing.
				string text = form.CreateRender().ToString();
				Assert.Contains("Aorta brzuszna: szerokość poszerzona - szerokość 32 mm, ", text);
				Assert.Contains("Żyła próżna dolna: niepodatna na ucisk, budowa i przebieg prawidłowe. ", text);
				Assert.Contains("Przestrzeń zaotrzewnowa: powiększone węzły chłonne: okołoaortalne do 15 mm, patologiczny zbiornik płynu: w lewym dole biodrowym", text);
				Assert.DoesNotContain("guz zaotrzewnowy", text);
			}
			finally
			{
				form.Close();
			}
		}
	}
}
