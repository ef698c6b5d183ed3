using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNHOBTaskBatchReq. </summary>
	public class FNHOBTaskBatchReqRelations
	{
		/// <summary>CTor</summary>
		public FNHOBTaskBatchReqRelations()
		{
		}

		/// <summary>Gets all relations of the FNHOBTaskBatchReqEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A batch request is a parent of batch customer details through TbrId and a child of
			// both a status lookup and a schedule detail.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNHOBBatchCustDetailEntityUsingTbrId);
			toReturn.Add(this.FNAttributeLookupEntityUsingFnlBatchStatus);
			toReturn.Add(this.FNHOBScheduleDetailEntityUsingHbsId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between FNHOBTaskBatchReqEntity and FNHOBBatchCustDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// FNHOBTaskBatchReq.TbrId - FNHOBBatchCustDetail.TbrId
		/// </summary>
		public virtual IEntityRelation FNHOBBatchCustDetailEntityUsingTbrId
		{
			get
			{
				// This uses the same plural navigator name as the schedule detail relation, but
				// the key is TbrId, so the two relations are separate.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBBatchCustDetails", true);
				relation.AddEntityFieldPair(FNHOBTaskBatchReqFields.TbrId, FNHOBBatchCustDetailFields.TbrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBTaskBatchReqEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNHOBTaskBatchReqEntity and FNAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// FNHOBTaskBatchReq.FnlBatchStatus - FNAttributeLookup.FnlId
		/// </summary>
		public virtual IEntityRelation FNAttributeLookupEntityUsingFnlBatchStatus
		{
			get
			{
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNAttributeLookup", false);
				// The batch status is held as a key into FNAttributeLookup, so FnlBatchStatus is
				// paired with FnlId.
				relation.AddEntityFieldPair(FNAttributeLookupFields.FnlId, FNHOBTaskBatchReqFields.FnlBatchStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBTaskBatchReqEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNHOBTaskBatchReqEntity and FNHOBScheduleDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// FNHOBTaskBatchReq.HbsId - FNHOBScheduleDetail.HbsId
		/// </summary>
		public virtual IEntityRelation FNHOBScheduleDetailEntityUsingHbsId
		{
			get
			{
				// This mirrors FNHOBScheduleDetailRelations.FNHOBTaskBatchReqEntityUsingHbsId,
				// with the primary-key and foreign-key flags swapped.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "FNHOBScheduleDetail", false);
				relation.AddEntityFieldPair(FNHOBScheduleDetailFields.HbsId, FNHOBTaskBatchReqFields.HbsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBScheduleDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBTaskBatchReqEntity", true);
				return relation;
			}
		}
	
		/// <summary>Returns the relation object belonging to the type with name subTypeEntityName which sits on the opposite side of the relation this type (targetType)
		/// has with that type. This type has no subtype relations, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is always returned, because this entity has no subtypes.
			return null;
		}

		/// <summary>Returns the IEntityRelation object for a relation which sits one level up the inheritance hierarchy.
		/// This type has no super type, so null is returned.</summary>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticFNHOBTaskBatchReqRelations
	{
		/// <summary>
		/// These reused instances are built once, when the type is initialised.
		/// </summary>
		internal static readonly IEntityRelation FNHOBBatchCustDetailEntityUsingTbrIdStatic = new FNHOBTaskBatchReqRelations().FNHOBBatchCustDetailEntityUsingTbrId;
		internal static readonly IEntityRelation FNAttributeLookupEntityUsingFnlBatchStatusStatic = new FNHOBTaskBatchReqRelations().FNAttributeLookupEntityUsingFnlBatchStatus;
		internal static readonly IEntityRelation FNHOBScheduleDetailEntityUsingHbsIdStatic = new FNHOBTaskBatchReqRelations().FNHOBScheduleDetailEntityUsingHbsId;

		/// <summary>CTor</summary>
		static StaticFNHOBTaskBatchReqRelations()
		{
		}
	}
}
