/*
 * Lists the kinds of party a crew incompatibility can be recorded against; each member carries an
 * EnumValueData display Name and a KeyValue string.
 */
using System;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum CrewIncompatibilityTypes
    {
        /// <summary>
        /// KeyValues run VSHP00000001 to VSHP00000006 in declaration order, and CrewNTBR reuses the
        /// first four of these strings, so a KeyValue alone does not identify the enum.
        /// </summary>
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Seafarer",KeyValue = "VSHP00000001")]
        Seafarer,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Superintendent/Office", KeyValue = "VSHP00000002")]
        SuperintendentOffice,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Owner",KeyValue = "VSHP00000003")]
        Owner,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Charterer", KeyValue = "VSHP00000004")]
        Charterer,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Vessel Type",KeyValue = "VSHP00000005")]
        VesselType,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Vessel",KeyValue = "VSHP00000006")]
        Vessel,
    }
}
