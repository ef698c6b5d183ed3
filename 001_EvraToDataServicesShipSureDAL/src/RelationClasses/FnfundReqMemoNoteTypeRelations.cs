using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: FnfundReqMemoNoteType. </summary>
	public class FnfundReqMemoNoteTypeRelations
	{
		/// <summary>CTor</summary>
		public FnfundReqMemoNoteTypeRelations()
		{
		}

		/// <summary>Gets all relations of the FnfundReqMemoNoteTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A note type owns any number of memos. This single relation is the whole list.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FnfundReqMemoEntityUsingFntId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FnfundReqMemoNoteTypeEntity and FnfundReqMemoEntity over the 1:n relation they have, using the relation between the fields:
		/// FnfundReqMemoNoteType.FntId - FnfundReqMemo.FntId</summary>
		public virtual IEntityRelation FnfundReqMemoEntityUsingFntId
		{
			get
			{
				// "FnfundReqMemos" is the collection navigator on the note type. The true flag
				// puts the note type on the primary key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FnfundReqMemos", true);
				// This is the same FntId pair as in FnfundReqMemoRelations, seen from the parent
				// side.
				relation.AddEntityFieldPair(FnfundReqMemoNoteTypeFields.FntId, FnfundReqMemoFields.FntId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqMemoNoteTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FnfundReqMemoEntity", false);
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
	internal static class StaticFnfundReqMemoNoteTypeRelations
	{
		/// <summary>
		/// The relation is created once at type initialization and shared after that.
		/// </summary>
		internal static readonly IEntityRelation FnfundReqMemoEntityUsingFntIdStatic = new FnfundReqMemoNoteTypeRelations().FnfundReqMemoEntityUsingFntId;

		/// <summary>CTor</summary>
		static StaticFnfundReqMemoNoteTypeRelations()
		{
		}
	}
}
