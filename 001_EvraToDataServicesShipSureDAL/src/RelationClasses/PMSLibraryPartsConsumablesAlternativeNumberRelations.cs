using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PMSLibraryPartsConsumablesAlternativeNumber. </summary>
	public class PMSLibraryPartsConsumablesAlternativeNumberRelations
	{
		/// <summary>All relations of the PMSLibraryPartsConsumablesAlternativeNumberEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both entries are m:1 links from this entity to its parents.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaId);
			toReturn.Add(this.PmslibraryPartsConsumableEntityUsingVivId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryPartsConsumablesAlternativeNumberEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PMSLibraryPartsConsumablesAlternativeNumber.MlaId - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaId
		{
			get
			{
				// The start flag is false because this entity sits on the foreign key side here.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The lookup's MlaId comes first as the primary key; this entity's MlaId is the
				// foreign key.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PMSLibraryPartsConsumablesAlternativeNumberFields.MlaId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryPartsConsumablesAlternativeNumberEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryPartsConsumablesAlternativeNumberEntity and PmslibraryPartsConsumableEntity over the m:1 relation they have, using the relation between the fields:
		/// PMSLibraryPartsConsumablesAlternativeNumber.VivId - PMSLibraryPartsConsumable.VivId
		/// </summary>
		public virtual IEntityRelation PmslibraryPartsConsumableEntityUsingVivId
		{
			get
			{
				// This is the reverse of the 1:n link declared from PmslibraryPartsConsumable over
				// VivId; the field pair is the same, with the PK side listed first.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PmslibraryPartsConsumable", false);
				relation.AddEntityFieldPair(PmslibraryPartsConsumableFields.VivId, PMSLibraryPartsConsumablesAlternativeNumberFields.VivId);
				// On the m:1 side the flags flip: the parent gets false and this entity gets true.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryPartsConsumablesAlternativeNumberEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object representing the relationship to a subtype. Only subtypes will return a valid reference for this method. Is empty for entities which aren't actually a subtype of another entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so null is returned whatever name is passed.
			return null;
		}

		/// <summary>Returns the IEntityRelation object representing the relationship to the supertype. </summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPMSLibraryPartsConsumablesAlternativeNumberRelations
	{
		/// <summary>
		/// Each static instance is built once on type initialization and reused internally.
		/// </summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatic = new PMSLibraryPartsConsumablesAlternativeNumberRelations().PpmAttributeLookupEntityUsingMlaId;
		internal static readonly IEntityRelation PmslibraryPartsConsumableEntityUsingVivIdStatic = new PMSLibraryPartsConsumablesAlternativeNumberRelations().PmslibraryPartsConsumableEntityUsingVivId;

		/// <summary>CTor</summary>
		static StaticPMSLibraryPartsConsumablesAlternativeNumberRelations()
		{
		}
	}
}
