/*
 * Holds the about window's two fields; the constructor only sets Title's "default" label to an
 * empty string.
 */
namespace CRMOutlookAddIn.Interface.Items
{
    public class AboutWindow : ItemBase
    {     
        public ItemField Title = new ItemField();
        public ItemField Close = new ItemField();

        public AboutWindow()
        {
            Title.Labels["default"] = "";
        }
    }
}
