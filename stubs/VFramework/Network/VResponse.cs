// Stand-in for the maker's VFramework library, which cannot be had: the base of a reply message.
using System;

namespace VFramework.Network
{
    [Serializable]
    public abstract class VResponse<T>
    {
        private string m_Error;

        /// <summary>
        /// A reply that reports success.
        /// </summary>
        protected VResponse()
        { }

        protected VResponse(string error)
        { m_Error = error; }

        public abstract T Type { get; }

        public string Error
        { get { return m_Error; } }

        public bool Succeeded
        { get { return m_Error == null; } }
    }
}
