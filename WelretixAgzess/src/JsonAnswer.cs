namespace WelretixAgzess
{
       /// <summary>
       /// Answer envelope in which data stays a raw string, to be parsed separately.
       /// </summary>
       public class JsonAnswer
    {
        /// <summary>
        /// Ist der Fehlerstatus gesetzt?
        /// </summary>
        public bool error { get; set; }
        /// <summary>
        /// Meldung im Format ##Value
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// Mögliche Daten
        /// </summary>
        public string data { get; set; }
        /// <summary>
        /// Eine Textliche Fehlermeldung wenn error = true
        /// </summary>
        public string meldung { get; set; }
    
    }
    /// <summary>
    /// Same envelope, but data is dynamic, so nested JSON can be read without a fixed class.
    /// </summary>
    public class JsonAnswerDyn
    {
        /// <summary>
        /// Ist der Fehlerstatus gesetzt?
        /// </summary>
        public bool error { get; set; }
        /// <summary>
        /// Meldung im Format ##Value
        /// </summary>
        public string message { get; set; }
        /// <summary>
        /// Mögliche Daten
        /// </summary>
        public dynamic data { get; set; }
        /// <summary>
        /// Eine Textliche Fehlermeldung wenn error = true
        /// </summary>
        public string meldung { get; set; }

    }
}
