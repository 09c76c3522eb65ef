/*
 * Adds a readiness callback typed to this interface, with no result value.
 */
using System;
namespace ScriptedSequences
{
    public interface ISimpleAsyncToken : IAsyncToken
    {
        void Ready(Action<ISimpleAsyncToken> callback);
    }
}
