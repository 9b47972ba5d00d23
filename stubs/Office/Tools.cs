// Stand-in for the Visual Studio Tools for Office runtime (Microsoft.Office.Tools.*), which loads an
// add-in into Outlook: it gives the add-in the Outlook Application, asks it for its ribbon, then
// raises Startup, and Shutdown when Outlook closes.
using System;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools.Ribbon
{
    // The add-in imports this namespace but uses nothing from it.
    internal static class NamespaceMarker { }
}

namespace Microsoft.Office.Tools.Outlook
{
    public abstract class OutlookAddInBase
    {
        protected OutlookAddInBase(Microsoft.Office.Interop.Outlook.Application application)
        {
            Application = application;
        }

        public Microsoft.Office.Interop.Outlook.Application Application { get; }

        public event EventHandler Startup;
        public event EventHandler Shutdown;

        protected virtual IRibbonExtensibility CreateRibbonExtensibilityObject() { return null; }

        /// <summary>
        /// What the runtime does when Outlook loads the add-in: asks for the ribbon first, then
        /// raises Startup. Returns the ribbon object (null when the add-in has none).
        /// </summary>
        public IRibbonExtensibility Load()
        {
            IRibbonExtensibility ribbon = CreateRibbonExtensibilityObject();
            Startup?.Invoke(this, EventArgs.Empty);
            return ribbon;
        }

        /// <summary>What the runtime does when Outlook closes: raises Shutdown.</summary>
        public void Unload()
        {
            Shutdown?.Invoke(this, EventArgs.Empty);
        }
    }
}
