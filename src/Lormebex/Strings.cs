/*
 * Turns stored codes back into phrases. GetString maps a 1-based choice, as GetRadioData returns,
 * and GetCombination maps a bit mask, as GetCheckBoxData returns. The nested classes hold the
 * phrase tables, and each array's order fixes which value or bit stands for which phrase.
 */
namespace Lormebex
{
	public class Strings
	{
		/// <summary>
		/// value must be between 1 and table.Length; 1 gives table[0].
		/// </summary>
		public static string GetString(int value, string[] table)
		{
			return table[value - 1];
		}

		/// <summary>
		/// Joins the phrases for the set bits with ", ". With PLYN_WOLNY, bits 5 gives "niewielka
		/// ilość, duża ilość", and 0 gives "". Bits at or above table.Length are ignored.
		/// </summary>
		public static string GetCombination(int bits, string[] table)
		{
			string result = "";
			for (int i = 0; i < table.Length; i++)
			{
				if ((bits & (1 << i)) != 0)
					result += (result == "" ? "" : ", ") + table[i];
			}
			return result;
		}

		/// <summary>
		/// Reordering any array changes which phrase an already stored value or bit produces.
		/// </summary>
		public class Jama
		{
			public static readonly string[] ECHOGENICZONSC_WATROBY = { "prawidłowa", "wzmożona", "obniżona", "niejednorodna" };
			public static readonly string[] PLYN_WOLNY = { "niewielka ilość", "średnia ilość", "duża ilość" };
			public static readonly string[] WNIOSKI_WATROBA = { "wątroba prawidłowa", "wątroba o zmniejszonej echogeniczności", "wątroba o wzmożonej echogeniczności", "wątroba o zmienionym kształcie", "cechy nadciśnienia wrotnego", "zmiana ogniskowa" };
			public static readonly string[] WNIOSKI_WATROBA_ZMIANA = { "torbielowata", "lita" };
			public static readonly string[] WNIOSKI_WATROBA_CHARAKTER = { "łagodny", "podejrzany" };
			public static readonly string[] LOKALIZACJA_ZMIANY_WATROBY = { "płat prawy", "płat lewy" };
			public static readonly string[] LOKALIZACJA_PRAWA_ZMIANY_WATROBY = { "część przednia", "część tylna" };
			public static readonly string[] LOK_PRZEDNIA_WATROBY = { "segment V", "segment VIII" };
			public static readonly string[] LOK_TYLNA_WATROBY = { "segment VI", "segment VII" };
			public static readonly string[] LOKALIZACJA_LEWA_ZMIANY_WATROBY = { "część przyśrodkowa", "część boczna" };
			public static readonly string[] LOK_PRZYSRODKOWA_WATROBY = { "segment IVa", "segment IVb" };
			public static readonly string[] LOK_BOCZNA_WATROBY = { "segment II", "segment III" };
			public static readonly string[] HALO = { "nieobecny", "obecny" };
			public static readonly string[] ECHOGENICZNOSC_ZMIANY_WATROBY = { "bezechowa", "hipoechogeniczna", "izoechogeniczna", "hiperechogeniczna", "mieszana" };
			public static readonly string[] ECHOGEN_SLEDZIONA = { "prawidłowa", "wzmożona", "obniżona", "niejednorodna", "ogniskowo zmieniona" };
			public static readonly string[] ECHOGEN_TRZUSTKA = { "prawidłowa", "wzmożona", "obniżona", "niejednorodna", "mieszana" };
			public static readonly string[] BADANIA_TRZUSTKA = { "trzustka prawidłowa", "cechy przewlekłego zapalenia trzustki", "cechy ostrego zapalenia trzustki", "stłuszczenie trzustki", "zmiana ogniskowa" };
			public static readonly string[] TRZUSTKA_USUN = { "głowy", "trzonu", "ogona" };
			public static readonly string[] WNIOSKI_PECHERZYK = { "pęcherzyk żółciowy prawidłowy", "kamica pęcherzyka żółciowego", "cechy zapalenia pęcherzyka żółciowego", "polip(y) pęcherzyka żółciowego", "zmiana ogniskowa pęcherzyka żółciowego", "cholesteroloza" };
			public static readonly string[] ECHOGEN_PECHERZYK = { "hiperechogeniczna", "hipoechogeniczna", "normoechogeniczna", "mieszana" };
			public static readonly string[] OBRYSY_PECHERZYK = { "ostre", "zatarte" };
			public static readonly string[] ECHOGEN_NERKI = { "niższa", "porównywalna", "wyższa" };
			public static readonly string[] ZMIANY_ECHA_NERKI = { "rozdwojenie echa centralnego", "zatarcie echa centralnego", "poszerzenie układu kielichowo-miedniczkowego", "kamica" };
			public static readonly string[] NADNERCZA_ZAL = { "TK nadnerczy", "badania hormonalne", "kontrolne USG" };
			/// <summary>
			/// Same three phrases in the same order as the Page12 checkboxes.
			/// </summary>
			public static readonly string[] MACICA_ZALECENIA = { "badanie ginekologiczne", "USG przezpochwowe", "kontrolne USG" };
		}

		/// <summary>
		/// Tables for the Ginekologia pages; the order rules of Jama apply here too.
		/// </summary>
		public class Ginekologia
		{
			public static readonly string[] KSZTALT = { "przodozgięta", "tyłozgięta", "przesunięta w prawo", "przesunięta w lewo", "tyłopochylona", "w położeniu pośrednim" };
			public static readonly string[] BUDOWA = { "prawidłowa", "macica dwurożna", "macica podwójna", "macica przegrodzona" };
			public static readonly string[] ECHOSTRUKTURA = { "prawidłowa", "hiperechogeniczna" };
		}
	}
}
