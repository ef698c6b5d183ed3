using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: FnfundReqMemo. </summary>
	public class FnfundReqMemoRelations
	{
		/// <summary>CTor</summary>
		public FnfundReqMemoRelations()
		{
		}

		/// <summary>Gets all relations of the FnfundReqMemoEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A memo has two parents, a note type and a request detail. Both are m:1.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FnfundReqMemoNoteTypeEntityUsingFntId);
			toReturn.Add(this.FnfundRequestDetailEntityUsingFrdId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FnfundReqMemoEntity and FnfundReqMemoNoteTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// FnfundReqMemo.FntId - FnfundReqMemoNoteType.FntId</summary>
		public virtual IEntityRelation FnfundReqMemoNoteTypeEntityUsingFntId
		{
			get
			{
				// This is the reverse of the note type's FnfundReqMemos relation, with the FK on
				// the memo side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FnfundReqMemoNoteType", false);
				// FnfundReqMemoNoteType.FntId comes first because the primary key field always
				// leads the pair.
				relation.AddEntityFieldPair(FnfundReqMemoNoteTypeFields.FntId, FnfundReqMemoFields.FntId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqMemoNoteTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqMemoEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between FnfundReqMemoEntity and FnfundRequestDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// FnfundReqMemo.FrdId - FnfundRequestDetail.FrdId</summary>
		public virtual IEntityRelation FnfundRequestDetailEntityUsingFrdId
		{
			get
			{
				// Each memo belongs to one request detail through FrdId. This matches the detail's
				// 1:n FnfundReqMemos relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FnfundRequestDetail", false);
				relation.AddEntityFieldPair(FnfundRequestDetailFields.FrdId, FnfundReqMemoFields.FrdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundRequestDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqMemoEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
	}
	
	/// <summary>
	/// Static relation class for easy access to all relations included in this factory.
	/// </summary>
	internal static class StaticFnfundReqMemoRelations
	{
		/// <summary>
		/// Each field is computed once from a throwaway factory instance and reused after that.
		/// </summary>
		internal static readonly IEntityRelation FnfundReqMemoNoteTypeEntityUsingFntIdStatic = new FnfundReqMemoRelations().FnfundReqMemoNoteTypeEntityUsingFntId;
		internal static readonly IEntityRelation FnfundRequestDetailEntityUsingFrdIdStatic = new FnfundReqMemoRelations().FnfundRequestDetailEntityUsingFrdId;

		/// <summary>CTor</summary>
		static StaticFnfundReqMemoRelations()
		{
		}
	}
}
