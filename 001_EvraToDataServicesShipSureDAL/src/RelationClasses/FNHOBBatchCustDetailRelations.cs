namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
    using System.Collections.Generic;
    using System.Linq;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    
    /// <summary>Implements the relations factory for the entity: FNHOBBatchCustDetail. </summary>
    public class FNHOBBatchCustDetailRelations
    {
        /// <summary>Returns all IEntityRelation objects for relations of this entity</summary>
        /// <returns>Relation objects</returns>
        public virtual List<IEntityRelation> GetAllRelations()
        {
            // This returns one 1:n relation, to the line details, followed by three m:1 relations,
            // to the status lookup, the schedule and the task batch request.
            List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNHOBBatchCustLineDetailEntityUsingBcdId);
			// The lookup link joins FnlId to FnlBatchStatus, so the relation name follows the FK
			// column name, not the PK name.
			toReturn.Add(this.FNAttributeLookupEntityUsingFnlBatchStatus);
			toReturn.Add(this.FNHOBScheduleDetailEntityUsingHbsId);
			toReturn.Add(this.FNHOBTaskBatchReqEntityUsingTbrId);
            return toReturn;
        }


		/// <summary>Returns a new IEntityRelation object, between FNHOBBatchCustDetailEntity and FNHOBBatchCustLineDetailEntity using a 1:n relation.</summary>
		public virtual IEntityRelation FNHOBBatchCustLineDetailEntityUsingBcdId {
			get
			{
				// The parent side is plural and marked true, because the line details reference
				// this entity's BcdId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FNHOBBatchCustLineDetails", true);
				// This entity's BcdId is the PK side, listed first, and the line detail's BcdId is
				// the FK side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustDetailFields.BcdId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustLineDetailFields.BcdId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustLineDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNHOBBatchCustDetailEntity and FNAttributeLookupEntity using a m:1 relation.</summary>
		public virtual IEntityRelation FNAttributeLookupEntityUsingFnlBatchStatus {
			get
			{
				// The foreign key is FnlBatchStatus, not FnlId. The pairing relies on
				// FnlBatchStatus holding FNAttributeLookup.FnlId values.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FNAttributeLookup", false);
				// FNAttributeLookup.FnlId is the PK side and this entity's FnlBatchStatus is the
				// FK side, so the two column names differ.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNAttributeLookupFields.FnlId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustDetailFields.FnlBatchStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNHOBBatchCustDetailEntity and FNHOBScheduleDetailEntity using a m:1 relation.</summary>
		public virtual IEntityRelation FNHOBScheduleDetailEntityUsingHbsId {
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FNHOBScheduleDetail", false);
				// FNHOBScheduleDetail.HbsId is the PK side, listed first, and this entity's HbsId
				// is the FK side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBScheduleDetailFields.HbsId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustDetailFields.HbsId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBScheduleDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNHOBBatchCustDetailEntity and FNHOBTaskBatchReqEntity using a m:1 relation.</summary>
		public virtual IEntityRelation FNHOBTaskBatchReqEntityUsingTbrId {
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FNHOBTaskBatchReq", false);
				// FNHOBTaskBatchReq.TbrId is the PK side, listed first, and this entity's TbrId is
				// the FK side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBTaskBatchReqFields.TbrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustDetailFields.TbrId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBTaskBatchReqEntity", false);
				// This entity is the FK side in all three m:1 relations, so it always passes true
				// here.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustDetailEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object for a subtype specified with the passed in name, which should point to a subtype of the current entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>Relation object.</returns>
		public virtual IEntityRelation GetSubTypeRelation( string subTypeEntityName)
		{
			// Always null, since this entity has no subtypes.
			return null;
		}
		
		/// <summary>Returns an IEntityRelation which represents the relation from this entity to its supertype counterpart, which should specify a supertype defined in this model.</summary>
		/// <returns>Null if not defined, otherwise an IEntityRelation instance</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype is defined, so this always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFNHOBBatchCustDetailRelations
	{
		/// <summary>
		/// Each relation is built once from its own instance and shared. The order matches the
		/// GetAllRelations list, though nothing here depends on that order.
		/// </summary>
		internal static readonly IEntityRelation FNHOBBatchCustLineDetailEntityUsingBcdIdStatic = new FNHOBBatchCustDetailRelations().FNHOBBatchCustLineDetailEntityUsingBcdId;
		internal static readonly IEntityRelation FNAttributeLookupEntityUsingFnlBatchStatusStatic = new FNHOBBatchCustDetailRelations().FNAttributeLookupEntityUsingFnlBatchStatus;
		internal static readonly IEntityRelation FNHOBScheduleDetailEntityUsingHbsIdStatic = new FNHOBBatchCustDetailRelations().FNHOBScheduleDetailEntityUsingHbsId;
		internal static readonly IEntityRelation FNHOBTaskBatchReqEntityUsingTbrIdStatic = new FNHOBBatchCustDetailRelations().FNHOBTaskBatchReqEntityUsingTbrId;

		/// <summary>CTor</summary>
		static StaticFNHOBBatchCustDetailRelations()
		{
		}
	}
}
