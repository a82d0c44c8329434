namespace elneDex.Klassen
{
    /// <summary>Address and internal number of one house from the office program's GEBAEUDE.MDB.</summary>
    public class HausInfo
    {
        public string Strasse { get; set; } = "";
        public string Ort { get; set; } = "";
        public string Internenummer { get; set; } = "";
        public string Hnr { get; set; } = "";

        public override string ToString()
        {
            return (Strasse + " " + Hnr + ", " + Ort + " " + Internenummer).Trim(' ', ',');
        }
    }
}
