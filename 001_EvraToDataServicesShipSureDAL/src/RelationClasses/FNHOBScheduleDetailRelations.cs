using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FNHOBScheduleDetail. </summary>
	public class FNHOBScheduleDetailRelations
	{
		/// <summary>CTor</summary>
		public FNHOBScheduleDetailRelations()
		{
		}

		/// <summary>Gets all relations of the FNHOBScheduleDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The schedule detail is only ever a parent here, so both of its relations are
			// one-to-many and are keyed on HbsId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNHOBBatchCustDetailEntityUsingHbsId);
			toReturn.Add(this.FNHOBTaskBatchReqEntityUsingHbsId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between FNHOBScheduleDetailEntity and FNHOBBatchCustDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// FNHOBScheduleDetail.HbsId - FNHOBBatchCustDetail.HbsId
		/// </summary>
		public virtual IEntityRelation FNHOBBatchCustDetailEntityUsingHbsId
		{
			get
			{
				// The false passed for FNHOBBatchCustDetailEntity below marks batch customer
				// details as the foreign-key side of HbsId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBBatchCustDetails", true);
				relation.AddEntityFieldPair(FNHOBScheduleDetailFields.HbsId, FNHOBBatchCustDetailFields.HbsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBScheduleDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBBatchCustDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FNHOBScheduleDetailEntity and FNHOBTaskBatchReqEntity over the 1:n relation they have, using the relation between the fields:
		/// FNHOBScheduleDetail.HbsId - FNHOBTaskBatchReq.HbsId
		/// </summary>
		public virtual IEntityRelation FNHOBTaskBatchReqEntityUsingHbsId
		{
			get
			{
				// FNHOBTaskBatchReqRelations holds the matching many-to-one relation back to this
				// entity over the same HbsId pair.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBTaskBatchReqs", true);
				relation.AddEntityFieldPair(FNHOBScheduleDetailFields.HbsId, FNHOBTaskBatchReqFields.HbsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBScheduleDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBTaskBatchReqEntity", false);
				return relation;
			}
		}
	
		/// <summary>Returns the relation object belonging to the type with name subTypeEntityName which sits on the opposite side of the relation this type (targetType)
		/// has with that type. This type has no subtype relations, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null is always returned, because this entity takes part in no inheritance hierarchy.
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
	internal static class StaticFNHOBScheduleDetailRelations
	{
		/// <summary>
		/// Each static field calls its getter once, when the type is initialised, and reuses that
		/// result for syncing.
		/// </summary>
		internal static readonly IEntityRelation FNHOBBatchCustDetailEntityUsingHbsIdStatic = new FNHOBScheduleDetailRelations().FNHOBBatchCustDetailEntityUsingHbsId;
		internal static readonly IEntityRelation FNHOBTaskBatchReqEntityUsingHbsIdStatic = new FNHOBScheduleDetailRelations().FNHOBTaskBatchReqEntityUsingHbsId;

		/// <summary>CTor</summary>
		static StaticFNHOBScheduleDetailRelations()
		{
		}
	}
}
