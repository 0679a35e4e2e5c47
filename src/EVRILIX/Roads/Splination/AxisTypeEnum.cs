/*
 * Serializable axis enum with only X and Z members and no Y.
 */
using System;

namespace EVRILIX.Roads.Splination
{
    [Serializable]
    public enum AxisTypeEnum
    {
        X,
        Z
    }
}
