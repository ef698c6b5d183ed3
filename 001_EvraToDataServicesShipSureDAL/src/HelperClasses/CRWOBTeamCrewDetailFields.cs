using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Field Creation Class for entity CRWOBTeamCrewDetailEntity</summary>
    public class CRWOBTeamCrewDetailFields
    {
        #region Class Property Declarations
        /// <summary>Returns a new IEntityField2 object for the CrwId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamCrewDetailFieldIndex.CrwId);}}

        /// <summary>Returns a new IEntityField2 object for the CrwIdTp field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwIdTp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamCrewDetailFieldIndex.CrwIdTp);}}

        /// <summary>Returns a new IEntityField2 object for the CtdId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CtdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamCrewDetailFieldIndex.CtdId);}}

        /// <summary>Returns a new IEntityField2 object for the CthId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CthId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamCrewDetailFieldIndex.CthId);}}

        /// <summary>Returns a new IEntityField2 object for the Rowguid field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamCrewDetailFieldIndex.Rowguid);}}

        /// <summary>Returns a new IEntityField2 object for the SetId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamCrewDetailFieldIndex.SetId);}}

        /// <summary>Returns a new IEntityField2 object for the TcdActive field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcdActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamCrewDetailFieldIndex.TcdActive);}}

        /// <summary>Returns a new IEntityField2 object for the TcdCreatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcdCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamCrewDetailFieldIndex.TcdCreatedBy);}}

        /// <summary>Returns a new IEntityField2 object for the TcdCreatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcdCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamCrewDetailFieldIndex.TcdCreatedOn);}}

        /// <summary>Returns a new IEntityField2 object for the TcdDescription field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcdDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamCrewDetailFieldIndex.TcdDescription);}}

        /// <summary>Returns a new IEntityField2 object for the TcdId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamCrewDetailFieldIndex.TcdId);}}

        /// <summary>Returns a new IEntityField2 object for the TcdUpdatedBy field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcdUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamCrewDetailFieldIndex.TcdUpdatedBy);}}

        /// <summary>Returns a new IEntityField2 object for the TcdUpdatedOn field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TcdUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamCrewDetailFieldIndex.TcdUpdatedOn);}}

        /// <summary>Returns a new IEntityField2 object for the VesId field.</summary>
        public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(CRWOBTeamCrewDetailFieldIndex.VesId);}}
        #endregion
    }
}
