/*
 * Serializable enum naming three axes, X, Y and Z, in that order.
 */
using System;

namespace EVRILIX.Roads
{
    [Serializable]
    public enum AxisTypeEnum
    {
        X,
        Y,
        Z
    }
}
