/*
 * Groups the eleven ItemField instances of the add-mail window. The constructor touches only
 * Title, setting its "default" label to an empty string. The other ten fields keep the state a new
 * ItemField starts with.
 */
namespace CRMOutlookAddIn.Interface.Items
{
    public class AddMailWindow : ItemBase
    {
        public ItemField Title = new ItemField();
        public ItemField Subject = new ItemField();
        public ItemField Search = new ItemField();
        public ItemField SearchProject = new ItemField();
        public ItemField SearchQuote = new ItemField();
        public ItemField SearchPotential = new ItemField();
        public ItemField AddToCrm = new ItemField();
        public ItemField Cancel = new ItemField();
        public ItemField Selected = new ItemField();
        public ItemField FileName = new ItemField();
        public ItemField FileSize = new ItemField();

        public AddMailWindow()
        {
            Title.Labels["default"] = "";
        }
    }
}
