/*
 * Sets up the synchronization status window. The captions come from the StatusWindow text set.
 * Each value box is bound by property name to OutlookManager.Status, so the shown counts, last
 * task texts and history follow that object's change notifications without code of their own. On
 * close, the window removes itself from the GUI manager.
 */
using System;

using CRMOutlookAddIn.Interface;
using static CRMOutlookAddIn.Interface.GUI;
using CRMOutlookAddIn.Settings;
using CRMOutlookAddIn.Synchronization;

namespace CRMOutlookAddIn.FormControls
{
    /// <summary>
    /// Interaction logic for Status.xaml
    /// </summary>
    public partial class Status : WindowBase
    {
        public Status()
        {
            InitializeComponent();

            this.Title = StatusWindow.Title.Label;

            this.iCrmAddText.Content        = StatusWindow.CrmAdd.Label;
            this.iCrmUpdateText.Content     = StatusWindow.CrmUpdate.Label;
            this.iCrmDeleteText.Content     = StatusWindow.CrmDelete.Label;
            this.iCrmLastUpdateText.Content = StatusWindow.CrmLastUpdate.Label;

            this.iOutlookAddText.Content        = StatusWindow.OutlookAdd.Label;
            this.iOutlookUpdateText.Content     = StatusWindow.OutlookUpdate.Label;
            this.iOutlookDeleteText.Content     = StatusWindow.OutlookDelete.Label;
            this.iOutlookLastUpdateText.Content = StatusWindow.OutlookLastUpdate.Label;
            
            // History is bound one way on purpose, so the label only reads it. The other bindings
            // take whatever mode CreateBinding uses by default.
            this.CreateBinding(this.iHistory, OutlookManager.Status, "History", ContentProperty, System.Windows.Data.BindingMode.OneWay);

            // Each path string must match a property name on OutlookManager.Status exactly. A WPF
            // binding with a misspelt path fails without an exception and leaves the box empty.
            this.CreateBinding(this.iCrmAdd, OutlookManager.Status, "CrmAddCount", System.Windows.Controls.TextBox.TextProperty);
            this.CreateBinding(this.iCrmUpdate, OutlookManager.Status, "CrmUpdateCount", System.Windows.Controls.TextBox.TextProperty);
            this.CreateBinding(this.iCrmDelete, OutlookManager.Status, "CrmDeleteCount", System.Windows.Controls.TextBox.TextProperty);
            this.CreateBinding(this.iCrmLastUpdate, OutlookManager.Status, "LastOutlookToCrmTask", System.Windows.Controls.TextBox.TextProperty);
            
            this.CreateBinding(this.iOutlookAdd, OutlookManager.Status, "OutlookAddCount", System.Windows.Controls.TextBox.TextProperty);
            this.CreateBinding(this.iOutlookUpdate, OutlookManager.Status, "OutlookUpdateCount", System.Windows.Controls.TextBox.TextProperty);
            this.CreateBinding(this.iOutlookDelete, OutlookManager.Status, "OutlookDeleteCount", System.Windows.Controls.TextBox.TextProperty);
            this.CreateBinding(this.iOutlookLastUpdate, OutlookManager.Status, "LastCrmToOutlookTask", System.Windows.Controls.TextBox.TextProperty);

            // Hide debug
            this.iDebug.Visibility = System.Windows.Visibility.Hidden;
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            Manager.RemoveWindow(this, false);
        }
    }
}
