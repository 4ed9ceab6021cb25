/*
 * Tests for the translation library run against local services and temporary data files.
 * WithKeyPool swaps in a chosen key pool for APIkey.xml and always puts the original text back.
 * Encrypt and Table build encrypted word lists in the form FileDecryptor reads. The other facts
 * call the Youdao, Baidu, Bing, offline-dictionary, language-name, theme and XML helpers and
 * compare their output with fixed strings. Tests that change shared files undo the change in a
 * finally block, so later tests see the original files.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using CommonLibrary.XML;
using PrireFen;
using Xunit;
using 调用百度API翻译;

namespace Tests
{
    /// <summary>
    /// Both test classes are in the same xUnit collection, so xUnit never runs them in parallel and
    /// they cannot step on each other's shared files.
    /// </summary>
    [Collection("stand-in")]
    public class PrireFenTests
    {
        /// <summary>
        /// Runs the action on a key pool of the given rows (key, explain, time) in place of the
        /// shipped APIkey.xml, which is put back afterwards.
        /// </summary>
        static void WithKeyPool(string[][] rows, Action<Func<DataTable>> action)
        {
            // Keeps the exact original text so the finally block can restore it byte for byte,
            // even if an assertion throws.
            string shipped = File.ReadAllText("APIkey.xml");
            DataSet pool = new DataSet();
            // Loads the original document only to reuse its table and column layout; the rows are
            // then cleared and replaced.
            pool.ReadXml(new StringReader(shipped));
            DataTable table = pool.Tables[0];
            table.Rows.Clear();
            // Each row fills four columns: the key, a second column of "from-" plus the key, then
            // the row's second and third strings (a count and a time). For example, {"A","0",t}
            // becomes A, from-A, 0, t.
            foreach (string[] row in rows) table.Rows.Add(row[0], "from-" + row[0], row[1], row[2]);
            // WriteSchema keeps the column types in the file, so the code under test reads the
            // pool back with the same layout.
            pool.WriteXml("APIkey.xml", XmlWriteMode.WriteSchema);
            try
            {
                // The function handed to the action reloads the file on every call, so assertions
                // see what the code under test last saved, not a cached copy.
                action(() => { DataSet saved = new DataSet(); saved.ReadXml("APIkey.xml"); return saved.Tables[0]; });
            }
            finally
            {
                File.WriteAllText("APIkey.xml", shipped);
            }
        }

        [Fact]
        public void YoudaoTranslatesLongTextInPiecesEndingAtASpace()
        {
            // Sixty three-character words joined by single spaces give 60×3+59 = 239 characters.
            // Word i sits at positions 4i to 4i+2, with a space at 4i+3.
            string text = string.Join(" ", Enumerable.Range(0, 60).Select(i => "w" + i.ToString("00")));
            // Position 179 is the space after w44 (4×44+3). So the first piece is w00..w44, and
            // the second piece starts with that space and runs to w59. Each piece gets its own
            // "[zh] " prefix in the joined result.
            Assert.Equal("[zh] " + text.Substring(0, 179) + "[zh] " + text.Substring(179), new YoudaoTranslation().YDTranslation(text));
            Assert.Equal("[zh] hello", new YoudaoTranslation().YDTranslation("hello"));
        }

        [Fact]
        public void YoudaoDictionaryListsTranslationExplanationsAndWebMeanings()
        {
            // The expected reply fixes the exact layout: a heading line, then the translation,
            // dictionary and web-meaning sections, with CRLF line breaks and the blank lines
            // between them.
            Assert.Equal("有道词典\r\n翻译:\r\n[zh] good\r\n\r\n词典:[zh] good\r\n\r\n\r\n网络释义:\r\ngood\r\n[zh] good\r\n",
                new YoudaoTranslation().Dictionary("good"));
        }

        [Fact]
        public void TheKeyPoolRotatesIsSavedAtTheTwentiethCountAndIsReadBack()
        {
            // Both keys start with a count of 0 and an old time, so both are usable from the
            // start.
            WithKeyPool(new[] { new[] { "A", "0", "2019-01-01 00:00:00" }, new[] { "B", "0", "2019-01-01 00:00:00" } }, saved =>
            {
                YoudaoTranslation youdao = new YoudaoTranslation();
                youdao.Dictionary("one");
                for (int i = 0; i < 10; i++) youdao.YDTranslation("two");
                // The tenth translation drew key A again and saved the pool with A's hour restarted now.
                Assert.InRange(DateTime.Now - DateTime.Parse((string)saved().Rows[0]["time"]), TimeSpan.Zero, TimeSpan.FromMinutes(1));
                // Key B's time is unchanged, so only the key that was drawn has its hour restarted
                // on save.
                Assert.Equal("2019-01-01 00:00:00", saved().Rows[1]["time"]);
                // Saving neither adds nor drops rows.
                Assert.Equal(2, saved().Rows.Count);
                // A fresh instance reads the pool that was just saved and can still translate with
                // it.
                Assert.Equal("[zh] three", new YoudaoTranslation().YDTranslation("three"));
            });
            // A text of three pieces counts four a translation, so the count steps from 17 to 21 at
            // the sixth, which draws key B and saves the pool.
            WithKeyPool(new[] { new[] { "A", "0", "2019-01-01 00:00:00" }, new[] { "B", "0", "2019-01-01 00:00:00" } }, saved =>
            {
                YoudaoTranslation youdao = new YoudaoTranslation();
                // One hundred words make 100×3+99 = 399 characters, which split into three pieces.
                string text = string.Join(" ", Enumerable.Range(0, 100).Select(i => "w" + i.ToString("00")));
                for (int i = 0; i < 6; i++) youdao.YDTranslation(text);
                Assert.NotEqual("2019-01-01 00:00:00", saved().Rows[1]["time"]);
            });
        }

        [Fact]
        public void AKeyPastItsHourlyQuotaIsSkippedAndWithNoKeyLeftNothingIsTranslated()
        {
            // Both keys get the current time, so neither key's hour has passed and their stored
            // counts apply.
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            WithKeyPool(new[] { new[] { "A", "951", now }, new[] { "B", "3", now } }, saved =>
                Assert.Equal("[zh] hello", new YoudaoTranslation().YDTranslation("hello")));
            WithKeyPool(new[] { new[] { "A", "951", now }, new[] { "B", "960", now } }, saved =>
                Assert.Equal("", new YoudaoTranslation().YDTranslation("hello")));
        }

        [Fact]
        public void BaiduTranslatesWithTheCallersSignAndTheReplyIsExtracted()
        {
            // The sign is passed in by the caller here, so this call computes no signature of its
            // own.
            string json = new BaiduTranslation().TranslationMain("zh", "en", "你好", "0123456789abcdef0123456789abcdef");
            // OneAnalytical pulls just the translated text out of the JSON reply.
            Assert.Equal("[en] 你好", new AnalyticalToJson().OneAnalytical(json));
        }

        [Fact]
        public void BingReturnsTheTextOfTheReplysString()
        {
            // The ampersand and angle brackets come back as plain characters, so Translate returns
            // the reply string's text rather than its escaped form.
            Assert.Equal("[en] 你好 & <hi>", BingTranslation.Translate("app", "你好 & <hi>", "zh-Hans", "en"));
        }

        /// <summary>
        /// Writes a word list encrypted as FileDecryptor reads it: AES with the MD5 of the key.
        /// </summary>
        static void Encrypt(DataTable words, string file, string key)
        {
            DataSet set = new DataSet();
            set.Tables.Add(words);
            // The 16-byte MD5 of the key serves as both the AES key and the IV, giving AES-128.
            byte[] keyBytes = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
            // The CryptoStream is disposed first, which writes the final padded block before the
            // file stream closes.
            using (Aes aes = Aes.Create())
            using (FileStream output = File.Create(file))
            using (CryptoStream encrypted = new CryptoStream(output, aes.CreateEncryptor(keyBytes, keyBytes), CryptoStreamMode.Write))
            {
                set.WriteXml(encrypted);
            }
        }

        /// <summary>
        /// Every column is added without a type, so each column holds strings. The table belongs to
        /// no DataSet yet, so Encrypt can add it to a new one.
        /// </summary>
        static DataTable Table(params string[] columns)
        {
            DataTable table = new DataTable("Words");
            foreach (string column in columns) table.Columns.Add(column);
            return table;
        }

        [Fact]
        public void TheOfflineKernelDecryptsItsWordListAndLooksWordsUp()
        {
            DataTable words = Table("Word", "Phrase", "PhraseTranslation", "TranslationNotes", "Formula", "Meaning", "Category");
            words.Rows.Add("hello", "ho2", "he3", "hu4", "hɛ", "你好", "问候");
            // The encrypted file is only an input. FileDecryptor.Decrypt writes the plain list to
            // the path named by string-table entry 0, and SearchWord reads it from there.
            Encrypt(words, "words.enc", "secret");
            try
            {
                FileDecryptor.Decrypt("words.enc", ResourceLookup.StringTable.GetString(0), "secret");
                AltatraInfo found = new AltatraTranslation().SearchWord("hello");
                Assert.Equal(new[] { "ho2", "he3", "hu4", "hɛ", "你好", "问候" },
                    new[] { found.Phrase, found.PhraseTranslation, found.TranslationNotes, found.Formula, found.Meaning, found.Category });
                // An unknown word still returns an AltatraInfo object, only with a null Meaning,
                // so callers must check the field rather than the object.
                Assert.Null(new AltatraTranslation().SearchWord("absent").Meaning);
            }
            finally
            {
                File.Delete("words.enc");
                // Both the encrypted input and the decrypted output are removed, so no plain word
                // list remains for other tests.
                File.Delete(ResourceLookup.StringTable.GetString(0));
            }
        }

        [Fact]
        public void TheDialectLookupDecryptsItsCellsAndFindsTheWord()
        {
            DataTable cells = Table("Word", "Cell", "Cell3");
            cells.Rows.Add("吃饭", "食饭", "sik6 faan6");
            Encrypt(cells, "cells.enc", "dialect");
            try
            {
                // Same pattern as the word list, but the output path comes from string-table entry
                // 62, where SearchCell reads it.
                FileDecryptor.Decrypt("cells.enc", ResourceLookup.StringTable.GetString(62), "dialect");
                AltatraInfo found = new AltatraTranslation().SearchCell("吃饭");
                Assert.Equal("食饭|sik6 faan6", found.Cell + "|" + found.Cell3);
                // A missing word returns an object whose Cell is null.
                Assert.Null(new AltatraTranslation().SearchCell("睡觉").Cell);
            }
            finally
            {
                File.Delete("cells.enc");
                File.Delete(ResourceLookup.StringTable.GetString(62));
            }
        }

        [Fact]
        public void LanguageNamesGiveTheirCodesAndUnknownTextTheFallback()
        {
            KernelLanguage languages = new KernelLanguage();
            ComboBox box = new ComboBox();
            box.Text = "罗马尼亚语";
            // The lookups read the combo box's displayed text, not a selected index, so setting
            // Text alone is enough.
            Assert.Equal("rom", languages.BaiduNowValuetoKey(box));
            box.Text = "日语(日本)";
            Assert.Equal("ja", languages.BingTargetValuetoKey(box));
            box.Text = "火星语";
            // Text matching no name falls back differently per service and side: auto and en for
            // Baidu source and target, tr and ht for Bing source and target.
            Assert.Equal(new[] { "auto", "en", "tr", "ht" }, new[] { languages.BaiduNowValuetoKey(box), languages.BaiduTargetValuetoKey(box),
                languages.BingNowValuetoKey(box), languages.BingTargetValuetoKey(box) });
        }

        [Fact]
        public void WithoutItsThemeDocumentTheDefaultsApply()
        {
            // Run with no theme document present, so every static field takes its default value.
            CustomTheme.InitializationReadXml();
            // The expected values are compared exactly as stored strings, including the ones that
            // start with #.
            Assert.Equal(new[] { "#740", "#752", "2", "Gainsboro", "WhiteSmoke", "White", "Black", "#1012" },
                new[] { CustomTheme.textFont, CustomTheme.textFontSize, CustomTheme.captionColor, CustomTheme.navigatiomStripColor,
                    CustomTheme.navigatiomStripColor_Down, CustomTheme.userCustomTheme, CustomTheme.customFontColor, CustomTheme.navigatiomStrip_Logo });
        }

        [Fact]
        public void XmlEncodeHelperRoundTripsAndReportsBadXml()
        {
            TranslationResult reply = new TranslationResult
            {
                errorCode = 0,
                translation = new youdaofanyiTranslation { paragraph = "你好" },
                web = new[] { new youdaofanyiExplain { key = "hi", value = new[] { "嗨", "你好" } } }
            };
            // Serialize then Deserialize must give back nested objects and arrays, not just
            // top-level fields.
            TranslationResult back = (TranslationResult)XMLEncodeHelper.Deserialize(XMLEncodeHelper.Serialize(reply), typeof(TranslationResult));
            Assert.Equal("你好", back.translation.paragraph);
            Assert.Equal(new[] { "嗨", "你好" }, back.web[0].value);
            // An unclosed root element makes the helper throw ApplicationException, with the
            // parser's error kept as InnerException.
            ApplicationException bad = Assert.Throws<ApplicationException>(() => XMLEncodeHelper.Deserialize("<youdao-fanyi>", typeof(TranslationResult)));
            Assert.NotNull(bad.InnerException);
        }
    }
}
