/*
 * Serializable enum of collision shape choices; None comes first, so it is the default.
 */
using System;

namespace EVRILIX.Roads.Splination
{
    [Serializable]
    public enum CollisionTypeEnum
    {
        None,
        SimpleMeshTriangle,
        SimpleMeshTrapezoid,
        MeshCollision,
        BoxCollision
    }
}
