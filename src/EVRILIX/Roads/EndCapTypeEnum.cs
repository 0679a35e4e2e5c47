/*
 * Serializable enum of end cap choices, with None as the default zero value.
 */
using System;

namespace EVRILIX.Roads
{
    [Serializable]
    public enum EndCapTypeEnum
    {
        None,
        WBeam,
        Barrels3Static,
        Barrels3Rigid,
        Barrels7Static,
        Barrels7Rigid
    }
}
