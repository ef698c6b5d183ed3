using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: FNFundRequestContactType. </summary>
	public class FNFundRequestContactTypeRelations
	{
		/// <summary>CTor</summary>
		public FNFundRequestContactTypeRelations()
		{
		}

		/// <summary>Gets all relations of the FNFundRequestContactTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A contact type owns any number of contacts through FctId.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNFundRequestContactEntityUsingFctId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FNFundRequestContactTypeEntity and FNFundRequestContactEntity over the 1:n relation they have, using the relation between the fields:
		/// FNFundRequestContactType.FctId - FNFundRequestContact.FctId</summary>
		public virtual IEntityRelation FNFundRequestContactEntityUsingFctId
		{
			get
			{
				// "FNFundRequestContacts" is the collection navigator. The true flag puts the
				// contact type on the primary key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "FNFundRequestContacts", true);
				// This is the same FctId pair that the contact's m:1 relation uses.
				relation.AddEntityFieldPair(FNFundRequestContactTypeFields.FctId, FNFundRequestContactFields.FctId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFundRequestContactTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFundRequestContactEntity", false);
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
	internal static class StaticFNFundRequestContactTypeRelations
	{
		/// <summary>
		/// This is a single shared instance, created once at type initialization.
		/// </summary>
		internal static readonly IEntityRelation FNFundRequestContactEntityUsingFctIdStatic = new FNFundRequestContactTypeRelations().FNFundRequestContactEntityUsingFctId;

		/// <summary>CTor</summary>
		static StaticFNFundRequestContactTypeRelations()
		{
		}
	}
}
