using System;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>
    /// Field Creation Class for entity FNGLSplitDetailsTempEntity and its subtypes. 
    /// </summary>
    public class FnGlsplitDetailsTempFields
    {
        /// <summary> Creates a new EntityField2 instance which targets the GltId field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GltId
        {
            // GltId is built from FnGlsplitDetailsTempFieldIndex.
            // FnGltransactionRecoveryTempFields has its own GltId, and that one maps to a separate
            // entity.
            get { return (EntityField2)EntityFieldFactory.Create(FnGlsplitDetailsTempFieldIndex.GltId);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GsdCalcMethod field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GsdCalcMethod
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGlsplitDetailsTempFieldIndex.GsdCalcMethod);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GsdEndDate field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GsdEndDate
        {
            // GsdStartDate and GsdEndDate are created one at a time per read. A range filter that
            // uses both takes two separate field objects.
            get { return (EntityField2)EntityFieldFactory.Create(FnGlsplitDetailsTempFieldIndex.GsdEndDate);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GsdId field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GsdId
        {
            // Every access calls the factory again and returns a new EntityField2. Changes made to
            // one instance stay within the query that uses it.
            get { return (EntityField2)EntityFieldFactory.Create(FnGlsplitDetailsTempFieldIndex.GsdId);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GsdStartDate field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GsdStartDate
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGlsplitDetailsTempFieldIndex.GsdStartDate);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GsdType field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GsdType
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGlsplitDetailsTempFieldIndex.GsdType);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GsdUpdatedBy field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GsdUpdatedBy
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGlsplitDetailsTempFieldIndex.GsdUpdatedBy);}
        }
		/// <summary> Creates a new EntityField2 instance which targets the GsdUpdatedOn field of the Entity</summary>
        /// <returns>EntityField2 instance. Type of EntityField2 depends on project settings</returns>
        public static EntityField2 GsdUpdatedOn
        {
            get { return (EntityField2)EntityFieldFactory.Create(FnGlsplitDetailsTempFieldIndex.GsdUpdatedOn);}
        }
	}
}
