/*
 * Label, name and value of one contract custom field, all held as strings.
 */
using DorreNex.priroto;
using DorreNex.priroto.F;

namespace DorreNex.priroto.DataObjects
{
    public class Contract2CustomField
    {
        public string fieldlabel;
        public string fieldname;
        public string fieldvalue;
    }
}
