namespace pro.handwerk.net.Forms.KatalogForms
{
    /// <summary>
    /// One catalogue of a supplier as the update service lists it (XML list of katalogInfo), with the
    /// version installed here.
    /// </summary>
    public class katalogInfo
    {
        public string id { get; set; }
        public string katalogname { get; set; }
        public string version { get; set; }
        public string lokaleVersion { get; set; }
        public bool canUpdate { get; set; }
    }
}
