/*
 * Declares data-contract shapes with public fields. Mahnsettings holds three numbered levels, each
 * with a text, a decimal amount and an int frist value. Mahnung ties these to a Dokument and to
 * server and number identifiers.
 */
using System.Runtime.Serialization;

namespace IxroTec
{
	[DataContract]
	public class Mahnsettings
	{
		[DataMember]
		public string mahn1;
		[DataMember]
		public string mahn2;
		[DataMember]
		public string mahn3;
		[DataMember]
		public decimal mahnbetrag1;
		[DataMember]
		public decimal mahnbetrag2;
		[DataMember]
		public decimal mahnbetrag3;
		[DataMember]
		public int mahn1frist;
		[DataMember]
		public int mahn2frist;
		[DataMember]
		public int mahn3frist;
	}
	[DataContract]
	public class Mahnung
	{
		/// <summary>
		/// Carries the whole Dokument, not just a reference to it.
		/// </summary>
		[DataMember]
		public Dokument rechnung;
		[DataMember]
		public long serverid;
		[DataMember]
		public long serverkunde;
		[DataMember]
		public string auftrag;
		[DataMember]
		public string rgnr;
		[DataMember]
		public Mahnsettings Mahnsettings;
	}
}
