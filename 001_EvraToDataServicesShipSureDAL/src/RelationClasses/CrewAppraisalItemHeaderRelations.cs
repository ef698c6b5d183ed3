using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAppraisalItemHeader. </summary>
	public class CrewAppraisalItemHeaderRelations
	{
		/// <summary>CTor</summary>
		public CrewAppraisalItemHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAppraisalItemHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The order here is the order callers see; each Add calls a getter that builds a new
			// relation, so every call returns new, unshared objects.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewAppraisalItemDetailEntityUsingAihId);
			toReturn.Add(this.CrewAppraisalItemHeaderEntityUsingAihIdParent);
			toReturn.Add(this.CrewAppraisalItemRankEntityUsingAihId);
			toReturn.Add(this.CrewAppraisalFormMaintainerEntityUsingAfmId);
			// The self relation on AihId and AihIdParent appears twice, once from the parent side
			// as 1:n and once from the child side as m:1, and both are needed for navigation both
			// ways.
			toReturn.Add(this.CrewAppraisalItemHeaderEntityUsingAihIdAihIdParent);
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalItemHeaderEntity and CrewAppraisalItemDetailEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalItemHeader.AihId - CrewAppraisalItemDetail.AihId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalItemDetailEntityUsingAihId
		{
			get
			{
				// The name "CrewAppraisalItemDetails" is the navigator on the header side, and the
				// true flag marks the header as the primary key side of this 1:n link.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalItemDetails", true);
				relation.AddEntityFieldPair(CrewAppraisalItemHeaderFields.AihId, CrewAppraisalItemDetailFields.AihId);

				// The primary key side gets true and the foreign key side false here; in the m:1
				// getters the flags swap because the header becomes the foreign key side.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemDetailEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalItemHeaderEntity and CrewAppraisalItemHeaderEntity over the 1:n relation they have, using the relation between the fields:<br/>
		/// CrewAppraisalItemHeader.AihId - CrewAppraisalItemHeader.AihIdParent</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalItemHeaderEntityUsingAihIdParent
		{
			get
			{
				// Parent and child are the same entity, so only the field order tells them apart:
				// AihId is the primary key end and AihIdParent the foreign key end.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalItemHeaders", true);
				// Swapping these two fields would turn children into parents in every query built
				// from this relation.
				relation.AddEntityFieldPair(CrewAppraisalItemHeaderFields.AihId, CrewAppraisalItemHeaderFields.AihIdParent);

				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemHeaderEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalItemHeaderEntity and CrewAppraisalItemRankEntity over the 1:n relation they have, using the relation between the fields: CrewAppraisalItemHeader.AihId - CrewAppraisalItemRank.AihId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalItemRankEntityUsingAihId
		{
			get
			{
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewAppraisalItemRanks", true);
				relation.AddEntityFieldPair(CrewAppraisalItemHeaderFields.AihId, CrewAppraisalItemRankFields.AihId);

				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemRankEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalItemHeaderEntity and CrewAppraisalFormMaintainerEntity over the m:1 relation they have, using the relation between the fields: CrewAppraisalFormMaintainer.AfmId - CrewAppraisalItemHeader.AfmId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalFormMaintainerEntityUsingAfmId
		{
			get
			{
				// The false flag puts this header on the foreign key side, pointing at its one
				// form maintainer through AfmId.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalFormMaintainer", false);
				relation.AddEntityFieldPair(CrewAppraisalFormMaintainerFields.AfmId, CrewAppraisalItemHeaderFields.AfmId);

				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMaintainerEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemHeaderEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalItemHeaderEntity and CrewAppraisalItemHeaderEntity over the m:1 relation they have, using the relation between the fields:<br/>
		/// CrewAppraisalItemHeader.AihId - CrewAppraisalItemHeader.AihIdParent</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalItemHeaderEntityUsingAihIdAihIdParent
		{
			get
			{
				// This is the child view of the self link: navigator "CrewAppraisalItemHeader"
				// returns the parent row, while the 1:n getter above returns the children.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalItemHeader", false);
				// The field pair keeps the same order as in the 1:n getter, primary key AihId
				// first, so both relations join the same columns in the same direction.
				relation.AddEntityFieldPair(CrewAppraisalItemHeaderFields.AihId, CrewAppraisalItemHeaderFields.AihIdParent);

				// Both inheritance lookups name the same entity, and only the boolean changes
				// which end is being described.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}



	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAppraisalItemHeaderRelations
	{
		/// <summary>
		/// Two statics describe the same self-referencing column pair, one per direction, so
		/// syncing a parent-child link can pick the matching side.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalItemDetailEntityUsingAihIdStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalItemHeaderEntityUsingAihIdParentStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalItemRankEntityUsingAihIdStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalFormMaintainerEntityUsingAfmIdStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalItemHeaderEntityUsingAihIdAihIdParentStatic;

		/// <summary>CTor</summary>
		static StaticCrewAppraisalItemHeaderRelations()
		{
			// Each line uses its own new factory instance; the getters build a new relation every
			// time, so sharing one instance would give the same result.
			CrewAppraisalItemDetailEntityUsingAihIdStatic = new CrewAppraisalItemHeaderRelations().CrewAppraisalItemDetailEntityUsingAihId;
			CrewAppraisalItemHeaderEntityUsingAihIdParentStatic = new CrewAppraisalItemHeaderRelations().CrewAppraisalItemHeaderEntityUsingAihIdParent;
			CrewAppraisalItemRankEntityUsingAihIdStatic = new CrewAppraisalItemHeaderRelations().CrewAppraisalItemRankEntityUsingAihId;
			CrewAppraisalFormMaintainerEntityUsingAfmIdStatic = new CrewAppraisalItemHeaderRelations().CrewAppraisalFormMaintainerEntityUsingAfmId;
			CrewAppraisalItemHeaderEntityUsingAihIdAihIdParentStatic = new CrewAppraisalItemHeaderRelations().CrewAppraisalItemHeaderEntityUsingAihIdAihIdParent;
		}
	}
}
