/*
 * Names the source tables or record origins of crew data; each member pairs a display Name with a
 * KeyValue string.
 */
namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public enum CrewSourceTable
    {
        /// <summary>
        /// For the first five members the KeyValue is a short prefixed form rather than the member
        /// name, for example CRWSrvDetail for CrewServiceDetails, so a member name and its KeyValue
        /// cannot be used in place of one another.
        /// </summary>
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Crew Personal Details",KeyValue = "CRWPersonalDetails")]
        CrewPersonalDetails,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Crew Service Details", KeyValue = "CRWSrvDetail")]
        CrewServiceDetails,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Crew Next Of Kin", KeyValue = "CRWNextOfKin")]
        CrewNextOfKin,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Crew Addresses", KeyValue = "CRWAddresses")]
        CrewAddresses,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Crew Contact Details", KeyValue = "CRWContactDetails")]
        CrewContactDetails,
        /// <summary>
        /// From this member on, every KeyValue repeats the member name exactly; only
        /// SDMS_CRW_SOURCE also has a Name that differs from it.
        /// </summary>
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "SDMS Crew Source", KeyValue = "SDMS_CRW_SOURCE")]
        SDMS_CRW_SOURCE,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Contact", KeyValue = "Contact")]
        Contact,
        /// <summary>
        /// Kept apart from CrewNextOfKin by its KeyValue: CrewNOK here, CRWNextOfKin there.
        /// </summary>
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "CrewNOK", KeyValue = "CrewNOK")]
        CrewNOK,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "HSQCrewWorkingList", KeyValue = "HSQCrewWorkingList")]
        HSQCrewWorkingList,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "Recruitment", KeyValue = "Recruitment")]
        Recruitment,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "CrewChange", KeyValue = "CrewChange")]
        CrewChange,
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "CrewWageScaleHeader", KeyValue = "CrewWageScaleHeader")]
        CrewWageScaleHeader,
        /// <summary>
        /// The last of thirteen members, so its underlying integer is 12, counting from
        /// CrewPersonalDetails at 0.
        /// </summary>
        [EvraTo.DataServices.Shared.DataAttributes.EnumValueData(Name = "SET_SERVICE", KeyValue = "SET_SERVICE")]
        SET_SERVICE
    }
}
