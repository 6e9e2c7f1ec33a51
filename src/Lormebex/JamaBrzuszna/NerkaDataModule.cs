/*
 * Keeps the kidney section of an ultrasound report as keyed values, moves them between a Nerka
 * form and that store, and turns them into report text. Initialize gives each of the 23 keys a
 * default. GetData copies the form into the store and SetData copies the store back into the form;
 * when the control is not a Nerka, both do only the base call. FillRender reads only the store, so
 * it shows whatever Initialize or the last GetData left there. Three keys hold DataLists of child
 * modules, and each child's own FillRender output is spliced into this module's text.
 */
using System.Text;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna {
	public class NerkaDataModule : AbstractDataModule {

		public static readonly string WYMIAR_DWU_KEY = "wymiar_dwu";
		public static readonly string WYMIAR_POPRZECZNY_KEY = "wymiar_pop";
		public static readonly string WYMIAR_NAJCIENSZY_KEY = "wymiar_cien";
		public static readonly string WYMIAR_NAJGRUBSZY_KEY = "wymiar_grub";

		public static readonly string ECHOGENICZNOSC_KEY = "echogen";
		public static readonly string ECHOGEN_JEDNORODNA_KEY = "echo_jednor";
		public static readonly string INNA_ECHOGENICZNOSC_KEY = "inna_echogen";

		public static readonly string ZMIANY_OBECNE_KEY = "zmiany_ob";
		/// <summary>
		/// The three list keys carry a prefix and a colon, unlike the scalar keys; keep them as
		/// they are, since the same strings are used to store and to fetch the lists.
		/// </summary>
		public static readonly string ZMIANY_KEY = "ZmianaNerki:zmiany";
		public static readonly string ZMIANY_OKOLO_OBECNE_KEY = "zmiany_okolo_ob";
		public static readonly string ZMIANY_OKOLO_KEY = "ZmianaOkolonerkowa:zmiany_okolo";
		public static readonly string ZMIANY_ECHA_KEY = "zmiany_echa";
		public static readonly string WIELKOSC_X_KEY = "wiel_x";
		public static readonly string WIELKOSC_Y_KEY = "wiel_y";
		public static readonly string KAMIENIE_KEY = "Kamien:kamienie";
		public static readonly string KOMENTARZ_KEY = "koment";
		public static readonly string ZMIANY_ECHA_OB_KEY = "zmiany_echa_ob";

		public static readonly string GRANICE_KEY = "granice";
		public static readonly string INNE_GRANICE_KEY = "inne_granice";

		public static readonly string USUNIETA_KEY = "usunieta";
		public static readonly string USUNIETA_KOMENT_KEY = "usun_koment";
		public static readonly string DODATKOWA_OB_KEY = "dodatkowa_ob";
		public static readonly string DODATKOWA_KEY = "dodatkowa";
		public NerkaDataModule() : base() {
			name = "Nerka";
		}

		public override void Initialize() {
			base.Initialize();

			// The four dimensions start at 0.0 and are stored as doubles, matching the GetDouble
			// reads in SetData and FillRender.
			this[WYMIAR_DWU_KEY] = 0.0;
			this[WYMIAR_POPRZECZNY_KEY] = 0.0;
			this[WYMIAR_NAJCIENSZY_KEY] = 0.0;
			this[WYMIAR_NAJGRUBSZY_KEY] = 0.0;

			// Radio groups default to option 1. In FillRender, for example, GRANICE 1 renders
			// "regularne" and ECHOGEN_JEDNORODNA 1 renders ", jednorodna".
			this[ECHOGENICZNOSC_KEY] = 1;
			this[ECHOGEN_JEDNORODNA_KEY] = 1;
			this[INNA_ECHOGENICZNOSC_KEY] = "";

			this[ZMIANY_OBECNE_KEY] = false;
			// Each list is created empty and bound to its child module type, so entries added
			// later are modules of that type.
			this[ZMIANY_KEY] = new DataList(typeof (ZmianaNerkiDataModule));
			this[ZMIANY_OKOLO_OBECNE_KEY] = false;
			this[ZMIANY_OKOLO_KEY] = new DataList(typeof (ZmianaOkolonerkowaDataModule));
			this[ZMIANY_ECHA_KEY] = 1;
			this[WIELKOSC_X_KEY] = 0.0;
			this[WIELKOSC_Y_KEY] = 0.0;
			this[KAMIENIE_KEY] = new DataList(typeof (KamienDataModule));
			this[KOMENTARZ_KEY] = "";
			this[GRANICE_KEY] = 1;
			this[INNE_GRANICE_KEY] = "";
			this[ZMIANY_ECHA_OB_KEY] = false;

			this[USUNIETA_KEY] = false;
			this[USUNIETA_KOMENT_KEY] = "";
			this[DODATKOWA_OB_KEY] = false;
			this[DODATKOWA_KEY] = "";
		}

		public override void GetData(Control control) {
			base.GetData(control);
			if (control is Nerka) {
				Nerka dataSource = (Nerka) control;

				this[WYMIAR_DWU_KEY] = dataSource.Dwubiegunowy.DoubleValue;
				this[WYMIAR_POPRZECZNY_KEY] = dataSource.Poprzeczny.DoubleValue;
				this[WYMIAR_NAJCIENSZY_KEY] = dataSource.GruboscNajciensza.DoubleValue;
				this[WYMIAR_NAJGRUBSZY_KEY] = dataSource.GruboscNajgrubsza.DoubleValue;

				this[ECHOGEN_JEDNORODNA_KEY] = GetRadioData(dataSource.JednorodnaPanel);
				this[ECHOGENICZNOSC_KEY] = GetRadioData(dataSource.EchogenicznoscGroup);
				this[INNA_ECHOGENICZNOSC_KEY] = dataSource.InnaEchogenicznosc.Text;

				// The presence checkbox is stored apart from the list it guards, so a list can
				// keep entries while its box is off. FillRender checks only the box, and then
				// prints nothing from the list.
				this[ZMIANY_OBECNE_KEY] = dataSource.ZmianaOgniskowaCheckBox.Checked;
				// The list contents come from the child editor and its selector through the base
				// helper; the same key, editor and selector go back through SetChildData.
				GetChildData(ZMIANY_KEY, dataSource.ZmianaOgniskowa, dataSource.ZmianaOgniskowaSelector);

				this[ZMIANY_OKOLO_OBECNE_KEY] = dataSource.ZmianaOkolonerkowaCheckBox.Checked;
				GetChildData(ZMIANY_OKOLO_KEY, dataSource.ZmianaOkolonerkowa, dataSource.ZmianaOkolonerkowaSelector);

				this[ZMIANY_ECHA_KEY] = GetRadioData(dataSource.ZmianyEchaCentralnegoGroup);
				this[WIELKOSC_X_KEY] = dataSource.WielkoscX.DoubleValue;
				this[WIELKOSC_Y_KEY] = dataSource.WielkoscY.DoubleValue;
				GetChildData(KAMIENIE_KEY, dataSource.Kamien, dataSource.KamienSelector);
				this[KOMENTARZ_KEY] = dataSource.Komentarz.Text;
				this[GRANICE_KEY] = GetRadioData(dataSource.GraniceGroup);
				this[INNE_GRANICE_KEY] = dataSource.Granice.Text;
				this[ZMIANY_ECHA_OB_KEY] = dataSource.ZmianyEchaCheck.Checked;
				this[USUNIETA_KEY] = dataSource.UsuniecieCheck.Checked;
				this[USUNIETA_KOMENT_KEY] = dataSource.Usuniecie.Text;
				this[DODATKOWA_OB_KEY] = dataSource.DodatkowaCheck.Checked;
				this[DODATKOWA_KEY] = dataSource.Dodatkowa.Text;
			}
		}

		public override void SetData(Control control) {
			base.SetData(control);
			if (control is Nerka) {
				Nerka dest = (Nerka) control;

				// Doubles go back into the text boxes formatted with INV, the same formatting
				// FillRender uses for the printed values.
				dest.Dwubiegunowy.Text = (GetDouble(WYMIAR_DWU_KEY)).ToString(INV);
				dest.Poprzeczny.Text = (GetDouble(WYMIAR_POPRZECZNY_KEY)).ToString(INV);
				dest.GruboscNajciensza.Text = (GetDouble(WYMIAR_NAJCIENSZY_KEY)).ToString(INV);
				dest.GruboscNajgrubsza.Text = (GetDouble(WYMIAR_NAJGRUBSZY_KEY)).ToString(INV);

				SetRadioData(ECHOGEN_JEDNORODNA_KEY, dest.JednorodnaPanel);
				SetRadioData(ECHOGENICZNOSC_KEY, dest.EchogenicznoscGroup);
				dest.InnaEchogenicznosc.Text = GetString(INNA_ECHOGENICZNOSC_KEY);

				dest.ZmianaOgniskowaCheckBox.Checked = GetBool(ZMIANY_OBECNE_KEY);
				SetChildData(ZMIANY_KEY, dest.ZmianaOgniskowa, dest.ZmianaOgniskowaSelector);
				dest.ZmianaOkolonerkowaCheckBox.Checked = GetBool(ZMIANY_OKOLO_OBECNE_KEY);
				SetChildData(ZMIANY_OKOLO_KEY, dest.ZmianaOkolonerkowa, dest.ZmianaOkolonerkowaSelector);

				SetRadioData(ZMIANY_ECHA_KEY, dest.ZmianyEchaCentralnegoGroup);
				dest.WielkoscX.Text = (GetDouble(WIELKOSC_X_KEY)).ToString(INV);
				dest.WielkoscY.Text = (GetDouble(WIELKOSC_Y_KEY)).ToString(INV);
				SetChildData(KAMIENIE_KEY, dest.Kamien, dest.KamienSelector);
				dest.Komentarz.Text = GetString(KOMENTARZ_KEY);
				SetRadioData(GRANICE_KEY, dest.GraniceGroup);
				dest.Granice.Text = GetString(INNE_GRANICE_KEY);
				dest.ZmianyEchaCheck.Checked = GetBool(ZMIANY_ECHA_OB_KEY);
				dest.UsuniecieCheck.Checked = GetBool(USUNIETA_KEY);
				dest.Usuniecie.Text = GetString(USUNIETA_KOMENT_KEY);
				dest.DodatkowaCheck.Checked = GetBool(DODATKOWA_OB_KEY);
				dest.Dodatkowa.Text = GetString(DODATKOWA_KEY);
			}
		}

		public override Render FillRender(Render render) {
			// A removed kidney prints only the removal note and a line break, and every other
			// stored value is ignored.
			if (GetBool(USUNIETA_KEY)) {
				render.Write("Stan po usunięciu nerki: " + GetString(USUNIETA_KOMENT_KEY));
				render.NewLine();
			} else {
			if (!EmptyAll(WYMIAR_DWU_KEY, WYMIAR_POPRZECZNY_KEY, WYMIAR_NAJCIENSZY_KEY, WYMIAR_NAJGRUBSZY_KEY)) {
				render.Write("Wymiary: ");
				string addC = "";
				if (!EmptyVal(WYMIAR_DWU_KEY)) {
					addC = "1";
					render.Write("dwubiegunowy ");
					render.Write((GetDouble(WYMIAR_DWU_KEY)).ToString(INV) + "\u00A0mm");
				}
				if (!EmptyVal(WYMIAR_POPRZECZNY_KEY)) {
					if (addC != "") {
						render.Write(", ");
					}
					addC = "1";
					render.Write("poprzeczny ");
					render.Write((GetDouble(WYMIAR_POPRZECZNY_KEY)).ToString(INV) + "\u00A0mm");
				}
				if (!EmptyVal(WYMIAR_NAJCIENSZY_KEY)) {
					if (addC != "") {
						render.Write(", ");
					}
					addC = "1";
					render.Write("grubość miąższu w najcieńszej części ");
					render.Write((GetDouble(WYMIAR_NAJCIENSZY_KEY)).ToString(INV) + "\u00A0mm");
				}
				if (!EmptyVal(WYMIAR_NAJGRUBSZY_KEY)) {
					if (addC != "") {
						render.Write(", ");
					}
					addC = "1";
					render.Write("grubość miąższu w najgrubszej części ");
					render.Write((GetDouble(WYMIAR_NAJGRUBSZY_KEY)).ToString(INV) + "\u00A0mm");
				}
				render.Write(". ");
			}

			// The borders sentence is always written. Value 1 prints "regularne", 2
			// "nieregularne", 3 "zatarte", and 4 prints the free text. Because the underline font
			// is switched on after the check for 1 and off before the check for 4, only 2 and 3
			// come out underlined. Any other value leaves "Granice: . ".
			render.Write("Granice: ");
			int granice_v = GetInt(GRANICE_KEY);
			if (granice_v == 1) {
				render.Write("regularne");
			}
			render.Font(Render.DefaultUnderlineFont);
			if (granice_v == 2) {
				render.Write("nieregularne");
			}
			if (granice_v == 3) {
				render.Write("zatarte");
			}
			render.Font(Render.DefaultFont);
			if (granice_v == 4) {
				render.Write(GetString(INNE_GRANICE_KEY));
			}
			render.Write(". ");


			render.Write("Echogeniczność miąższu nerek w porównaniu z echogenicznością miąższu wątroby: ");
			int echogen_v = GetInt(ECHOGENICZNOSC_KEY);
			// The echogenicity wording is looked up in the shared Strings table using the stored
			// radio index.
			render.Write(Strings.GetString(echogen_v, Strings.Jama.ECHOGEN_NERKI));
			// Homogeneity adds a phrase only for 1 or 2. Any free-text echogenicity is appended
			// after a comma whenever it is not empty, on top of the table wording.
			int echojedn_v = GetInt(ECHOGEN_JEDNORODNA_KEY);
			if (echojedn_v == 1) {
				render.Write(", jednorodna");
			}
			if (echojedn_v == 2) {
				render.Write(", niejednorodna");
			}
			if (!EmptyVal(INNA_ECHOGENICZNOSC_KEY)) {
				render.Write(", " + GetString(INNA_ECHOGENICZNOSC_KEY));
			}
			render.Write(". ");

			if (GetBool(ZMIANY_OBECNE_KEY)) {
				DataList zmiany_v = GetDataList(ZMIANY_KEY);
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zmiany_ogniskowe ");
				render.Font(Render.DefaultFont);
				render.Write(": ");
				// The list is indexed from 1 to Count inclusive, and each entry gets a "1.", "2."
				// prefix with a comma between entries but none after the last. An empty list still
				// prints the underlined heading followed by ": . ". render is reassigned from each
				// child's return value, so all later writes go to whatever the child hands back.
				for (int i = 1; i <= zmiany_v.Count; i++) {
					render.Write(i + ".");
					render = zmiany_v[i].FillRender(render);
					if (i < zmiany_v.Count) {
						render.Write(", ");
					}
				}
				render.Write(". ");
			}

			if (GetBool(ZMIANY_OKOLO_OBECNE_KEY)) {
				DataList zmiany_okolo_v = GetDataList(ZMIANY_OKOLO_KEY);
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zmiany_okołonerkowe ");
				render.Font(Render.DefaultFont);
				render.Write(": ");
				// Same numbering and separator scheme as the focal lesion list above.
				for (int i = 1; i <= zmiany_okolo_v.Count; i++) {
					render.Write(i + ".");
					render = zmiany_okolo_v[i].FillRender(render);
					if (i < zmiany_okolo_v.Count) {
						render.Write(", ");
					}
				}
				render.Write(". ");
			}

			if (GetBool(ZMIANY_ECHA_OB_KEY)) {
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zmiany_w_obszarze_echa_centralnego: ");
				render.Font(Render.DefaultFont);
				// The table gives the wording for the central echo finding. Option 3 adds a size,
				// for example X 12 and Y 8 gives " wielkość 12 mm x 8 mm". Option 4 adds a stone
				// count and then each numbered stone; unlike the lesion lists, no comma is written
				// between stones.
				int zm_w_centr_v = GetInt(ZMIANY_ECHA_KEY);
				render.Write(Strings.GetString(zm_w_centr_v, Strings.Jama.ZMIANY_ECHA_NERKI));
				if (zm_w_centr_v == 3) {
					render.Write(" wielkość ");
					render.Write((GetDouble(WIELKOSC_X_KEY)).ToString(INV) + "\u00A0mm\u00A0x\u00A0");
					render.Write((GetDouble(WIELKOSC_Y_KEY)).ToString(INV) + "\u00A0mm");
				}
				if (zm_w_centr_v == 4) {
					DataList kamienie_v = GetDataList(KAMIENIE_KEY);
					render.Write(": ");
					render.Write("Liczba kamieni :" + kamienie_v.Count + ". ");
					for (int i = 1; i <= kamienie_v.Count; i++) {
						render.Write(i + ".");
						render = kamienie_v[i].FillRender(render);
					}
				}
				render.Write(". ");
			}

			// The accessory kidney note is printed only when its checkbox was on, no matter what
			// text is stored.
			if (GetBool(DODATKOWA_OB_KEY)) {
				render.Write("Nerka dodatkowa: " + GetString(DODATKOWA_KEY));
				render.Write(". ");
			}
			// The general comment is printed last in the paragraph, followed by ". ".
			string komentarz_v = GetString(KOMENTARZ_KEY);
			if (!Empty(komentarz_v)) {
				render.Write(komentarz_v);
				render.Write(". ");
			}

			// The line break closes the paragraph of the not-removed branch, so both branches end
			// the kidney section with NewLine.
			render.NewLine();
			}

			// The returned render may be an object handed back by a child's FillRender rather than
			// the one passed in.
			return render;
		}

	}
}
