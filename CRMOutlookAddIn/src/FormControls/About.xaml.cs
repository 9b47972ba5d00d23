/*
 * Fills the about window's title, close button and version label from the AboutWindow text set,
 * opens the vendor web page when the hyperlink is clicked, and removes the window from the GUI
 * manager once it has closed.
 */
using System;
using System.Windows;

using CRMOutlookAddIn.Interface;
using static CRMOutlookAddIn.Interface.GUI;
using CRMOutlookAddIn.Settings;

namespace CRMOutlookAddIn.FormControls
{
    /// <summary>
    /// Interaction logic for About.xaml
    /// </summary>
    public partial class About : WindowBase
    {
        public About()
        {
            InitializeComponent();

            Title = AboutWindow.Title.Label;

            this.iClose.Content = AboutWindow.Close.Label;
            // The version shown is Default.PROGRAM_VERSION, not the assembly version.
            this.iVersion.Content = String.Format("Version {0}", Default.PROGRAM_VERSION);
        }

        private void Form_Closed(object sender, EventArgs e)
        {
            Manager.RemoveWindow(this, false);
        }

        private void Hyperlink_Click(object sender, RoutedEventArgs e)
        {
            // UseShellExecute lets the shell open the address in the default browser instead of
            // trying to start it as a program.
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("https://www.vendor-site.example") { UseShellExecute = true });
        }
        
        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
