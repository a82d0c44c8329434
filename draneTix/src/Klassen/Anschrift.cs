/*
 * Empty class with only a parameterless constructor and no state.
 */
using GrapeCity.ActiveReports.Document.Section;


namespace draneTix.Klassen
{ 
    class Anschrift
    {
        public Anschrift()
        {
            
        }
    }
}
