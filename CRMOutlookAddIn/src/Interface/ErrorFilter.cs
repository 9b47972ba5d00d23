/*
 * Holds one error entry's identifier with its message in three languages, and picks the message
 * for a requested language.
 */
namespace CRMOutlookAddIn.Interface
{
    public class ErrorFilter
    {
        public string Id;

        public string English;
        public string Finnish;
        public string Swedish;

        public ErrorFilter(string id)
        {
            Id = id;
        }

        public string GetMessage(Language language)
        {
            switch (language)
            {
                case Language.English: return English;
                case Language.Finnish: return Finnish;
                case Language.Swedish: return Swedish;
            }
            // Any language value without a case falls back to the English text.
            return English;
        }
    }
}
