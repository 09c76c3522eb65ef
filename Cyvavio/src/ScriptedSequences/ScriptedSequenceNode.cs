namespace ScriptedSequences
{
    /// <summary>
    /// A node of a scripted sequence, looked up by its numeric id.
    /// </summary>
    public class ScriptedSequenceNode
    {
    }
}
