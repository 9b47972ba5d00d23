/*
 * Holds a single field, FirstLogin, which nothing configures further.
 */
namespace CRMOutlookAddIn.Interface.Items
{ 
   public class VersionWindow : ItemBase
   {
        public ItemField FirstLogin = new ItemField();
   }
}
