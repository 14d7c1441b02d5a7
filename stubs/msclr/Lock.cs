/*
 * Stand-in for msclr::lock: takes the object's monitor when made, releases it when disposed.
 */
using System;
using System.Threading;

namespace msclr
{
    internal sealed class @lock : IDisposable
    {
        private readonly object m_object;

        internal @lock(object _object)
        {
            m_object = _object;
            Monitor.Enter(m_object);
        }

        public void Dispose()
        {
            Monitor.Exit(m_object);
        }
    }
}
