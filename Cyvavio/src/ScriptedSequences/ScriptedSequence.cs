namespace ScriptedSequences
{
    /// <summary>
    /// A scripted sequence, as IScriptedSequenceParent hands it out.
    /// </summary>
    public class ScriptedSequence
    {
    }
}
