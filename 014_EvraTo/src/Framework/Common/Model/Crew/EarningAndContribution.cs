/*
 * Pairs a pay scale number with an optional decimal pay scale value.
 */
namespace EvraTo.Framework.Common.Model.Crew;

public class EarningAndContribution
{
    public string PayScaleNo { get; set; }
    public decimal? PayScaleValue { get; set; }
}
