/*
 * Decrypts an encrypted word list into a file and answers word and dialect lookups from such a
 * file. Every lookup loads the whole XML into a new DataSet and scans its first table, so no state
 * is kept between calls.
 */
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PrireFen
{
    /// <summary>
    /// 解密词库文件：AES，密钥与初始向量都取密钥字符串UTF-8字节的MD5值
    /// </summary>
    class FileDecryptor
    {
        public static void Decrypt(string source, string target, string key)
        {
            // An MD5 digest is 16 bytes, so AES runs with a 128-bit key, and the same bytes fill
            // the 16-byte IV. CBC and PKCS7 padding are the Aes defaults, so a wrong key gives
            // garbage or fails the padding check at the end.
            byte[] keyBytes = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(key));
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(keyBytes, keyBytes))
            using (FileStream input = File.OpenRead(source))
            using (CryptoStream decrypted = new CryptoStream(input, decryptor, CryptoStreamMode.Read))
            using (FileStream output = File.Create(target))
            {
                // If decryption throws during the copy, the target file already exists and keeps
                // whatever was written before the failure.
                decrypted.CopyTo(output);
            }
        }
    }

    /// <summary>
    /// 离线词库查询：词库是Decrypt刚解密出的DataSet XML文件，按Word列查找
    /// </summary>
    class AltatraTranslation
    {
        /// <summary>
        /// 查词（词库为隐藏编号0的文件）；查不到时各项为null
        /// </summary>
        public AltatraInfo SearchWord(string word)
        {
            AltatraInfo info = new AltatraInfo();
            DataRow row = FindWord(ResourceLookup.StringTable.GetString(0), word);
            if (row != null)
            {
                // A DBNull cell becomes an empty string through ToString, so a found row never
                // yields null fields.
                info.Phrase = row["Phrase"].ToString();
                info.PhraseTranslation = row["PhraseTranslation"].ToString();
                info.TranslationNotes = row["TranslationNotes"].ToString();
                info.Formula = row["Formula"].ToString();
                info.Meaning = row["Meaning"].ToString();
                info.Category = row["Category"].ToString();
            }
            return info;
        }

        /// <summary>
        /// 查方言（词库为隐藏编号62的文件）；查不到时各项为null
        /// </summary>
        public AltatraInfo SearchCell(string word)
        {
            AltatraInfo info = new AltatraInfo();
            DataRow row = FindWord(ResourceLookup.StringTable.GetString(62), word);
            if (row != null)
            {
                info.Cell = row["Cell"].ToString();
                info.Cell3 = row["Cell3"].ToString();
            }
            return info;
        }

        private static DataRow FindWord(string file, string word)
        {
            DataSet ds = new DataSet();
            ds.ReadXml(file);
            // Only the first table is searched. The first row whose Word matches exactly, with an
            // ordinal and case-sensitive comparison, wins. A file with no tables throws here.
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                if (row["Word"].ToString() == word)
                {
                    return row;
                }
            }
            return null;
        }
    }
}
