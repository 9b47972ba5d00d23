/*
 * Interest group type with a name, a module string and a duplex flag.
 */
using System;
using DorreNex.priroto;
using DorreNex.priroto.F;

namespace DorreNex.priroto.DataObjects
{
    public class InterestGroupType
    {
        public bool duplex;
        public Int32 id;
        public string module;
        public string name;
    }
}
