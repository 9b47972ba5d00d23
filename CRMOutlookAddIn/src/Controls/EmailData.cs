using System.Collections.Generic;

namespace CRMOutlookAddIn.Controls
{
    /// <summary>
    /// What was chosen for a mail to be filed in the CRM. It is stored as JSON on the mail, so the
    /// sent copy can be found again by GUID. Projects, Quotes and Potentials hold one CRM id each,
    /// 0 for none.
    /// </summary>
    public class EmailData
    {
        public string GUID;
        public string Subject;
        public List<string> Emails;
        public bool AttachMail;
        public int Projects;
        public int Quotes;
        public int Potentials;
    }
}
