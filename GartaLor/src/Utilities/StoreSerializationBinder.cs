using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GartaLor.Utilities
{
    /// <summary>
    /// Lets the data stores' BinaryFormatter build only the types their files hold: GartaLor's own
    /// records, strings, numbers and dates, and lists and arrays of those. Any other type in a file
    /// ends its Read with a SerializationException.
    /// </summary>
    public sealed class StoreSerializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type type = Type.GetType(typeName + ", " + assemblyName, true);
            if (!IsStoreType(type))
            {
                throw new SerializationException("Type not allowed in a data file: " + typeName);
            }
            return type;
        }

        static bool IsStoreType(Type type)
        {
            if (type.IsArray)
            {
                return IsStoreType(type.GetElementType());
            }
            if (type.IsGenericType)
            {
                return type.GetGenericTypeDefinition() == typeof(List<>) && IsStoreType(type.GetGenericArguments()[0]);
            }
            return type.Assembly == typeof(StoreSerializationBinder).Assembly || type.IsPrimitive || type == typeof(string)
                || type == typeof(decimal) || type == typeof(DateTime);
        }
    }
}
