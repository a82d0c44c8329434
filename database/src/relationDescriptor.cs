/*
 * Describes one relation with its kind, the linking field, the field on the object side, the table
 * name and the related Type. The constructor sets all five values, and each can later be changed
 * through its property.
 */
namespace database
{

    /// <summary>
    /// eine Klasse um eine Relation eindeutig zu beschreiben. Sollen Daten geladen werden die von einer relation abhängen können beide werte genutzt werden
    /// </summary>
    public class relationDescriptor
    {
        private relationDescription relArt;
        private string relField;
        private string relFieldObjekt;
        private string databaseTable;
        private System.Type typ;
        public relationDescription RelArt
        {
            get { return this.relArt; }
            set { this.relArt = value; }
        }
        public string RelFieldObjekt
        {
            get { return this.relFieldObjekt; }
            set { this.relFieldObjekt = value; }
        }
        public string RelField
        {
            get { return this.relField; }
            set { this.relField = value; }
        }
        public string DatabaseTable
        {
            get { return this.databaseTable; }
            set { this.databaseTable = value; }
        }
        public System.Type Typ
        {
            get { return this.typ; }
            set { this.typ = value; }
        }
        /// <summary>
        /// The third parameter fills RelFieldObjekt and the fourth DatabaseTable, although the
        /// fields are assigned in a different order.
        /// </summary>
        public relationDescriptor(relationDescription _relArt,  string _relField,string _relFieldObjekt, string _databaseTable, System.Type _typ)
        {
            this.relArt = _relArt;
            this.relField = _relField;
            this.databaseTable = _databaseTable;
            this.typ = _typ;
            this.relFieldObjekt = _relFieldObjekt;
        }
    }
}
