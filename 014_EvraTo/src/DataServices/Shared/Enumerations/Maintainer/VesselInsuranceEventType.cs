/*
 * Lists five vessel insurance events, each with a readable display Name and a coded KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    public enum VesselInsuranceEventType
    {
        [EnumValueData(Name = "Insurance Details Added", KeyValue = "VGRP00000001")]
        InsuranceAdded,

        [EnumValueData(Name = "Insurance Details Updated", KeyValue = "VGRP00000002")]
        InsuranceUpdated,

        /// <summary>
        /// The Names of the removal and copy events end with a period while the added and updated
        /// ones do not, so any text built from Name keeps that punctuation.
        /// </summary>
        [EnumValueData(Name = "H&M Details Removed.", KeyValue = "VGRP00000003")]
        HnMRemoved,

        [EnumValueData(Name = "P&I Details Removed.", KeyValue = "VGRP00000004")]
        PnIRemoved,

        [EnumValueData(Name = "Insurance Details Copied.", KeyValue = "VGRP00000005")]
        InsuranceCopied,
    }
}
