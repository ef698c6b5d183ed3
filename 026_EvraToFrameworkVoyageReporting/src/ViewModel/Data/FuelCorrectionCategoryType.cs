/*
 * Holds one fuel correction category, Ice Operation, tagged with a display Name and a coded
 * KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public enum FuelCorrectionCategoryType
    {
        [EnumValueDataAttribute(Name = "Ice Operation", KeyValue = "GLAS00000323")]
        IceOperation
    }
}
