/*
 * Serializable enum choosing railing side: Both, which is the zero default, Left or Right.
 */
using System;

namespace EVRILIX.Roads
{
    [Serializable]
    public enum RailingSubTypeEnum
    {
        Both,
        Left,
        Right
    }
}
