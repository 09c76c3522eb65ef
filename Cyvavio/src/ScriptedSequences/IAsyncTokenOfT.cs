/*
 * Extends the async token with a result value and a typed readiness callback.
 */
using System;
namespace ScriptedSequences
{
    public interface IAsyncToken<T> : IAsyncToken
    {
        T Value { get; }
        void Ready(Action<IAsyncToken<T>> callback);
    }
}
