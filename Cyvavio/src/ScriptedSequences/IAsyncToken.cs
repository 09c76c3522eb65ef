/*
 * Describes a pending operation that reports readiness, success or an error, and can be aborted.
 */
using System;
namespace ScriptedSequences
{
    public interface IAsyncToken
    {
        event Action OnAbort;
        bool Success { get; }
        Exception Error { get; }
        bool IsReady { get; }
        void Abort();
    }
}
