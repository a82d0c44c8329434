/*
 * Looks up countries in the shared Laenderliste dictionary, either by two-letter code or by a
 * fragment of the English or German name. Name searches shorter than three characters fall back to
 * the code lookup.
 */
namespace IxviDex

{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	public class Laendercodes
	{
		public List<Land> GetList()
		{
			return Laenderliste.List.Select(x => x.Value).ToList();
		}

		public Land GetLandByKennzeichen(String kennzeichen)
		{
			Land result = null;

			#region Ausschlusskriterien

			if (String.IsNullOrEmpty(kennzeichen))
			{
				return result;
			}
			#endregion

			#region Sonderregeln
			// "D" and "F" are turned into "DE" and "FR" before the length check, so that, for
			// example, "d" finds the entry under "DE".
			if (kennzeichen.ToUpper().Equals("D"))
			{
				kennzeichen = "DE";
			}

			if (kennzeichen.ToUpper().Equals("F"))
			{
				kennzeichen = "FR";
			}
			#endregion

			kennzeichen = kennzeichen.ToUpper();

			// Keys are compared in upper case, and any code whose length is not two yields null.
			if (kennzeichen.Length == 2 && Laenderliste.List.ContainsKey(kennzeichen))
			{
				return Laenderliste.List[kennzeichen];
			}

			return result;
		}

		public Land GetLandByName(String laendername)
		{
			Land result = null;

			#region Ausschlusskriterien
			if (String.IsNullOrEmpty(laendername))
			{
				return result;
			}
			#endregion

			if (laendername.Length >= 3)
			{
				// Matching ignores case and returns the first value whose name contains the text,
				// so dictionary order decides among several matches.
				result = Laenderliste.List.Values.FirstOrDefault(x => x.Name_EN.ToLower().Contains(laendername.ToLower())
				|| x.Name_DE.ToLower().Contains(laendername.ToLower()));
			}
			else
			{
				// Suche nach Teilstring ergibt möglicherweise mehrere Ergebnisse
				// Versuch nochmal mit Kurzkennung

				result = GetLandByKennzeichen(laendername);
			}

			return result;
		}
	}
}
