// CrmManager lives in the library's DorreNex.priroto.Manager.Default, which no file of the add-in imports.
global using DorreNex.priroto.Manager.Default;

// Namespaces that only `using` lines of the add-in name: one empty declaration each, so that those lines resolve.
namespace CRMOutlookAddIn.Interface.Components { }
