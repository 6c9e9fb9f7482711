// Stand-in for the maker's VFramework library, which cannot be had: words and their translations.
// The program, in English alone, gives it no words, so every word stands for itself.
namespace VFramework
{
    public class VDictionary
    {
        /// <summary>
        /// The word's translation where one is held, else the word itself.
        /// </summary>
        public string Translate(string fromCulture, string toCulture, string word)
        {
            return word;
        }
    }
}
