/*
 * Holds one country as a code with its English and German names; values are set only through the
 * constructor.
 */
namespace IxviDex
{
	public class Land
	{
		public string Kennzeichen { get { return _kennzeichen; } private set { _kennzeichen = value; } }
		public string Name_EN { get { return _nameland_EN; } private set { _nameland_EN = value; } }
		public string Name_DE { get { return _nameland_DE; } private set { _nameland_DE = value; } }

		/// <summary>
		/// The parameterless constructor leaves all three values as empty strings rather than null.
		/// </summary>
		private string _kennzeichen = string.Empty;
		private string _nameland_EN = string.Empty;
		private string _nameland_DE = string.Empty;

		public Land()
		{
		}

		public Land(string kennzeichen, string englisch, string deutsch)
		{
			_kennzeichen = kennzeichen;
			_nameland_EN = englisch;
			_nameland_DE = deutsch;
		}

		public override string ToString()
		{
			// For example, code "FR" gives "FR ( EN: France, DE: Frankreich )".
			return string.Format("{0} ( EN: {1}, DE: {2} )", Kennzeichen, Name_EN, Name_DE);
		}
	}
}
