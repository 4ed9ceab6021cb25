/*
 * Sends English text to the Youdao web translation API and returns translated or dictionary text,
 * using credentials from a pool of API keys stored in APIkey.xml. GetAPIKey reloads the pool into
 * a DataSet on each call, picks the next usable row in round-robin order and updates that row's
 * count and time in memory. timerElapsed writes the pool back and resets the counter.
 * YDTranslation splits long input into chunks for Translate, while Dictionary makes one lookup.
 * Both send the request through the system proxy and turn the XML reply into a TranslationResult.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Net;
using System.Xml.Serialization;

namespace PrireFen
{
    class YoudaoTranslation
    {
        /// <summary>
        /// Set by GetAPIKey and read by Translate and Dictionary when they build the request URL,
        /// so each request uses the key chosen by the latest GetAPIKey call.
        /// </summary>
        string keyfrom = "";
        string key = "";
        /// <summary>
        /// Proxy credentials come from the application settings; a missing entry yields null.
        /// </summary>
        private string proxyUser = ConfigurationManager.AppSettings["proxyUser"];
        private string proxyPassWord = ConfigurationManager.AppSettings["proxyPassWord"];

        /// <summary>
        /// Cursor into the key rows that lasts between calls, so each search resumes after the last
        /// row picked.
        /// </summary>
        int ckIndex = 0;
        /// <summary>
        /// Counts key lookups and translated chunks since the pool was last saved.
        /// </summary>
        int cCount = 0;
        DataSet ds = new DataSet();

        private System.Timers.ElapsedEventHandler _timer_Elapsed;
        public System.Timers.ElapsedEventHandler timer_Elapsed
        {
            get { return _timer_Elapsed; }
            set { _timer_Elapsed = value; }
        }
        #region 对API Key池数据的操作

        /// <summary>
        /// 通过计时器更新API KEY池
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timerElapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            cCount = 0;
            // The schema is written inline with the rows, so the next ReadXml rebuilds the same
            // table.
            ds.WriteXml("APIkey.xml", XmlWriteMode.WriteSchema);
        }
        /// <summary>
        /// 获取一个API KEY
        /// </summary>
        /// <param name="key">return API KEY</param>
        private void GetAPIKey(out string key, out string keyfrom)
        {
            // Reading again replaces the rows with the file's copy each call, so rows changed in
            // memory are replaced by the file copy.
            ds.Clear();
            ds.ReadXml("APIkey.xml");
            key = "";
            keyfrom = "";
            if (ds != null && ds.Tables.Count > 0)
            {
                int explain = 0;
                DateTime time = new DateTime();
                int count = ds.Tables[0].Rows.Count;
                // Every key is tried once, from the cursor on; the cursor wraps back to the first row
                // at the end, and when every key is used up key and keyfrom stay empty.
                for (int tried = 0; tried < count; tried++)//遍历所有key支持循环和异常更新
                {
                    if (count == ckIndex)
                        ckIndex = 0;
                    DataRow dr = ds.Tables[0].Rows[ckIndex];
                    ckIndex++;//继续往下执行
                    // A non-numeric explain value or an unparsable time value makes Parse throw.
                    explain = int.Parse(dr["explain"].ToString());
                    time = DateTime.Parse(dr["time"].ToString());

                    // A key is skipped only while both conditions hold: less than an hour has
                    // passed since its time, and it has more than 950 uses. For example, with time
                    // 10:00 and explain 951, the key is skipped at 10:30 but chosen again at
                    // 11:05.
                    if ((DateTime.Now < (time.AddHours(1)) && explain > 950) == false)
                    {
                        key = dr["key"].ToString();
                        keyfrom = dr["keyfrom"].ToString();//通过Key获取KeyFrom
                        // Past the hour the window restarts, so time becomes now and explain
                        // becomes 0. Within the hour the count rises, for example from 500 to 501.
                        if (DateTime.Now > (time.AddHours(1)))
                        {//如果时间超过1小时修改字典内记录数量和时间
                            // The time is written to the second, so the hour test goes by the hour.
                            dr["time"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                            dr["explain"] = "0";
                        }
                        else
                        {//用户修改记录数量
                            dr["explain"] = (explain + 1).ToString();
                        }
                        break;
                    }
                }
            }
            // Incremented even when no key was found.
            cCount += 1;//每切一次调用数量增加1
        }
        #endregion

        #region 对外方法
        /// <summary>
        /// 有道翻译，让服务器翻译
        /// </summary>
        /// <param name="sstr">英文句子或者字符</param>
        /// <returns></returns>
        public string YDTranslation(string sstr)
        {
            {
                // One key is chosen per call and shared by every chunk below.
                GetAPIKey(out key, out keyfrom);
                // The pool is saved once the count reaches 20; each chunk also adds to the count, so
                // it can step past 20.
                if (cCount >= 20)//20次调用切一次API,每小时有1000的限额
                {
                    timerElapsed(null, null);
                }
                else if (key == "")
                {
                }
            }

            if (string.IsNullOrEmpty(sstr.Trim()))
                return "";

            //切字符翻译,取前180从后面空格分离,继续下一段...
            int index = 0;
            string str = "";
            // Chunks of at most 180 characters stay under the 200-character limit that Translate
            // checks.
            int length = 180;

            while (index < sstr.Length)
            {
                int i = 0;
                string tempstr = "";
                if (index + length < sstr.Length)
                {
                    tempstr = sstr.Substring(index, length);
                    // Cutting at the last space keeps words whole; with no space past the first
                    // character, the full 180 characters are taken. For example, with 400
                    // characters and the last space at 175, the first chunk is 175 characters long
                    // and the next chunk starts at that space.
                    i = tempstr.LastIndexOf(' ');
                    if (i <= 0) i = length;
                    tempstr = sstr.Substring(index, i);
                }
                else
                {//需要翻译的只有很短一段
                    tempstr = sstr.Substring(index, sstr.Length - index);
                }
                // In the final chunk i is still 0, so this moves index past the end and ends the
                // loop.
                if (i == 0) i = length;
                // Translated chunks are joined with no separator, and a chunk with a nonzero error
                // code adds nothing.
                str += Translate(tempstr);
                cCount += 1;
                index += i;
            }
            return str;
        }
        /// <summary>
        /// 有道词典，让服务器查，大小写敏感顺序敏感
        /// </summary>
        /// <param name="from">英文关键字</param>
        /// <returns></returns>
        public string Dictionary(string from)
        {
            GetAPIKey(out key, out keyfrom);
            string to = "";

            // Blank input or input of 200 or more characters returns an empty string without a
            // request, though a key has already been taken above.
            if (from.Length >= 200 || from.Trim() == "") return "";

            string s = "http://fanyi.youdao.com/fanyiapi.do?type=data&doctype=xml&version=1.1&"
                + "keyfrom=" + keyfrom
                + "&key=" + key
                + "&only=dict&q=" + System.Web.HttpUtility.UrlEncode(from);

            Uri u = new Uri(s);

            WebRequest request = WebRequest.Create(u);
            #region 使用代理IP发送网络请求
            //服务器端口新加，可以使用代理IP发送请求手段的方式
            request.Proxy = WebRequest.GetSystemWebProxy();
            // The request uses the system proxy with the configured credentials.
            request.Proxy.Credentials = new NetworkCredential(proxyUser, proxyPassWord);
            #endregion
            Stream st = request.GetResponse().GetResponseStream();
            StreamReader sr = new StreamReader(st, System.Text.Encoding.UTF8);
            string resultxml = sr.ReadToEnd();
            sr.Close();

            // Deserialize throws an ApplicationException holding the raw reply if the XML does not
            // fit TranslationResult.
            TranslationResult fanyi = (TranslationResult)CommonLibrary.XML.XMLEncodeHelper.Deserialize(resultxml, typeof(TranslationResult));
            if (fanyi.errorCode == 0)
            {//check the status to be sure result is OK,0:success...
                to += "有道词典\r\n翻译:\r\n";
                to += fanyi.translation.paragraph;
                if (fanyi.basic != null)
                {
                    to += "\r\n\r\n词典:";
                    foreach (string mean in fanyi.basic.explains)
                        to += mean + "\r\n";
                }
                if (fanyi.web != null)
                {
                    to += "\r\n\r\n网络释义:\r\n";
                    // Each web entry adds its key line, followed by one line per meaning.
                    foreach (youdaofanyiExplain define in fanyi.web)
                    {
                        to += define.key + "\r\n";
                        foreach (string mean in define.value)
                            to += mean + "\r\n";
                    }
                }
            }
            else
            {
            }
            return to;
        }
        #endregion
        private string Translate(string from)
        {
            string to = "";

            if (from.Length >= 200 || from.Trim() == "") return "";

            string s = "http://fanyi.youdao.com/fanyiapi.do?type=data&doctype=xml&version=1.1&"
                + "keyfrom=" + keyfrom
                + "&key=" + key
                + "&only=translate&q=" + System.Web.HttpUtility.UrlEncode(from);

            Uri u = new Uri(s);

            WebRequest request = WebRequest.Create(u);
            #region 使用代理IP发送网络请求
            //服务器端口新加，可以使用代理IP发送请求手段的方式
            request.Proxy = WebRequest.GetSystemWebProxy();
            request.Proxy.Credentials = new NetworkCredential(proxyUser, proxyPassWord);
            #endregion

            Stream st = request.GetResponse().GetResponseStream();
            StreamReader sr = new StreamReader(st, System.Text.Encoding.UTF8);
            string resultxml = sr.ReadToEnd();
            sr.Close();

            // Only the translated paragraph is returned; a nonzero error code gives an empty
            // string.
            TranslationResult fanyi = (TranslationResult)CommonLibrary.XML.XMLEncodeHelper.Deserialize(resultxml, typeof(TranslationResult));
            if (fanyi.errorCode == 0)
            {//check the status to be sure result is OK,0:success...
                to = fanyi.translation.paragraph;
            }
            else
            {
            }
            return to;
        }
    }
}
