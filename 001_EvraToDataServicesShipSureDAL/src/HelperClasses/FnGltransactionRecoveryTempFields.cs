using System;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity FNGLTransactionRecoveryTempEntity and its subtypes. 
    /// </summary>
    public class FnGltransactionRecoveryTempFields
    {
        /// <summary> Creates a new EntityField2 instance which targets the AccId field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 AccId
        {
            // Each read creates a new EntityField2 from FnGltransactionRecoveryTempFieldIndex, so
            // changes made for one query do not carry into another.
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.AccId);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the AuoShortCode field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 AuoShortCode
        {
            // The index member given to the factory sets the mapped column, and the property name
            // has no effect on it. A property and its enum member must be renamed together.
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.AuoShortCode);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the CurId field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 CurId
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.CurId);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the DateEntered field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 DateEntered
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.DateEntered);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrAmountBase field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrAmountBase
        {
            // GlrAmountBase and GlrAmountCurr are built from two separate index members. An
            // expression that uses both refers to two distinct columns.
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrAmountBase);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrAmountCurr field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrAmountCurr
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrAmountCurr);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrAuxGen1 field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrAuxGen1
        {
            // GlrAuxGen1, GlrAuxGen2 and GlrAuxGen3 each have their own index member. Copying one
            // property to make another needs the enum member changed too, or both properties will
            // point at the same column.
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrAuxGen1);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrAuxGen2 field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrAuxGen2
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrAuxGen2);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrAuxGen3 field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrAuxGen3
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrAuxGen3);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrAuxVessel field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrAuxVessel
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrAuxVessel);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrClaims field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrClaims
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrClaims);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrCreatedBy field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrCreatedBy
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrCreatedBy);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrCreatedOn field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrCreatedOn
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrCreatedOn);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrId field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrId
        {
            // GlrId is created the same way as the other fields. A new instance comes back on
            // every read.
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrId);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrNationality field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrNationality
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrNationality);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrPoaccType field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrPoaccType
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrPoaccType);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrRank field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrRank
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrRank);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrRecoverFromCmpId field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrRecoverFromCmpId
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrRecoverFromCmpId);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrRecoveryType field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrRecoveryType
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrRecoveryType);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrSeasonal field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrSeasonal
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrSeasonal);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrText field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrText
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrText);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrUpdatedBy field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrUpdatedBy
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrUpdatedBy);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrUpdatedOn field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrUpdatedOn
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrUpdatedOn);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrVatable field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrVatable
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrVatable);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GlrVessel field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GlrVessel
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GlrVessel);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GltHfmc1 field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GltHfmc1
        {
            // GltHfmc1 and GltHfmc3 are the only Hfmc fields declared in this class. Each one maps
            // through its own index member.
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GltHfmc1);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GltHfmc3 field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GltHfmc3
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GltHfmc3);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GltId field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GltId
        {
            // This GltId belongs to FnGltransactionRecoveryTempFieldIndex. It is separate from the
            // GltId in FnGlsplitDetailsTempFields, even though the name is the same.
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.GltId);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the InvdetailRowguid field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 InvdetailRowguid
        {
            // InvdetailRowguid has its own index member and is separate from any Rowguid field.
            get { return (EntityField2)EntityFieldFactory.Create(FnGltransactionRecoveryTempFieldIndex.InvdetailRowguid);}
        }
	}
}
