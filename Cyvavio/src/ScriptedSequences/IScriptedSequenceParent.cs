/*
 * Exposes the owning sequence, node lookup by unsigned id, and a debug name.
 */
namespace ScriptedSequences
{
    public interface IScriptedSequenceParent
    {
        ScriptedSequence GetSequence();
        ScriptedSequenceNode GetNode(uint id);
        string DebugName { get; }
    }
}
