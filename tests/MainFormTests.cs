/*
 * Exercises the main form end to end: which organs appear in the tabs and the report, how a long
 * report spreads over printed pages, how numeric boxes flag unparsable text, and how an item
 * selector keeps separate entries.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Lormebex.JamaBrzuszna.Tests
{
	public class MainFormTests
	{
		[Fact]
		public void UntickedOrganHasNoTabAndNoSection()
		{
			MainForm form = new MainForm();
			form.Show();
			try
			{
				Assert.False(form.page1.Gruczol.Checked);
				// Each line of the details box is written and then followed by a line break, so
				// the \r\n here comes out as a single \n in the report.
				form.page1.DaneFirmy.Text = "Przychodnia Zdrowie\r\nul. Polna 1";
				form.page1.Aparat.Text = "Aloka 500";
				// Unticking the spleen fires the first tab's change event, which drops the spleen
				// tab and its section while the pancreas tab stays.
				form.page1.Sledziona.Checked = false;
				string text = form.CreateRender().ToString();
				Assert.StartsWith("Przychodnia Zdrowie\nul. Polna 1\nUSG jamy brzusznej\nAparat: Aloka 500\nWątroba\n", text);
				Assert.DoesNotContain("Śledziona", text);
				Assert.Contains("\nTrzustka\n", text);
				Assert.DoesNotContain((TabPage) form.page5.Parent, form.tabControl.TabPages.Cast<TabPage>());
				Assert.Contains((TabPage) form.page4.Parent, form.tabControl.TabPages.Cast<TabPage>());
			}
			finally
			{
				form.Close();
			}
		}

		[Fact]
		public void LongReportPrintsOnMorePages()
		{
			MainForm form = new MainForm();
			form.Show();
			try
			{
				form.page1.DaneFirmy.Text = string.Join("\r\n", Enumerable.Repeat("Przychodnia Zdrowie", 40));
				Printing.Render render = form.CreateRender();
				// Mono prints only to an installed printer: lay the pages out on bitmaps as Print would.
				BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
				// The protected print hooks are called through reflection, in the order
				// PrintDocument.Print would call them.
				typeof(Printing.Render).GetMethod("OnBeginPrint", flags).Invoke(render, new object[] { new PrintEventArgs() });
				int pages = 0;
				PrintPageEventArgs page;
				// Like Mono's printer surface: one Graphics for every page, with no clip bounds.
				using (Bitmap bitmap = new Bitmap(850, 1100))
				using (Graphics g = Graphics.FromImage(bitmap))
				{
					// An empty clip gives VisibleClipBounds a zero width, which makes OnPrintPage
					// apply the 0.72 scale.
					g.SetClip(Rectangle.Empty);
					do
					{
						page = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
						typeof(Printing.Render).GetMethod("OnPrintPage", flags).Invoke(render, new object[] { page });
						pages++;
						// The same Graphics is reused for every page, so this passes only because
						// each page resets the transform first; otherwise page two would carry
						// 0.72 × 0.72 = 0.5184.
						Assert.Equal(0.72f, g.Transform.Elements[0], 3);
					}
					while (page.HasMorePages);
				}
				// Forty header lines plus the default sections need exactly two pages of the 650
				// by 900 margin area.
				Assert.Equal(2, pages);
			}
			finally
			{
				form.Close();
			}
		}

		[Fact]
		public void NumericTextBoxMarksTextThatDoesNotParse()
		{
			MainForm form = new MainForm();
			Common.NumericTextBox liczba = form.page3.LiczbaZmian;
			Common.NumericTextBox wielkosc = form.page3.ZmianaWatroby.WielkoscX;
			liczba.Text = "abc";
			Assert.Equal(liczba.InvalidValueColor, liczba.BackColor);
			// Text that fails to parse shows the invalid colour and reads as 0; the count box
			// rejects 12.5, while the size box accepts it as 12.5.
			Assert.Equal(0, liczba.IntValue);
			liczba.Text = "12.5";
			Assert.Equal(liczba.InvalidValueColor, liczba.BackColor);
			wielkosc.Text = "12.5";
			Assert.Equal(wielkosc.DefaultBgColor, wielkosc.BackColor);
			Assert.Equal(12.5, wielkosc.DoubleValue);
			form.Close();
		}

		[Fact]
		public void ItemSelectorKeepsEachItemsEntries()
		{
			MainForm form = new MainForm();
			form.Show();
			try
			{
				form.tabControl.SelectedTab = (TabPage) form.page3.Parent;
				form.page3.ZmianyCheckBox.Checked = true;
				Common.ItemSelector selector = form.page3.ZmianySelector;
				TextBox ksztalt = form.page3.ZmianaWatroby.Ksztalt;
				ksztalt.Text = "owalny";
				// Add stores the current entry and clears the fields for a new one, and Prev and
				// Next bring stored entries back.
				selector.AddButton.PerformClick();
				Assert.Equal("", ksztalt.Text);
				ksztalt.Text = "okrągły";
				selector.PrevButton.PerformClick();
				Assert.Equal("owalny", ksztalt.Text);
				selector.NextButton.PerformClick();
				Assert.Equal("okrągły", ksztalt.Text);
				selector.AddButton.PerformClick();
				ksztalt.Text = "nieregularny";
				// Remove discards the third entry, so 2/2 is shown with the second entry's shape
				// back in the box, and only the two kept entries reach the report.
				selector.RemoveButton.PerformClick();
				Assert.Equal("2/2", selector.CountLabel.Text);
				Assert.Equal("okrągły", ksztalt.Text);
				string text = form.CreateRender().ToString();
				Assert.Contains("Zmiana 1.kształt owalny", text);
				Assert.Contains("Zmiana 2.kształt okrągły", text);
				Assert.DoesNotContain("nieregularny", text);
			}
			finally
			{
				form.Close();
			}
		}
	}

}
