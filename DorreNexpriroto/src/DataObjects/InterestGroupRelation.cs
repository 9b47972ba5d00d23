/*
 * Links a typed source to a typed target by ids. The ids are plain ints defaulting to 0, and the
 * dates are strings.
 */
using System;
using DorreNex.priroto;
using DorreNex.priroto.F;

namespace DorreNex.priroto.DataObjects
{
    public class InterestGroupRelation
    {
        public string end_date;
        public Int32 source_id;
        public string source_type;
        public string start_date;
        public Int32 target_id;
        public string target_type;
        public Int32 type_id;
    }
}
