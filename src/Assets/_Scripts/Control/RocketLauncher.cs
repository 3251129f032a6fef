/*
 * Lists the phases a rocket launcher can be in.
 */
using UnityEngine;

namespace DragonRescue3D
{
    public enum RocketState
    {
        Dormant,
        Positioning,
        Firing,
    }
}
