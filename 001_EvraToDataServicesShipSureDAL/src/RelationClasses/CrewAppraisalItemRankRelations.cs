using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewAppraisalItemRank. </summary>
	public class CrewAppraisalItemRankRelations
	{
		/// <summary>CTor</summary>
		public CrewAppraisalItemRankRelations()
		{
		}

		/// <summary>Gets all relations of the CrewAppraisalItemRankEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds the two lookup links first and then the header link, and each entry
			// is a newly built relation.
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewRankEntityUsingRnkId);
			toReturn.Add(this.CrewRankCategoryEntityUsingCcaId);
			toReturn.Add(this.CrewAppraisalItemHeaderEntityUsingAihId);
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalItemRankEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields: CrewRank.RnkId - CrewAppraisalItemRank.RnkId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkId
		{
			get
			{
				// The false flag marks this rank row as the foreign key side pointing at one
				// CrewRank through RnkId.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// The primary key field of CrewRank comes first and the foreign key field second,
				// the order used by every m:1 getter in this class.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrewAppraisalItemRankFields.RnkId);

				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemRankEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalItemRankEntity and CrewRankCategoryEntity over the m:1 relation they have, using the relation between the fields: CrewRankCategory.CcaId - CrewAppraisalItemRank.CcaId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankCategoryEntityUsingCcaId
		{
			get
			{
				// This works the same way as the rank link but through CcaId, so one item rank row
				// can point at both a rank and a rank category.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRankCategory", false);
				relation.AddEntityFieldPair(CrewRankCategoryFields.CcaId, CrewAppraisalItemRankFields.CcaId);

				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemRankEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrewAppraisalItemRankEntity and CrewAppraisalItemHeaderEntity over the m:1 relation they have, using the relation between the fields: CrewAppraisalItemHeader.AihId - CrewAppraisalItemRank.AihId</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalItemHeaderEntityUsingAihId
		{
			get
			{
				// This is the m:1 mirror of the header's 1:n "CrewAppraisalItemRanks" relation,
				// and both use the AihId pair in the same order.
				global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewAppraisalItemHeader", false);
				relation.AddEntityFieldPair(CrewAppraisalItemHeaderFields.AihId, CrewAppraisalItemRankFields.AihId);

				// The header is given false here because in this relation it sits on the primary
				// key end seen from the rank side.
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemHeaderEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalItemRankEntity", true);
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
	internal static class StaticCrewAppraisalItemRankRelations
	{
		/// <summary>
		/// These statics are built once when the class is first used and are shared by all threads,
		/// so callers must not change them.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankCategoryEntityUsingCcaIdStatic;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalItemHeaderEntityUsingAihIdStatic;

		/// <summary>CTor</summary>
		static StaticCrewAppraisalItemRankRelations()
		{
			CrewRankEntityUsingRnkIdStatic = new CrewAppraisalItemRankRelations().CrewRankEntityUsingRnkId;
			CrewRankCategoryEntityUsingCcaIdStatic = new CrewAppraisalItemRankRelations().CrewRankCategoryEntityUsingCcaId;
			CrewAppraisalItemHeaderEntityUsingAihIdStatic = new CrewAppraisalItemRankRelations().CrewAppraisalItemHeaderEntityUsingAihId;
		}
	}
}
