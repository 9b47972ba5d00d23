/*
 * Holds one field; the constructor gives AddMailToCrm an image file name through Set.
 */
namespace CRMOutlookAddIn.Interface.Items
{ 
   public class ContextMenu : ItemBase 
   {
        public ItemField AddMailToCrm = new ItemField();

        public ContextMenu()
        {
            AddMailToCrm.Set("AddMailToCrm.png", null);
        }
   }
}
