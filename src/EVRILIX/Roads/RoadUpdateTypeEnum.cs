/*
 * Serializable enum naming which road part an update covers; Full is zero.
 */
using System;

namespace EVRILIX.Roads
{
    [Serializable]
    public enum RoadUpdateTypeEnum
    {
        Full,
        Intersection,
        Railing,
        CenterDivider,
        Bridges
    }
}
