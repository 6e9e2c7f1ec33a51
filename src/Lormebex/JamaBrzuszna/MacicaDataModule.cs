/*
 * Holds the uterus, endometrium and ovary findings of an abdominal ultrasound form as values in
 * the base class's key-indexed store, moves them between that store and several form pages, and
 * writes them out as report text. Initialize must run first: it sets every default and creates the
 * nested ovary modules and the fibroid list that GetData, SetData and FillRender later cast and
 * use. GetData and SetData test the passed control against each page type in its own block, so a
 * page touches only its own keys and every other key keeps its stored value. FillRender reads only
 * the store, never the controls, and hands ovary and fibroid rendering to the nested modules.
 */
using System.Windows.Forms;
using Lormebex.Printing;

using Lormebex.Ginekologia;


namespace Lormebex.JamaBrzuszna
{
	public class MacicaDataModule : AbstractDataModule
	{
		public MacicaDataModule() : base()
		{
			name = "MacicaBrzuch";
		}

		#region Keys

		/// <summary>
		/// Each constant is a key into the base indexer, and only the string links a field across
		/// Initialize, GetData, SetData and FillRender, so all four must use the same constant for
		/// a field.
		/// </summary>
		public static readonly string ECHOSTRUKTURA_KEY = "echostrukt";
		public static readonly string INNA_ECHOSTRUKTURA_KEY = "inna_echostrukt";
		/// <summary>
		/// The KEY2 fields hold a second uterine body's measurements; FillRender prints them only
		/// when BUDOWA_KEY is 3.
		/// </summary>
		public static readonly string DLUGOSC_TRZON_KEY2 = "dlug_trzon2";
		public static readonly string AP_TRZON_KEY2 = "ap_trzon2";
		public static readonly string SZEROKOSC_TRZON_KEY2 = "szer_trzon2";
		public static readonly string OBJETOSC_KEY2 = "objetosc2";

		public static readonly string WIELKOSC_RODZ_KEY = "wielkosc_rodz";
		public static readonly string BUDOWA_ECHOGEN_KEY = "bud_echogen";
		public static readonly string OBRYS_TRZONU_KEY = "obrys_trzonu";
		public static readonly string ADENOMIOZA_KEY ="adenomioza";
		public static readonly string KSZTALT_KEY = "ksztalt";
		public static readonly string KSZTALT_KOMENTARZ_KEY = "ksztalt_kom";
		public static readonly string BUDOWA_KEY = "bud";
		public static readonly string MIESNIAK_OB_KEY = "miesniak_obecny";
		/// <summary>
		/// This key holds a DataList of MiesniakDataModule entries rather than a scalar value.
		/// </summary>
		public static readonly string MIESNIAK_KEY = "BrzuchMiesniak:miesniak";
		public static readonly string MIESNIAKI_OB_KEY = "miesniaki_obecne";
		public static readonly string MIESNIAK_NAJWIEKSZY_KEY = "miesn_najw";
		public static readonly string MIESNIAK_WYMIAR_KEY = "miesn_wym";
		public static readonly string MIESNIAK_SREDNICA_KEY = "miesn_sred";
		public static readonly string MIESNIAK_WYMIAR_X_KEY = "miesn_wym_x";
		public static readonly string MIESNIAK_WYMIAR_Y_KEY = "miesn_wym_y";
		public static readonly string MIESNIAK_LOKALIZACJA_KEY = "miesn_lok";
		public static readonly string INNA_BUDOWA_KEY = "bud_inna";
		public static readonly string DLUGOSC_TRZON_KEY = "dlug_trzon";
		public static readonly string AP_TRZON_KEY = "ap_trzon";
		public static readonly string SZEROKOSC_TRZON_KEY = "szer_trzon";
		public static readonly string MACICA_USUNIETA_KEY = "mac_usun";
		public static readonly string STAN_PO_USUNIECIU_KEY = "stan_usun";
		public static readonly string INNE_TEKST_KEY = "inne_tekst";
		public static readonly string OBJETOSC_KEY = "objetosc";
		public static readonly string TOTALNE_KEY = "total";

		/// <summary>
		/// These two keys hold whole JajnikDataModule objects; the UW keys below are the flags that
		/// decide whether each ovary is rendered at all.
		/// </summary>
		public static readonly string JAJNIK_PRAWY = "*Jajnik:prawy";
		public static readonly string JAJNIK_LEWY = "*Jajnik:lewy";
		public static readonly string JAJNIK_PRAWY_UW_KEY = "jnik_prawyuw";
		public static readonly string JAJNIK_LEWY_UW_KEY = "jajnik_lewy_w";

		/// <summary>
		/// The flag gates the whole endometrium section of FillRender.
		/// </summary>
		public static readonly string ENDOMETRIUM_CHECK = "endomcheck";
		public static readonly string ENDOMETRIUM_KEY = "endom";
		public static readonly string ENDO_GRUB_KEY = "endo_grub";
		public static readonly string PLYN_OB_KEY = "plyn_ob";
		public static readonly string PLYN_KEY = "plyn";
		public static readonly string PLYN_SZER_KEY = "plyn_szer";
		
		public static readonly string KOMENTARZ_ENDO_KEY="komentarz_endo";
		public static readonly string ZALECENIA_KEY="zalecenia";

		#endregion

		/// <summary>
		/// Resets every key to its default, so a fresh module renders an intact uterus, both
		/// ovaries as visualized, the endometrium section enabled and no recommendations.
		/// </summary>
		public override void Initialize()
		{
			// The base call comes first, so any value it stores under these keys is overwritten by
			// the defaults below.
			base.Initialize();

			base[JAJNIK_LEWY_UW_KEY] = true;
			base[JAJNIK_PRAWY_UW_KEY] = true;

			base[OBJETOSC_KEY2] = "";
			// Radio-backed fields take int codes that FillRender compares against; for example, 1
			// in BUDOWA_ECHOGEN_KEY prints jednorodna.
			base[ECHOSTRUKTURA_KEY] = 1;
			base[INNA_ECHOSTRUKTURA_KEY] = ""; 
			base[DLUGOSC_TRZON_KEY2] = 0.0;
			base[AP_TRZON_KEY2] = 0.0;
			base[SZEROKOSC_TRZON_KEY2] = 0.0;
	
			base[WIELKOSC_RODZ_KEY] = 1;
			base[BUDOWA_ECHOGEN_KEY] = 1;
			base[OBRYS_TRZONU_KEY] = 1;
			base[ADENOMIOZA_KEY] = false;
			// FillRender skips a zero shape combination and then writes the Kształt sentence only
			// if a comment is present.
			base[KSZTALT_KEY] = 0;
			base[KSZTALT_KOMENTARZ_KEY] = "";
			base[BUDOWA_KEY] = 1;
			// A DataList typed to MiesniakDataModule; GetChildData and SetChildData exchange its
			// entries with the page, and FillRender walks them.
			base[MIESNIAK_KEY] = new DataList(typeof(Lormebex.Ginekologia.MiesniakDataModule));
			base[MIESNIAK_NAJWIEKSZY_KEY] = false;
			base[MIESNIAK_WYMIAR_KEY] = 1;
			base[MIESNIAK_SREDNICA_KEY] = 0.0;
			base[MIESNIAK_WYMIAR_X_KEY] = 0.0;
			base[MIESNIAK_WYMIAR_Y_KEY] = 0.0;
			base[MIESNIAK_LOKALIZACJA_KEY] = "";
			base[INNA_BUDOWA_KEY] = "";
			base[DLUGOSC_TRZON_KEY] = 0.0;
			base[AP_TRZON_KEY] = 0.0;
			base[SZEROKOSC_TRZON_KEY] = 0.0;
			base[MACICA_USUNIETA_KEY] = false;
			base[STAN_PO_USUNIECIU_KEY] = "";
			base[INNE_TEKST_KEY] = "";
			base[OBJETOSC_KEY] = "";
			base[TOTALNE_KEY] = 1;
			base[MIESNIAK_OB_KEY] = false;
			base[MIESNIAKI_OB_KEY] = false;
			// Each ovary gets its own initialized JajnikDataModule; GetData, SetData and
			// FillRender cast these entries back, so storing another type here would make those
			// casts throw.
			AbstractDataModule j = new Lormebex.Ginekologia.JajnikDataModule(); j.Initialize(); base[JAJNIK_PRAWY] = j;
			AbstractDataModule k = new Lormebex.Ginekologia.JajnikDataModule(); k.Initialize(); base[JAJNIK_LEWY] = k;
			base[ENDOMETRIUM_CHECK] = true;
			base[ENDOMETRIUM_KEY] = 1;
			base[ENDO_GRUB_KEY] = 0.0;
			base[PLYN_OB_KEY] = false;
			base[PLYN_KEY] = 1;
			base[PLYN_SZER_KEY] = 0.0;
			base[KOMENTARZ_ENDO_KEY] ="";
			base[ZALECENIA_KEY]=0;
		}

		/// <summary>
		/// Copies widget state into the store for whichever known page the control is; a control of
		/// any other type changes nothing. Numeric boxes are read through DoubleValue, and text
		/// boxes are read as raw strings.
		/// </summary>
		public override void GetData(Control control)
		{
			if(control is Lormebex.Ginekologia.Page2) 
			{
				Lormebex.Ginekologia.Page2 c =control as Lormebex.Ginekologia.Page2;
				base[KSZTALT_KEY] = GetCheckBoxData(c.KsztaltGroup);
				base[KSZTALT_KOMENTARZ_KEY] = c.Komentarz.Text;
				base[BUDOWA_KEY] = GetRadioData(c.BudowaGroup);

				base[MIESNIAK_OB_KEY] = c.MiesniakRadio.Checked;
				base[MIESNIAKI_OB_KEY] = c.MiesniakiRadio.Checked;
				// GetChildData collects the fibroid entries from the list control together with
				// its selector.
				GetChildData(MIESNIAK_KEY, c.Miesniak, c.MiesniakSelector);
				base[MIESNIAK_NAJWIEKSZY_KEY] = c.Najwiekszy.Checked;
				base[MIESNIAK_WYMIAR_KEY] = GetRadioData(c.NajwiekszyPanel);
				base[MIESNIAK_SREDNICA_KEY] = c.Srednica.DoubleValue;
				base[MIESNIAK_WYMIAR_X_KEY] = c.WymiaryX.DoubleValue;
				base[MIESNIAK_WYMIAR_Y_KEY] = c.WymiaryY.DoubleValue;
				base[MIESNIAK_LOKALIZACJA_KEY] = c.Lokalizacja.Text;
				base[INNA_BUDOWA_KEY] = c.Inne.Text;
				base[DLUGOSC_TRZON_KEY] = c.Dlugosc.DoubleValue;
				base[AP_TRZON_KEY] = c.Ap.DoubleValue;
				base[SZEROKOSC_TRZON_KEY] = c.Szerokosc.DoubleValue;

				// The second-body fields are read only while panel1 is shown; when the panel is
				// hidden they are forced to 0.0, so earlier values are not kept in the store.
				if(c.panel1.Visible)
				{
					base[DLUGOSC_TRZON_KEY2] = c.dlugosc2.DoubleValue;
					base[AP_TRZON_KEY2] = c.ap2.DoubleValue;
					base[SZEROKOSC_TRZON_KEY2] = c.szerokosc2.DoubleValue;
				}
				else
				{
					base[DLUGOSC_TRZON_KEY2] = 0.0;
					base[AP_TRZON_KEY2] = 0.0;
					base[SZEROKOSC_TRZON_KEY2] = 0.0;
				}

				base[MACICA_USUNIETA_KEY] = c.StanPoUsunieciuMacicyCheckBox.Checked;
				base[STAN_PO_USUNIECIU_KEY] = c.StanPoUsunieciu.Text;
				base[INNE_TEKST_KEY] = c.InneTekst.Text;
				// Volume is stored as text, not as a double, so FillRender prints it exactly as
				// typed.
				base[OBJETOSC_KEY] = c.Objetosc.Text;
				base[OBJETOSC_KEY2] = c.objetosc2.Text;
				base[TOTALNE_KEY] = GetRadioData(c.UsuniecieGroup);
				base[WIELKOSC_RODZ_KEY] =GetRadioData(c.WielkoscTrzonuGroup);
				
				base[BUDOWA_ECHOGEN_KEY] = GetRadioData(c.EchogenPanel);
			
				base[OBRYS_TRZONU_KEY] = GetRadioData(c.ObrysTrzonuPanel);
				base[ADENOMIOZA_KEY] =c.Adenomioza.Checked;
			}
			
			// GPage2 also carries the echostructure choice, although FillRender prints it inside
			// the uterus section.
			if(control is GPage2)
			{ 
				GPage2 c = control as GPage2;
				base[ENDOMETRIUM_CHECK] = c.checkBoxEndometrium.Checked;
				base[ENDOMETRIUM_KEY] = GetRadioData(c.EndometruimGroup);
				base[ENDO_GRUB_KEY] = c.GruboscEndometrium.DoubleValue;
				base[PLYN_OB_KEY] =c.PlynCheck.Checked;
				base[PLYN_KEY] = GetRadioData(c.PlynPanel);
				base[PLYN_SZER_KEY] =c.Plyn.DoubleValue;
				base[KOMENTARZ_ENDO_KEY] = c.KomentarzEndo.Text;
				
				base[ECHOSTRUKTURA_KEY] = GetRadioData(c.EchostrukturaGroup);
				base[INNA_ECHOSTRUKTURA_KEY] = c.InnaEchostruktura.Text;

			}
			// The right ovary's fields are handed to the nested module; only the visibility
			// checkbox is stored on this module itself.
			if(control is Lormebex.Ginekologia.Page4)
			{
				((Lormebex.Ginekologia.JajnikDataModule)base[JAJNIK_PRAWY]).GetData(((Lormebex.Ginekologia.Page4)control).JajnikPrawy);
				Lormebex.Ginekologia.Page4 c = (Lormebex.Ginekologia.Page4)control;
				base[JAJNIK_PRAWY_UW_KEY] = c.checkBoxWidacPR.Checked;
			}
			if(control is Lormebex.Ginekologia.Page5) 
			{
				Lormebex.Ginekologia.Page5 c = (Lormebex.Ginekologia.Page5)control;
				base[JAJNIK_LEWY_UW_KEY] = c.checkBoxLWUW.Checked;
				((Lormebex.Ginekologia.JajnikDataModule)base[JAJNIK_LEWY]).GetData(((Lormebex.Ginekologia.Page5)control).JajnikLewy);
			}
			// Page12 supplies only the recommendations combination.
			if(control is Page12) 
				base[ZALECENIA_KEY]=GetCheckBoxData(((Page12)control).ZaleceniaGroup);
		}

		/// <summary>
		/// Mirrors GetData by pushing stored values back into the matching page's controls; doubles
		/// are shown with ToString(INV) or through SetNumeric.
		/// </summary>
		public override void SetData(Control control)
		{
			if(control is Lormebex.Ginekologia.Page2) 
			{ Lormebex.Ginekologia.Page2 c =control as Lormebex.Ginekologia.Page2;
				SetCheckBoxData(KSZTALT_KEY, c.KsztaltGroup);
				c.Komentarz.Text = GetString(KSZTALT_KOMENTARZ_KEY);
				SetRadioData(BUDOWA_KEY, c.BudowaGroup);

				c.MiesniakRadio.Checked = GetBool(MIESNIAK_OB_KEY);
				c.MiesniakiRadio.Checked = GetBool(MIESNIAKI_OB_KEY);
				SetChildData(MIESNIAK_KEY, c.Miesniak, c.MiesniakSelector);
				c.Najwiekszy.Checked = GetBool(MIESNIAK_NAJWIEKSZY_KEY);
				SetRadioData(MIESNIAK_WYMIAR_KEY, c.NajwiekszyPanel);
				c.Srednica.Text = GetDouble(MIESNIAK_SREDNICA_KEY).ToString(INV);
				c.WymiaryX.Text = GetDouble(MIESNIAK_WYMIAR_X_KEY).ToString(INV);
				c.WymiaryY.Text = GetDouble(MIESNIAK_WYMIAR_Y_KEY).ToString(INV);
				c.Lokalizacja.Text = GetString(MIESNIAK_LOKALIZACJA_KEY);
				c.Inne.Text = GetString(INNA_BUDOWA_KEY);
				c.Dlugosc.Text = GetDouble(DLUGOSC_TRZON_KEY).ToString(INV);
				c.Ap.Text = GetDouble(AP_TRZON_KEY).ToString(INV);
				c.Szerokosc.Text = GetDouble(SZEROKOSC_TRZON_KEY).ToString(INV);

				// The second-body boxes are filled whether or not panel1 is visible; after a
				// GetData with the panel hidden they show 0.
				c.dlugosc2.Text = GetDouble(DLUGOSC_TRZON_KEY2).ToString(INV);
				c.ap2.Text = GetDouble(AP_TRZON_KEY2).ToString(INV);
				c.szerokosc2.Text = GetDouble(SZEROKOSC_TRZON_KEY2).ToString(INV);

				c.StanPoUsunieciuMacicyCheckBox.Checked = GetBool(MACICA_USUNIETA_KEY);
				c.StanPoUsunieciu.Text = GetString(STAN_PO_USUNIECIU_KEY);
				c.InneTekst.Text = GetString(INNE_TEKST_KEY);
				c.Objetosc.Text = GetString(OBJETOSC_KEY);
				c.objetosc2.Text = GetString(OBJETOSC_KEY2);
				SetRadioData(TOTALNE_KEY, c.UsuniecieGroup);
				SetRadioData(WIELKOSC_RODZ_KEY, c.WielkoscTrzonuGroup);
				SetRadioData(BUDOWA_ECHOGEN_KEY, c.EchogenPanel);
				SetRadioData(OBRYS_TRZONU_KEY, c.ObrysTrzonuPanel);
				c.Adenomioza.Checked = GetBool(ADENOMIOZA_KEY);
			}
			// The visibility flag is set first, then the nested module fills its own control.
			if(control is Lormebex.Ginekologia.Page4)
			{
				((Lormebex.Ginekologia.Page4)control).checkBoxWidacPR.Checked = GetBool(JAJNIK_PRAWY_UW_KEY);
				((Lormebex.Ginekologia.JajnikDataModule)base[JAJNIK_PRAWY]).SetData(((Lormebex.Ginekologia.Page4)control).JajnikPrawy);
			}
			if(control is Lormebex.Ginekologia.Page5) 
			{
				((Lormebex.Ginekologia.Page5)control).checkBoxLWUW.Checked = GetBool(JAJNIK_LEWY_UW_KEY);
				((Lormebex.Ginekologia.JajnikDataModule)base[JAJNIK_LEWY]).SetData(((Lormebex.Ginekologia.Page5)control).JajnikLewy);
			}
			if(control is GPage2)
			{ 
				GPage2 c = control as GPage2;
				SetRadioData(ENDOMETRIUM_KEY, c.EndometruimGroup);
				c.checkBoxEndometrium.Checked = GetBool(ENDOMETRIUM_CHECK);
				SetNumeric(ENDO_GRUB_KEY, c.GruboscEndometrium);
				c.PlynCheck.Checked = GetBool(PLYN_OB_KEY); 
				SetRadioData(PLYN_KEY, c.PlynPanel);
				SetNumeric(PLYN_SZER_KEY, c.Plyn);
				c.KomentarzEndo.Text = GetString(KOMENTARZ_ENDO_KEY);
				SetRadioData(ECHOSTRUKTURA_KEY, c.EchostrukturaGroup);
				c.InnaEchostruktura.Text = GetString(INNA_ECHOSTRUKTURA_KEY);
			}
			if(control is Page12)
				SetCheckBoxData(ZALECENIA_KEY, ((Page12)control).ZaleceniaGroup);
		}

		#region Rendering
		/// <summary>
		/// Writes the organ section in this order: the uterus or post-removal sentence, the
		/// endometrium, the right ovary, the left ovary, then recommendations. Nested FillRender
		/// calls may return a different Render, which is kept, so callers must use the returned
		/// value.
		/// </summary>
		public override Render FillRender(Render render)
		{
			render.Font(Render.DefaultBoldFont);
            render.Write("Narząd rodny"); 

			// The three spaces followed by SetMargin indent the text that follows; the ResetMargin
			// before the ovary headers undoes this indent.
			render.Font(Render.DefaultFont); render.NewLine(); render.Write("   "); render.SetMargin();
			// The variable totalne holds the removal flag MACICA_USUNIETA_KEY; TOTALNE_KEY only
			// chooses the wording in the else branch.
			bool totalne = GetBool(MACICA_USUNIETA_KEY);
			if(!totalne)
			{
				int ksztalt = GetInt(KSZTALT_KEY);
				string ksztaltKom = GetString(KSZTALT_KOMENTARZ_KEY);
				render.Font(Render.DefaultBoldFont); render.Write("Macica"); render.Font(Render.DefaultFont); render.NewLine();

				// The shape sentence appears if either a nonzero combination or a comment exists;
				// with both present it reads "Kształt: " plus the combination text, then ". " plus
				// the comment, then ". ".
				if((ksztalt!=0) || !Empty(ksztaltKom))
				{
					render.Write("Kształt: "); if(ksztalt!=0) render.Write(Strings.GetCombination(ksztalt, Lormebex.Strings.Ginekologia.KSZTALT));
					if(!Empty(ksztaltKom)) render.Write(". "+ksztaltKom);
					render.Write(". ");
				}

				int budowa = GetInt(BUDOWA_KEY);
				render.Write("Budowa: ");
				// Code 5 selects the free-text option, so the INNA_BUDOWA_KEY text replaces the
				// table lookup.
				if(budowa != 5) render.Write(Strings.GetString(budowa, Lormebex.Strings.Ginekologia.BUDOWA));
				else render.Write(this.GetString(INNA_BUDOWA_KEY));
				render.Write(". ");

				int budowaEchoGen = GetInt(BUDOWA_ECHOGEN_KEY);
				render.Write("Echogeniczność: ");
				// Only code 1 prints jednorodna; every other code prints niejednorodna, and the
				// contour test below follows the same rule.
				if(budowaEchoGen == 1) render.Write("jednorodna"); else render.Write("niejednorodna");
				render.Write(". ");

				int obrysTrzona = GetInt(OBRYS_TRZONU_KEY);
				render.Write("Obrysy trzonu: ");
				if(obrysTrzona == 1) render.Write("równe"); else render.Write("nierówne");
				render.Write(". ");

				if(GetBool(ADENOMIOZA_KEY))
				{
					render.Write("Obraz miometrium podejrzany o adenomiozę. ");
				}
				render.NewLine();
				// Each fibroid entry is listed under an underlined heading.
				if(GetBool(MIESNIAK_OB_KEY))
				{
					render.NewLine();
					render.Font(Render.DefaultUnderlineFont); render.Write("Zmiany_o_zmiennej_echostrukturze_najprawdopodobniej_-_mięśniak: "); render.Font(Render.DefaultFont);
					render.NewLine();
					DataList list = GetDataList(MIESNIAK_KEY);
					// Indices 1 through Count go to the list indexer, and the same number is
					// printed as the entry label; the margin is set after the number so the
					// entry's lines align past it, then reset.
					for(int i = 1; i <= list.Count; i++)
					{
						render.Write(i.ToString());
						render.SetMargin();
						// Reassigning render keeps whatever Render the child returns for the
						// writes that follow.
						render = list[i].FillRender(render);
						render.ResetMargin(); 
					}
				}

				// The multiple-fibroid sentence is tested separately from the single list above,
				// so both can print.
				if(GetBool(MIESNIAKI_OB_KEY))
				{
					render.Font(Render.DefaultUnderlineFont); render.Write("Macica_w_całości_powiększona_przez_liczne_zmiany_zmienne_echogenicznie_-_mięśniaki: "); render.Font(Render.DefaultFont);
					if(GetBool(MIESNIAK_NAJWIEKSZY_KEY))
					{
						render.Write(" największy ");
						// MIESNIAK_WYMIAR_KEY 1 prints a single diameter; any other value prints X
						// by Y, so 12 and 8 give "wymiary 12 mm x 8 mm", with non-breaking spaces
						// keeping each number on the same line as its unit.
						if(GetInt(MIESNIAK_WYMIAR_KEY)==1) { render.Write("średnica "); render.Write(GetDouble(MIESNIAK_SREDNICA_KEY).ToString(INV)); render.Write("\u00A0mm"); }
						else { render.Write("wymiary "); render.Write(GetDouble(MIESNIAK_WYMIAR_X_KEY).ToString(INV)); render.Write("\u00A0mm\u00A0x\u00A0"); render.Write(GetDouble(MIESNIAK_WYMIAR_Y_KEY).ToString(INV)); render.Write("\u00A0mm"); }
					}
					string lok = GetString(MIESNIAK_LOKALIZACJA_KEY);
					if(!Empty(lok)) render.Write(" lokalizacja "+lok);
					render.Write(". "); render.NewLine();
				}

				int echostruktura = GetInt(ECHOSTRUKTURA_KEY);
				render.Write("echostruktura ");
				// Code 3 is the free-text option and reads INNA_ECHOSTRUKTURA_KEY instead of the
				// table.
				if(echostruktura != 3)
					render.Write(Strings.GetString(echostruktura, Lormebex.Strings.Ginekologia.ECHOSTRUKTURA));
				else render.Write(this.GetString(INNA_ECHOSTRUKTURA_KEY));
				
				if(!EmptyVal(INNE_TEKST_KEY))
				{
					render.Write(this.GetString(INNE_TEKST_KEY));render.Write(". ");
				}
				
				// budowa is read again; BUDOWA_KEY 3 switches to separate left and right bodies,
				// taking the right body from the KEY2 fields.
				budowa = this.GetInt(BUDOWA_KEY);
				if(budowa != 3)
				{
					render.Write(" Wielkość trzonu ");
					// Each dimension and the volume is skipped on its own whenever EmptyVal
					// reports its key as empty.
					if(!EmptyVal(DLUGOSC_TRZON_KEY)) { render.Write("długość "); render.Write(this.GetDouble(DLUGOSC_TRZON_KEY).ToString(INV)+"\u00A0mm "); }
					if(!EmptyVal(AP_TRZON_KEY))      { render.Write("ap "); render.Write(this.GetDouble(AP_TRZON_KEY).ToString(INV)+"\u00A0mm "); }
					if(!EmptyVal(SZEROKOSC_TRZON_KEY)) { render.Write("szerokość "); render.Write(this.GetDouble(SZEROKOSC_TRZON_KEY).ToString(INV)+"\u00A0mm"); }
					if(!EmptyVal(OBJETOSC_KEY)) render.Write(", objętość "+this.GetString(OBJETOSC_KEY)+"\u00A0cm³");
				}
				else
				{
					render.Write("Wielkość lewego trzonu ");
					if(!EmptyVal(DLUGOSC_TRZON_KEY)) { render.Write("długość "); render.Write(this.GetDouble(DLUGOSC_TRZON_KEY).ToString(INV)+"\u00A0mm "); }
					if(!EmptyVal(AP_TRZON_KEY))      { render.Write("ap "); render.Write(this.GetDouble(AP_TRZON_KEY).ToString(INV)+"\u00A0mm "); }
					if(!EmptyVal(SZEROKOSC_TRZON_KEY)) { render.Write("szerokość "); render.Write(GetDouble(SZEROKOSC_TRZON_KEY).ToString(INV)+"\u00A0mm"); }
					if(!EmptyVal(OBJETOSC_KEY)) render.Write(", objętość "+GetString(OBJETOSC_KEY)+"\u00A0cm³");

					render.Write(" Wielkość prawego trzonu ");
					if(!EmptyVal(DLUGOSC_TRZON_KEY2)) { render.Write("długość "); render.Write(GetDouble(DLUGOSC_TRZON_KEY2).ToString(INV)+"\u00A0mm "); }
					if(!EmptyVal(AP_TRZON_KEY2))      { render.Write("ap "); render.Write(GetDouble(AP_TRZON_KEY2).ToString(INV)+"\u00A0mm "); }
					if(!EmptyVal(SZEROKOSC_TRZON_KEY2)) { render.Write("szerokość "); render.Write(GetDouble(SZEROKOSC_TRZON_KEY2).ToString(INV)+"\u00A0mm"); }
					if(!EmptyVal(OBJETOSC_KEY2)) render.Write(", objętość "+GetString(OBJETOSC_KEY2)+"\u00A0cm³");
				}
				// budowa is reused a third time, now for the size assessment: codes 1, 2 and 3
				// each write one word, and any other code writes nothing.
				budowa = GetInt(WIELKOSC_RODZ_KEY);
				
				// The comma depends only on the first body's three dimensions, even in the
				// two-body layout.
				if(!EmptyAll(new string[] { DLUGOSC_TRZON_KEY, SZEROKOSC_TRZON_KEY, AP_TRZON_KEY })) render.Write(", ");
				if(budowa == 1) render.Write("prawidłowa");
				if(budowa == 2) render.Write("powiększona");
				if(budowa == 3) render.Write("zmniejszona");
				render.NewLine();
			}
			else
			{
				string tot;
				// TOTALNE_KEY 2 gives the subtotal wording; any other value, including the default
				// 1, gives the total wording.
				if(GetInt(TOTALNE_KEY)==2) tot = "subtotalnym"; else tot = "totalnym";
				render.Write("Stan po "+tot+" usunięciu macicy "); render.Write(GetString(STAN_PO_USUNIECIU_KEY)); render.Write(". ");
			}

			// The endometrium section is skipped after removal and also when its flag is off;
			// codes other than 1 and 2 print only the heading.
			if(!totalne && GetBool(ENDOMETRIUM_CHECK))
			{
				render.Write("Endometrium: ");
				int endometrium = GetInt(ENDOMETRIUM_KEY);
				if(endometrium == 1) render.Write("grubość "+GetDouble(ENDO_GRUB_KEY).ToString(INV)+"\u00A0mm. ");
				if(endometrium == 2) render.Write("linijne o nierównych brzegach. ");

				// Fluid code 1 prints that none is found and code 2 prints the width; the closing
				// ". " is written for any code.
				if(GetBool(PLYN_OB_KEY))
				{
					render.Write("Płyn w jamie macicy: ");
					int plyn = GetInt(PLYN_KEY);
					if(plyn == 1) render.Write("nie stwierdza się");
					if(plyn == 2) render.Write("płyn - szerokość "+GetDouble(PLYN_SZER_KEY).ToString(INV)+"\u00A0mm");
					render.Write(". ");
				}

				// The endometrium comment is written underlined, then the default font is restored
				// before the separator.
				if(!EmptyVal(KOMENTARZ_ENDO_KEY))
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write(this.GetString(KOMENTARZ_ENDO_KEY));
					render.Font(Render.DefaultFont);
					render.Write(". ");
				}
			}
			render.NewLine();

            // Clears the indent set at the start of the section before the ovary headers. The bold
            // font is chosen before the flag test and switched back in the not-visualized branch,
            // so that sentence prints in the default font.
            render.ResetMargin();
			render.Font(Render.DefaultBoldFont);
            if (GetBool(JAJNIK_PRAWY_UW_KEY))
			{
				render.Write("Jajnik prawy"); render.Font(Render.DefaultFont); render.NewLine();render.Write("   "); render.SetMargin();
				// The ovary's own module writes its details under a fresh indent, and the Render
				// it returns is kept.
				render = ((AbstractDataModule)this[JAJNIK_PRAWY]).FillRender(render);
				render.ResetMargin();
			}
			else{ render.Font(Render.DefaultFont); render.Write("Jajnika prawego nie uwidoczniono"); render.NewLine(); }
            
			render.Font(Render.DefaultBoldFont);
			if (GetBool(JAJNIK_LEWY_UW_KEY))
			{
				render.Write("Jajnik lewy"); render.Font(Render.DefaultFont); render.NewLine();render.Write("   "); render.SetMargin();
				render = ((AbstractDataModule)this[JAJNIK_LEWY]).FillRender(render);
				render.ResetMargin();
			}
			else{ render.Font(Render.DefaultFont); render.Write("Jajnika lewego nie uwidoczniono"); render.NewLine(); }
			// A zero combination means no recommendation is chosen; otherwise the text follows the
			// ovaries in the default font left by the branches above.
			int zalecenia=GetInt(ZALECENIA_KEY);
			if(zalecenia!=0) { render.Write("Zalecenia diagnostyczne: "+Strings.GetCombination(zalecenia, Lormebex.Strings.Jama.MACICA_ZALECENIA)); render.NewLine(); }

            return render;

		}
		#endregion
	}
}
