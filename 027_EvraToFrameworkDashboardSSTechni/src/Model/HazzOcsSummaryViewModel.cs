/*
 * Adds nothing to BaseSummaryViewModel. Being internal, it is usable only inside this assembly.
 */
namespace EvraTo.Framework.Dashboard.SSTechnicalManager.Model
{
    internal class HazzOcsSummaryViewModel : BaseSummaryViewModel
    {
    }
}
