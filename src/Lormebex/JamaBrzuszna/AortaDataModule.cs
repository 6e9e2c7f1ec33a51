/*
 * Holds one report section's values under string keys, moves them between those keys and the
 * controls of a Page6, and writes them out as formatted text. Initialize gives every key a
 * default, and GetDataMap pairs each key with a Page6 control and a value type. GetData and
 * SetData run that map in one direction or the other. FillRender reads the stored values and
 * writes fixed phrases and free-text fields to a Render, underlining the non-default choices.
 * Radio choices default to 1 and are rendered only for the values 1 and 2, and one checkbox group
 * is stored as a bit mask.
 */
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	public class AortaDataModule : AbstractDataModule
	{
		/// <summary>
		/// Key strings are used both as storage keys and as the map registrations in GetDataMap, so
		/// a key changed here changes both.
		/// </summary>
		public static readonly string SZEROKOSC_KEY = "szer";
		public static readonly string POSZERZONA_KEY = "poszerz";
		public static readonly string KOMENTARZ_KEY = "koment";
		public static readonly string BUDOWA_KEY = "budowa";
		public static readonly string BUDOWA_NIEPRAWIDLOWA_KEY = "budowa_niep";
		public static readonly string PRZEBIEG_KEY = "przeb";
		public static readonly string PRZEBIEG_NIEPRAWIDLOWY_KEY = "przeb_niep";
		public static readonly string PODATNA_KEY = "podat";
		public static readonly string BUDOWA_ZYLY_KEY = "bud_zyl";
		public static readonly string NIEPRAWIDLOWOSCI_KEY = "niepraw";
		public static readonly string ODEJSCIE_KEY = "odej";
		public static readonly string ODEJSCIE_KOMENT_KEY = "odej_kom";
		public static readonly string PRAWIDLOWA_PRZESTRZEN_KEY = "prawidl_prz";
		public static readonly string NIEPRAWIDLOWA_PRZESTRZEN_KEY = "nieprawidl_prz";
		public static readonly string POWIEKSZONE_KEY = "pow";
		public static readonly string GUZ_KEY = "guz";
		public static readonly string PATOLOGIA_KEY = "patol";
		public static readonly string INNA_PRZESTRZEN_KEY = "inna_przest";

		public AortaDataModule()
		{
			name = "Aorta";
		}

		public override void Initialize()
		{
			base.Initialize();
			// A value of 1 selects the first branch of the matching block in FillRender, so a
			// fresh module renders the 1 phrase for every radio choice.
			this[SZEROKOSC_KEY] = 1;
			this[POSZERZONA_KEY] = 0.0;
			this[KOMENTARZ_KEY] = "";
			this[BUDOWA_KEY] = 1;
			this[BUDOWA_NIEPRAWIDLOWA_KEY] = "";
			this[PRZEBIEG_KEY] = 1;
			this[PRZEBIEG_NIEPRAWIDLOWY_KEY] = "";
			this[PODATNA_KEY] = 1;
			this[BUDOWA_ZYLY_KEY] = 1;
			this[NIEPRAWIDLOWOSCI_KEY] = "";
			this[ODEJSCIE_KEY] = 1;
			this[ODEJSCIE_KOMENT_KEY] = "";
			// While this is true, FillRender ignores the bit mask and every text field below it.
			this[PRAWIDLOWA_PRZESTRZEN_KEY] = true;
			// Zero sets no bits, so nothing from the checkbox group is rendered until bits are
			// set.
			this[NIEPRAWIDLOWA_PRZESTRZEN_KEY] = 0;
			this[POWIEKSZONE_KEY] = "";
			this[GUZ_KEY] = "";
			this[PATOLOGIA_KEY] = "";
			this[INNA_PRZESTRZEN_KEY] = "";
		}

		public override DataMap GetDataMap(Control control)
		{
			// The cast gives null for any other control, but it is only dereferenced inside the
			// type check below.
			Page6 page = control as Page6;
			DataMap dataMap = new DataMap(this);
			// For a control that is not a Page6, the map is returned with no registrations.
			if (control is Page6)
			{
				dataMap.Register(SZEROKOSC_KEY, page.SzerokoscPanel, typeof(RadioButton));
				dataMap.Register(POSZERZONA_KEY, page.Szerokosc, typeof(double));
				dataMap.Register(KOMENTARZ_KEY, page.Komentarz, typeof(string));
				dataMap.Register(BUDOWA_KEY, page.BudowaPanel, typeof(RadioButton));
				dataMap.Register(BUDOWA_NIEPRAWIDLOWA_KEY, page.NieprawidlowaBudowa, typeof(string));
				dataMap.Register(PRZEBIEG_KEY, page.PrzebiegPanel, typeof(RadioButton));
				dataMap.Register(PRZEBIEG_NIEPRAWIDLOWY_KEY, page.NieprawidlowyPrzebieg, typeof(string));
				dataMap.Register(PODATNA_KEY, page.PpodatnaPanel, typeof(RadioButton));
				dataMap.Register(BUDOWA_ZYLY_KEY, page.BudowaZylyPanel, typeof(RadioButton));
				dataMap.Register(NIEPRAWIDLOWOSCI_KEY, page.Nieprawidlowosci, typeof(string));
				dataMap.Register(ODEJSCIE_KEY, page.OdejscieGroup, typeof(RadioButton));
				dataMap.Register(ODEJSCIE_KOMENT_KEY, page.OdejscieKomentarz, typeof(string));
				dataMap.Register(PRAWIDLOWA_PRZESTRZEN_KEY, page.PrzestrzenPrawidlowaCheck, typeof(bool));
				// This panel is registered as CheckBox, not RadioButton, and FillRender reads the
				// stored value as a combination of bit flags.
				dataMap.Register(NIEPRAWIDLOWA_PRZESTRZEN_KEY, page.PrzestrzenPanel, typeof(CheckBox));
				dataMap.Register(POWIEKSZONE_KEY, page.Powiekszone, typeof(string));
				dataMap.Register(GUZ_KEY, page.Guz, typeof(string));
				dataMap.Register(PATOLOGIA_KEY, page.Patologiczny, typeof(string));
				dataMap.Register(INNA_PRZESTRZEN_KEY, page.InnaPrzestrzen, typeof(string));
			}
			return dataMap;
		}

		public override void GetData(Control control)
		{
			GetDataMap(control).Get();
		}

		public override void SetData(Control control)
		{
			GetDataMap(control).Set();
		}

		public override Render FillRender(Render render)
		{
			render.Font(Render.DefaultBoldFont);
			render.Write("Przestrzeń zaotrzewnowa");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			// The margin is set after the three-space indent and is reset at the end of the
			// method, so the two calls must stay paired.
			render.SetMargin();
			render.Write("Aorta brzuszna: ");
			render.Write("szerokość ");
			int num = GetInt(SZEROKOSC_KEY);
			// Only 1 and 2 are handled, so any other stored value writes the label with nothing
			// after it.
			if (num == 1)
			{
				render.Write("prawidłowa");
			}
			if (num == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("poszerzona");
				render.Font(Render.DefaultFont);
				// The non-breaking space keeps the number and its unit on one line.
				render.Write(" - szerokość " + GetDouble(POSZERZONA_KEY).ToString(INV) + "\u00A0mm");
			}
			render.Write(", budowa ściany ");
			num = GetInt(BUDOWA_KEY);
			if (num == 1)
			{
				render.Write("prawidłowa");
			}
			if (num == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("nieprawidłowa: ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(BUDOWA_NIEPRAWIDLOWA_KEY));
			}
			render.Write(", przebieg ");
			num = GetInt(PRZEBIEG_KEY);
			if (num == 1)
			{
				render.Write("prawidłowy");
			}
			if (num == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("nieprawidłowy: ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(PRZEBIEG_NIEPRAWIDLOWY_KEY));
			}
			render.Write(". ");
			// The free-text comment and its trailing separator are written only when the field is
			// not empty.
			if (!EmptyVal(KOMENTARZ_KEY))
			{
				render.Write(GetString(KOMENTARZ_KEY));
				render.Write(". ");
			}
			render.Write("Żyła próżna dolna: ");
			num = GetInt(PODATNA_KEY);
			if (num == 1)
			{
				render.Write("podatna na ucisk, ");
			}
			if (num == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("niepodatna_na_ucisk, ");
				render.Font(Render.DefaultFont);
			}
			num = GetInt(BUDOWA_ZYLY_KEY);
			if (num == 1)
			{
				render.Write("budowa i przebieg prawidłowe");
			}
			if (num == 2)
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("nieprawidłowości: ");
				render.Font(Render.DefaultFont);
				render.Write(GetString(NIEPRAWIDLOWOSCI_KEY));
			}
			render.Write(". ");
			render.Write("Odejście pni dużych naczyń: ");
			num = GetInt(ODEJSCIE_KEY);
			if (num == 1)
			{
				render.Write("prawidłowe");
			}
			// The underline font is switched on before the check and off after it, so it only
			// affects text when the value is 2.
			render.Font(Render.DefaultUnderlineFont);
			if (num == 2)
			{
				render.Write("nieprawidłowe");
			}
			render.Font(Render.DefaultFont);
			if (!EmptyVal(ODEJSCIE_KOMENT_KEY))
			{
				render.Write(", " + GetString(ODEJSCIE_KOMENT_KEY));
			}
			render.Write(". ");
			render.NewLine();
			render.Write("Przestrzeń zaotrzewnowa: ");
			if (GetBool(PRAWIDLOWA_PRZESTRZEN_KEY))
			{
				render.Write("prawidłowa");
			}
			else
			{
				num = GetInt(NIEPRAWIDLOWA_PRZESTRZEN_KEY);
				string text = "";
				// Each test is true when that bit is set in num. For example, 5 sets bits 1 and 4,
				// giving the first and third segments joined by ", ".
				if ((num | 1) == num)
				{
					text += "powiększone_węzły_chłonne: " + GetString(POWIEKSZONE_KEY);
				}
				if ((num | 2) == num)
				{
					// A separator is added only when an earlier segment was written, so the text
					// never starts with a comma.
					if (text != "")
					{
						text += ", ";
					}
					text = text + "guz_zaotrzewnowy: " + GetString(GUZ_KEY);
				}
				if ((num | 4) == num)
				{
					if (text != "")
					{
						text += ", ";
					}
					text = text + "patologiczny_zbiornik_płynu: " + GetString(PATOLOGIA_KEY);
				}
				// Unlike the other bits, this bit adds the field's text with no label in front of
				// it.
				if ((num | 8) == num)
				{
					if (text != "")
					{
						text += ", ";
					}
					text += GetString(INNA_PRZESTRZEN_KEY);
				}
				// The whole combined text is underlined, and the default font is restored
				// afterwards.
				render.Font(Render.DefaultUnderlineFont);
				render.Write(text);
				render.Font(Render.DefaultFont);
			}
			// The margin is reset before the final line break, so later sections start without the
			// indent.
			render.ResetMargin();
			render.NewLine();
			return render;
		}
	}
}
