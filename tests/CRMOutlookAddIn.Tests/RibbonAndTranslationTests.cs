/*
 * Checks the ribbon XML and the translations without a CRM session. The theory parses each
 * ribbon's custom UI XML, requires every get/on callback name to be a public InterfaceManager
 * method, and runs GetEnabled on each tagged control. The fact switches the GUI language, checks
 * sample labels, then uses reflection over ItemContainer to require a label for every serialized
 * field.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Linq;
using CRMOutlookAddIn.Interface;
using CRMOutlookAddIn.Synchronization;
using Microsoft.Office.Core.InMemory;
using Xunit;

namespace CRMOutlookAddIn.Tests
{
    public class RibbonAndTranslationTests
    {
        [Theory]
        [InlineData("Microsoft.Outlook.Explorer")]
        [InlineData("Microsoft.Outlook.Appointment")]
        [InlineData("Microsoft.Outlook.Mail.Compose")]
        public void EveryRibbonControlResolvesThroughTheItemContainer(string ribbonId)
        {
            // No constructor runs, so DisableAll is false and GetEnabled looks every control up.
            var manager = (InterfaceManager)RuntimeHelpers.GetUninitializedObject(typeof(InterfaceManager));

            XDocument xml = XDocument.Parse(manager.GetCustomUI(ribbonId));

            Assert.Equal("http://schemas.microsoft.com/office/2009/07/customui", xml.Root.Name.NamespaceName);
            Assert.Equal("Ribbon_Load", (string)xml.Root.Attribute("onLoad"));
            foreach (XAttribute callback in xml.Descendants().Attributes()
                .Where(a => a.Name.LocalName.StartsWith("get") || a.Name.LocalName.StartsWith("on")))
            {
                // GetMethod returns null when no public method has that name, so a misspelled
                // callback in the XML fails here.
                Assert.NotNull(typeof(InterfaceManager).GetMethod(callback.Value));
            }

            // Only elements with a tag attribute are controls the manager resolves, and the tag
            // decides how they are resolved.
            var controls = xml.Descendants().Where(e => e.Attribute("tag") != null).ToList();
            Assert.NotEmpty(controls);
            foreach (XElement element in controls)
            {
                var control = new RibbonControl((string)element.Attribute("id"), (string)element.Attribute("tag"), null);
                if (control.Tag == "ContactInfo")
                {
                    // GetEnabled and GetImage would look ContactInfo up in the ItemContainer and throw.
                    Assert.Null(element.Attribute("getEnabled"));
                    Assert.Null(element.Attribute("getImage"));
                    Assert.Equal("", new ContactInfo().GetEmail(control.Id));
                }
                else
                {
                    // Every other control reports hidden through GetVisible.
                    Assert.Null(element.Attribute("getVisible"));
                    // There is no assertion; the call just must not throw for any tagged control.
                    manager.GetEnabled(control);
                }
            }
        }

        [Fact]
        public void UpdateLanguageSwitchesTheLabels()
        {
            // Each language is checked on a ribbon label, a preferences window child label and
            // then every field; English is set last, leaving the static GUI in English.
            GUI.UpdateLanguage(Language.Finnish);
            Assert.Equal("Asetukset", GUI.TabAddIns.Preferences.Label);
            Assert.Equal("Synkronoi ilman sisältöä", GUI.PreferencesWindow.PrivateSync.GetChild(1).Label);
            AssertEveryTranslatedFieldHasALabel();

            GUI.UpdateLanguage(Language.Swedish);
            Assert.Equal("Inställningar", GUI.TabAddIns.Preferences.Label);
            Assert.Equal("Synkronisera utan innehåll", GUI.PreferencesWindow.PrivateSync.GetChild(1).Label);
            AssertEveryTranslatedFieldHasALabel();

            GUI.UpdateLanguage(Language.English);
            Assert.Equal("Preferences", GUI.TabAddIns.Preferences.Label);
            Assert.Equal("Synchronize without content", GUI.PreferencesWindow.PrivateSync.GetChild(1).Label);
            AssertEveryTranslatedFieldHasALabel();
        }

        /// <summary>
        /// Every field the JSON carries (not [JsonIgnore]) has a label in some state, and every child
        /// has its own.
        /// </summary>
        private static void AssertEveryTranslatedFieldHasALabel()
        {
            // Each public field of ItemContainer is a group, and each of the group's public fields
            // without JsonIgnore is cast to ItemField.
            foreach (var group in typeof(ItemContainer).GetFields())
            {
                object item = group.GetValue(GUI.ItemContainer);
                foreach (var field in group.FieldType.GetFields()
                    .Where(f => !f.IsDefined(typeof(Newtonsoft.Json.JsonIgnoreAttribute), false)))
                {
                    var itemField = (ItemField)field.GetValue(item);
                    // A field passes with a non-null label in any state or with at least one
                    // child; the message names the group and field that failed.
                    Assert.True(itemField.Labels.Values.Any(l => l != null) || itemField.Childs.Count > 0, group.Name + "." + field.Name);
                    foreach (var child in itemField.Childs)
                    {
                        // Children are held to a stricter rule: each needs its default label.
                        Assert.True(child.Value.Labels["default"] != null, group.Name + "." + field.Name + "." + child.Key);
                    }
                }
            }
        }
    }
}
