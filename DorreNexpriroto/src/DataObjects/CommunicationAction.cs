/*
 * Plain data holder for one communication action with no behaviour. Its ids are nullable ints that
 * stay null until set, while times are kept as unparsed strings.
 */
using System;
using DorreNex.priroto;
using DorreNex.priroto.F;

namespace DorreNex.priroto.DataObjects
{
    public class CommunicationAction
    {
        public Nullable<Int32> account_id;
        public Nullable<Int32> campaign_id;
        public Nullable<Int32> contact_id;
        public string created_at;
        public Nullable<Int32> creator_id;
        public string end_time;
        public Nullable<Int32> id;
        public string info;
        public string result;
        public string source;
        public string start_time;
        public string type;
    }
}
