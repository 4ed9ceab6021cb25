/*
 * Calls Baidu and Youdao translation. For Baidu, TranslationMain builds a signature from the app
 * id, the query, a random salt and the app key, then BaiduRequest sends them in a GET query and
 * returns the JSON reply text. YouDaoTranslateTool hands its text to YoudaoTranslation and returns
 * the translation.
 */
using System;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace 调用百度API翻译
{
    /// <summary>
    /// 调用百度翻译API与有道翻译
    /// </summary>
    public class Translation
    {
        /// <summary>
        /// 百度翻译：返回服务器的JSON文本
        /// </summary>
        public string TranslationMain(string from, string to, string q)
        {
            string appId = "YOUR_BAIDU_APP_ID";
            string appKey = "YOUR_BAIDU_APP_KEY";
            // Next's upper bound is exclusive, so the salt falls between 32768 and 65535
            // inclusive.
            string salt = new Random().Next(32768, 65536).ToString();
            //签名：appid+q+salt+密钥 的MD5值
            MD5 md5 = new MD5CryptoServiceProvider();
            byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(appId + q + salt + appKey));
            md5.Clear();
            string sign = "";
            for (int i = 0; i < hash.Length; i++)
            {
                // Convert.ToString(b, 16) gives lowercase hex without a leading zero, so PadLeft
                // turns 0x0a into "0a" and the sign is always 32 characters.
                sign += Convert.ToString(hash[i], 16).PadLeft(2, '0');
            }
            return BaiduRequest(from, to, q, appId, salt, sign);
        }

        /// <summary>
        /// 发送百度翻译请求（UTF-8），返回JSON文本
        /// </summary>
        public static string BaiduRequest(string from, string to, string q, string appId, string salt, string sign)
        {
            // Only q is escaped; from, to, appId, salt and sign go into the URL exactly as passed.
            string url = "http://api.fanyi.baidu.com/api/trans/vip/translate?q=" + Uri.EscapeDataString(q)
                + "&from=" + from + "&to=" + to + "&appid=" + appId + "&salt=" + salt + "&sign=" + sign;
            WebClient client = new WebClient();
            // The UTF-8 setting makes the Chinese text in the JSON reply decode correctly.
            client.Encoding = Encoding.UTF8;
            return client.DownloadString(url);
        }

        /// <summary>
        /// 有道翻译：返回译文
        /// </summary>
        public static string YouDaoTranslateTool(string text)
        {
            return new PrireFen.YoudaoTranslation().YDTranslation(text);
        }
    }
}
