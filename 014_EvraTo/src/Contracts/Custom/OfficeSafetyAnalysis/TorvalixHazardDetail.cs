/*
 * Declares an empty class; its instances carry no data.
 */
namespace EvraTo.Contracts.Custom.OfficeSafetyAnalysis
{
    public class TorvalixHazardDetail
    {
    }
}
