/*
 * Fills the uterus page and both ovary pages with a double uterus, one fibroid, endometrium and
 * recommendations, and checks each resulting sentence. It then ticks the post-hysterectomy option
 * and checks that the report switches to that statement.
 */
using Xunit;

namespace Lormebex.JamaBrzuszna.Tests
{
	public class MacicaTests
	{
		[Fact]
		public void RendersUterusAndOvariesSection()
		{
			var form = new MainForm();
			form.Show();
			try
			{
				var p = form.gPage2;
				p.PrzodozkiegzieRadio.Checked = true;
				p.Komentarz.Text = "lekko skręcona";
				p.PodwojnaRadio.Checked = true;
				p.Dlugosc.Text = "70";
				p.Szerokosc.Text = "45";
				p.dlugosc2.Text = "65";
				p.szerokosc2.Text = "40";
				p.MiesniakRadio.Checked = true;
				p.Miesniak.WielkoscX.Text = "25";
				p.Miesniak.WielkoscY.Text = "20";
				p.GruboscEndometrium.Text = "8";
				p.KomentarzEndo.Text = "echo linijne";
				form.gPage4.JajnikPrawy.WymiarX.Text = "30";
				form.gPage4.JajnikPrawy.WymiarY.Text = "20";
				form.gPage4.JajnikPrawy.Opis.Text = "pęcherzyki do 8 mm";
				// With this box unticked, the report states that the left ovary was not seen, as
				// asserted below.
				form.gPage5.checkBoxLWUW.Checked = false;
				form.page12.UsgPrzezpochwoweCheck.Checked = true;
				string text = form.CreateRender().ToString();
				Assert.Contains("Kształt: przodozgięta. lekko skręcona. Budowa: macica podwójna. ", text);
				// The fibroid lines are numbered with no separator after the digit and end in
				// newlines.
				Assert.Contains("Zmiany o zmiennej echostrukturze najprawdopodobniej - mięśniak: \n1wielkość 25 mm x 20 mm\n", text);
				Assert.Contains("Wielkość lewego trzonu długość 70 mm szerokość 45 mm Wielkość prawego trzonu długość 65 mm szerokość 40 mm, prawidłowa", text);
				// Slicing from "Endometrium:" checks the endometrium comment, and that the shape
				// comment is not repeated in that part.
				string endo = text.Substring(text.IndexOf("Endometrium:"));
				Assert.StartsWith("Endometrium: grubość 8 mm. echo linijne. ", endo);
				Assert.DoesNotContain("lekko skręcona", endo);
				Assert.Contains("Jajnik prawy\n   wymiary 30 mm x 20 mm. pęcherzyki do 8 mm\n", text);
				Assert.Contains("Jajnika lewego nie uwidoczniono", text);
				Assert.Contains("Zalecenia diagnostyczne: USG przezpochwowe", text);
				p.StanPoUsunieciuMacicyCheckBox.Checked = true;
				p.SubtotalnyRadio.Checked = true;
				// A second render reads the controls afresh, so the removal option replaces the
				// structure description.
				text = form.CreateRender().ToString();
				Assert.Contains("Stan po subtotalnym usunięciu macicy", text);
				Assert.DoesNotContain("Budowa:", text);
			}
			finally
			{
				form.Close();
			}
		}
	}
}
