using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.JamaBrzuszna
{
  /// <summary>
  /// Holds pancreas findings. Reading and writing Page4 both go through the map built in
  /// GetDataMap.
  /// </summary>
  public class TrzustkaDataModule : AbstractDataModule
  {
    /// <summary>
    /// Key strings must stay distinct, because equal strings would share one slot. ZMIANY_KEY names
    /// the child module before the colon.
    /// </summary>
    public static readonly string 
      WYMIARY_KEY = "wymiary",
      POWIEKSZONA_KEY = "powieksz",
      WIRSUNG_POSZERZ_KEY = "wir_posz",
      WIRSUNG_PRZEBIEG_KEY = "wir_przeb",
      WIRSUNG_SWIATLO_KEY = "wie_swiat",
      ZMIANY_RODZAJ_KEY = "zmiany_rodz",
      ZMIANY_LICZBA_KEY = "zmiany_licz",
      WNIOSKI_ZMIANA_KEY = "wnioski_zmian",
      WNIOSKI_CHARAKTER_KEY = "wnioski_char",
      INNE_WNIOSKI_KEY = "inne_wnioski",
      OBRYSY_KEY = "obrysy",
      INNE_OBRYSY_KEY = "obr_inne",
      ZAWARTOSC_KEY = "zawart",

      GLOWA_KEY = "glowa",
      TRZON_KEY = "trzon",
      OGON_KEY = "ogon",
      ECHOGENICZNOSC_KEY = "echogen",
      INNAECHOGENICZNOSC_KEY = "echogen_inna",
      WIRSUNG_KEY = "wirsung",
      WIRSUNG_SZEROKOSC_KEY = "wirsung_szer",
      ZMIANY_OBECNE_KEY = "zmiany_ob",
      ZMIANY_KEY = "ZmianaTrzustki:zmiany",
      BADANIA_KEY = "wnioski",
      ZWLOKNIENIA_OB_KEY = "zwoknienia_ob",
      ZWLOKNIENIA_KEY = "zwloknienia",
      ROWNOMIERNIE_KEY = "rownomiernie",
      LOZA_OB_KEY = "loza_ob",
      LOZA_KEY = "loza",
      USUNIECIE_KEY = "usuniecie",
      USUNIECIE_KOMENT_KEY = "usuniecie_koment";

    public TrzustkaDataModule() : base()
    {
      name = "Trzustka";
    }

    public override void Initialize()
    {
      base.Initialize ();

      // This class declares no indexer, so base[...] is the same one reached elsewhere as
      // this[...]. Every key FillRender reads is seeded, with radio options at 1 and measurements
      // at 0.0.
      base [GLOWA_KEY] = 0.0;
      base [TRZON_KEY] = 0.0;
      base [OGON_KEY] = 0.0;
      base [ECHOGENICZNOSC_KEY] = 1;
      base [INNAECHOGENICZNOSC_KEY] = "";
      base [WIRSUNG_KEY] = 1;
      base [WIRSUNG_SZEROKOSC_KEY] = 0.0;
      base [ZMIANY_OBECNE_KEY] = false;
      base [ZMIANY_KEY] = new DataList (typeof (ZmianaTrzustkiDataModule));
      base [BADANIA_KEY] = 1;
      base [WYMIARY_KEY] = 1;
      base [POWIEKSZONA_KEY] = 1;
      base [WIRSUNG_POSZERZ_KEY] = 1;
      base [WIRSUNG_PRZEBIEG_KEY] = 1;
      base [WIRSUNG_SWIATLO_KEY] = 1;
      base [ZMIANY_RODZAJ_KEY] = 1;
      base [ZMIANY_LICZBA_KEY] = 0;
      base [WNIOSKI_ZMIANA_KEY] = 1;
      base [WNIOSKI_CHARAKTER_KEY] = 1;
      base [INNE_WNIOSKI_KEY] = "";
      base [OBRYSY_KEY] = 1;
      base [INNE_OBRYSY_KEY] = "";
      base [ZAWARTOSC_KEY]="";
      base [ZWLOKNIENIA_OB_KEY] = false;
      base [ZWLOKNIENIA_KEY] = "";
      base [ROWNOMIERNIE_KEY] = 1;
      base [LOZA_OB_KEY] = false;
      base [LOZA_KEY] = "";
      base [USUNIECIE_KEY] = 0;
      base [USUNIECIE_KOMENT_KEY] = "";
    }

    /// <summary>
    /// Builds a fresh map on each call, binding each key to its Page4 control and value type.
    /// GetData and SetData both go through it, so a field registered here moves in both directions.
    /// For any other control nothing is registered.
    /// </summary>
    public override DataMap GetDataMap (Control control)
    {
      DataMap dataMap = new DataMap (this);

      if (control is Page4)
      {
        Page4 ctl = (control as Page4);

        dataMap.Register (WYMIARY_KEY, ctl.WymiaryGroup, typeof (RadioButton));
        dataMap.Register (POWIEKSZONA_KEY, ctl.PowiekszonaPanel, typeof (RadioButton));
        dataMap.Register (GLOWA_KEY, ctl.Glowa, typeof (double));
        dataMap.Register (TRZON_KEY, ctl.Trzon, typeof (double));
        dataMap.Register (OGON_KEY, ctl.Ogon, typeof (double));
        dataMap.Register (ECHOGENICZNOSC_KEY,  ctl.EchogenicznoscGroup, typeof (RadioButton));
        dataMap.Register (INNAECHOGENICZNOSC_KEY, ctl.InnaEchogenicznosc, typeof (string));
        dataMap.Register (OBRYSY_KEY, ctl.ObrysyGroup, typeof (RadioButton));
        dataMap.Register (INNE_OBRYSY_KEY, ctl.InneObrysy, typeof (string));
        dataMap.Register (WIRSUNG_KEY, ctl.WirsungGroup, typeof (RadioButton));
        dataMap.Register (WIRSUNG_POSZERZ_KEY,  ctl.PoszerzonyPanel, typeof (RadioButton));
        dataMap.Register (WIRSUNG_SZEROKOSC_KEY, ctl.WirsungSzerokosc, typeof (double));
        dataMap.Register (WIRSUNG_PRZEBIEG_KEY, ctl.PrzebiegPanel, typeof (RadioButton));
        dataMap.Register (WIRSUNG_SWIATLO_KEY, ctl.SwiatloPanel, typeof (RadioButton));
        dataMap.Register (ZMIANY_OBECNE_KEY, ctl.ZmianaCheckBox, typeof (bool));
        dataMap.Register (ZMIANY_RODZAJ_KEY, ctl.ZmianaGroup, typeof (RadioButton));
        dataMap.Register (ZMIANY_LICZBA_KEY, ctl.LiczbaZmian, typeof (int));
        // The child list is bound through its selector, together with the child module type and
        // the control that edits one entry.
        dataMap.Register (ZMIANY_KEY, ctl.ZmianaSelector, typeof (ZmianaTrzustkiDataModule), ctl.ZmianaTrzustki);
        dataMap.Register (BADANIA_KEY, ctl.PropozycjaGroup, typeof (RadioButton));
        dataMap.Register (WNIOSKI_ZMIANA_KEY, ctl.ZmianaWniosekGroup, typeof (RadioButton));
        dataMap.Register (WNIOSKI_CHARAKTER_KEY, ctl.CharakterPanel, typeof (RadioButton));
        dataMap.Register (INNE_WNIOSKI_KEY, ctl.InneWnioski, typeof (string));

        dataMap.Register (OBRYSY_KEY, ctl.ObrysyGroup, typeof (RadioButton));
        dataMap.Register (INNE_OBRYSY_KEY, ctl.InneObrysy, typeof (string));
        dataMap.Register (ZAWARTOSC_KEY, ctl.Zawartosc, typeof (string));
        dataMap.Register (ZWLOKNIENIA_OB_KEY, ctl.ZwloknieniaCheck, typeof (bool));
        dataMap.Register (ZWLOKNIENIA_KEY, ctl.Zwloknienia, typeof (string));
        dataMap.Register (ROWNOMIERNIE_KEY, ctl.RownomiernyPanel, typeof (RadioButton));
        dataMap.Register (LOZA_OB_KEY, ctl.LozaCheck, typeof (bool));
        dataMap.Register (LOZA_KEY, ctl.Loza, typeof (string));
        // Stored as an int from a panel of check boxes. 0, the default, means nothing is chosen,
        // and FillRender then skips GetCombination.
        dataMap.Register (USUNIECIE_KEY, ctl.UsunieciePanel, typeof (CheckBox));
        dataMap.Register (USUNIECIE_KOMENT_KEY, ctl.Usuniecie, typeof (string));
      }

      return dataMap;
    }

    public override void GetData (Control control)
    {
      GetDataMap (control).Get ();
    }

    public override void SetData (Control control)
    {
      GetDataMap (control).Set ();
    }

    public override Render FillRender(Render render)
    {
      render.Font (Render.DefaultBoldFont);
      render.Write ("Trzustka");
      render.Font (Render.DefaultFont);
      render.NewLine ();
      render.Write ("   ");

      render.SetMargin ();

      // With the bed option set, only the bed note is printed and every other field is skipped.
      if (GetBool (LOZA_OB_KEY))
        render.Write ("Loża po usuniętej trzustce: " + GetString (LOZA_KEY));
      else
      {
        render.Write ("Wielkość: ");
        int cmb = GetInt (WYMIARY_KEY);
        if (cmb == 1)
          render.Write ("prawidłowa");

        // Enlarged and reduced share the extent option and the three measurements. The
        // measurements print even at the 0.0 default, as "0 mm".
        if ((cmb == 2) || (cmb == 3))
        {
          render.Font (Render.DefaultUnderlineFont);  
          if (cmb == 2)
            render.Write ("powiększona ");
          if (cmb == 3)
            render.Write ("zmniejszona ");
          render.Font (Render.DefaultFont);
          
          int cmb2 = GetInt (POWIEKSZONA_KEY);
          if (cmb2 == 1)
            render.Write ("w całości");
          if (cmb2 == 2)
            render.Write ("odcinkowo");

          render.Write (", wymiary: ");
          render.Write ("głowa ");
          render.Write (GetDouble (GLOWA_KEY).ToString (INV) + "\u00A0mm, ");
          render.Write ("trzon ");
          render.Write (GetDouble (TRZON_KEY).ToString (INV) + "\u00A0mm, ");
          render.Write ("ogon ");
          render.Write (GetDouble (OGON_KEY).ToString (INV) + "\u00A0mm");
        }
        // Option 4 adds the removal text only when a combination was chosen, followed by the
        // comment if there is one.
        if (cmb == 4)
        {
          render.Write ("stan po usunięciu ");
          int cmbROZBIOR = GetInt (USUNIECIE_KEY);
          if (cmbROZBIOR != 0)
            render.Write (Strings.GetCombination (cmbROZBIOR, Strings.Jama.TRZUSTKA_USUN));
          if (!EmptyVal (USUNIECIE_KOMENT_KEY))
            render.Write (", " + GetString (USUNIECIE_KOMENT_KEY));
        }
    

        render.Write (". ");
        render.Write ("Echogeniczność: ");
        cmb = GetInt (ECHOGENICZNOSC_KEY);
        // 6 means the free-text echogenicity replaces the table entry.
        if (cmb != 6)
          render.Write (Strings.GetString (cmb, Strings.Jama.ECHOGEN_TRZUSTKA));
        else
          render.Write (GetString (INNAECHOGENICZNOSC_KEY));

        if (GetBool (ZWLOKNIENIA_OB_KEY))
          render.Write (", ze zwłóknieniami " + GetString (ZWLOKNIENIA_KEY));

        render.Write (". ");
        render.Write ("Obrysy: ");
        cmb = GetInt (OBRYSY_KEY);
        if (cmb == 1)
          render.Write ("prawidłowe");

        // Underline covers only options 2 and 3. Option 4 prints the free-text outline plain.
        render.Font (Render.DefaultUnderlineFont);  
        
        if (cmb == 2)
          render.Write ("nieregularne");
        if (cmb == 3)
          render.Write ("zatarte");

        render.Font (Render.DefaultFont);
        
        if (cmb == 4)
          render.Write (GetString (INNE_OBRYSY_KEY));

        render.Write (". ");
        render.Write ("Przewód Wirsunga: ");
        cmb = GetInt (WIRSUNG_KEY);
        if (cmb == 1)
          render.Write ("nieposzerzony");
        if (cmb == 2)
          render.Write ("niewidoczny");
        if (cmb == 3)
        {
          render.Font (Render.DefaultUnderlineFont);  
          render.Write ("poszerzony");
          render.Font (Render.DefaultFont);
          int cmb2 = GetInt (WIRSUNG_POSZERZ_KEY);
          if (cmb2 == 1)
            render.Write (" odcinkowo");
          if (cmb2 == 2)
            render.Write (" w całości");
          cmb2 = GetInt (ROWNOMIERNIE_KEY);
          if (cmb2 == 1)
            render.Write (", równomiernie");
          if (cmb2 == 2)
            render.Write (", nierównomiernie");
    
          // The maximum width is added only when EmptyVal reports a value.
          if (!EmptyVal (WIRSUNG_SZEROKOSC_KEY))
            render.Write (", szerokość maksymalna " + GetDouble (WIRSUNG_SZEROKOSC_KEY).ToString (INV) + "\u00A0mm");
        }
        // Course and lumen are given for a non-dilated (1) or dilated (3) duct, never for one that
        // is not visible (2).
        if (cmb == 1 || cmb == 3)
        {
          render.Write (", przebieg: ");
          // cmb is reused here and no longer holds the duct option. This is sound only because
          // every later read of cmb assigns it first.
          cmb = GetInt (WIRSUNG_PRZEBIEG_KEY);
          if (cmb == 1)
            render.Write ("regularny");
          if (cmb == 2)
            render.Write ("kręty");
          render.Write (", światło: ");
          cmb = GetInt (WIRSUNG_SWIATLO_KEY);
          if (cmb == 1)
            render.Write ("prawidłowe");
          if (cmb == 2)
          {
            render.Font (Render.DefaultUnderlineFont);  
            render.Write ("z_zawartością: ");
            render.Font (Render.DefaultFont);
            render.Write (GetString (ZAWARTOSC_KEY));
          }
           }

        render.Write (". ");
        if (GetBool (ZMIANY_OBECNE_KEY))
        {
          render.Font (Render.DefaultUnderlineFont);  
          render.Write ("Zmiany_ogniskowe: ");
          render.Font (Render.DefaultFont);  
          cmb = GetInt (ZMIANY_RODZAJ_KEY);
          if (cmb == 1)
            render.Write ("liczba: " + GetInt (ZMIANY_LICZBA_KEY));
          if (cmb == 2)
            render.Write ("kilka");
          if (cmb == 3)
            render.Write ("liczne");
          if (cmb == 4)
            render.Write ("rozsiane");

          render.Write (": ");

          DataList dataList = GetDataList (ZMIANY_KEY);
          // DataList is indexed from 1: lesions 1..Count are separated by ", ", and the list is
          // closed by "." and the NewLine that follows.
          for (int i = 1; i <= dataList.Count; i++)
          {
            render.Write (i + ".");
            render = dataList [i].FillRender (render);
            if (i < dataList.Count)
              render.Write (", ");
          }
          render.Write (".");

          }

        render.NewLine ();
        cmb = GetInt (BADANIA_KEY);

        render.Write ("Wnioski diagnostyczne ");
        // 6 means free-text conclusions. 1 prints plain and the others are underlined. 5 also gets
        // the lesion type and character from its own two options.
        if (cmb != 6)
        {
          if (cmb != 1)
            render.Font (Render.DefaultUnderlineFont);  
        
          render.Write (Strings.GetString (cmb, Strings.Jama.BADANIA_TRZUSTKA));
          render.Font (Render.DefaultFont);  
          
          if (cmb == 5)
          {
            int cmb2 = GetInt (WNIOSKI_ZMIANA_KEY);
            if (cmb2 == 1)
              render.Write (" torbielowata");
            if (cmb2 == 2)
              render.Write (" lita");
            render.Write (", charakter ");
            cmb2 = GetInt (WNIOSKI_CHARAKTER_KEY);
            if (cmb2 == 1)
              render.Write ("łagodny");
            if (cmb2 == 2)
              render.Write ("podejrzany");
          }
        }
        else
          render.Write (GetString (INNE_WNIOSKI_KEY));
      }

      render.ResetMargin();
      render.NewLine ();

      return render;
    }

  }
}
