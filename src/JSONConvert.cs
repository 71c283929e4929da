using System.Collections.Generic;
using System.Web.Script.Serialization;

namespace WindowsFormsApp
{
    /// <summary>
    /// A JSON object as the parser read it: strings stay strings and numbers stay numbers, so a
    /// caller's cast tells them apart. A missing key throws KeyNotFoundException.
    /// </summary>
    public class JSONObject
    {
        private Dictionary<string, object> values;

        public JSONObject(Dictionary<string, object> values)
        {
            this.values = values;
        }

        public object this[string key]
        {
            get { return values[key]; }
        }
    }

    public static class JSONConvert
    {
        /// <summary>
        /// The parsing is left to the framework's JavaScriptSerializer.
        /// </summary>
        public static JSONObject DeserializeObject(string json)
        {
            return new JSONObject((Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(json));
        }
    }
}
