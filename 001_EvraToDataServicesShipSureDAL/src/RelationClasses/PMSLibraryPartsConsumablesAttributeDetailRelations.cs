using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PMSLibraryPartsConsumablesAttributeDetail. </summary>
	public class PMSLibraryPartsConsumablesAttributeDetailRelations
	{
		/// <summary>All relations of the PMSLibraryPartsConsumablesAttributeDetailEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both relations point from this entity to a parent, each built anew per call.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdAttribute);
			toReturn.Add(this.PmslibraryPartsConsumableEntityUsingVivId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryPartsConsumablesAttributeDetailEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PMSLibraryPartsConsumablesAttributeDetail.MlaIdAttribute - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdAttribute
		{
			get
			{
				// The link uses MlaIdAttribute on this side, while the lookup key is MlaId, so the
				// field pair must name both explicitly.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PMSLibraryPartsConsumablesAttributeDetailFields.MlaIdAttribute);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryPartsConsumablesAttributeDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryPartsConsumablesAttributeDetailEntity and PmslibraryPartsConsumableEntity over the m:1 relation they have, using the relation between the fields:
		/// PMSLibraryPartsConsumablesAttributeDetail.VivId - PMSLibraryPartsConsumable.VivId
		/// </summary>
		public virtual IEntityRelation PmslibraryPartsConsumableEntityUsingVivId
		{
			get
			{
				// This mirrors the 1:n relation from PmslibraryPartsConsumable over VivId, seen
				// from the many side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PmslibraryPartsConsumable", false);
				relation.AddEntityFieldPair(PmslibraryPartsConsumableFields.VivId, PMSLibraryPartsConsumablesAttributeDetailFields.VivId);
				// The parent's inheritance info is fetched with false and this entity's with true,
				// matching the m:1 direction.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryPartsConsumablesAttributeDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object representing the relationship to a subtype. Only subtypes will return a valid reference for this method. Is empty for entities which aren't actually a subtype of another entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for any name since this entity has no subtypes.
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
	internal static class StaticPMSLibraryPartsConsumablesAttributeDetailRelations
	{
		/// <summary>
		/// These instances are created once and shared for internal syncing; the public properties
		/// return new objects each time.
		/// </summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdAttributeStatic = new PMSLibraryPartsConsumablesAttributeDetailRelations().PpmAttributeLookupEntityUsingMlaIdAttribute;
		internal static readonly IEntityRelation PmslibraryPartsConsumableEntityUsingVivIdStatic = new PMSLibraryPartsConsumablesAttributeDetailRelations().PmslibraryPartsConsumableEntityUsingVivId;

		/// <summary>CTor</summary>
		static StaticPMSLibraryPartsConsumablesAttributeDetailRelations()
		{
		}
	}
}
