/*
 * Plain data holder with one integer id and eight string values, each exposed through a property
 * that reads and writes its private field without checks.
 */
namespace PrireFen
{
    class AltatraInfo
    {
        /// <summary>
        /// Unset fields keep their defaults: 0 for the id and null for every string.
        /// </summary>
        private int id;
        private string phrase;
        private string phraseTranslation;
        private string translationNotes;
        private string formula;
        private string meaning;
        private string category;
        private string cell;
        private string cell3;

        public int Id { get => id; set => id = value; }
        public string Phrase { get => phrase; set => phrase = value; }
        public string PhraseTranslation { get => phraseTranslation; set => phraseTranslation = value; }
        public string TranslationNotes { get => translationNotes; set => translationNotes = value; }
        public string Formula { get => formula; set => formula = value; }
        public string Meaning { get => meaning; set => meaning = value; }
        public string Category { get => category; set => category = value; }
        public string Cell { get => cell; set => cell = value; }
        public string Cell3 { get => cell3; set => cell3 = value; }
    }
}
