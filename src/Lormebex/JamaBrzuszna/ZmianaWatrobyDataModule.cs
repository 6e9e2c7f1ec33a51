/*
 * Keeps the answers from a liver lesion form as keyed values, copies them between the
 * ZmianaWatroby control and the store, and turns them into report text. Initialize fills every key
 * with a default. GetData reads the control into the store, and SetData writes stored values back
 * into it. FillRender reads only the store, so it works from defaults or from the last GetData
 * call. The main location choice decides which of the sub-location keys reach the report.
 */
using System.Text;
using System.Windows.Forms;
using Lormebex.Ginekologia;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna {
public class ZmianaWatrobyDataModule : AbstractDataModule {

	public static readonly string KSZTALT_KEY = "ksztalt";
	public static readonly string WYMIARY_X_KEY = "wymx";
	public static readonly string WYMIARY_Y_KEY = "wymy";
	public static readonly string HALO_KEY = "halo";
	public static readonly string LOKALIZACJA_KEY = "lok";
	public static readonly string LOKALIZACJA_L_KEY = "lok_l";
	public static readonly string LOKALIZACJA_P_KEY = "lok_p";
	public static readonly string LOKALIZACJA_LP_KEY = "lok_lp";
	public static readonly string LOKALIZACJA_LT_KEY = "lok_lt";
	public static readonly string LOKALIZACJA_PP_KEY = "lok_pp";
	public static readonly string LOKALIZACJA_PB_KEY = "lok_pb";
	public static readonly string LOKALIZACJA_KOMENT_KEY = "lok_koment";
	public static readonly string ECHOGENICZNOSC_KEY = "echogen";
	public static readonly string INNA_ECHOGENICZNOSC_KEY = "inna_echogen";

	public ZmianaWatrobyDataModule() {
		name = "ZmianaWatroby";
	}
	
	/// <summary>
	/// Gives every key a value so that SetData and FillRender can read any key before GetData has
	/// run. The dimensions start at 0.0, the text fields start empty, and all radio selections
	/// start at 1.
	/// </summary>
	public override void Initialize() {
		base.Initialize();
		this[KSZTALT_KEY] = "";
		this[WYMIARY_X_KEY] = 0.0;
		this[WYMIARY_Y_KEY] = 0.0;
		this[HALO_KEY] = 1;
		this[LOKALIZACJA_KEY]=1;
		this[LOKALIZACJA_L_KEY]=1;
		this[LOKALIZACJA_LP_KEY]=1;
		this[LOKALIZACJA_LT_KEY]=1;
		this[LOKALIZACJA_P_KEY]=1;
		this[LOKALIZACJA_PP_KEY]=1;
		this[LOKALIZACJA_PB_KEY]=1;
		this[LOKALIZACJA_KOMENT_KEY]="";
		this[ECHOGENICZNOSC_KEY] = 1;
		this[INNA_ECHOGENICZNOSC_KEY] = "";
	}
	
	 /// <summary>
	 /// Any control that is not a ZmianaWatroby is ignored and leaves the store unchanged. Radio
	 /// groups are stored as the integers returned by GetRadioData, and the dimensions are stored
	 /// as doubles.
	 /// </summary>
	 public override void GetData(Control control) {
		 if(control is ZmianaWatroby) {
			 ZmianaWatroby ctl = (ZmianaWatroby)control;
			 this[KSZTALT_KEY] = ctl.Ksztalt.Text;
			 this[WYMIARY_X_KEY] = ctl.WielkoscX.DoubleValue; 
			 this[WYMIARY_Y_KEY] = ctl.WielkoscY.DoubleValue; 
			 this[HALO_KEY] = GetRadioData(ctl.HaloGroup);
			 this[LOKALIZACJA_KEY] = GetRadioData(ctl.LokalizacjaGroup);
			 this[LOKALIZACJA_L_KEY] = GetRadioData(ctl.PlatLewyPanel);
			 this[LOKALIZACJA_LP_KEY] = GetRadioData(ctl.CzescPrzedniaPanel);
			 this[LOKALIZACJA_LT_KEY] = GetRadioData(ctl.CzescTylnaPanel);
			 this[LOKALIZACJA_P_KEY] = GetRadioData(ctl.PlatPrawyPanel);
			 this[LOKALIZACJA_PB_KEY] = GetRadioData(ctl.CzescBocznaPanel);
			 this[LOKALIZACJA_PP_KEY] = GetRadioData(ctl.CzescPrzysrodkowaPanel);
			 this[LOKALIZACJA_KOMENT_KEY] = ctl.LokalizacjaKomentarz.Text;
			 this[ECHOGENICZNOSC_KEY] = GetRadioData(ctl.EchogenicznoscGroup);
			 this[INNA_ECHOGENICZNOSC_KEY] = ctl.InnaEchogenicznosc.Text;
		 }
	 }
	
	
	/// <summary>
	/// Does the reverse of GetData for a ZmianaWatroby control. The dimensions go back into the
	/// boxes as text formatted with INV, the same formatting FillRender uses.
	/// </summary>
	public override void SetData(Control control) {
		if(control is ZmianaWatroby) {
			 ZmianaWatroby ctl = (ZmianaWatroby)control;
			ctl.Ksztalt.Text = this.GetString(KSZTALT_KEY);
			ctl.WielkoscX.Text = GetDouble(WYMIARY_X_KEY).ToString(INV);
			ctl.WielkoscY.Text = GetDouble(WYMIARY_Y_KEY).ToString(INV);
			SetRadioData(HALO_KEY, ctl.HaloGroup);
			this.SetRadioData(this.GetInt(LOKALIZACJA_KEY), ctl.LokalizacjaGroup);
			this.SetRadioData(this.GetInt(LOKALIZACJA_L_KEY), ctl.PlatLewyPanel);
			this.SetRadioData(LOKALIZACJA_LP_KEY, ctl.CzescPrzedniaPanel);
			this.SetRadioData(LOKALIZACJA_LT_KEY, ctl.CzescTylnaPanel);
			this.SetRadioData(this.GetInt(LOKALIZACJA_P_KEY), ctl.PlatPrawyPanel);
			this.SetRadioData(LOKALIZACJA_PB_KEY, ctl.CzescBocznaPanel);
			this.SetRadioData(LOKALIZACJA_PP_KEY, ctl.CzescPrzysrodkowaPanel);
			ctl.LokalizacjaKomentarz.Text = this.GetString(LOKALIZACJA_KOMENT_KEY);
			this.SetRadioData(this.GetInt(ECHOGENICZNOSC_KEY), ctl.EchogenicznoscGroup);
			ctl.InnaEchogenicznosc.Text= this.GetString(INNA_ECHOGENICZNOSC_KEY);
		}
	}
	
	/// <summary>
	/// Writes two lines. The first holds the shape, dimensions and location, and the second holds
	/// the halo sign and echogenicity. Each numeric choice becomes text through Strings.GetString
	/// with the matching Strings.Jama table.
	/// </summary>
	public override Render FillRender(Render render) {
		render.Write("kształt " + this.GetString(KSZTALT_KEY) );
		render.Write(", wymiary ");
		// The non-breaking spaces keep each number on one line with its unit. For example, 12.5
		// and 8 give "12.5 mm x 8 mm".
		render.Write(GetDouble(WYMIARY_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0");
		render.Write(GetDouble(WYMIARY_Y_KEY).ToString(INV) + "\u00A0mm" );
		render.Write(", lokalizacja ");
		int lok = GetInt(LOKALIZACJA_KEY);
		render.Write(Strings.GetString(lok, Strings.Jama.LOKALIZACJA_ZMIANY_WATROBY) + ", ");
		// With lok 1, LOKALIZACJA_P_KEY picks the next phrase, and its value 1 or 2 adds the
		// front-part or back-part text. With lok 2, LOKALIZACJA_L_KEY drives the medial or lateral
		// text. Any other lok value adds no sub-location.
		if(lok == 1) {
			int val_prawa =GetInt(LOKALIZACJA_P_KEY);

			render.Write(Strings.GetString(val_prawa, Strings.Jama.LOKALIZACJA_PRAWA_ZMIANY_WATROBY) + ", ");
			if(val_prawa == 1)
			{	
				int val_l_p = GetInt(LOKALIZACJA_LP_KEY);
				render.Write(Strings.GetString(val_l_p, Strings.Jama.LOK_PRZEDNIA_WATROBY));
			}
			if(val_prawa == 2){
				int val_l_t = GetInt(LOKALIZACJA_LT_KEY);
				render.Write(Strings.GetString(val_l_t, Strings.Jama.LOK_TYLNA_WATROBY));
			}
		}
		if(lok == 2) {
			int val_lewa = GetInt(LOKALIZACJA_L_KEY);
			render.Write(Strings.GetString(val_lewa, Strings.Jama.LOKALIZACJA_LEWA_ZMIANY_WATROBY) + ", ");
			if(val_lewa == 1)
			{
				int val_p_p = GetInt(LOKALIZACJA_PP_KEY);
				render.Write(Strings.GetString(val_p_p, Strings.Jama.LOK_PRZYSRODKOWA_WATROBY));
			}
			
			if(val_lewa == 2)
			{
				int val_p_b = GetInt(LOKALIZACJA_PB_KEY);
				render.Write(Strings.GetString(val_p_b, Strings.Jama.LOK_BOCZNA_WATROBY));
			}
		}
		// The free-text comment about the location is added only when it is not empty.
		if( ! this.EmptyVal(LOKALIZACJA_KOMENT_KEY) ) render.Write(", " + this.GetString(LOKALIZACJA_KOMENT_KEY));
		render.NewLine();

		render.Write("Objaw halo " );
		int val_halo =GetInt(HALO_KEY);
		render.Write(Strings.GetString(val_halo, Strings.Jama.HALO) );
		render.Write(", echogeniczność ");
		int eko = GetInt(ECHOGENICZNOSC_KEY);
		// Value 6 prints the free text from INNA_ECHOGENICZNOSC_KEY in place of a table lookup.
		// Any other value is looked up in ECHOGENICZNOSC_ZMIANY_WATROBY.
		if(eko != 6)
		{
			render.Write(Strings.GetString(eko, Strings.Jama.ECHOGENICZNOSC_ZMIANY_WATROBY) );
		}
		else
		{
			render.Write(GetString(INNA_ECHOGENICZNOSC_KEY));
		}
	    render.NewLine();
		return render;
	}

}
}
