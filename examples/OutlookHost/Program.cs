// Does Outlook's part for the add-in: builds the in-memory Outlook of stubs/Office, loads ThisAddIn as
// the Office runtime does (CreateRibbonExtensibilityObject, then Startup), asks for the three ribbons
// (GetCustomUI), calls each ribbon's onLoad callback (Ribbon_Load), then forwards the ribbon clicks
// typed on standard input to the control's callback, by the name the ribbon XML gives, as Office does:
//   <tag> <id>                 a button, e.g. "TabAddIns LoginMode"
//   <tag> <id> true|false      a check box, e.g. "TabNewMailMessage AddMail true"
//   <tag> <id> <index>         a drop-down choice, e.g. "TabAppointment Status 1"
//   <tag> <id> <text>          an edit box
// An empty line or the end of input closes Outlook (Shutdown).
// Constructing InterfaceManager needs WPF; where WPF is missing the run stops there and says so.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using CRMOutlookAddIn;
using Microsoft.Office.Core;
using Microsoft.Office.Core.InMemory;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Interop.Outlook.InMemory;

namespace OutlookHost
{
    public static class Program
    {
        [STAThread]
        public static int Main()
        {
            var outlook = new OutlookApplication();
            var addIn = new ThisAddIn(outlook);

            IRibbonExtensibility ribbon;
            try
            {
                ribbon = addIn.Load();
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("Stopped while loading the add-in (CreateRibbonExtensibilityObject, then Startup):");
                Console.WriteLine("  {0}: {1}", ex.GetType().Name, ex.Message.Trim());
                Console.WriteLine(ex.StackTrace);
                if (ex is System.IO.FileNotFoundException && ex.Message.Contains("PresentationFramework"))
                    Console.WriteLine("  Constructing InterfaceManager needs WPF, which exists only on Windows.");
                return 1;
            }

            var ui = new RibbonUI();
            ui.Invalidated += id => Console.WriteLine("Ribbon invalidated: {0}", id ?? "all controls");

            var ribbons = new Dictionary<string, XDocument>();
            foreach (string ribbonId in new[] { "Microsoft.Outlook.Explorer", "Microsoft.Outlook.Appointment", "Microsoft.Outlook.Mail.Compose" })
            {
                XDocument xml = XDocument.Parse(ribbon.GetCustomUI(ribbonId));
                ribbons[ribbonId] = xml;
                Call(ribbon, (string)xml.Root.Attribute("onLoad"), ui);
                Console.WriteLine("Ribbon {0} loaded", ribbonId);
            }

            // Appointment and compose controls sit in an item's window, opened on first use.
            var windows = new Dictionary<string, object>
            {
                ["Microsoft.Outlook.Explorer"] = outlook.ActiveExplorer()
            };

            Console.WriteLine("Type \"<tag> <id> [value]\" to click a ribbon control; an empty line ends.");
            string line;
            while (!string.IsNullOrWhiteSpace(line = Console.ReadLine()))
            {
                string[] parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
                var found = ribbons.SelectMany(r => r.Value.Descendants()
                        .Where(e => parts.Length > 1 && (string)e.Attribute("tag") == parts[0] && (string)e.Attribute("id") == parts[1])
                        .Select(e => new { RibbonId = r.Key, Element = e }))
                    .FirstOrDefault();
                string action = found == null ? null : (string)found.Element.Attribute("onAction") ?? (string)found.Element.Attribute("onChange");
                if (action == null)
                {
                    Console.WriteLine("No clickable control with tag and id \"{0}\"", line.Trim());
                    continue;
                }

                if (!windows.ContainsKey(found.RibbonId))
                {
                    object item = outlook.CreateItem(found.RibbonId == "Microsoft.Outlook.Appointment" ? OlItemType.olAppointmentItem : OlItemType.olMailItem);
                    windows[found.RibbonId] = outlook.OpenInspector(item);
                }

                try
                {
                    var control = new RibbonControl(parts[1], parts[0], windows[found.RibbonId]);
                    Call(ribbon, action, control, parts.Length > 2 ? parts[2] : null);
                    Console.WriteLine("{0} {1}: {2} done", parts[0], parts[1], action);
                }
                catch (System.Exception ex)
                {
                    System.Exception inner = ex is TargetInvocationException ? ex.InnerException : ex;
                    Console.WriteLine("{0} {1}: {2} failed: {3}: {4}", parts[0], parts[1], action, inner.GetType().Name, inner.Message);
                }
            }

            addIn.Unload();
            return 0;
        }

        /// <summary>
        /// Calls a ribbon callback by name with the arguments its kind takes: the control, then a
        /// check box's state, an edit box's text, or a drop-down's (id, index).
        /// </summary>
        private static void Call(object ribbon, string name, object control, string value = null)
        {
            MethodInfo method = ribbon.GetType().GetMethod(name);
            ParameterInfo[] parameters = method.GetParameters();
            object[] args;
            if (parameters.Length == 1)
                args = new[] { control };
            else if (parameters.Length == 3)
                args = new object[] { control, string.Empty, int.Parse(value) };
            else if (parameters[1].ParameterType == typeof(bool))
                args = new object[] { control, bool.Parse(value) };
            else
                args = new object[] { control, value ?? string.Empty };
            method.Invoke(ribbon, args);
        }
    }
}
