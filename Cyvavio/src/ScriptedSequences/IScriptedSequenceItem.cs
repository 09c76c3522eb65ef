/*
 * Marks a scripted sequence item, exposing only a debug name string.
 */
namespace ScriptedSequences
{
    public interface IScriptedSequenceItem
    {
        string DebugName { get; }
    }
}
