namespace Garsalia.Utilities.TemplateEngine
{
    /// <summary>One placeholder of a template ({Key}) and the text that takes its place.</summary>
    public class TemplateSubstitute
    {
        public string Key { get; private set; }
        public string Value { get; private set; }

        public TemplateSubstitute(string key, string value)
        {
            Key = key;
            Value = value;
        }
    }
}
