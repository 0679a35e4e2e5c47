/*
 * Enum of sign placement sides, with Center as the default zero value.
 */
namespace EVRILIX.Roads
{
    public enum SignPlacementSubTypeEnum
    {
        Center,
        Left,
        Right
    }
}
