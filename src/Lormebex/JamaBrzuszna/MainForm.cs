/*
 * Builds the abdominal ultrasound form. It has one tab per organ page, a first tab whose
 * checkboxes choose which organs take part, and a preview button that turns the entries into a
 * printable report. Four parallel arrays, indexed alike, tie each checkbox to a data module, that
 * module's pages and an optional section title; one kidney checkbox drives both kidney modules.
 * The constructor wires every module to its pages once, and the first tab's change event then
 * rebuilds the visible tabs from the ticked checkboxes. CreateRender reads each ticked module's
 * pages back into its module and lets the module append its section to a Render, which the preview
 * dialog shows and prints.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	public class MainForm : Form
	{
		public TabControl tabControl;
		public Button PodgladButton;
		public Page1 page1;
		public Page2 page2;
		public Page3 page3;
		public Page13 page13;
		public Page4 page4;
		public Page5 page5;
		public Page6 page6;
		public Page7 page7;
		public Page8 page8;
		public Page9 page9;
		public GPage2 gPage2;
		public Lormebex.Ginekologia.Page4 gPage4;
		public Lormebex.Ginekologia.Page5 gPage5;
		public Page12 page12;

		/// <summary>
		/// These four arrays run in parallel: index i in each describes one organ section, so all
		/// four must keep the same length and order.
		/// </summary>
		private CheckBox[] moduly;
		private AbstractDataModule[] modules;
		private Control[][] pages;
		private string[] titles;

		public MainForm()
		{
			InitializeComponent();
			page1.Gruczol.Enabled = false;
			moduly = new CheckBox[] { page1.Watroba, page1.Pecherzyk, page1.Trzustka, page1.Sledziona, page1.Przestrzen, page1.Nerki, page1.Nerki, page1.Nadnercza, page1.Macica };
			modules = new AbstractDataModule[] { new WatrobaDataModule(), new PecherzykZolciowyDataModule(), new TrzustkaDataModule(), new SledzionaDataModule(), new AortaDataModule(), new NerkaDataModule(), new NerkaDataModule(), new NadnerczaPecherzDataModule(), new MacicaDataModule() };
			pages = new Control[][] { new Control[] { page2, page3 }, new Control[] { page13 }, new Control[] { page4 }, new Control[] { page5 }, new Control[] { page6 }, new Control[] { page7.NerkaPrawa }, new Control[] { page8.NerkaLewa }, new Control[] { page9 }, new Control[] { gPage2, gPage4, gPage5, page12 } };
			// A non-null title makes CreateRender print a bold heading and indent that module's
			// section; only the two kidney sections, which share a module type, get one.
			titles = new string[] { null, null, null, null, null, "Nerka prawa", "Nerka lewa", null, null };
			// Each module is initialized before any page is connected to it or given its data.
			for (int i = 0; i < modules.Length; i++)
			{
				modules[i].Initialize();
				foreach (Control page in pages[i])
				{
					if (page is IDataControl)
						((IDataControl) page).ConnectData(modules[i]);
					modules[i].SetData(page);
				}
			}
			page1.ModulyChanged += new ModulyChanged(Page1_ModulyChanged);
			// Called once directly so the starting tab set matches the checkboxes' initial states
			// before the user changes any.
			Page1_ModulyChanged();
		}

		private void InitializeComponent()
		{
			this.tabControl = new System.Windows.Forms.TabControl();
			this.PodgladButton = new System.Windows.Forms.Button();
			this.page1 = new Lormebex.JamaBrzuszna.Page1();
			this.page2 = new Lormebex.JamaBrzuszna.Page2();
			this.page3 = new Lormebex.JamaBrzuszna.Page3();
			this.page13 = new Lormebex.JamaBrzuszna.Page13();
			this.page4 = new Lormebex.JamaBrzuszna.Page4();
			this.page5 = new Lormebex.JamaBrzuszna.Page5();
			this.page6 = new Lormebex.JamaBrzuszna.Page6();
			this.page7 = new Lormebex.JamaBrzuszna.Page7();
			this.page8 = new Lormebex.JamaBrzuszna.Page8();
			this.page9 = new Lormebex.JamaBrzuszna.Page9();
			this.gPage2 = new Lormebex.JamaBrzuszna.GPage2();
			this.gPage4 = new Lormebex.Ginekologia.Page4();
			this.gPage5 = new Lormebex.Ginekologia.Page5();
			this.page12 = new Lormebex.JamaBrzuszna.Page12();
			AddPage(page1, "Ogólne");
			AddPage(page2, "Wątroba");
			AddPage(page3, "Wątroba - zmiany");
			AddPage(page13, "Pęcherzyk żółciowy");
			AddPage(page4, "Trzustka");
			AddPage(page5, "Śledziona");
			AddPage(page6, "Przestrzeń zaotrzewnowa");
			AddPage(page7, "Nerka prawa");
			AddPage(page8, "Nerka lewa");
			AddPage(page9, "Nadnercza, pęcherz");
			AddPage(gPage2, "Macica");
			AddPage(gPage4, "Jajnik prawy");
			AddPage(gPage5, "Jajnik lewy");
			AddPage(page12, "Zalecenia");
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.Name = "tabControl";
			this.tabControl.TabIndex = 0;
			this.PodgladButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.PodgladButton.Name = "PodgladButton";
			this.PodgladButton.Size = new System.Drawing.Size(696, 32);
			this.PodgladButton.TabIndex = 1;
			this.PodgladButton.Text = "Podgląd wydruku";
			this.PodgladButton.Click += new System.EventHandler(this.PodgladButton_Click);
			this.ClientSize = new System.Drawing.Size(696, 740);
			this.Controls.Add(this.tabControl);
			this.Controls.Add(this.PodgladButton);
			this.Name = "MainForm";
			this.Text = "Lormebex - USG jamy brzusznej";
		}

		private void AddPage(Control page, string text)
		{
			TabPage tab = new TabPage(text);
			tab.AutoScroll = true;
			tab.Controls.Add(page);
			tabControl.TabPages.Add(tab);
		}

		private void Page1_ModulyChanged()
		{
			// Every tab but the first is removed, and the ticked modules' tabs are re-added in
			// module order, so tab order stays fixed whatever order the boxes are ticked in;
			// removed tabs keep their pages, which TabOf relies on.
			while (tabControl.TabPages.Count > 1)
				tabControl.TabPages.RemoveAt(1);
			for (int i = 0; i < modules.Length; i++)
			{
				if (!moduly[i].Checked)
					continue;
				foreach (Control page in pages[i])
				{
					if (!tabControl.TabPages.Contains(TabOf(page)))
						tabControl.TabPages.Add(TabOf(page));
				}
			}
		}

		private static TabPage TabOf(Control page)
		{
			// Climbs the parent chain so a control nested inside a page, such as page7.NerkaPrawa,
			// finds its tab; a control outside any TabPage would reach a null Parent and throw.
			while (!(page is TabPage))
				page = page.Parent;
			return (TabPage) page;
		}

		public Render CreateRender()
		{
			Render render = new Render();
			TabPage shown = tabControl.SelectedTab;
			foreach (string line in page1.DaneFirmy.Lines)
			{
				render.Write(line);
				render.NewLine();
			}
			render.Font(Render.DefaultBoldFont);
			render.Write(page1.Opis.Text);
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("Aparat: " + page1.Aparat.Text);
			render.NewLine();
			for (int i = 0; i < modules.Length; i++)
			{
				if (!moduly[i].Checked)
					continue;
				foreach (Control page in pages[i])
				{
					// Each page's tab is selected before its module reads it, and the tab shown
					// before the call is put back at the end.
					tabControl.SelectedTab = TabOf(page);
					modules[i].GetData(page);
				}
				if (titles[i] != null)
				{
					render.Font(Render.DefaultBoldFont);
					render.Write(titles[i]);
					render.Font(Render.DefaultFont);
					render.NewLine();
					// Writing three spaces moves x right, and SetMargin fixes that spot as the
					// left edge for the section's wrapped lines until ResetMargin.
					render.Write("   ");
					render.SetMargin();
				}
				// The returned Render is kept, so a module may hand back the one it was given or
				// another.
				render = modules[i].FillRender(render);
				if (titles[i] != null)
					render.ResetMargin();
			}
			tabControl.SelectedTab = shown;
			return render;
		}

		private void PodgladButton_Click(object sender, EventArgs e)
		{
			PrintPreviewDialog dialog = new PrintPreviewDialog();
			dialog.Document = CreateRender();
			foreach (Control control in dialog.Controls)
			{
				if (control is ToolBar)
					((ToolBar) control).ButtonClick += new ToolBarButtonClickEventHandler(this.PrintButton_Click);
			}
			dialog.ShowDialog(this);
			// The report is disposed only after the modal dialog closes, then the dialog itself.
			dialog.Document.Dispose();
			dialog.Dispose();
		}

		// Mono's PrintPreviewDialog leaves the print button of its ToolBar unimplemented
		// and its preview leaves the document on a PreviewPrintController.
		private void PrintButton_Click(object sender, ToolBarButtonClickEventArgs e)
		{
			ToolBar toolBar = (ToolBar) sender;
			// The first toolbar button is taken as the print button, and the controller swap makes
			// Print send pages to the printer rather than to the preview.
			if (e.Button == toolBar.Buttons[0])
			{
				PrintDocument document = ((PrintPreviewDialog) toolBar.Parent).Document;
				document.PrintController = new StandardPrintController();
				document.Print();
			}
		}
	}
}
