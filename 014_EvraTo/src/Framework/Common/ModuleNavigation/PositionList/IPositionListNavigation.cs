/*
 * Declares one call that opens a vessel's position, given its id and name.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.PositionList
{
    public interface IPositionListNavigation
    {
        void NavigateVesselPosition(string vesselId, string vesselName);
    }
}
