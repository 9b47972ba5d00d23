/*
 * Defines the search kinds, the synchronization choices and the callback type that takes search
 * result event arguments.
 */
namespace CRMOutlookAddIn.Search
{
    public enum SearchType
    {
        None = 0,
        Id = 1,
        Text = 2,
        Binding = 3,
        Hybrid = 4
    }

    public enum SynchronizeType
    {
        Synchronize = 0,
        SynchronizeWithoutContent = 1,
        DoNotSynchronize = 2
    }

    public delegate void SearchEvent(SearchResultEventArgs e);
}
