/*
 * Builds LLBLGen EntityField2 objects for the columns of the paged crew-list-by-fleet result, one
 * static property per column. Each getter passes a single member of
 * ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex to EntityFieldFactory.Create and casts the
 * result to EntityField2, so the enum member alone picks the column. Nothing is cached and no
 * state is shared between properties, and any property can be read at any time in any order. A
 * field is produced only when a caller reads one of these properties, for example to build a
 * predicate, sort or projection over the result.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    
    /// <summary>Field Creation Class for entity ProcSsftpGetCrewListByFleetIdPagedResultEntity</summary>
    public class ProcSsftpGetCrewListByFleetIdPagedResultFields
    {
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.SvlId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId
        {
            // The cast is a direct cast, not 'as'. If the factory returned some other type for
            // this index, reading the property would throw InvalidCastException instead of
            // returning null. Every getter below uses this same shape.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.SvlId);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.VesId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
        {
            // Only the index member passed here decides the column, so renaming the property
            // changes nothing in a query. Passing a different index member would still compile but
            // would quietly target a different column.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.VesId);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.SvlSafeManning field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlSafeManning
        {
            // The property is static and has no backing field, so every access runs the getter
            // again. Code that reads it inside a loop calls the factory once per iteration.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.SvlSafeManning);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.SetId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
        {
            // SetId is its own index member, separate from RelieverSetId further down. The two
            // differ only in the enum member they pass.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.SetId);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.VesName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesName
        {
            // The getter does not check the index value itself. It returns whatever the factory
            // builds for VesName.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.VesName);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.OnboardCrewId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardCrewId
        {
            // The OnboardCrew and Reliever properties mirror each other by name but map to
            // separate index members. Using one in place of its counterpart compiles and filters
            // or sorts on the other group's column.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.OnboardCrewId);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.OnboardCrewForename field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardCrewForename
        {
            // There is no null handling here. The result depends entirely on what
            // EntityFieldFactory.Create returns for this index member.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.OnboardCrewForename);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.OnboardCrewMiddleName field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardCrewMiddleName
        {
            // OnboardCrewMiddleName has no Reliever counterpart in this class. The Reliever name
            // properties stop at forename and surname.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.OnboardCrewMiddleName);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.OnboardCrewSurname field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardCrewSurname
        {
            // The surname field is built independently of the forename and middle-name fields. A
            // query that combines the name parts needs to read each property separately.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.OnboardCrewSurname);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.IsRelieverNotRequired field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRelieverNotRequired
        {
            // This class holds no type information. Whatever data type an Is-prefixed field has
            // comes from the factory's definition for its index member, not from anything written
            // here.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsRelieverNotRequired);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.RelieverSetId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverSetId
        {
            // RelieverSetId is a different column from SetId. A maintainer joining or comparing
            // the two must read both properties.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverSetId);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.RelieverCrewId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverCrewId
        {
            // The Reliever identifier is exposed separately from OnboardCrewId. Reading one never
            // returns the other, because each getter passes its own index member.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverCrewId);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.RelieverCrewForename field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverCrewForename
        {
            // Each name property triggers its own factory call. Showing a reliever's full name
            // therefore takes two reads, this one and RelieverCrewSurname.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverCrewForename);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.RelieverCrewSurname field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverCrewSurname
        {
            // The getter pattern is the same as for the onboard surname. Only the enum member
            // differs.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverCrewSurname);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.OnboardCrewNationality field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardCrewNationality
        {
            // The order of properties in this class has no effect, because each getter resolves
            // its field by enum member, not by position. This onboard property sits among the
            // Reliever ones with no consequence.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.OnboardCrewNationality);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.RelieverCrewEmploymentType field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverCrewEmploymentType
        {
            // The matching onboard property, OnboardCrewEmploymentType, appears much further down.
            // The two are unrelated apart from their names.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverCrewEmploymentType);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.VtyDesc field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VtyDesc
        {
            // VtyDesc is passed through unchanged. The name is used exactly as the index enum
            // spells it.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.VtyDesc);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.SetStartDate field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetStartDate
        {
            // Start and end dates are separate properties. A date-range condition needs both
            // reads, and each read makes its own factory call.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.SetStartDate);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.SetEndDate field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetEndDate
        {
            // SetEndDate resolves through its own index member. It is not derived from
            // SetStartDate or SetExtension.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.SetEndDate);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.SetExtension field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetExtension
        {
            // SetExtension and ExtensionUnit are separate columns here. Any pairing of the two
            // happens in the caller, not in this class.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.SetExtension);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.ExtensionUnit field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExtensionUnit
        {
            // ExtensionUnit is created by the same factory call shape as every other property. No
            // unit conversion happens here.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.ExtensionUnit);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.SetComment field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetComment
        {
            // SetComment is produced like any other field. Any length or content limits belong to
            // the factory's definition, not to this getter.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.SetComment);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.CssShortDesc field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CssShortDesc
        {
            // CssShortDesc and CssDescription are two distinct index members. Picking the wrong
            // one compiles and returns the other text column.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.CssShortDesc);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.CssDescription field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CssDescription
        {
            // CssDescription has no dependency on CssShortDesc. The two can be read in either
            // order.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.CssDescription);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.RnkId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
        {
            // RnkId, RnkShortCode and RnkSequenceNumber each map to their own index member. No
            // field is computed from another.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RnkId);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.RnkShortCode field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkShortCode
        {
            // RnkShortCode is built the same way as RnkId, through a separate factory call.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RnkShortCode);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.RnkSequenceNumber field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkSequenceNumber
        {
            // Sorting by RnkSequenceNumber means passing this property's field to the sort. The
            // class itself applies no ordering.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RnkSequenceNumber);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.DepShortcode field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DepShortcode
        {
            // The property name DepShortcode, with a lowercase c, is used exactly as it stands. C#
            // is case-sensitive, so it must match the enum member's spelling exactly.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.DepShortcode);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.RelieverCrewNationality field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverCrewNationality
        {
            // This is the Reliever counterpart of OnboardCrewNationality, which appears earlier in
            // the class.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverCrewNationality);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.CcaIsOfficer field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaIsOfficer
        {
            // CcaIsOfficer is passed through as is, and its type is set by the factory for this
            // index.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.CcaIsOfficer);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.IsUserTpa field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsUserTpa
        {
            // IsUserTpa, IsOnboardCrewTpa and IsRelieverTpa are three separate index members. No
            // property combines them.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsUserTpa);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.IsOnboardCrewTpa field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOnboardCrewTpa
        {
            // The onboard Tpa flag is read independently of the user and reliever flags.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsOnboardCrewTpa);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.IsRelieverTpa field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRelieverTpa
        {
            // The reliever Tpa flag follows the same single factory call as the other two.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsRelieverTpa);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.CrewContractDetailId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewContractDetailId
        {
            // CrewContractDetailId is separate from RelieverContractDetailId further down. Each
            // one names its own index member.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.CrewContractDetailId);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.IsOnBoardPermanentContract field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOnBoardPermanentContract
        {
            // The spelling here is 'OnBoard' with a capital B, while neighbouring names use
            // 'Onboard'. Names must be typed exactly as they stand, because C# is case-sensitive.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsOnBoardPermanentContract);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.IsOnboardCrewContractExpired field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOnboardCrewContractExpired
        {
            // Contract-expiry flags exist for both groups. This one passes the onboard index
            // member, and IsRelieverCrewContractExpired passes the reliever one.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsOnboardCrewContractExpired);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.PlanningStatusId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningStatusId
        {
            // PlanningStatusId is exposed as a raw field. This class attaches no meaning to the
            // status values it holds.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.PlanningStatusId);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.Loistatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Loistatus
        {
            // The name Loistatus is used exactly as the index enum spells it.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.Loistatus);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.CrewRequirementId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewRequirementId
        {
            // CrewRequirementId and CrewRequirementStatus are two independent factory calls.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.CrewRequirementId);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.CrewRequirementStatus field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewRequirementStatus
        {
            // The status field is built without reference to CrewRequirementId.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.CrewRequirementStatus);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.IsRecruitmentRequirementCritical field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRecruitmentRequirementCritical
        {
            // IsRecruitmentRequirementCritical follows the same getter shape as the other flags in
            // this class.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsRecruitmentRequirementCritical);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.RecruitmentIdCount field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecruitmentIdCount
        {
            // RecruitmentIdCount is a column in its own right. No counting happens in this class.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RecruitmentIdCount);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.IsPlannedRecordFromEndorsedCandidates field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPlannedRecordFromEndorsedCandidates
        {
            // The flag is passed through like the others, and its value comes from the result row,
            // not from code here.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsPlannedRecordFromEndorsedCandidates);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.BerthPlannedCount field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BerthPlannedCount
        {
            // BerthPlannedCount, like RecruitmentIdCount, is read directly. It is not summed from
            // any other property.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.BerthPlannedCount);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.RelieverStartDate field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverStartDate
        {
            // The reliever start and end dates are separate from SetStartDate and SetEndDate. A
            // range on reliever dates needs these two properties.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverStartDate);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.RelieverEndDate field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverEndDate
        {
            // RelieverEndDate is resolved by its own index member and is not derived from
            // RelieverStartDate.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverEndDate);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.RelieverContractDetailId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverContractDetailId
        {
            // RelieverContractDetailId is the reliever counterpart of CrewContractDetailId.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverContractDetailId);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.RelieverWageScaleDesc field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverWageScaleDesc
        {
            // The wage-scale, pay-scale rank and seniority-year properties each pass a distinct
            // index member. Reading one does not fetch the others.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverWageScaleDesc);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.RelieverPayScaleRank field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverPayScaleRank
        {
            // RelieverPayScaleRank is separate from RnkId and RnkShortCode, because it uses a
            // different index member.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverPayScaleRank);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.RelieverSeniorityYear field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RelieverSeniorityYear
        {
            // RelieverSeniorityYear is passed through without conversion.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.RelieverSeniorityYear);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.IsRelieverWageScaleAssigned field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRelieverWageScaleAssigned
        {
            // IsRelieverWageScaleAssigned is its own column. It is not inferred from whether
            // RelieverWageScaleDesc has a value.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsRelieverWageScaleAssigned);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.IsRelieverCrewContractExpired field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRelieverCrewContractExpired
        {
            // This is the reliever counterpart of IsOnboardCrewContractExpired.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsRelieverCrewContractExpired);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.IsRelieverPermanentContract field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRelieverPermanentContract
        {
            // The spelling is 'Permanent' with no 'OnBoard' part, unlike
            // IsOnBoardPermanentContract. Both must match their enum members exactly.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsRelieverPermanentContract);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.OnboardCrewEmploymentType field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardCrewEmploymentType
        {
            // OnboardCrewEmploymentType pairs by name with RelieverCrewEmploymentType, declared
            // earlier in the class.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.OnboardCrewEmploymentType);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.AssignmentNotificationId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AssignmentNotificationId
        {
            // AssignmentNotificationId is built the same way as every other identifier property
            // here.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.AssignmentNotificationId);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.IsForwardPlanning field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsForwardPlanning
        {
            // IsForwardPlanning is independent of PlanningStatusId. The two are separate index
            // members.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsForwardPlanning);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.IsUserAccessToPlan field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsUserAccessToPlan
        {
            // IsUserAccessToPlan is a result column. This class performs no access check of its
            // own.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsUserAccessToPlan);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.IsLocmismatch field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsLocmismatch
        {
            // IsLocmismatch and IsOnBoardLocmismatch differ in both prefix and casing. Each maps
            // to its own index member.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsLocmismatch);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.IsOnBoardLocmismatch field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsOnBoardLocmismatch
        {
            // The onboard variant uses 'OnBoard' with a capital B, so it must be typed exactly.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsOnBoardLocmismatch);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.PortOn field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortOn
        {
            // PortOn and PortOff are separate properties, and each resolves its own column.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.PortOn);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.PortOff field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortOff
        {
            // PortOff is built independently of PortOn.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.PortOff);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.SignOffReason field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignOffReason
        {
            // SignOffReason is passed through, and this class applies no lookup or translation.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.SignOffReason);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.OfficeSafetyAssessmentStatusId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OfficeSafetyAssessmentStatusId
        {
            // OfficeSafetyAssessmentStatusId is exposed as a raw identifier, like the other Id
            // properties.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.OfficeSafetyAssessmentStatusId);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.IsBerthDeleted field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsBerthDeleted
        {
            // IsBerthDeleted is only a column here. This class does no filtering on it.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.IsBerthDeleted);}
        }
        
        /// <summary>Creates a new ProcSsftpGetCrewListByFleetIdPagedResultFields.VssId field instance</summary>
        public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VssId
        {
            // The class keeps no list of its properties, so adding a column takes only one more
            // getter of this shape with its own index member.
            get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpGetCrewListByFleetIdPagedResultFieldIndex.VssId);}
        }
    }
}
