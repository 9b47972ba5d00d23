/*
 * Fixed numeric codes for three languages: English, Finnish and Swedish.
 */
using System.Windows.Markup;

namespace CRMOutlookAddIn.Interface
{
    public enum Language
    {
        English = 0,
        Finnish = 1,
        Swedish = 2
    }
}
