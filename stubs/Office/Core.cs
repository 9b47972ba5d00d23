// Stand-in for Microsoft.Office.Core (Office's ribbon interfaces): the add-in hands Office an
// IRibbonExtensibility, Office gives it an IRibbonUI and calls back with IRibbonControls.
namespace Microsoft.Office.Core
{
    public interface IRibbonExtensibility
    {
        string GetCustomUI(string RibbonID);
    }

    public interface IRibbonUI
    {
        void Invalidate();
        void InvalidateControl(string ControlID);
    }

    public interface IRibbonControl
    {
        string Id { get; }
        string Tag { get; }
        /// <summary>The window (Inspector or Explorer) the control sits in.</summary>
        object Context { get; }
    }
}

namespace Microsoft.Office.Core.InMemory
{
    using System;

    /// <summary>
    /// The ribbon side of the Office host: Invalidate and InvalidateControl tell the host, through
    /// Invalidated, which controls to read again (null: all of them).
    /// </summary>
    public class RibbonUI : IRibbonUI
    {
        public event Action<string> Invalidated;

        public void Invalidate() { Invalidated?.Invoke(null); }

        public void InvalidateControl(string ControlID) { Invalidated?.Invoke(ControlID); }
    }

    /// <summary>
    /// A ribbon control as Office passes it to the callbacks: its id and tag from the ribbon XML
    /// and the window it sits in.
    /// </summary>
    public class RibbonControl : IRibbonControl
    {
        public RibbonControl(string id, string tag, object context)
        {
            Id = id;
            Tag = tag;
            Context = context;
        }

        public string Id { get; }
        public string Tag { get; }
        public object Context { get; }
    }
}
