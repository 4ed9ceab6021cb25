/*
 * Thin wrappers over two online translators. Baidu is reached through the 调用百度API翻译 library with
 * the app id and salt given here. Microsoft Translator is reached with a GET to its V2 HTTP
 * endpoint, and its XML reply is read back.
 */
using System;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace PrireFen
{
    /// <summary>
    /// 百度翻译：调用方已用同一个salt（隐藏字符串2784）签名
    /// </summary>
    class BaiduTranslation
    {
        public string TranslationMain(string from, string to, string q, string sign)
        {
            return 调用百度API翻译.Translation.BaiduRequest(from, to, q, "YOUR_BAIDU_APP_ID", ResourceLookup.StringTable.GetString(2784), sign);
        }
    }

    /// <summary>
    /// 必应（Microsoft Translator）翻译：返回回复中string节点的文本
    /// </summary>
    class BingTranslation
    {
        public static string Translate(string appId, string text, string from, string to)
        {
            // appId and text are URL-escaped, but from and to are appended as given, so they need
            // to be plain language codes such as en.
            string url = "http://api.microsofttranslator.com/v2/Http.svc/Translate?appId=" + Uri.EscapeDataString(appId)
                + "&text=" + Uri.EscapeDataString(text) + "&from=" + from + "&to=" + to;
            WebClient client = new WebClient();
            client.Encoding = Encoding.UTF8;
            // The reply is a single string element, so Value is its text. A reply that is not XML
            // makes Parse throw.
            return XElement.Parse(client.DownloadString(url)).Value;
        }
    }
}
