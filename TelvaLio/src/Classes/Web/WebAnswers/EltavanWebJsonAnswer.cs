/*
 * Holds the common wrapper of a REST answer: an error flag, a time text and a data dictionary. The
 * dynamic constructor reads the Dictionary<string, object> that
 * JavaScriptSerializer.DeserializeObject returns for a JSON object, one key at a time.
 */
using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace TelvaLio.Classes.Web.WebAnswers
{
    [System.Runtime.Serialization.DataContractAttribute]
    public class EltavanWebJsonAnswer
    {
        [System.Runtime.Serialization.DataMemberAttribute]
        public bool error { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public string time { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute]
        public Dictionary<string, object> data { get; set; }

        public EltavanWebJsonAnswer()
        { }

        public EltavanWebJsonAnswer(dynamic obj)
        {
            // The defaults treat an answer as an error until an "error" key says otherwise.
            this.error = true;
            this.time = "";

            foreach (var item in (System.Collections.IEnumerable)obj)
            {
                var keyValPair = (KeyValuePair<string, object>)item;
                if (keyValPair.Key == "error")
                {
                    bool dingens;
                    // A JSON boolean turns into "True" or "False" and parses. Any other value,
                    // such as "1", leaves the flag at true.
                    if (!bool.TryParse(keyValPair.Value.ToString(), out dingens))
                    {
                        dingens = true;
                    }
                    this.error = dingens;
                }
                if (keyValPair.Key == "time")
                {
                    this.time = keyValPair.Value.ToString();
                }
                if (keyValPair.Key == "data" && keyValPair.Value != null)
                {
                    // A JSON object is used as it is. A string becomes a one-entry dictionary with
                    // the text as its key and null as its value. Arrays and other types leave data
                    // unset.
                    if (keyValPair.Value.GetType() == typeof(Dictionary<string, object>))
                    {
                        this.data = keyValPair.Value as Dictionary<string, object>;
                    }
                    if (keyValPair.Value.GetType() == typeof(string))
                    {
                        this.data = new Dictionary<string, object>();
                        this.data.Add(keyValPair.Value.ToString(), null);
                    }
                }
            }
        }
    }
}
