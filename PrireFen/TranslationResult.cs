/*
 * Target classes for XmlSerializer when reading Youdao's XML reply. Each public field is filled
 * from the child element of the same name.
 */
using System.Xml.Serialization;

namespace PrireFen
{
    /// <summary>
    /// 有道翻译API的XML回复（根节点youdao-fanyi）
    /// </summary>
    [XmlRoot("youdao-fanyi")]
    public class TranslationResult
    {
        public int errorCode;
        public youdaofanyiTranslation translation;
        public youdaofanyiBasic basic;
        /// <summary>
        /// XmlArrayItem makes web a list of explain elements, each read into a youdaofanyiExplain.
        /// If the reply has no web element, the array stays null.
        /// </summary>
        [XmlArrayItem("explain")]
        public youdaofanyiExplain[] web;
    }

    public class youdaofanyiTranslation
    {
        public string paragraph;
    }

    public class youdaofanyiBasic
    {
        [XmlArrayItem("ex")]
        public string[] explains;
    }

    public class youdaofanyiExplain
    {
        public string key;
        [XmlArrayItem("ex")]
        public string[] value;
    }
}
