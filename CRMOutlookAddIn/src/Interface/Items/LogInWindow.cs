/*
 * Groups the login window's five fields. The constructor configures only Title, whose "default"
 * label becomes an empty string.
 */
namespace CRMOutlookAddIn.Interface.Items
{ 
   public class LogInWindow : ItemBase 
   {
        public ItemField Title = new ItemField();
        public ItemField UserName = new ItemField();
        public ItemField Password = new ItemField();
        public ItemField RememberPassword = new ItemField();
        public ItemField LogIn = new ItemField();

        public LogInWindow()
        {
            Title.Labels["default"] = "";
        }
   }
}
