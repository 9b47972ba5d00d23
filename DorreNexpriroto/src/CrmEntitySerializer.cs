/*
 * Writes a module-to-id map into serialization data, one value per module keyed by the module's
 * name. It refuses any module other than Contacts, Accounts or Users, and any id of zero.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace DorreNex.priroto
{
    [Serializable]
    public class CrmEntitySerializer : ISerializable
    {
        public Dictionary<Module, int> Types;
        public CrmEntitySerializer()
        {
        }
        protected CrmEntitySerializer(SerializationInfo info, StreamingContext context)
        {
            throw new NotImplementedException();
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Checks run per entry, so an exception leaves earlier entries already added to info.
            // A null Types throws before anything is written.
            foreach (var module in Types)
            {
                switch(module.Key)
                {
                    case Module.Contacts:
                    case Module.Accounts:
                    case Module.Users:
                        break;
                    default:
                        throw new CrmException("Invalid CrmEntity Module");
                }

                if (module.Value == 0)
                {
                    throw new CrmException("Invalid CrmEntity Id");
                }

                info.AddValue(module.Key.ToString(), module.Value);
            }
        }
    }
}
