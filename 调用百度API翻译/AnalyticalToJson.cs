/*
 * Pulls the translated text out of a JSON translation response. Each method parses the text as an
 * object, reads its "trans_result" array and joins the "dst" string of every entry with CRLF, so
 * one entry per source line gives one output line. Analytical2 through Analytical12 repeat the
 * same steps, and OneAnalytical forwards to Analytical. No method keeps state, so calls can come
 * in any order.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace 调用百度API翻译
{
    class AnalyticalToJson
    {
        /// <summary>
        /// Malformed JSON, or text whose top level is not an object, makes JObject.Parse throw, and
        /// nothing here catches it.
        /// </summary>
        public string Analytical(string JsonCode)
        {
            JObject JO1 = JObject.Parse(JsonCode);
            // If the response has no "trans_result" key, the indexer yields null and ToString
            // throws, so an error reply without that key never reaches the join.
            string A1 = JO1["trans_result"].ToString();
            // trans_result holds one entry for each line of the text; their translations are joined
            // line by line.
            JArray JO2 = JArray.Parse(A1);
            // For example, [{"src":"a","dst":"x"},{"dst":"y"}] gives "x\r\ny". An empty array
            // gives an empty string, and an entry with no "dst" key is skipped.
            return string.Join("\r\n", JO2.Values<string>("dst"));
        }
        /// <summary>
        /// The main window's call: the same extraction as Analytical.
        /// </summary>
        public string OneAnalytical(string JsonCode)
        {
            // Returns exactly what Analytical returns, including any exception it throws.
            return Analytical(JsonCode);
        }
        /// <summary>
        /// Same parse and join as Analytical, so callers can use any of the numbered variants in
        /// its place.
        /// </summary>
        public string Analytical2(string JsonCode2)
        {
            JObject JO1 = JObject.Parse(JsonCode2);
            string A1 = JO1["trans_result"].ToString();
            // Because the array's text is parsed again, a "trans_result" that is not a JSON array
            // throws here rather than being joined.
            JArray JO2 = JArray.Parse(A1);
            return string.Join("\r\n", JO2.Values<string>("dst"));
        }
        public string Analytical3(string JsonCode3)
        {
            JObject JO1 = JObject.Parse(JsonCode3);
            string A1 = JO1["trans_result"].ToString();
            JArray JO2 = JArray.Parse(A1);
            return string.Join("\r\n", JO2.Values<string>("dst"));
        }
        public string Analytical4(string JsonCode4)
        {
            JObject JO1 = JObject.Parse(JsonCode4);
            string A1 = JO1["trans_result"].ToString();
            JArray JO2 = JArray.Parse(A1);
            return string.Join("\r\n", JO2.Values<string>("dst"));
        }
        public string Analytical5(string JsonCode)
        {
            JObject JO1 = JObject.Parse(JsonCode);
            string A1 = JO1["trans_result"].ToString();
            JArray JO2 = JArray.Parse(A1);
            return string.Join("\r\n", JO2.Values<string>("dst"));
        }
        public string Analytical6(string JsonCode)
        {
            JObject JO1 = JObject.Parse(JsonCode);
            string A1 = JO1["trans_result"].ToString();
            JArray JO2 = JArray.Parse(A1);
            return string.Join("\r\n", JO2.Values<string>("dst"));
        }
        public string Analytical7(string JsonCode)
        {
            JObject JO1 = JObject.Parse(JsonCode);
            string A1 = JO1["trans_result"].ToString();
            JArray JO2 = JArray.Parse(A1);
            return string.Join("\r\n", JO2.Values<string>("dst"));
        }
        public string Analytical8(string JsonCode)
        {
            JObject JO1 = JObject.Parse(JsonCode);
            string A1 = JO1["trans_result"].ToString();
            JArray JO2 = JArray.Parse(A1);
            return string.Join("\r\n", JO2.Values<string>("dst"));
        }
        public string Analytical9(string JsonCode)
        {
            JObject JO1 = JObject.Parse(JsonCode);
            string A1 = JO1["trans_result"].ToString();
            JArray JO2 = JArray.Parse(A1);
            return string.Join("\r\n", JO2.Values<string>("dst"));
        }
        public string Analytical10(string JsonCode)
        {
            JObject JO1 = JObject.Parse(JsonCode);
            string A1 = JO1["trans_result"].ToString();
            JArray JO2 = JArray.Parse(A1);
            return string.Join("\r\n", JO2.Values<string>("dst"));
        }
        public string Analytical11(string JsonCode)
        {
            JObject JO1 = JObject.Parse(JsonCode);
            string A1 = JO1["trans_result"].ToString();
            JArray JO2 = JArray.Parse(A1);
            return string.Join("\r\n", JO2.Values<string>("dst"));
        }
        public string Analytical12(string JsonCode)
        {
            JObject JO1 = JObject.Parse(JsonCode);
            string A1 = JO1["trans_result"].ToString();
            JArray JO2 = JArray.Parse(A1);
            // As in every variant, lines are separated by "\r\n", with no separator after the last
            // translation.
            return string.Join("\r\n", JO2.Values<string>("dst"));
        }
    }
}
