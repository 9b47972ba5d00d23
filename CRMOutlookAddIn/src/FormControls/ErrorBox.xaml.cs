/*
 * Shows an error message in a window that closes on its button or by itself five seconds after
 * opening. The one-shot System.Timers.Timer raises Elapsed off the UI thread, so closing goes
 * through the Dispatcher, and the Closed handler unhooks, stops and disposes the timer.
 */
using System;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using CRMOutlookAddIn.Interface;

namespace CRMOutlookAddIn.FormControls
{
    public partial class ErrorBox : WindowBase
    {
        private Timer iCloseTimer;

        public ErrorBox(String userMessage)
        {
            this.InitializeComponent();

            this.ErrorText.Text = userMessage;

            iCloseTimer = new Timer(5000);
            iCloseTimer.AutoReset = false;
            iCloseTimer.Elapsed += CloseTimerElapsed;
            this.Closed += (s, e) =>
            {
                iCloseTimer.Elapsed -= CloseTimerElapsed;
                iCloseTimer.Stop();
                iCloseTimer.Dispose();
            };
            iCloseTimer.Start();
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void CloseTimerElapsed(object sender, ElapsedEventArgs e)
        {
            this.Dispatcher.Invoke((Action)(() =>
            {
                this.Close();
            }));
        }
    } // End of class
} // End of namespace
