/*
 * Empty subclass of CrmProjectBase; every member it has comes from that base.
 */
namespace DorreNex.priroto.CrmObjects.Default
{
    public class CrmProject : CrmProjectBase{}
}
