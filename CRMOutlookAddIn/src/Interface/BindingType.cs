/*
 * Fixed numeric codes for five WPF control kinds.
 */
using System.Windows.Controls;

namespace CRMOutlookAddIn.Interface
{
    public enum BindingType
    {
        GroupBox = 0,
        Label = 1,
        CheckBox = 2,
        TextBox = 3,
        Button = 4
    }
}
