using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// These enums holds all the possible values for ODS Annexure.
    /// </summary>
    public enum ODSAnnexure
    {
        /// <summary>
        /// The display name is shortened to "Annex", while the member name spells out Annexure.
        /// </summary>
        [EnumValueData(Name = "Annex II", KeyValue = "GLAS00000077")]
        AnnexureII,
        [EnumValueData(Name = "Annex III", KeyValue = "GLAS00000078")]
        AnnexureIII
    }

}
