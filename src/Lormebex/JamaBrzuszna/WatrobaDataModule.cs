/*
 * Holds the liver findings of an abdominal report and moves them between two form pages, its own
 * keyed storage and printed text. GetDataMap links each storage key to a control on Page2 (size,
 * outlines, vessels, bile ducts, lobe, surroundings, hilum) or on Page3 (focal changes and
 * conclusions). GetData and SetData build a new map for the given page and call its Get or Set.
 * Initialize gives every key a default, and radio-group choices start at 1. FillRender reads the
 * stored values and writes one sentence per finding, then each focal change from a child list,
 * then the conclusions.
 */
using System.Text;
using System.Windows.Forms;
using Lormebex.Printing;
using Lormebex.JamaBrzuszna;

namespace Lormebex.JamaBrzuszna {
	// **************************** DATA MODULE ****************************** //

	public class WatrobaDataModule : AbstractDataModule
	{

		/// <summary>
		/// Each key names one stored value and is used in three places: GetDataMap links it to a
		/// control, Initialize gives it a default, and FillRender reads it.
		/// </summary>
		public static readonly string WIELKOSC_KEY = "wielkosc";
		public static readonly string WIELKOSC_WYMIAR_KEY = "wielkosc_wym";

		public static readonly string OBRYSY_KEY = "obrysy";
		public static readonly string INNE_OBRYSY_KEY = "inne_obrysy";
	
		public static readonly string ECHOGENICZNOSC_KEY = "echogen";
		public static readonly string INNA_ECHOGENICZNOSC_KEY = "inna_echogen";
		
		public static readonly string PIEN_KEY = "pien";
		public static readonly string PIEN_NIEPRAWIDLOWY_KEY = "pien_niep";

		public static readonly string ZOLCIOWY_KEY = "zolc";
		public static readonly string ZOLCIOWY_SRED_KEY = "zolc_sred";
		public static readonly string ZOLCIOWY_KOMENT_KEY = "zolc_koment";
		
		public static readonly string TETNICA_KEY = "tetn";
		public static readonly string TETNICA_NIEPRAW_KEY = "tetn_niep";

		public static readonly string ZYLY_KEY = "zyly";
		public static readonly string ZYLY_KOMENT_KEY = "zyly_koment";

		public static readonly string DROGI_KEY = "drogi";
		public static readonly string DROGI_KOMENT_KEY = "drogi_koment";
		
		public static readonly string PLAT_OGON_KEY = "plat_ogon";
		public static readonly string CLRL_KEY = "clrl";

		public static readonly string OKOLICA_KEY = "okolica";
		public static readonly string PLYN_KEY = "plyn";
		public static readonly string PLYN_KOMENT_KEY = "plyn_koemtn";
		public static readonly string ZBIORNIK_ECHO_KEY = "zbiornik_echo";
		public static readonly string ZBIORNIK_KOMENT_KEY = "zbiornik_koment";
		
		public static readonly string ZMIANY_OBECNE_KEY = "zmiany_b";
		public static readonly string ZMIANY_RODZ_KEY = "zmiany_rodz";
		public static readonly string ZMIANY_LICZBA_KEY = "zmiany_licz";
		/// <summary>
		/// Unlike the other keys, this one holds a DataList of ZmianaWatrobyDataModule entries, one
		/// per focal change, rather than a single scalar.
		/// </summary>
		public static readonly string ZMIANA_KEY = "ZmianaWatroby:zmiany";

		public static readonly string WNIOSKI_KEY = "wnios";
		public static readonly string INNE_WNIOSKI_KEY = "wnios_inne";
		public static readonly string WNIOSKI_OGNISKOWE_KEY = "wnioski_ogn";
		public static readonly string WNIOSKI_CHARAKTER_KEY = "wnioski_charakt";

		public static readonly string WNEKA_KEY = "wneka";
		public static readonly string WNEKA_NIEP_KEY = "wneka_niep";

		public static readonly string WYMIARY_PLAT_KEY = "wymiary_plat";
		public static readonly string WYMIARY_PLAT_OB_KEY = "wymiary_plat_ob";

		public static readonly string INNA_WIELKOSC_KEY = "inna_wielkosc";
		public static readonly string INNY_PLAT_KEY = "inny_plat";

		public WatrobaDataModule()
		{
			name = "Watroba";
		}

		/// <summary>
		/// Builds a map for only the page passed in, so a Page2 map never touches Page3 keys and
		/// the reverse. A control that is neither page gets a map with nothing registered.
		/// </summary>
		public override DataMap GetDataMap(Control control)
		{
			DataMap map = new DataMap(this);

			// Radio groups are registered as RadioButton but stored as an int choice. Initialize
			// sets them to 1 and FillRender reads them with GetInt, so the stored number picks the
			// option.
			if (control is Page2)
			{   // panel danych liczbowych

				Page2 panel = control as Page2;
		
				map.Register(WIELKOSC_KEY, panel.WielkoscGroup, typeof(RadioButton));
				map.Register(WIELKOSC_WYMIAR_KEY, panel.WielkoscPlata, typeof(int));
				
				map.Register(OBRYSY_KEY, panel.ObrysyGroup, typeof(RadioButton));
				map.Register(INNE_OBRYSY_KEY, panel.InneObrysy, typeof(string));

				map.Register(ECHOGENICZNOSC_KEY, panel.EchogenicznoscGroup, typeof(RadioButton));
				map.Register(INNA_ECHOGENICZNOSC_KEY, panel.InnaEchogenicznosc, typeof(string));			
			
				map.Register(PIEN_KEY, panel.PienGroup, typeof(RadioButton));
				map.Register(PIEN_NIEPRAWIDLOWY_KEY, panel.NieprawidlowyPien, typeof(string));			
			
				map.Register(ZOLCIOWY_KEY, panel.ZolciowyGroup, typeof(RadioButton));
				map.Register(ZOLCIOWY_SRED_KEY, panel.SrednicaZolciowy, typeof(int));
				map.Register(ZOLCIOWY_KOMENT_KEY, panel.NieprawidlowosciZolciowy, typeof(string));
			
				map.Register(TETNICA_KEY, panel.TetnicaWatrobowaGroup, typeof(RadioButton));
				map.Register(TETNICA_NIEPRAW_KEY, panel.NieprawidlowaTetnica, typeof(string));
			
				map.Register(ZYLY_KEY, panel.ZylyGroup, typeof(RadioButton));
			    map.Register(ZYLY_KOMENT_KEY, panel.ZylyKomentarz, typeof(string));

				map.Register(DROGI_KEY, panel.DrogiGroup, typeof(RadioButton));
				map.Register(DROGI_KOMENT_KEY, panel.DrogiKomentarz, typeof(string));
			
				map.Register(PLAT_OGON_KEY, panel.OgoniastyGroup, typeof(RadioButton));
				map.Register(CLRL_KEY, panel.CLRL, typeof(int));

				map.Register(OKOLICA_KEY, panel.OkolicaGroup, typeof(RadioButton));
				map.Register(PLYN_KEY, panel.PlynWolny, typeof(int));
				map.Register(PLYN_KOMENT_KEY, panel.PlynWolnyKoment, typeof(string));
				map.Register(ZBIORNIK_ECHO_KEY, panel.EchogenicznoscZbiornik, typeof(string));			
				map.Register(ZBIORNIK_KOMENT_KEY, panel.ZbiornikKoment, typeof(string));			
					
				map.Register(WNEKA_KEY, panel.WnekaPanel, typeof(RadioButton));
				map.Register(WNEKA_NIEP_KEY, panel.NieprawidlowaWneka, typeof(string));

				map.Register(WYMIARY_PLAT_OB_KEY, panel.WymiaryPlatCheck, typeof(bool));
				map.Register(WYMIARY_PLAT_KEY, panel.WymiaryPlat, typeof(string));

				map.Register(INNA_WIELKOSC_KEY, panel.InnaWielkosc, typeof(string));
				map.Register(INNY_PLAT_KEY, panel.InnyPlat, typeof(string));
			}

			// This is a separate if rather than else, so the result depends only on which page
			// type the control is.
			if (control is Page3)
			{
				Page3 panel = control as Page3;

				// This registration passes panel.ZmianaWatroby as an extra argument, while the
				// later registration of the same key at the next such line does not.
				map.Register(ZMIANA_KEY, panel.ZmianySelector, typeof(ZmianaWatrobyDataModule), panel.ZmianaWatroby);
				map.Register(ZMIANY_OBECNE_KEY, panel.ZmianyCheckBox, typeof(bool));
				map.Register(ZMIANY_RODZ_KEY, panel.ZmianyGroup, typeof(RadioButton));
				map.Register(ZMIANY_LICZBA_KEY, panel.LiczbaZmian, typeof(int));
				
				map.Register(ZMIANA_KEY, panel.ZmianySelector, typeof(ZmianaWatrobyDataModule));
				
				map.Register(WNIOSKI_KEY, panel.WnioskiGroup, typeof(RadioButton));
				map.Register(INNE_WNIOSKI_KEY, panel.InneWnioski, typeof(string));

				// The focal-change conclusion is a CheckBox group stored as an int. FillRender
				// hands it to Strings.GetCombination, not GetString.
				map.Register(WNIOSKI_OGNISKOWE_KEY, panel.ZmianaWniosekGroup, typeof(CheckBox));
				map.Register(WNIOSKI_CHARAKTER_KEY, panel.CharakterPanel, typeof(RadioButton));
			}

			return map;
		}


		/// <summary>
		/// The base initialization runs first, then every key gets a default. These defaults decide
		/// what an untouched report prints: for example, WIELKOSC 1 renders as "niepowiększona" and
		/// ZMIANY_OBECNE false renders as "nie stwierdzono".
		/// </summary>
		public override void Initialize()
		{
			base.Initialize();

			this[WIELKOSC_KEY] = 1;
			this[WIELKOSC_WYMIAR_KEY] = 0.0;

			this[OBRYSY_KEY] = 1;
			this[INNE_OBRYSY_KEY] = "";

			this[ECHOGENICZNOSC_KEY] = 1;
			this[INNA_ECHOGENICZNOSC_KEY] = "";

			this[PIEN_KEY] = 1;
			this[PIEN_NIEPRAWIDLOWY_KEY] = "";

			this[ZOLCIOWY_KEY] = 1;
			this[ZOLCIOWY_SRED_KEY] = 0.0;
			this[ZOLCIOWY_KOMENT_KEY] = "";

			this[TETNICA_KEY] = 1;
			this[TETNICA_NIEPRAW_KEY] = "";

			this[ZYLY_KEY] = 1;
			this[ZYLY_KOMENT_KEY] = "";

			this[DROGI_KEY] = 1;
			this[DROGI_KOMENT_KEY] = "";

			this[PLAT_OGON_KEY] = 1;
			this[CLRL_KEY] = 0.0;

			this[OKOLICA_KEY] = 1;
			// PLYN starts at 0, not 1, because FillRender adds one before the table lookup.
			this[PLYN_KEY] = 0;
			this[PLYN_KOMENT_KEY] = "";
			this[ZBIORNIK_ECHO_KEY] = "";
			this[ZBIORNIK_KOMENT_KEY] = "";
		
			this[ZMIANY_OBECNE_KEY] = false;
			this[ZMIANY_RODZ_KEY] = 1;
			this[ZMIANY_LICZBA_KEY] = 0;
			// A new empty list is made on each call, so any focal changes entered before are
			// dropped.
			this[ZMIANA_KEY] = new DataList(typeof(ZmianaWatrobyDataModule));

			this[WNIOSKI_KEY] = 1;
			this[INNE_WNIOSKI_KEY] = "";
			// The value 0 means no focal-change conclusion is ticked, and FillRender then leaves
			// out the combination phrase.
			this[WNIOSKI_OGNISKOWE_KEY] = 0;
			this[WNIOSKI_CHARAKTER_KEY] = 1;

			this[WNEKA_KEY] = 1;
			this[WNEKA_NIEP_KEY] = "";
			
			this[WYMIARY_PLAT_OB_KEY] = false;
			this[WYMIARY_PLAT_KEY] = "";
			
			this[INNA_WIELKOSC_KEY] = "";
			this[INNY_PLAT_KEY] = "";
		} 

		 /// <summary>
		 /// Builds a new map for this page and calls Get. Keys for the other page are not included.
		 /// </summary>
		 public override void GetData(Control control)
		{
			 GetDataMap(control).Get();
		}

		/// <summary>
		/// Mirrors GetData, but calls Set on a new map for the same page.
		/// </summary>
		public override void SetData(Control control)
		{
			
			GetDataMap(control).Set();
		}

		 /// <summary>
		 /// Each finding is written as a fixed label, then the text for the stored option, then ".
		 /// ". If a stored value matches no branch, only the label and the period are printed. Each
		 /// underlined span is followed by switching back to DefaultFont, so the text that follows
		 /// is not underlined.
		 /// </summary>
		 public override Render FillRender(Render render)
		 {
			 render.Font(Render.DefaultBoldFont);
			 render.Write("Wątroba");
			 render.Font(Render.DefaultFont);
			 render.NewLine();
			 render.Write("   ");
			 // This SetMargin is paired with the ResetMargin just before the last NewLine of the
			 // method.
			 render.SetMargin();
			 
			// WIELKOSC
			 render.Write("Wielkość: ");
			 // Example: pom 2 with a dimension of 14.5 writes " powiększona, wymiar przednio-tylny
			 // prawego płata: 14.5" plus a non-breaking space and "mm". Option 3 prints the free
			 // text from INNA_WIELKOSC instead.
			 int pom = GetInt(WIELKOSC_KEY);
			 if (pom == 1) render.Write("niepowiększona");
			 if (pom == 2)
			 {
				 render.Font(Render.DefaultUnderlineFont);
				 render.Write(" powiększona, ");
				 render.Font(Render.DefaultFont);
				 render.Write("wymiar przednio-tylny prawego płata: ");
				 render.Write(GetDouble(WIELKOSC_WYMIAR_KEY).ToString(INV) + "\u00A0mm");
			 }
			 if (pom == 3) render.Write(GetString(INNA_WIELKOSC_KEY));
			 render.Write(". ");
			 
			// OBRYSY
			 render.Write("Obrysy: ");
			 pom = GetInt(OBRYSY_KEY);
			 if (pom == 1) render.Write("regularne (gładkie)");
			 if (pom == 2) 
			 {
				 render.Font(Render.DefaultUnderlineFont);
				 render.Write("nieregularne");
				 render.Font(Render.DefaultFont);
			 }
			 if (pom == 3) render.Write(GetString(INNE_OBRYSY_KEY));
			 render.Write(". ");

			 // ECHOGENICZNOSC WATROBY
			 render.Write("Echogeniczność wątroby: ");
			 pom = GetInt(ECHOGENICZNOSC_KEY);
			 // Every option except 5 is looked up by its number in the ECHOGENICZONSC_WATROBY
			 // table, and option 5 prints the user's own text.
			 if (pom != 5)
			 {
				 render.Write(Strings.GetString(pom, Strings.Jama.ECHOGENICZONSC_WATROBY));
			 } else
			 {
				 render.Write(GetString(INNA_ECHOGENICZNOSC_KEY));
			 }
			 render.Write(". ");

			 // PIEN ZYLY
			 render.Write("Pień i gałęzi żyły wrotnej: ");
			 pom = GetInt(PIEN_KEY);
			 if (pom == 1) render.Write("prawidłowa szerokość i przebieg");
			 if (pom == 2)
			 {
				 render.Font(Render.DefaultUnderlineFont);
				 render.Write("nieprawdłowości: ");
				 render.Font(Render.DefaultFont);
				 render.Write(GetString(PIEN_NIEPRAWIDLOWY_KEY));
			 }
			 render.Write(". ");

			 // DROGI WEWNATROWATROBOWE
			 render.Write("Drogi żółciowe wewnątrzwątrobowe: ");
			 pom = GetInt(DROGI_KEY);
			 if (pom == 1) render.Write("nieposzerzone");
			 if (pom == 2) render.Write("poszerzone");
			 // The comment is appended whatever option was chosen, so it can follow "poszerzone"
			 // or stand right after the label.
			 if (!EmptyVal(DROGI_KOMENT_KEY))
			 {
				 render.Write(", " + GetString(DROGI_KOMENT_KEY));
			 }
			 render.Write(". ");

			 // PRZEWOD ZOLCIOWY WSPOLNY
			 render.Write("Przewód żółciowy wspólny: ");
			 pom = GetInt(ZOLCIOWY_KEY);
			 if (pom == 1) render.Write("nieposzerzony");
			 if (pom == 2)
			 {
				 render.Font(Render.DefaultUnderlineFont);
				 render.Write("poszerzony:");
				 render.Font(Render.DefaultFont);
				 render.Write(" średnica ");
				 render.Write(GetDouble(ZOLCIOWY_SRED_KEY).ToString(INV) + "\u00A0mm");
			 }
			 // The abnormality note is added on its own, so it can follow either the not-widened
			 // or the widened wording.
			 if (!EmptyVal(ZOLCIOWY_KOMENT_KEY))
			 {
				 render.Write(", ");
				 render.Font(Render.DefaultUnderlineFont);
				 render.Write("nieprawidłowości: ");
				 render.Font(Render.DefaultFont);
				 render.Write(GetString(ZOLCIOWY_KOMENT_KEY));
			 }
			 render.Write(". ");

			 // TETNICA WATROBOWA
			 render.Write("Tętnica wątrobowa wspólna: ");
			 pom = GetInt(TETNICA_KEY);
			 if (pom == 1) render.Write("prawidłowa szerokość i przebieg");
			 if (pom == 2)
			 {
				 render.Font(Render.DefaultUnderlineFont);
				 render.Write("nieprawidłowości: ");
				 render.Font(Render.DefaultFont);
				 render.Write(GetString(TETNICA_NIEPRAW_KEY));
			 }
			 render.Write(". ");

			 // ZYLY WATROBOWE
			 render.Write("Żyły wątrobowe: ");
			 pom = GetInt(ZYLY_KEY);
			 if (pom == 1) render.Write("prawidłowa szerokość");
			 if (pom == 2)
			 {
				 render.Font(Render.DefaultUnderlineFont);
				 render.Write("poszerzone");
				 render.Font(Render.DefaultFont);
			 }
			 if (pom == 3) render.Write("zwężone");
			 if (!EmptyVal(ZYLY_KOMENT_KEY))
			 {
				 render.Write(", " + GetString(ZYLY_KOMENT_KEY));
			 }
			 render.Write(". ");

			 // PLAT OGONIASTY
			 render.Write("Płat ogoniasty: ");
			 pom = GetInt(PLAT_OGON_KEY);
			 if (pom == 1) render.Write("prawidłowy");
			 if (pom == 2) 
			 {
				 render.Font(Render.DefaultUnderlineFont);
				 render.Write("powiększony");
				 render.Font(Render.DefaultFont);
				 render.Write(", CL/RL: " + GetDouble(CLRL_KEY).ToString(INV));
			 }
			 if (pom == 3) render.Write(GetString(INNY_PLAT_KEY));

			 // The lobe dimensions are added whenever their checkbox is set, no matter which lobe
			 // option was chosen.
			 if (GetBool(WYMIARY_PLAT_OB_KEY))
			 {
				render.Write(", wymiary " + GetString(WYMIARY_PLAT_KEY) + " mm");
			 }
			 render.Write(". ");

			 // OKOLICA WATROBY
			 render.Write("Okolica wątroby: ");
			 pom = GetInt(OKOLICA_KEY);
			 if (pom == 1) render.Write("prawidłowa");
			 if (pom == 2)
			 {
				 render.Font(Render.DefaultUnderlineFont);
				 render.Write("płyn_wolny ");
				 render.Font(Render.DefaultFont);
				 // The stored value is shifted up by one before the lookup, so a stored 0 asks for
				 // entry 1 of PLYN_WOLNY. This matches the 1-based option numbers used with the
				 // other tables.
				 int pp = GetInt(PLYN_KEY);
				 render.Write(Strings.GetString(pp + 1, Strings.Jama.PLYN_WOLNY));
				 if (!EmptyVal(PLYN_KOMENT_KEY))
				 {
					 render.Write(", " + GetString(PLYN_KOMENT_KEY));
				 }
			 }
			 if (pom == 3)
			 {
				 render.Font(Render.DefaultUnderlineFont);
				 render.Write("zbiornik_płynu: ");
				 render.Font(Render.DefaultFont);
				 // The "echogeniczność" label is written even when ZBIORNIK_ECHO is empty.
				 render.Write("echogeniczność " + GetString(ZBIORNIK_ECHO_KEY));
				 if (!EmptyVal(ZBIORNIK_KOMENT_KEY))
				 {
					 render.Write(", " + GetString(ZBIORNIK_KOMENT_KEY));
				 }
			 }
			 render.Write(". ");

			 // WNEKA
			 render.Write("Ocena wnęki ");
			 pom = GetInt(WNEKA_KEY);
			 if (pom == 1) render.Write("prawidłowa");
			 if (pom == 2)
			 {
				 render.Font(Render.DefaultUnderlineFont);
				 render.Write("nieprawidłowa");
				 render.Font(Render.DefaultFont);
				 render.Write(" - " + GetString(WNEKA_NIEP_KEY));
			 }
			 // This section ends with "." and NewLine instead of ". ", so the focal-change part
			 // starts on its own line.
			 render.Write(".");
			 render.NewLine();

			 // ZMIANA OGNISKOWA
			 if (GetBool(ZMIANY_OBECNE_KEY))
			 {
				 render.Font(Render.DefaultUnderlineFont);
			 }
			 render.Write("Zmiana(y) ogniskowa(e): ");
			 render.Font(Render.DefaultFont);
			 if (GetBool(ZMIANY_OBECNE_KEY))
			 {
				 render.Write("stwierdzono ");
				 pom = GetInt(ZMIANY_RODZ_KEY);
				 if (pom == 1)
				 {
					 // Only option 1 prints an exact count. Options 2 to 4 print a word.
					 render.Write("liczba : " + GetInt(ZMIANY_LICZBA_KEY).ToString());
				 }
				 if (pom == 2) render.Write("kilka");
				 if (pom == 3) render.Write("liczne");
				 if (pom == 4) render.Write("rozsiane");
				 render.NewLine();
				
				 // The loop numbers the changes from 1 and uses that same number to index the
				 // list. Each change is indented by SetMargin and ResetMargin around its own
				 // FillRender call.
				 DataList list = GetDataList(ZMIANA_KEY);
				 for (int i = 1; i <= list.Count; i++)
				 {
					 render.Write("Zmiana " + i.ToString() + ".");
					 render.SetMargin();
					 // The child's FillRender returns the render to carry on with, and that result
					 // replaces the local variable.
					 render = list[i].FillRender(render);
					 render.ResetMargin();
				 }
			 }
			 else
			 {
				 render.Write("nie stwierdzono");
				 render.NewLine();
			 }

			 // WNIOSKI
			 render.Write("Wnioski diagnostyczne: ");
			 pom = GetInt(WNIOSKI_KEY);
			 // Every conclusion except option 1 is underlined, and DefaultFont is restored after
			 // the table text.
			 if (pom != 1) render.Font(Render.DefaultUnderlineFont);
			 // Option 7 takes no table text. Its free text from INNE_WNIOSKI is written after the
			 // font reset instead.
			 if (pom != 7) render.Write(Strings.GetString(pom, Strings.Jama.WNIOSKI_WATROBA));
			 render.Font(Render.DefaultFont);

			 // Option 6 adds detail after its table text: the ticked focal-change combination if
			 // it is not 0, then " charakter " with the character option from its own table.
			 if (pom == 6)
			 {
				 int pomA = GetInt(WNIOSKI_OGNISKOWE_KEY);
				 int pomB = GetInt(WNIOSKI_CHARAKTER_KEY);
				 
				 if (pomA != 0)
				 {
					 render.Write(" " + Strings.GetCombination(pomA, Strings.Jama.WNIOSKI_WATROBA_ZMIANA) + ", ");
				 }
				 render.Write(" charakter ");
				 render.Write(Strings.GetString(pomB, Strings.Jama.WNIOSKI_WATROBA_CHARAKTER));	
			 }
			 if (pom == 7) render.Write(GetString(INNE_WNIOSKI_KEY));
			 // This closes the margin opened after the header, then ends the liver block with a
			 // line break.
			 render.ResetMargin();
			 render.NewLine();
			 
			 return render;
		}
	}
}
