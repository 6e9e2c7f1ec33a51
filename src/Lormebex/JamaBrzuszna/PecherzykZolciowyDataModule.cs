/*
 * Keeps the gallbladder part of an abdominal report as keyed values, moves them between the Page13
 * form and the store, and writes them as Polish report text. Initialize gives every key a default.
 * GetData copies control states into the keys and SetData copies them back; both ignore any
 * control other than Page13. FillRender reads only the stored keys. Focal structures are a child
 * DataList of NieprawidlowaStrukturaDataModule entries, kept in step with the page by GetChildData
 * and SetChildData and each printed by its own FillRender.
 */
using System.Windows.Forms;

using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	public class PecherzykZolciowyDataModule : AbstractDataModule
	{
		public PecherzykZolciowyDataModule()
		{
			name = "PecherzykZolciowy";
		}


		public override void Initialize()
		{
			// Base initialization runs first, so the defaults below are written after it and win
			// for any key it also set.
			base.Initialize();

			// Radio values start at 1, the first option of each group; texts start empty and
			// dimensions start at zero.
			this[CHOLE_KEY] = false;
			this[LOZA_KEY] = 1;
			this[LOZA_KOMENT_KEY] = "";
			this[WIELKOSC_KEY] = 1;
			this[SCIANA_KEY] = 1;
			this[SCIANA_POGRUBIALA_KEY] = 1;
			this[CHARAKTER_POGR_KEY] = "";
			this[OKOLICA_KEY] = 1;
			this[INNA_OKOLICA_KEY] = "";
			// Length and width are printed only when size is option 2, enlarged.
			this[DLUGOSC_KEY] = 0.0;
			this[SZEROKOSC_KEY] = 0.0;
			this[WNETRZE_KEY] = 1;
			// The list starts empty and holds NieprawidlowaStrukturaDataModule entries; FillRender
			// prints them only when content is option 5.
			this[STRUKTURY_KEY] = new DataList (typeof (NieprawidlowaStrukturaDataModule));
			this[WNIOSKI_KEY] = 1;
			this[INNE_WNIOSKI_KEY] = "";
		}


		public override void GetData(Control control)
		{
			if (control is Page13)
			{
				Page13 page = (Page13) control;

				this[CHOLE_KEY] = page.CholeCheckBox.Checked;
				this[LOZA_KEY] = GetRadioData(page.CholeGroup);
				this[LOZA_KOMENT_KEY] = page.CholeKomentarz.Text;
				this[WIELKOSC_KEY] = GetRadioData(page.WielkoscGroup);
				this[DLUGOSC_KEY] = page.Dlugosc.DoubleValue;
				this[SZEROKOSC_KEY] = page.Szerokosc.DoubleValue;
				this[SCIANA_KEY] = GetRadioData(page.ScianaGroup);
				this[SCIANA_POGRUBIALA_KEY] = GetRadioData(page.PogrubialaPanel);
				this[CHARAKTER_POGR_KEY] = page.NieprawidlowyKsztalt.Text;
				this[OKOLICA_KEY] = GetRadioData(page.OkolicaGroup);
				this[INNA_OKOLICA_KEY] = page.InnaOkolica.Text;
				this[WNETRZE_KEY] = GetRadioData(page.ZawartoscGroup);
				// The base helper keeps the child list in step with the page's
				// NieprawidlowaStruktura editor and StrukturaSelector.
				GetChildData(STRUKTURY_KEY, page.NieprawidlowaStruktura, page.StrukturaSelector);
				
				this[WNIOSKI_KEY] = GetRadioData(page.WnioskiGroup);
				this[INNE_WNIOSKI_KEY] = page.InneWnioski.Text;
			}
		}

		
		public override void SetData(Control control)
		{
			if (control is Page13)
			{
				Page13 page = (Page13) control;

				page.CholeCheckBox.Checked = GetBool(CHOLE_KEY);
				SetRadioData(LOZA_KEY, page.CholeGroup);
				page.CholeKomentarz.Text = GetString(LOZA_KOMENT_KEY);
				SetRadioData(WIELKOSC_KEY, page.WielkoscGroup);
				// Dimensions are read from DoubleValue in GetData but written back as text through
				// ToString(INV).
				page.Dlugosc.Text = GetDouble(DLUGOSC_KEY).ToString(INV);
				page.Szerokosc.Text = GetDouble(SZEROKOSC_KEY).ToString(INV);
				SetRadioData(SCIANA_KEY, page.ScianaGroup);
				SetRadioData(SCIANA_POGRUBIALA_KEY, page.PogrubialaPanel);
				page.NieprawidlowyKsztalt.Text = GetString(CHARAKTER_POGR_KEY);
				SetRadioData(OKOLICA_KEY, page.OkolicaGroup);
				page.InnaOkolica.Text = GetString(INNA_OKOLICA_KEY);
				SetRadioData(WNETRZE_KEY, page.ZawartoscGroup);

				SetChildData(STRUKTURY_KEY, page.NieprawidlowaStruktura, page.StrukturaSelector);
				
				SetRadioData(WNIOSKI_KEY, page.WnioskiGroup);
				page.InneWnioski.Text = GetString(INNE_WNIOSKI_KEY);
			}
		}

		
		/// <summary>
		/// Writes a bold heading, then indents the body by writing three spaces and setting the
		/// margin there. It prints either the post-cholecystectomy bed or the full description,
		/// closes with ResetMargin and a new line, and returns the same render.
		/// </summary>
		public override Render FillRender(Render render)
		{
			render.Font(Render.DefaultBoldFont);
			render.Write("Pęcherzyk żółciowy");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();

			int val;

			// When CHOLE is set, only the bed line is printed and every other key is ignored, even
			// if it still holds earlier input.
			if (GetBool(CHOLE_KEY))
			{
				render.Write("Stan po cholecystektomii: loża - ");
				val = GetInt(LOZA_KEY);
				if (val == 1) 
					render.Write("prawidłowa");
				if (val == 2)
					render.Write("zbiornik płynu");
				if (val == 3)
					render.Write("naciek");
				if (val == 4)
					render.Write("zmiania lita");
				if (!EmptyVal(LOZA_KOMENT_KEY)) 
					render.Write(", " + GetString(LOZA_KOMENT_KEY));
			}
			else
			{
				render.Write("Wielkość: ");
				val = GetInt(WIELKOSC_KEY);
				if (val==1) 
					render.Write("prawidłowy");
				// Example: option 2 with length 110.5 and width 40 prints an underlined
				// "powiększony - " followed by "długość 110.5 mm, szerokość 40 mm". A non-breaking
				// space keeps each number with its unit.
				if (val == 2)
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write("powiększony - ");
					render.Font(Render.DefaultFont);
					render.Write("długość ");
					render.Write(GetDouble(DLUGOSC_KEY).ToString(INV) + "\u00A0mm, ");
					render.Write("szerokość ");
					render.Write(GetDouble(SZEROKOSC_KEY).ToString(INV) + "\u00A0mm");
				}
				if (val == 3)
					render.Write("zmniejszony");
				if (val == 4)
					render.Write("obkurczony");
				render.Write(". ");

				render.Write("Ściana: ");
				val = GetInt(SCIANA_KEY);
				if (val == 1)
					render.Write("prawidłowej grubości");
				// Only a thickened wall (option 2) reads SCIANA_POGRUBIALA_KEY to choose between
				// whole and segmental thickening.
				if (val == 2)
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write("pogrubiała ");
					render.Font(Render.DefaultFont);
					int z = GetInt(SCIANA_POGRUBIALA_KEY);
					if (z == 1)
						render.Write("w całości");
					if (z == 2)
						render.Write("odcinkowo");
				}
				// The character of the thickening is printed whenever its text is non-empty,
				// whatever wall option is chosen.
				if (!EmptyVal(CHARAKTER_POGR_KEY))
					render.Write(", charakter pogrubienia: " + GetString(CHARAKTER_POGR_KEY));
				render.Write(". ");

				render.Write("Okolica pęcherzyka żółciowego: ");
				val = GetInt(OKOLICA_KEY);
				if (val == 1)
					render.Write("prawidłowa");
				if (val == 2)
					render.Write(GetString(INNA_OKOLICA_KEY));
				render.Write(". ");

				render.Write("Zawartość: ");
				val = GetInt(WNETRZE_KEY);
				if (val == 1)
					render.Write("bezechowy");
				// Every content option other than 1 is underlined. Option 5 switches back to the
				// default font after its label, so the child entries print plainly. The reset
				// after the branches restores the font on every path.
				if (val != 1)
					render.Font(Render.DefaultUnderlineFont);
				if (val == 2)
					render.Write("kamica");
				if (val == 3)
					render.Write("polip");
				if (val == 4)
					render.Write("polipy");
				if (val == 5)
				{
					render.Write("zmiana_ogniskowa: ");
					render.Font(Render.DefaultFont);
					DataList list = GetDataList(STRUKTURY_KEY);
					// Entries are numbered from 1 and joined by commas, so two entries print
					// "1.<first>, 2.<second>".
					for (int i = 1; i <= list.Count; i++)
					{
						render.Write(i.ToString() + ".");
						render = list[i].FillRender(render);
						if (i < list.Count)
							render.Write(", ");
					}
				}
				render.Font(Render.DefaultFont);
				render.Write(".");
				
				render.NewLine();
				
				render.Write("Wnioski diagnostyczne: ");
				val = GetInt(WNIOSKI_KEY);
				// Option 7 prints the free-text conclusion. Any other value is looked up in
				// WNIOSKI_PECHERZYK and underlined unless it is option 1.
				if (val != 7)
				{
					if (val != 1)
						render.Font(Render.DefaultUnderlineFont);				
					render.Write(Strings.GetString(val, Strings.Jama.WNIOSKI_PECHERZYK));
					render.Font(Render.DefaultFont);				
				}
				else
				{
					render.Write(GetString(INNE_WNIOSKI_KEY));
				}
			}
			render.ResetMargin();
			render.NewLine();
			return render;
		}

		
		public static readonly string CHOLE_KEY = "chole";
		public static readonly string LOZA_KEY = "loza";
		public static readonly string LOZA_KOMENT_KEY = "loza_koment";
		public static readonly string WIELKOSC_KEY = "wielkosc";
		public static readonly string SCIANA_KEY = "sciana";
		public static readonly string SCIANA_POGRUBIALA_KEY = "sciana_pogr";
		public static readonly string CHARAKTER_POGR_KEY = "charakt_pogr";
		public static readonly string OKOLICA_KEY = "okolica";
		public static readonly string INNA_OKOLICA_KEY = "inna_okol";
		public static readonly string DLUGOSC_KEY = "dlug";
		public static readonly string SZEROKOSC_KEY = "szer";
		public static readonly string WNETRZE_KEY = "wnet";
		public static readonly string STRUKTURY_KEY = "NieprawidlowaStruktura:struktury";
		public static readonly string WNIOSKI_KEY = "wnioski";
		public static readonly string INNE_WNIOSKI_KEY = "inne_wn";
	}
}
