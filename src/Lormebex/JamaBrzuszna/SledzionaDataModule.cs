/*
 * Keeps the spleen part of an abdominal report as keyed values, moves them between the Page5 form
 * and the store, and writes them as Polish report text. Initialize gives every key a default, and
 * GetData and SetData copy values in opposite directions, acting only on a Page5. Focal lesions
 * are a child DataList of ZmianaSledzionyDataModule entries, kept in step with the page by
 * GetChildData and SetChildData. FillRender uses only stored keys and prints either a
 * post-splenectomy note or the size, echogenicity, lesions, hilum, accessory spleen and
 * conclusions.
 */
using System.Windows.Forms;

using Lormebex.Printing;


namespace Lormebex.JamaBrzuszna
{
	public class SledzionaDataModule : AbstractDataModule
	{
		public SledzionaDataModule()
		{
			name = "Sledziona";
		}

	    
		public override void Initialize()
		{
			// Base initialization runs first, so the defaults below override anything it set for
			// the same keys.
			base.Initialize();
			
			this[WIELKOSC_KEY] = 1;
			this[WYMIAR_KEY] = 0.0;
			this[ECHOGEN_KEY] = 1;
			this[INNA_ECHOGEN] = "";
			this[ZMIANA_OBECNA_KEY] = false;
			this[ZMIANA_RODZAJ_KEY] = 1;
			// The lesion count is printed only when lesions are marked present and the kind is
			// option 1.
			this[ZMIANA_LICZBA_KEY] = 0;
			this[ZMIANY_KEY] = new DataList (typeof (ZmianaSledzionyDataModule));
			this[WNEKA_KEY] = 1;
			// Conclusions here are free text, not a radio option as in the gallbladder module.
			this[WNIOSKI_KEY] = "";
			this[NIEPRAWIDLOWA_WNEKA_KEY] = "";
			this[WYMIAR_PRZEZ_KEY] = 0.0;
			this[USUNIETA_KEY] = false;
			this[USUNIETA_KOMENT_KEY] = "";
			this[DODATKOWA_OB_KEY] = false;
			this[DODATKOWA_KEY] = "";
		}
	    
	    
		public override void GetData(Control control)
		{
			if (control is Page5)
			{
				Page5 page = (Page5) control;
				
				this[WIELKOSC_KEY] = GetRadioData(page.WielkoscGroup);
				this[WYMIAR_KEY] = page.Wymiar.DoubleValue;
				this[ECHOGEN_KEY] = GetRadioData(page.EchogenicznoscGroup);				
				this[INNA_ECHOGEN] = page.InnaEchogenicznosc.Text;
				this[ZMIANA_OBECNA_KEY] = page.ZmianaCheckBox.Checked;
				this[ZMIANA_RODZAJ_KEY] = GetRadioData(page.ZmianaGroup);			
				this[ZMIANA_LICZBA_KEY] = page.LiczbaZmian.IntValue;

				// The base helper keeps the lesion list in step with the ZmianaSledziony editor
				// and ZmianaSelector.
				GetChildData(ZMIANY_KEY, page.ZmianaSledziony, page.ZmianaSelector);
				
				this[WNEKA_KEY] = GetRadioData(page.WnekaGroup);
				this[NIEPRAWIDLOWA_WNEKA_KEY] = page.NieprawidlowaWneka.Text;
				this[WNIOSKI_KEY] = page.Wnioski.Text;				
				this[WYMIAR_PRZEZ_KEY] = page.WymiarPrzez.DoubleValue;				
				this[USUNIETA_KEY] = page.UsuniecieCheck.Checked;
				this[USUNIETA_KOMENT_KEY] = page.Usuniecie.Text;
				this[DODATKOWA_OB_KEY] = page.DodatkowaCheck.Checked;
				this[DODATKOWA_KEY] = page.Dodatkowa.Text;
			}
		}
    
    
		public override void SetData(Control control)
		{
			if (control is Page5)
			{
				Page5 page = (Page5) control;
				
				SetRadioData(WIELKOSC_KEY, page.WielkoscGroup);
				page.Wymiar.Text = GetDouble(WYMIAR_KEY).ToString(INV);				
				SetRadioData(ECHOGEN_KEY, page.EchogenicznoscGroup);				
				page.InnaEchogenicznosc.Text = GetString(INNA_ECHOGEN);
				page.ZmianaCheckBox.Checked = GetBool(ZMIANA_OBECNA_KEY);
				SetRadioData(ZMIANA_RODZAJ_KEY, page.ZmianaGroup);			
				// The count is written back with plain ToString. The longitudinal size uses
				// ToString(INV), and the transhilar size goes through SetNumeric.
				page.LiczbaZmian.Text = GetInt(ZMIANA_LICZBA_KEY).ToString();

				SetChildData(ZMIANY_KEY, page.ZmianaSledziony, page.ZmianaSelector);
				
				SetRadioData(WNEKA_KEY, page.WnekaGroup);				
				page.NieprawidlowaWneka.Text = GetString(NIEPRAWIDLOWA_WNEKA_KEY);
				page.Wnioski.Text = GetString(WNIOSKI_KEY);;				
				SetNumeric(WYMIAR_PRZEZ_KEY, page.WymiarPrzez);
				page.UsuniecieCheck.Checked = GetBool(USUNIETA_KEY);
				page.Usuniecie.Text = GetString(USUNIETA_KOMENT_KEY);
				page.DodatkowaCheck.Checked = GetBool(DODATKOWA_OB_KEY);
				page.Dodatkowa.Text = GetString(DODATKOWA_KEY);
			}
		}
		
		
		/// <summary>
		/// Writes a bold heading and indents the body with three spaces and a margin. It returns
		/// the same render after ResetMargin, with no trailing NewLine.
		/// </summary>
		public override Render FillRender(Render render)
		{
			render.Font(Render.DefaultBoldFont);
			render.Write("Śledziona");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();

			// A removed spleen prints only its comment and a line break; every other key is
			// skipped.
			if(GetBool(USUNIETA_KEY))
			{
				render.Write("Stan po usunięciu śledziony: " + GetString(USUNIETA_KOMENT_KEY));
				render.NewLine();
			}
			else
			{
				render.Write("Wielkość: ");
				int val = GetInt(WIELKOSC_KEY);
				// Any size option other than 1 counts as enlarged and prints both dimensions. For
				// example, 130 and 55 give "...(wymiar dwubiegunowy): 130 mm, wymiar przezwnękowy:
				// 55 mm".
				if (val == 1)
				{
					render.Write("prawidłowa");
				}
				else
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write("powiększona");
					render.Font(Render.DefaultFont);
					render.Write(" - wymiar w osi podłużnej (wymiar dwubiegunowy): ");
					render.Write(GetDouble(WYMIAR_KEY).ToString(INV) + "\u00A0mm");
					render.Write(", wymiar przezwnękowy: ");
					render.Write(GetDouble(WYMIAR_PRZEZ_KEY).ToString(INV) + "\u00A0mm");				
				}
				render.Write(". ");

				render.Write("Echogeniczność: ");
				val = GetInt(ECHOGEN_KEY);			
				// Option 6 prints the free-text echogenicity. Every other value is looked up in
				// ECHOGEN_SLEDZIONA.
				if (val != 6)
				{
					render.Write(Strings.GetString(val, Strings.Jama.ECHOGEN_SLEDZIONA));
				}
				else
				{
					render.Write(GetString(INNA_ECHOGEN));
				}
				render.Write(". ");
                
				// The lesion block appears only when its checkbox was set. The kind picks the
				// count phrase, and the stored number is used only for option 1. The child entries
				// follow, numbered from 1 and separated by commas.
				if(GetBool(ZMIANA_OBECNA_KEY))
				{ 
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Zmiany_ogniskowe: ");
					render.Font(Render.DefaultFont);
					val = GetInt(ZMIANA_RODZAJ_KEY);
					if (val == 1)
						render.Write("liczba: " + GetInt(ZMIANA_LICZBA_KEY).ToString());
					if (val == 2)
						render.Write("kilka");
					if (val == 3)
						render.Write("liczne");
					if (val == 4)
						render.Write("rozsiane");
					render.Write(": ");
					
					DataList list = GetDataList(ZMIANY_KEY);
					for (int i = 1; i <= list.Count; i++)
					{
						render.Write(i.ToString() + ".");
						render = list[i].FillRender(render);
						if (i < list.Count)
							render.Write(", ");
					}
					render.Write(". ");
				}
				
				val = GetInt(WNEKA_KEY);
				render.Write("Wnęka: ");				
				// Option 1 is written before the underline starts. Options 2 to 4 are underlined,
				// and option 5's free text is written after the font is reset.
				if (val == 1)
					render.Write("prawidłowa");
				render.Font(Render.DefaultUnderlineFont);
				if (val == 2)
					render.Write("śledziona_dodatkowa");
				if (val == 3)
					render.Write("powiększone_węzły_chłonne");
				if (val == 4)
					render.Write("krążenie_oboczne");
				render.Font(Render.DefaultFont);
				if (val == 5)
					render.Write(GetString(NIEPRAWIDLOWA_WNEKA_KEY));				
				render.Write(". ");

				// The accessory-spleen note does not depend on hilum option 2, so both can appear.
				if(GetBool(DODATKOWA_OB_KEY))
				{
					render.Write("Śledziona dodatkowa: " + GetString(DODATKOWA_KEY));
					render.Write(". ");
				}
				render.NewLine();

				string str = GetString(WNIOSKI_KEY);
				// The conclusions line and its line break are written only when Empty reports the
				// text as non-empty.
				if (!Empty(str))
				{	
					render.Write("Wnioski diagnostyczne: ");
					render.Write(str);
					render.NewLine();
				}
			}
			render.ResetMargin();
			return render;
		}
    
		
		public static readonly string WIELKOSC_KEY = "wielkosc";
		public static readonly string WYMIAR_KEY = "wymiar";
		public static readonly string ECHOGEN_KEY = "echogen";
		public static readonly string INNA_ECHOGEN = "inna_echogen";
		public static readonly string ZMIANA_OBECNA_KEY = "zmiana_ob";
		public static readonly string ZMIANA_RODZAJ_KEY = "zmiana_rodz";
		public static readonly string ZMIANA_LICZBA_KEY = "zmiana_licz";
		public static readonly string ZMIANY_KEY = "ZmianaSledziony:zmiana";
		public static readonly string WNEKA_KEY = "wneka";
		public static readonly string NIEPRAWIDLOWA_WNEKA_KEY = "wneka_niep";
		public static readonly string WNIOSKI_KEY = "wnios";
		public static readonly string WYMIAR_PRZEZ_KEY = "wymiar_przez";
		public static readonly string USUNIETA_KEY = "usun";
		public static readonly string USUNIETA_KOMENT_KEY = "usun_koment";
		public static readonly string DODATKOWA_OB_KEY = "dodatk_ob";
		public static readonly string DODATKOWA_KEY = "dodatko";
    }
}
