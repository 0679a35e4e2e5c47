/*
 * Serializable enum for the UV repeat axis: None, X or Y, with None as the default.
 */
using System;

namespace EVRILIX.Roads.Splination
{
    [Serializable]
    public enum RepeatUVTypeEnum
    {
        None,
        X,
        Y
    }
}
