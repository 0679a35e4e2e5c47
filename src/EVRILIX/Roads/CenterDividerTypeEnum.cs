/*
 * Serializable enum of five center divider choices; None is the default zero value.
 */
using System;

namespace EVRILIX.Roads
{
    [Serializable]
    public enum CenterDividerTypeEnum
    {
        None,
        K_Rail,
        KRail_Blinds,
        Wire,
        Markers
    }
}
