/*
 * Turns the language name shown in a Windows Forms combo box into the code a translation service
 * takes. There is one pair of arrays and two lookups for each service, Baidu and Bing. Each lookup
 * reads the box's Text and runs a fixed chain of equality tests over the name array. It returns
 * the key-array entry at the first matching index, so a service's two arrays are tied only by
 * position. Unmatched text gets a fixed fallback per method: Baidu source index 0, Baidu target
 * index 1, Bing source index 4, Bing target index 10. The class also holds a per-instance current
 * source and a static target source, and none of the four lookups reads or sets either one.
 */
namespace PrireFen
{
    /// <summary>
    /// Maps the display names shown in the language drop-downs to the codes each service expects,
    /// and holds the current and target translation source.
    /// </summary>
    class KernelLanguage
    {
        /// <summary>
        /// Starts as null and stays null until a caller sets NowTranslation. It belongs to each
        /// instance, so two KernelLanguage objects can hold different current sources. None of the
        /// lookups read it, so changing it never changes what they return.
        /// </summary>
        private string nowTranslation=null;//主翻译源
        /// <summary>
        /// Static, so every instance shares one target translation source, while the current source
        /// stays separate per instance.
        /// </summary>
        private static string targetTranslation=null;//目标翻译源
        /// <summary>
        /// Plain pass-through with no validation. Any string is stored as given and read back
        /// unchanged, including null or text found in neither key array.
        /// </summary>
        public string NowTranslation { get => nowTranslation; set => nowTranslation = value; }
        /// <summary>
        /// Being static, this can be set without an instance, and the value is seen by every
        /// instance and caller in the process. There is no locking, so a write from any one place
        /// replaces the value for all readers. It is null until first set.
        /// </summary>
        public static string TargetTranslation { get => targetTranslation; set => targetTranslation = value; }


        /// <summary>
        /// Entries are matched by position against baiduAllKeyLanguage, so adding, removing or
        /// reordering a name here means the same edit at the same index in the key array.
        /// </summary>
        public string[] baiduAllValueLanguage = new string[] { "中文", "英语", "法语", "日语", "韩语", "西班牙语", "德语", "阿拉伯语", "葡萄牙语", "意大利语", "俄语", "捷克语", "丹麦语", "爱沙尼亚语", "希腊语", "芬兰语", "波兰语", "地方语言(文言文)", "地方语言(粤语)", "泰语", "荷兰语", "匈牙利语", "瑞典语", "保加利亚语", "斯洛文尼亚语", "罗马尼亚语" };//百度支持语言值
        /// <summary>
        /// The code at each index belongs to the name at the same index in baiduAllValueLanguage;
        /// the lookups never check one array against the other.
        /// </summary>
        public string[] baiduAllKeyLanguage = new string[] { "auto", "en", "fra", "jp", "kor", "spa", "de", "ara", "pt", "it", "ru", "cs", "dan", "est", "el", "fin", "pl", "wyw", "yue", "th", "nl", "hu", "swe", "bul", "slo", "rom" };//百度支持语言密钥，对应语言值索引

        /// <summary>
        /// Entries are matched by position against bingAllKeyLanguage, so any edit here needs the
        /// same edit at the same index in the key array.
        /// </summary>
        public string[] bingAllValueLanguage = new string[] {"南非语(南非)","阿拉伯语(沙特阿拉伯)","尼泊尔语(尼泊尔)","基努尔语(南苏丹)","土耳其语(土耳其)","印度尼西亚语(印尼)","中文(繁体)","中文(简体)","冰岛语(冰岛)","西班牙语(西班牙)","法语(绿岛)","立陶宛语(立陶宛)","乌兹别克语(乌兹别克斯坦)","乌克兰语(乌克兰)","爱沙尼亚语(爱沙尼亚)","古吉拉特语(印度)","瑞典语(瑞典)","希腊语(希腊)","匈牙利语(匈牙利)","希伯来语(以色列)","加利西亚语(西班牙语)","信德语(巴基斯坦)","泰亚特鞑靼语(俄罗斯)","斯瓦希里语(俄罗斯)","俄语(俄罗斯)","泰卢固语(印度)","泰语(泰国)","世界语(世界)","宿务语(菲律宾)","夏威夷语(夏威夷)","萨摩亚语(萨摩亚)","巴斯克语(西班牙语)","葡萄牙语(巴西)","捷克语(捷克共和国)","土库曼语(土库曼)","丹麦语(丹麦)","斯洛伐克语(斯洛伐克共和国)","德语(德国)","挪威语(挪威)","印地语(印度)","荷兰语(荷兰)","芬兰语(芬兰)","英语(美国)","泰米尔语(印度)","斯洛文尼亚语(斯洛文尼亚)","意大利语(意大利)","日语(日本)","卡纳达语(印度)","日本冈山方言","意第绪语(美国)"};//必应支持语言值
        /// <summary>
        /// The code at each index belongs to the name at the same index in bingAllValueLanguage.
        /// </summary>
        public string[] bingAllKeyLanguage = new string[] {"af","ar","ne","luo","tr","id","zh-Hant","zh-Hans","is","es","ht","lt","uz","uk","et","gu","sv","el","hu","he","gl","sd","tt","sw","ru","te","th","eo","ceb","haw","sm","eu","pt","cs","tk","da","sk","de","nb","hi","nl","fi","en","ta","sl","it","ja","kn","ain","ykj","yi"};//必应支持语言密钥，对应语言值索引


        //查询百度当前所选语言对应的密钥
        public string BaiduNowValuetoKey(System.Windows.Forms.ComboBox cb_NowLanguage)
        {
            // The check uses the box's current Text, not SelectedItem, so typed text also counts
            // if it equals a name exactly. The match is ordinal and case-sensitive, and the first
            // matching index wins.
            if (cb_NowLanguage.Text == baiduAllValueLanguage[0])
            {
                // The name at index 0 is paired with "auto", the same code the fallback below
                // returns. A caller therefore cannot tell a box showing "中文" from a box whose text
                // matched nothing. A null box throws NullReferenceException at the first Text
                // read, before any branch is taken.
                return baiduAllKeyLanguage[0];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[1])
            {
                // Example: a box showing "英语" fails the index 0 test, matches here at index 1, and
                // the method returns "en" after two comparisons.
                return baiduAllKeyLanguage[1];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[2])
            {
                return baiduAllKeyLanguage[2];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[3])
            {
                // Example: "日语" is index 3, so three tests fail first and "jp" is returned. Both
                // numbers in a branch must stay equal. A branch whose two indexes differ would
                // pair a name with its neighbour's code and raise no error.
                return baiduAllKeyLanguage[3];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[4])
            {
                return baiduAllKeyLanguage[4];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[5])
            {
                return baiduAllKeyLanguage[5];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[6])
            {
                return baiduAllKeyLanguage[6];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[7])
            {
                return baiduAllKeyLanguage[7];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[8])
            {
                return baiduAllKeyLanguage[8];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[9])
            {
                return baiduAllKeyLanguage[9];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[10])
            {
                return baiduAllKeyLanguage[10];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[11])
            {
                return baiduAllKeyLanguage[11];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[12])
            {
                // No trimming or case folding happens before the tests. A text of "爱沙尼亚语 " with a
                // trailing space fails this index 12 test and every later one, and ends at the
                // fallback "auto" instead of "est".
                return baiduAllKeyLanguage[12];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[13])
            {
                return baiduAllKeyLanguage[13];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[14])
            {
                return baiduAllKeyLanguage[14];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[15])
            {
                return baiduAllKeyLanguage[15];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[16])
            {
                return baiduAllKeyLanguage[16];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[17])
            {
                // The regional entries keep their brackets as part of the name, so "地方语言(文言文)"
                // matches here at index 17 and yields "wyw". The bracket characters must be the
                // ones used in the array. Text showing only the part inside the brackets matches
                // nothing and gets the fallback.
                return baiduAllKeyLanguage[17];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[18])
            {
                // Example: "地方语言(粤语)" is index 18 and returns "yue", reached only after eighteen
                // earlier tests fail.
                return baiduAllKeyLanguage[18];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[19])
            {
                return baiduAllKeyLanguage[19];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[20])
            {
                return baiduAllKeyLanguage[20];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[21])
            {
                return baiduAllKeyLanguage[21];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[22])
            {
                return baiduAllKeyLanguage[22];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[23])
            {
                return baiduAllKeyLanguage[23];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[24])
            {
                return baiduAllKeyLanguage[24];
            }
            else if (cb_NowLanguage.Text == baiduAllValueLanguage[25])
            {
                // Index 25, "罗马尼亚语", is the last Baidu name and returns "rom". The chain does not
                // loop over the arrays. A name appended to both arrays at index 26 is never
                // returned until a branch for it is added here and in BaiduTargetValuetoKey.
                return baiduAllKeyLanguage[25];
            }
            else
            {
                // Text that matches no name, including empty text, gets the code at index 0 rather
                // than an error, so the request still carries a valid source code.
                return baiduAllKeyLanguage[0];
            }
        }


        //查询百度目标所选语言对应的密钥
        public string BaiduTargetValuetoKey(System.Windows.Forms.ComboBox cb_TargetLanguage)
        {
            // The target lookup walks the same Baidu arrays as the source lookup; only the
            // fallback at the end differs.
            if (cb_TargetLanguage.Text == baiduAllValueLanguage[0])
            {
                // A target box showing "中文" returns "auto" here. This differs from the "en" this
                // method gives for unmatched text, so an empty target box and one showing "中文"
                // produce different codes.
                return baiduAllKeyLanguage[0];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[1])
            {
                // Example: target "英语" returns "en", the same code as this method's fallback. For
                // the target, a matched "英语" and text that matches nothing therefore look alike to
                // the caller.
                return baiduAllKeyLanguage[1];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[2])
            {
                // Example: target "法语" returns "fra". Since the Baidu source and target chains are
                // separate copies over the same arrays, an edit to one chain's branches must be
                // repeated in the other by hand.
                return baiduAllKeyLanguage[2];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[3])
            {
                return baiduAllKeyLanguage[3];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[4])
            {
                return baiduAllKeyLanguage[4];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[5])
            {
                return baiduAllKeyLanguage[5];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[6])
            {
                // "德语" is index 6 and returns "de". A box filled from the Bing list does not match
                // here, because "德语(德国)" is not equal to "德语". That box gets the fallback "en"
                // rather than "de".
                return baiduAllKeyLanguage[6];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[7])
            {
                return baiduAllKeyLanguage[7];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[8])
            {
                return baiduAllKeyLanguage[8];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[9])
            {
                return baiduAllKeyLanguage[9];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[10])
            {
                return baiduAllKeyLanguage[10];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[11])
            {
                return baiduAllKeyLanguage[11];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[12])
            {
                return baiduAllKeyLanguage[12];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[13])
            {
                return baiduAllKeyLanguage[13];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[14])
            {
                return baiduAllKeyLanguage[14];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[15])
            {
                // Example: "芬兰语" at index 15 returns "fin". The tests are ordinal string equality,
                // so the comparison does not depend on the current culture.
                return baiduAllKeyLanguage[15];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[16])
            {
                return baiduAllKeyLanguage[16];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[17])
            {
                return baiduAllKeyLanguage[17];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[18])
            {
                return baiduAllKeyLanguage[18];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[19])
            {
                return baiduAllKeyLanguage[19];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[20])
            {
                return baiduAllKeyLanguage[20];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[21])
            {
                return baiduAllKeyLanguage[21];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[22])
            {
                return baiduAllKeyLanguage[22];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[23])
            {
                return baiduAllKeyLanguage[23];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[24])
            {
                return baiduAllKeyLanguage[24];
            }
            else if (cb_TargetLanguage.Text == baiduAllValueLanguage[25])
            {
                // Index 25, "罗马尼亚语", returns "rom". Up to 26 comparisons run before the fallback
                // below, and each added name adds one more.
                return baiduAllKeyLanguage[25];
            }
            else
            {
                // The target falls back to index 1, not index 0, so the value at index 0 is never
                // the default target.
                return baiduAllKeyLanguage[1];
            }
        }


        
        //查询必应当前所选语言值对应的密钥
        public string BingNowValuetoKey(System.Windows.Forms.ComboBox cb_NowLanguage)
        {
            // Names are compared ordinally against the box's Text, so the text must equal the
            // array entry exactly, brackets included.
            if (cb_NowLanguage.Text == bingAllValueLanguage[0])
            {
                // Example: "南非语(南非)" matches on the first test and returns "af". Like the Baidu
                // lookups, a null box throws NullReferenceException when its Text is read for this
                // test.
                return bingAllKeyLanguage[0];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[1])
            {
                return bingAllKeyLanguage[1];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[2])
            {
                return bingAllKeyLanguage[2];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[3])
            {
                return bingAllKeyLanguage[3];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[4])
            {
                // Index 4, "土耳其语(土耳其)", returns "tr". That is also this method's fallback, so the
                // result alone cannot show whether that name was chosen or the text matched
                // nothing.
                return bingAllKeyLanguage[4];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[5])
            {
                return bingAllKeyLanguage[5];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[6])
            {
                // Example: "中文(繁体)" at index 6 returns "zh-Hant".
                return bingAllKeyLanguage[6];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[7])
            {
                // "中文(简体)" at index 7 returns "zh-Hans". The two Chinese names differ only inside
                // the brackets, so the bracketed part decides which code is sent.
                return bingAllKeyLanguage[7];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[8])
            {
                return bingAllKeyLanguage[8];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[9])
            {
                return bingAllKeyLanguage[9];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[10])
            {
                return bingAllKeyLanguage[10];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[11])
            {
                return bingAllKeyLanguage[11];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[12])
            {
                return bingAllKeyLanguage[12];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[13])
            {
                return bingAllKeyLanguage[13];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[14])
            {
                return bingAllKeyLanguage[14];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[15])
            {
                return bingAllKeyLanguage[15];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[16])
            {
                return bingAllKeyLanguage[16];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[17])
            {
                return bingAllKeyLanguage[17];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[18])
            {
                return bingAllKeyLanguage[18];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[19])
            {
                return bingAllKeyLanguage[19];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[20])
            {
                return bingAllKeyLanguage[20];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[21])
            {
                return bingAllKeyLanguage[21];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[22])
            {
                return bingAllKeyLanguage[22];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[23])
            {
                return bingAllKeyLanguage[23];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[24])
            {
                // "俄语(俄罗斯)" at index 24 returns "ru". The Baidu name "俄语" equals no Bing entry, so
                // a box filled from the Baidu list falls through to "tr" here.
                return bingAllKeyLanguage[24];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[25])
            {
                return bingAllKeyLanguage[25];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[26])
            {
                return bingAllKeyLanguage[26];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[27])
            {
                return bingAllKeyLanguage[27];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[28])
            {
                return bingAllKeyLanguage[28];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[29])
            {
                return bingAllKeyLanguage[29];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[30])
            {
                return bingAllKeyLanguage[30];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[31])
            {
                return bingAllKeyLanguage[31];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[32])
            {
                return bingAllKeyLanguage[32];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[33])
            {
                return bingAllKeyLanguage[33];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[34])
            {
                return bingAllKeyLanguage[34];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[35])
            {
                return bingAllKeyLanguage[35];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[36])
            {
                return bingAllKeyLanguage[36];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[37])
            {
                // Example: "德语(德国)" at index 37 returns "de" after 37 failed comparisons.
                return bingAllKeyLanguage[37];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[38])
            {
                return bingAllKeyLanguage[38];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[39])
            {
                return bingAllKeyLanguage[39];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[40])
            {
                return bingAllKeyLanguage[40];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[41])
            {
                return bingAllKeyLanguage[41];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[42])
            {
                // Example: "英语(美国)" at index 42 returns "en". It is matched only with the "(美国)"
                // suffix exactly as written.
                return bingAllKeyLanguage[42];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[43])
            {
                return bingAllKeyLanguage[43];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[44])
            {
                return bingAllKeyLanguage[44];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[45])
            {
                return bingAllKeyLanguage[45];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[46])
            {
                // Example: "日语(日本)" at index 46 returns "ja"; the Baidu arrays use "jp" for their
                // Japanese entry, so the two services get different codes for the same language.
                return bingAllKeyLanguage[46];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[47])
            {
                return bingAllKeyLanguage[47];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[48])
            {
                return bingAllKeyLanguage[48];
            }
            else if (cb_NowLanguage.Text == bingAllValueLanguage[49])
            {
                return bingAllKeyLanguage[49];
            }
            else
            {
                // Unmatched or empty source text falls back to the code at index 4 instead of
                // failing.
                return bingAllKeyLanguage[4];
            }
        }

        //查询必应目标所选语言值对应的密钥
        public string BingTargetValuetoKey(System.Windows.Forms.ComboBox cb_TargetLanguage)
        {
            // The target lookup uses the same Bing arrays as the source lookup and differs only in
            // its fallback.
            if (cb_TargetLanguage.Text == bingAllValueLanguage[0])
            {
                // This is the same first branch as in BingNowValuetoKey, and both methods read the
                // same arrays. Editing an existing name or code therefore changes both methods at
                // once. A new index still needs a branch in each.
                return bingAllKeyLanguage[0];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[1])
            {
                return bingAllKeyLanguage[1];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[2])
            {
                return bingAllKeyLanguage[2];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[3])
            {
                return bingAllKeyLanguage[3];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[4])
            {
                return bingAllKeyLanguage[4];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[5])
            {
                return bingAllKeyLanguage[5];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[6])
            {
                return bingAllKeyLanguage[6];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[7])
            {
                // Example: target "中文(简体)" returns "zh-Hans". The Baidu name "中文" matches nothing
                // here and yields the fallback "ht".
                return bingAllKeyLanguage[7];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[8])
            {
                return bingAllKeyLanguage[8];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[9])
            {
                return bingAllKeyLanguage[9];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[10])
            {
                // Index 10 is also this method's fallback, so a box showing "法语(绿岛)" and a box
                // with unmatched text both yield "ht".
                return bingAllKeyLanguage[10];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[11])
            {
                return bingAllKeyLanguage[11];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[12])
            {
                return bingAllKeyLanguage[12];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[13])
            {
                return bingAllKeyLanguage[13];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[14])
            {
                return bingAllKeyLanguage[14];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[15])
            {
                return bingAllKeyLanguage[15];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[16])
            {
                return bingAllKeyLanguage[16];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[17])
            {
                return bingAllKeyLanguage[17];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[18])
            {
                // Example: target "匈牙利语(匈牙利)" at index 18 returns "hu".
                return bingAllKeyLanguage[18];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[19])
            {
                return bingAllKeyLanguage[19];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[20])
            {
                return bingAllKeyLanguage[20];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[21])
            {
                return bingAllKeyLanguage[21];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[22])
            {
                return bingAllKeyLanguage[22];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[23])
            {
                return bingAllKeyLanguage[23];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[24])
            {
                return bingAllKeyLanguage[24];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[25])
            {
                return bingAllKeyLanguage[25];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[26])
            {
                return bingAllKeyLanguage[26];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[27])
            {
                return bingAllKeyLanguage[27];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[28])
            {
                return bingAllKeyLanguage[28];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[29])
            {
                return bingAllKeyLanguage[29];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[30])
            {
                return bingAllKeyLanguage[30];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[31])
            {
                return bingAllKeyLanguage[31];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[32])
            {
                return bingAllKeyLanguage[32];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[33])
            {
                return bingAllKeyLanguage[33];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[34])
            {
                return bingAllKeyLanguage[34];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[35])
            {
                return bingAllKeyLanguage[35];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[36])
            {
                return bingAllKeyLanguage[36];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[37])
            {
                return bingAllKeyLanguage[37];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[38])
            {
                return bingAllKeyLanguage[38];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[39])
            {
                return bingAllKeyLanguage[39];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[40])
            {
                return bingAllKeyLanguage[40];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[41])
            {
                return bingAllKeyLanguage[41];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[42])
            {
                // Target "英语(美国)" returns "en". An empty target box does not match it and gets
                // "ht" instead.
                return bingAllKeyLanguage[42];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[43])
            {
                return bingAllKeyLanguage[43];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[44])
            {
                return bingAllKeyLanguage[44];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[45])
            {
                return bingAllKeyLanguage[45];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[46])
            {
                return bingAllKeyLanguage[46];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[47])
            {
                return bingAllKeyLanguage[47];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[48])
            {
                return bingAllKeyLanguage[48];
            }
            else if (cb_TargetLanguage.Text == bingAllValueLanguage[49])
            {
                return bingAllKeyLanguage[49];
            }
            else
            {
                // Unmatched or empty target text falls back to the code at index 10.
                return bingAllKeyLanguage[10];
            }
        }

    }
}
