/*
 * Keeps the adrenal and urinary bladder values of one report section in a key-indexed store
 * inherited from AbstractDataModule, moves them to and from the controls of Page9, and writes them
 * as formatted report text. Initialize seeds every key with a default of the type later read back
 * through GetInt, GetDouble, GetString, GetBool or GetDataList. GetData copies control state into
 * the store and SetData copies it back, and both do nothing for any control other than Page9.
 * FillRender reads the same keys to write an adrenal part and then a bladder part, handing nested
 * findings to the child modules held in the three DataList keys, which are the only keys
 * containing a colon.
 */
using System;
using System.Windows.Forms;

using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
	public class NadnerczaPecherzDataModule : AbstractDataModule
	{

// +++ KEYS +++
		
		public static readonly string
			WIELKOSC_PRAWE_X_KEY = "wiel_p_x",
			WIELKOSC_PRAWE_Y_KEY = "wiel_p_y",
			WIELKOSC_LEWE_X_KEY = "wiel_l_x",
			WIELKOSC_LEWE_Y_KEY = "wiel_l_y",
			NADNERCZA_KEY = "nad",
			NADNERCZA_NIEPRAWIDLOWOSCI_KEY = "nad_niep",
			PECHERZ_KEY = "pech",
			PECHERZ_NIEPRAWIDLOWOSCI_KEY = "pech_niep",
			NADNERCZA_PRAWE_LEWE_KEY = "nad_pra_le",
			ZMIANA_PLYN_KEY = "ZmianaNadnerczaPlyn:plyn",
			ZMIANA_LITA_KEY = "ZmianaNadnerczaLita:lita",
			NADNERCZA_KOMENT_KEY = "nadnercza_koment",
			PECHERZ_KAMIEN_KEY = "pech_kam",
			PECHERZ_UTERE_KEY = "pech_uter",
			PECHERZ_KOMENT_KEY = "pech_koment",
			ZALECENIA_KEY = "zalec",
			ZMIANA_PECHERZA_OB_KEY = "zmiana_pech_ob",
			ZMIANA_PECHERZA_KEY = "ZmianaPecherza:zmiana_pech";
			
		public NadnerczaPecherzDataModule()
		{
			name = "NadnerczaPecherz";
		}
			
				
		override public void Initialize ()
		{
			// The base runs first, so the defaults written below replace anything it sets for the
			// same keys.
			base.Initialize();
			// Radio choices are stored as ints; FillRender acts on 1 to 4, and 1 gives the plain
			// wording ("bez zmian").
			this[NADNERCZA_KEY] = 1;
			this[WIELKOSC_LEWE_X_KEY] = 0.0;
			this[WIELKOSC_LEWE_Y_KEY] = 0.0;
			this[WIELKOSC_PRAWE_X_KEY] = 0.0;
			this[WIELKOSC_PRAWE_Y_KEY] = 0.0;
			this[NADNERCZA_NIEPRAWIDLOWOSCI_KEY] = "";
			this[PECHERZ_KEY] = 1;
			this[PECHERZ_NIEPRAWIDLOWOSCI_KEY] = "";
			// A bit mask: bit value 1 enables the right-side size and 2 the left-side size, so 0
			// writes no size at all.
			this[NADNERCZA_PRAWE_LEWE_KEY] = 0;
			// The fluid and solid lists are separate DataLists built with the same child type, so
			// each keeps its own items.
			this[ZMIANA_PLYN_KEY] = new DataList(typeof(ZmianaNadnerczaDataModule));
			this[ZMIANA_LITA_KEY] = new DataList(typeof(ZmianaNadnerczaDataModule));
			this[NADNERCZA_KOMENT_KEY] = "";
			this[PECHERZ_KAMIEN_KEY] = "";
			this[PECHERZ_UTERE_KEY] = "";
			this[PECHERZ_KOMENT_KEY] = "";
			// A mask of 0 leaves the "Zalecenia" line out of the report.
			this[ZALECENIA_KEY] = 0;
			// While this is false, FillRender skips the bladder focal-change list, though the list
			// stays stored.
			this[ZMIANA_PECHERZA_OB_KEY] = false;
			this[ZMIANA_PECHERZA_KEY] = new DataList(typeof(ZmianaPecherzaDataModule));
		}
		
		override public void GetData (Control control)
		{
			// Any other control is ignored, leaving the stored values unchanged.
			if (control is Page9)
			{
				Page9 this_page = (Page9) control;
				this[NADNERCZA_KEY] = GetRadioData(this_page.NadnerczaGroup);
				this[WIELKOSC_PRAWE_X_KEY] = this_page.WielkoscPraweX.DoubleValue;
				this[WIELKOSC_PRAWE_Y_KEY] = this_page.WielkoscPraweY.DoubleValue;
				this[WIELKOSC_LEWE_X_KEY] = this_page.WielkoscLeweX.DoubleValue;
				this[WIELKOSC_LEWE_Y_KEY] = this_page.WielkoscLeweY.DoubleValue;
				this[NADNERCZA_NIEPRAWIDLOWOSCI_KEY] = this_page.NieprawidlowosciNadnercza.Text;
				this[PECHERZ_KEY] = GetRadioData(this_page.PecherzMoczowyGroup);
				this[PECHERZ_NIEPRAWIDLOWOSCI_KEY] = this_page.Uchylek.Text;
				// NadnerczaGroup is read twice, once as a radio choice for NADNERCZA_KEY and once
				// as the side mask here.
				this[NADNERCZA_PRAWE_LEWE_KEY] = GetCheckBoxData(this_page.NadnerczaGroup);
				GetChildData(ZMIANA_PLYN_KEY, this_page.ZmianaPlynowa, this_page.ZmianaPlynowaSelector);
				GetChildData(ZMIANA_LITA_KEY, this_page.ZmianaLita, this_page.ZmianaLitaSelector);
				this[NADNERCZA_KOMENT_KEY] = this_page.NadnerczaKomentarz.Text;
				this[PECHERZ_KAMIEN_KEY] = this_page.Kamien.Text;
				this[PECHERZ_UTERE_KEY] = this_page.Utere.Text;
				this[PECHERZ_KOMENT_KEY] = this_page.PecherzKomentarz.Text;
				this[ZALECENIA_KEY] = GetCheckBoxData(this_page.ZaleceniaGroup);
				this[ZMIANA_PECHERZA_OB_KEY] = this_page.ZmianaPecherzaCheck.Checked;
				GetChildData(ZMIANA_PECHERZA_KEY, this_page.ZmianaPecherza, this_page.ZmianaPecherzaSelector);
			}
		}	
			
		override public void SetData (Control control)
		{
			if (control is Page9)
			{
				Page9 this_page = (Page9) control;
				SetRadioData(NADNERCZA_KEY, this_page.NadnerczaGroup);
				// Sizes are formatted with INV, the same provider FillRender uses, so the field
				// shows the number as printed.
				this_page.WielkoscPraweX.Text = GetDouble(WIELKOSC_PRAWE_X_KEY).ToString(INV);
				this_page.WielkoscPraweY.Text = GetDouble(WIELKOSC_PRAWE_Y_KEY).ToString(INV);
				this_page.WielkoscLeweX.Text = GetDouble(WIELKOSC_LEWE_X_KEY).ToString(INV);
				this_page.WielkoscLeweY.Text = GetDouble(WIELKOSC_LEWE_Y_KEY).ToString(INV);
				this_page.NieprawidlowosciNadnercza.Text = GetString(NADNERCZA_NIEPRAWIDLOWOSCI_KEY);
				SetRadioData(PECHERZ_KEY, this_page.PecherzMoczowyGroup);
				this_page.Uchylek.Text = GetString(PECHERZ_NIEPRAWIDLOWOSCI_KEY);
				// Restores the side mask into the same group whose radio choice was set above.
				SetCheckBoxData(NADNERCZA_PRAWE_LEWE_KEY, this_page.NadnerczaGroup);
				SetChildData(ZMIANA_PLYN_KEY, this_page.ZmianaPlynowa, this_page.ZmianaPlynowaSelector);
				SetChildData(ZMIANA_LITA_KEY, this_page.ZmianaLita, this_page.ZmianaLitaSelector);
				this_page.NadnerczaKomentarz.Text = GetString(NADNERCZA_KOMENT_KEY);
				this_page.Kamien.Text = GetString(PECHERZ_KAMIEN_KEY);
				this_page.Utere.Text = GetString(PECHERZ_UTERE_KEY);
				this_page.PecherzKomentarz.Text = GetString(PECHERZ_KOMENT_KEY);
				SetCheckBoxData(ZALECENIA_KEY, this_page.ZaleceniaGroup);
				this_page.ZmianaPecherzaCheck.Checked = GetBool(ZMIANA_PECHERZA_OB_KEY);
				SetChildData(ZMIANA_PECHERZA_KEY, this_page.ZmianaPecherza, this_page.ZmianaPecherzaSelector);
			}
		}
		
		override public Render FillRender (Render render)
		{
			render.Font(Render.DefaultBoldFont);
			render.Write("Nadnercza");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();
			int this_value = GetInt(NADNERCZA_PRAWE_LEWE_KEY);
			// OR-ing in a bit leaves the value unchanged only if that bit is already set; for a
			// mask of 3 both sides print, for 2 only the left.
			if ((this_value | 1) == this_value)
			{	render.Write("Prawe: wielkość ");
				// Non-breaking spaces keep a size such as 12.5 mm x 8 mm from being split across
				// lines.
				render.Write(GetDouble(WIELKOSC_PRAWE_X_KEY).ToString(INV) + "\u00A0mm" + "\u00A0x" + "\u00A0");
				render.Write(GetDouble(WIELKOSC_PRAWE_Y_KEY).ToString(INV) + "\u00A0mm. ");
			}
			if ((this_value | 2) == this_value)
			{	render.Write("Lewe: wielkość ");
				render.Write(GetDouble(WIELKOSC_LEWE_X_KEY).ToString(INV) + "\u00A0mm" + "\u00A0x" + "\u00A0");
				render.Write(GetDouble(WIELKOSC_LEWE_Y_KEY).ToString(INV) + "\u00A0mm.");
			}
			// Any nonzero mask ends the size line before the "Pola nadnerczowe" line.
			if (this_value != 0) render.NewLine();
			this_value = GetInt(NADNERCZA_KEY);
			render.Write("Pola nadnerczowe: ");
			// The cases are exclusive; a value outside 1 to 4 writes only the label.
			if (this_value == 1) render.Write(" bez zmian");
			if (this_value == 2)
			{	render.Font(Render.DefaultUnderlineFont);
				render.Write("powiększone ");
				render.Font(Render.DefaultFont);
				if (!EmptyVal(NADNERCZA_NIEPRAWIDLOWOSCI_KEY))
					render.Write(", " + GetString(NADNERCZA_NIEPRAWIDLOWOSCI_KEY));
			}
			if (this_value == 3)
			{	render.Font(Render.DefaultUnderlineFont);
				render.Write("zmiana(y)_płynowa(e): ");
				render.Font(Render.DefaultFont);
				DataList list = GetDataList(ZMIANA_PLYN_KEY);
				// DataList is indexed from 1 through Count; an empty list writes nothing after the
				// heading, and two items give "1. …, 2. …" with no comma after the last.
				for (int i = 1; i <= list.Count; i++)
				{	
					render.Write(i.ToString() + ". ");
					// Each child writes into the render and returns the one to continue with, so
					// the result is reassigned.
					render = list[i].FillRender(render);
					if (i < list.Count) render.Write(", ");
				}
			}
			if (this_value == 4)
			{	render.Font(Render.DefaultUnderlineFont);
				render.Write("zmiana(y)_lita(e)_(tkankowa(e)): ");
				render.Font(Render.DefaultFont);
				DataList list = GetDataList(ZMIANA_LITA_KEY);
				for (int i = 1; i <= list.Count; i++)
				{	render.Write(i.ToString() + ". ");
					render = list[i].FillRender(render);
					if (i < list.Count) render.Write(", ");
				}
			}
			render.NewLine();
			if (!EmptyVal(NADNERCZA_KOMENT_KEY))
			{	render.Write(GetString(NADNERCZA_KOMENT_KEY));
				render.NewLine();
			}
			// Undoes the margin set after the three-space indent, so the bladder heading starts at
			// the outer margin.
			render.ResetMargin();
			render.Font(Render.DefaultBoldFont);
			render.Write("Pęcherz moczowy");
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("   ");
			render.SetMargin();
			this_value = GetInt(PECHERZ_KEY);
			if (this_value == 1) render.Write("Prawidłowy.");
			if (this_value == 2)
			{	render.Font(Render.DefaultUnderlineFont);
				render.Write("Uchyłek");
				render.Font(Render.DefaultFont);
				if (!EmptyVal(PECHERZ_NIEPRAWIDLOWOSCI_KEY))
					render.Write(", lokalizacja: " + GetString(PECHERZ_NIEPRAWIDLOWOSCI_KEY));
				render.Write(".");
			}
			if (this_value == 3)
			{	render.Font(Render.DefaultUnderlineFont);
				render.Write("Kamień");
				render.Font(Render.DefaultFont);
				if (!EmptyVal(PECHERZ_KAMIEN_KEY))
					render.Write(", lokalizacja: " + GetString(PECHERZ_KAMIEN_KEY));
				render.Write(".");
			}
			if (this_value == 4)
			{	render.Font(Render.DefaultUnderlineFont);
				render.Write("Ureterocele");
				render.Font(Render.DefaultFont);
				if (!EmptyVal(PECHERZ_UTERE_KEY))
					render.Write(", lokalizacja: " + GetString(PECHERZ_UTERE_KEY));
				render.Write(".");
			}
			render.NewLine();
			// Each focal change gets its own numbered entry, with no separators between them.
			if (GetBool(ZMIANA_PECHERZA_OB_KEY))
			{	render.Font(Render.DefaultUnderlineFont);
				render.Write("Zmiana(y)_ogniskowa(e): ");
				render.Font(Render.DefaultFont);
				render.NewLine();
				DataList list = GetDataList(ZMIANA_PECHERZA_KEY);
				for (int i = 1; i <= list.Count; i++)
				{	render.Write(i.ToString() + ". ");
					// The margin is set just after the number is written, matching the
					// indent-then-SetMargin pattern used for the section bodies.
					render.SetMargin();
					render = list[i].FillRender(render);
					// Resetting after each child keeps the next number from inheriting that
					// child's margin.
					render.ResetMargin();
				}
			}
			if (!EmptyVal(PECHERZ_KOMENT_KEY))
			{	render.Font(Render.DefaultUnderlineFont);
				render.Write(GetString(PECHERZ_KOMENT_KEY));
				render.Font(Render.DefaultFont);
				render.NewLine();
			}
			// Closes the bladder margin so the recommendations line starts at the outer margin.
			render.ResetMargin();
			this_value = GetInt(ZALECENIA_KEY);
			if (this_value != 0)
			{	render.Write("Zalecenia: " + Strings.GetCombination(this_value, Strings.Jama.NADNERCZA_ZAL));
				render.NewLine();
			}
			// Returning the render lets the caller continue writing after this section.
			return render;
		}
		
	}
}
