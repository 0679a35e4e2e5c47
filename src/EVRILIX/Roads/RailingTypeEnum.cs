/*
 * Serializable enum of railing kinds, where None holds the default zero value.
 */
using System;

namespace EVRILIX.Roads
{
    [Serializable]
    public enum RailingTypeEnum
    {
        None,
        Generic1,
        Generic2,
        K_Rail,
        WBeam
    }
}
