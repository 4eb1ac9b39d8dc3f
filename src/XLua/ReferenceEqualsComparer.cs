/*
 * Compares objects by identity: Equals uses ReferenceEquals and GetHashCode the runtime identity
 * hash, ignoring any overridden Equals or GetHashCode.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace XLua
{
    internal class ReferenceEqualsComparer : IEqualityComparer<object>
    {
        public new bool Equals(object o1, object o2)
        {
            return object.ReferenceEquals(o1, o2);
        }

        public int GetHashCode(object obj)
        {
            return RuntimeHelpers.GetHashCode(obj);
        }
    }
}
