using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultEntity
    /// </summary>
    public class ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFields
    {
        /// <summary>
        /// The SetId property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
        {
            // This class uses its own ...DetailsByPoolIdResultFieldIndex enum, so its SetId is a
            // different handle from SetId in the appraisal class.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.SetId);}
        }

        /// <summary>
        /// The CrwId property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
        {
            // CrwId is rebuilt on each read, so keep one reference when the same field goes into
            // more than one predicate.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.CrwId);}
        }

        /// <summary>
        /// The CrwPcn property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwPcn
        {
            // Here the field is named CrwPcn, while the missing-appraisal class calls it Pcn; code
            // shared across the two classes has to use both names.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.CrwPcn);}
        }

        /// <summary>
        /// The CrwFirstName property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwFirstName
        {
            // This class has first and last name but no middle name field, unlike the
            // missing-appraisal result.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.CrwFirstName);}
        }

        /// <summary>
        /// The CrwLastName property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwLastName
        {
            // The cast depends on the factory giving EntityField2 for the CrwLastName index.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.CrwLastName);}
        }

        /// <summary>
        /// The VesId property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
        {
            // VesId and VesName are shortened here, while the appraisal class spells out VesselId
            // and VesselName; the properties follow the enum names exactly.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.VesId);}
        }

        /// <summary>
        /// The VesName property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesName
        {
            // VesName is a separate field and does not come with VesId.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.VesName);}
        }

        /// <summary>
        /// The RnkId property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkId
        {
            // RnkId, RnkShortCode and RnkDescription each have their own enum entry and field
            // object.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.RnkId);}
        }

        /// <summary>
        /// The RnkShortCode property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkShortCode
        {
            // RnkShortCode is only in this result; the appraisal class has no short code field.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.RnkShortCode);}
        }

        /// <summary>
        /// The RnkDescription property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkDescription
        {
            // RnkDescription corresponds to RankDescription in the appraisal class, but the two
            // use different enum types.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.RnkDescription);}
        }

        /// <summary>
        /// The PlanToJoin property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanToJoin
        {
            // PlanToJoin and DueRelief are independent fields; nothing here relates them or checks
            // their order.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.PlanToJoin);}
        }

        /// <summary>
        /// The DueRelief property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueRelief
        {
            // DueRelief only works while its enum entry exists; a missing entry is a compile
            // error, not a run-time one.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.DueRelief);}
        }

        /// <summary>
        /// The CsaId property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CsaId
        {
            // CsaId is used as written and is rebuilt by the factory on each access.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.CsaId);}
        }

        /// <summary>
        /// The Loc property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Loc
        {
            // Loc and LocUnit are two separate fields; reading one does not bring in the other.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.Loc);}
        }

        /// <summary>
        /// The LocUnit property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocUnit
        {
            // LocUnit has its own enum entry next to Loc.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.LocUnit);}
        }

        /// <summary>
        /// The StsId property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsId
        {
            // StsId, SasId and ExtId each map to a different enum entry; a mix-up still compiles
            // but reads the wrong column.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.StsId);}
        }

        /// <summary>
        /// The SasId property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SasId
        {
            // SasId goes through the same factory cast as the other fields and fails the same way
            // if the field type changes.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.SasId);}
        }

        /// <summary>
        /// The ExtId property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExtId
        {
            // ExtId is used as written.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.ExtId);}
        }

        /// <summary>
        /// The EstReadiness property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EstReadiness
        {
            // EstReadiness gets a new field object on every read.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.EstReadiness);}
        }

        /// <summary>
        /// The MobilisedByName property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilisedByName
        {
            // MobilisedByName is separate from MobilisationAcceptedByName and
            // MobilisationManagerName, each with its own index.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.MobilisedByName);}
        }

        /// <summary>
        /// The AcceptedOn property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AcceptedOn
        {
            // AcceptedOn and ApprovedOn are two separate date fields with their own enum entries.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.AcceptedOn);}
        }

        /// <summary>
        /// The MobilisationAcceptedByName property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilisationAcceptedByName
        {
            // This name field relies on the MobilisationAcceptedByName enum entry staying in
            // place.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.MobilisationAcceptedByName);}
        }

        /// <summary>
        /// The MobilisationCellId property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilisationCellId
        {
            // MobilisationCellId and PlanningCellId are separate keys; a filter on one does not
            // limit the other.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.MobilisationCellId);}
        }

        /// <summary>
        /// The MobilisationCellDesc property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilisationCellDesc
        {
            // MobilisationCellDesc is a separate field from MobilisationCellId.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.MobilisationCellDesc);}
        }

        /// <summary>
        /// The MobilisationManagerName property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilisationManagerName
        {
            // MobilisationManagerName and PlanningManagerName each have their own enum entry.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.MobilisationManagerName);}
        }

        /// <summary>
        /// The ApprovedBy property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApprovedBy
        {
            // ApprovedBy and ApprovedOn are independent; nothing here requires one to be set when
            // the other is.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.ApprovedBy);}
        }

        /// <summary>
        /// The ApprovedOn property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ApprovedOn
        {
            // ApprovedOn is rebuilt on each read like the other fields.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.ApprovedOn);}
        }

        /// <summary>
        /// The PlanningCellId property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningCellId
        {
            // PlanningCellId mirrors MobilisationCellId but points to a different enum entry.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.PlanningCellId);}
        }

        /// <summary>
        /// The PlanningCellDesc property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningCellDesc
        {
            // PlanningCellDesc goes with PlanningCellId only by name; this class does not link the
            // two.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.PlanningCellDesc);}
        }

        /// <summary>
        /// The PlanningManagerName property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningManagerName
        {
            // The cast to EntityField2 relies on the factory result for the PlanningManagerName
            // index.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.PlanningManagerName);}
        }

        /// <summary>
        /// The MchId property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchId
        {
            // MchId and MchStatusId are separate fields; the status does not come along when MchId
            // is read.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.MchId);}
        }

        /// <summary>
        /// The MchStatusId property of the Entity ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResult<br/><br/></summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MchStatusId
        {
            // This is the last field of the details class; a new result column needs both an enum
            // entry and a matching property.
            get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(ProcSsftpCrewGetMobChecklistSummaryDetailsByPoolIdResultFieldIndex.MchStatusId);}
        }
	
    }
}
