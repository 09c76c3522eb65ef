/*
 * Enumerates the two possible speakers, with Aria as the default zero value.
 */
using UnityEngine;
namespace Conversations
{
    public enum Speaker
    {
        Aria,
        Cozmo
    }
}
