// Stand-in for the maker's VFramework library, which cannot be had: the base of a request message.
using System;

namespace VFramework.Network
{
    [Serializable]
    public abstract class VRequest<T>
    {
        public abstract T Type { get; }
    }
}
