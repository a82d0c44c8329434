namespace pro.handwerk.net.Klassen.Helper
{
    /// <summary>
    /// An entry of a ComboBox: the shown text and the value behind it. ComboBox shows an item through
    /// ToString, so that returns the text.
    /// </summary>
    public class ComboboxItem
    {
        public string Text { get; set; }
        public object Value { get; set; }

        public ComboboxItem(string text, object value)
        {
            Text = text;
            Value = value;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
