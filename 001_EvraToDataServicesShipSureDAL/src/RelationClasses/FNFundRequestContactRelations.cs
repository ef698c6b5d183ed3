using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: FNFundRequestContact. </summary>
	public class FNFundRequestContactRelations
	{
		/// <summary>CTor</summary>
		public FNFundRequestContactRelations()
		{
		}

		/// <summary>Gets all relations of the FNFundRequestContactEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A contact's only relation is to its contact type.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNFundRequestContactTypeEntityUsingFctId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between FNFundRequestContactEntity and FNFundRequestContactTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// FNFundRequestContact.FctId - FNFundRequestContactType.FctId</summary>
		public virtual IEntityRelation FNFundRequestContactTypeEntityUsingFctId
		{
			get
			{
				// Each contact maps to one contact type through FctId. This is the reverse of the
				// type's FNFundRequestContacts relation.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FNFundRequestContactType", false);
				// The primary key field FNFundRequestContactType.FctId comes first.
				relation.AddEntityFieldPair(FNFundRequestContactTypeFields.FctId, FNFundRequestContactFields.FctId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFundRequestContactTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNFundRequestContactEntity", true);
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
	internal static class StaticFNFundRequestContactRelations
	{
		/// <summary>
		/// The relation is built once when the type initializes and reused after that.
		/// </summary>
		internal static readonly IEntityRelation FNFundRequestContactTypeEntityUsingFctIdStatic = new FNFundRequestContactRelations().FNFundRequestContactTypeEntityUsingFctId;

		/// <summary>CTor</summary>
		static StaticFNFundRequestContactRelations()
		{
		}
	}
}
