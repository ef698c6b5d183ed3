using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity CRWOBTeamBerthAccessEntity</summary>
    public class CRWOBTeamBerthAccessFields
    {
        #region Class Property Declarations
        /// <summary>Returns a new IEntityField2 object for the CthId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CthId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamBerthAccessFieldIndex.CthId);}}

        /// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamBerthAccessFieldIndex.Rowguid);}}

        /// <summary>Returns a new IEntityField2 object for the SvlId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamBerthAccessFieldIndex.SvlId);}}

        /// <summary>Returns a new IEntityField2 object for the TbaCreatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbaCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamBerthAccessFieldIndex.TbaCreatedBy);}}

        /// <summary>Returns a new IEntityField2 object for the TbaCreatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbaCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamBerthAccessFieldIndex.TbaCreatedOn);}}

        /// <summary>Returns a new IEntityField2 object for the TbaId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamBerthAccessFieldIndex.TbaId);}}

        /// <summary>Returns a new IEntityField2 object for the TbaIsAppraiser field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbaIsAppraiser { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamBerthAccessFieldIndex.TbaIsAppraiser);}}

        /// <summary>Returns a new IEntityField2 object for the TbaIsDeleted field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbaIsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamBerthAccessFieldIndex.TbaIsDeleted);}}

        /// <summary>Returns a new IEntityField2 object for the TbaUpdatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbaUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamBerthAccessFieldIndex.TbaUpdatedBy);}}

        /// <summary>Returns a new IEntityField2 object for the TbaUpdatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TbaUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamBerthAccessFieldIndex.TbaUpdatedOn);}}

        /// <summary>Returns a new IEntityField2 object for the TblIsApprover field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TblIsApprover { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamBerthAccessFieldIndex.TblIsApprover);}}

        /// <summary>Returns a new IEntityField2 object for the TblIsSignOff field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TblIsSignOff { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamBerthAccessFieldIndex.TblIsSignOff);}}

        /// <summary>Returns a new IEntityField2 object for the TblWkrapprover field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TblWkrapprover { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamBerthAccessFieldIndex.TblWkrapprover);}}

        /// <summary>Returns a new IEntityField2 object for the TblWkrdataAdmin field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TblWkrdataAdmin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamBerthAccessFieldIndex.TblWkrdataAdmin);}}

        /// <summary>Returns a new IEntityField2 object for the VesId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamBerthAccessFieldIndex.VesId);}}
        #endregion
    }
}
