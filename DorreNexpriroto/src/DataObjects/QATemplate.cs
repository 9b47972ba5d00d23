/*
 * Named template with a description, an active flag and its data kept as a raw string.
 */
using System;
using DorreNex.priroto;
using DorreNex.priroto.F;

namespace DorreNex.priroto.DataObjects
{
    public class QATemplate
    {
        public bool active;
        public string data;
        public string description;
        public Int32 id;
        public string name;
    }
}
