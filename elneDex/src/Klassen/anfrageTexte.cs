namespace elneDex.Klassen
{
    /// <summary>One message of a hotline ticket, as getTicketTexte sends it.</summary>
    public class anfrageTexte
    {
        public int Id { get; set; }
        public string Text { get; set; }
        public string Datum { get; set; }
        public string User { get; set; }
    }
}
