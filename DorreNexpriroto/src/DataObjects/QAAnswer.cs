/*
 * One stored answer. Only qa_id is a plain int, so it reads 0 when unset, while the other ids stay
 * null.
 */
using System;
using DorreNex.priroto;
using DorreNex.priroto.F;

namespace DorreNex.priroto.DataObjects
{
    public class QAAnswer
    {
        public Nullable<Int32> campaign_id;
        public Nullable<Int32> contact_id;
        public string created_at;
        public string data;
        public Nullable<Int32> event_id;
        public Nullable<Int32> id;
        public Int32 qa_id;
        public string submitter;
    }
}
