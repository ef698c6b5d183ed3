using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity CRWOBTeamDetailEntity</summary>
    public class CRWOBTeamDetailFields
    {
        #region Class Property Declarations
        /// <summary>Returns a new IEntityField2 object for the CtdActive field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamDetailFieldIndex.CtdActive);}}

        /// <summary>Returns a new IEntityField2 object for the CtdCreatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamDetailFieldIndex.CtdCreatedBy);}}

        /// <summary>Returns a new IEntityField2 object for the CtdCreatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamDetailFieldIndex.CtdCreatedOn);}}

        /// <summary>Returns a new IEntityField2 object for the CtdId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamDetailFieldIndex.CtdId);}}

        /// <summary>Returns a new IEntityField2 object for the CtdSequence field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdSequence { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamDetailFieldIndex.CtdSequence);}}

        /// <summary>Returns a new IEntityField2 object for the CtdUpdatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamDetailFieldIndex.CtdUpdatedBy);}}

        /// <summary>Returns a new IEntityField2 object for the CtdUpdatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamDetailFieldIndex.CtdUpdatedOn);}}

        /// <summary>Returns a new IEntityField2 object for the CthId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CthId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamDetailFieldIndex.CthId);}}

        /// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamDetailFieldIndex.Rowguid);}}

        /// <summary>Returns a new IEntityField2 object for the SvlId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SvlId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamDetailFieldIndex.SvlId);}}

        /// <summary>Returns a new IEntityField2 object for the VesId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamDetailFieldIndex.VesId);}}
        #endregion
    }
}
