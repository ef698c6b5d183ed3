///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 5.4
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwPromotionHeader. </summary>
	public class CrwPromotionHeaderRelations
	{
		/// <summary>CTor</summary>
		public CrwPromotionHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the CrwPromotionHeaderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list holds one 1:n relation to memos, followed by four m:1 relations, two of
			// which point to the crew rank table.
			var toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CrwPromotionMemoEntityUsingCprId);
			toReturn.Add(this.CrewInterviewDetailEntityUsingCriId);
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewRankEntityUsingCprPromotionRank);
			toReturn.Add(this.CrewRankEntityUsingCrwRnkId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between CrwPromotionHeaderEntity and CrwPromotionMemoEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwPromotionHeader.CprId - CrwPromotionMemo.CprId (1:n)
		/// </summary>
		public virtual IEntityRelation CrwPromotionMemoEntityUsingCprId
		{
			get	
			{
				// The header owns many memos; this pairs with the m:1 relation defined on the memo
				// class.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrwPromotionMemos", true);
				// The header's CprId is the primary key, and each memo carries CprId as its
				// foreign key.
				relation.AddEntityFieldPair(CrwPromotionHeaderFields.CprId, CrwPromotionMemoFields.CprId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwPromotionHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwPromotionMemoEntity", false);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrwPromotionHeaderEntity and CrewInterviewDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwPromotionHeader.CriId - CrewInterviewDetail.CriId (m:1)
		/// </summary>
		public virtual IEntityRelation CrewInterviewDetailEntityUsingCriId
		{
			get	
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewInterviewDetail", false);
				// CriId on the header is the foreign key into the interview details.
				relation.AddEntityFieldPair(CrewInterviewDetailFields.CriId, CrwPromotionHeaderFields.CriId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewInterviewDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwPromotionHeaderEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrwPromotionHeaderEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwPromotionHeader.CrwId - CrewPersonalDetail.CrwId (m:1)
		/// </summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			get	
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// Many promotion headers can point to one crew member through CrwId.
				relation.AddEntityFieldPair(CrewPersonalDetailFields.CrwId, CrwPromotionHeaderFields.CrwId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwPromotionHeaderEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrwPromotionHeaderEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwPromotionHeader.CprPromotionRank - CrewRank.RnkId (m:1)
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingCprPromotionRank
		{
			get	
			{
				// This relation joins CprPromotionRank, the rank being promoted to, and uses the
				// navigator "CrewRank".
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank", false);
				// CrewRank.RnkId is paired with CprPromotionRank, not with CrwRnkId; the field
				// name is the only thing that separates the two rank joins.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrwPromotionHeaderFields.CprPromotionRank);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwPromotionHeaderEntity", true);
				return relation;
			}
		}


		/// <summary>Returns a new IEntityRelation object, between CrwPromotionHeaderEntity and CrewRankEntity over the m:1 relation they have, using the relation between the fields:
		/// CrwPromotionHeader.CrwRnkId - CrewRank.RnkId (m:1)
		/// </summary>
		public virtual IEntityRelation CrewRankEntityUsingCrwRnkId
		{
			get	
			{
				// This second join to the crew rank table needs a distinct navigator, "CrewRank_",
				// because navigator names within one entity must not collide.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewRank_", false);
				// CrwRnkId is the foreign key for this join, kept apart from the promotion rank
				// relation above.
				relation.AddEntityFieldPair(CrewRankFields.RnkId, CrwPromotionHeaderFields.CrwRnkId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwPromotionHeaderEntity", true);
				return relation;
			}
		}

		#endregion
	
		#region Custom Relations
		// __LLBLGENPRO_USER_CODE_REGION_START CustomRelations
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion		

		/// <summary>Returns a new IEntityRelation object, based on the passed in sub type enum value.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to return the relation for.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes are defined, so any name yields null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns a new IEntityRelation instance which represents the relation from a subtype to a supertype.</summary>
		/// <returns>IEntityRelation instance if subtype/supertype relations are defined for the entity, otherwise null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-usable internally for code generation.</summary>
	internal static class StaticCrwPromotionHeaderRelations
	{
		/// <summary>
		/// Each static field is built once, when the class is first used, and is then shared.
		/// </summary>
		internal static readonly IEntityRelation CrwPromotionMemoEntityUsingCprIdStatic = new CrwPromotionHeaderRelations().CrwPromotionMemoEntityUsingCprId;
		internal static readonly IEntityRelation CrewInterviewDetailEntityUsingCriIdStatic = new CrwPromotionHeaderRelations().CrewInterviewDetailEntityUsingCriId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrwPromotionHeaderRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CrewRankEntityUsingCprPromotionRankStatic = new CrwPromotionHeaderRelations().CrewRankEntityUsingCprPromotionRank;
		internal static readonly IEntityRelation CrewRankEntityUsingCrwRnkIdStatic = new CrwPromotionHeaderRelations().CrewRankEntityUsingCrwRnkId;

		/// <summary>CTor</summary>
		static StaticCrwPromotionHeaderRelations()
		{
		}
	}
}
