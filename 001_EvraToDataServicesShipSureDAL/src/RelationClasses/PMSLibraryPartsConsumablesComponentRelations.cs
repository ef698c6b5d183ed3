using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PMSLibraryPartsConsumablesComponent. </summary>
	public class PMSLibraryPartsConsumablesComponentRelations
	{
		/// <summary>All relations of the PMSLibraryPartsConsumablesComponentEntity as a list of IEntityRelation objects.</summary>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both entries are m:1 links, to the library component over PtrId and to the
			// parts-consumable over VivId.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PMSLibraryComponentEntityUsingPtrId);
			toReturn.Add(this.PmslibraryPartsConsumableEntityUsingVivId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryPartsConsumablesComponentEntity and PMSLibraryComponentEntity over the m:1 relation they have, using the relation between the fields:
		/// PMSLibraryPartsConsumablesComponent.PtrId - PMSLibraryComponent.PtrId
		/// </summary>
		public virtual IEntityRelation PMSLibraryComponentEntityUsingPtrId
		{
			get
			{
				// The start flag is false because this entity holds PtrId as the foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PMSLibraryComponent", false);
				// The component's PtrId is listed first as the primary key side.
				relation.AddEntityFieldPair(PMSLibraryComponentFields.PtrId, PMSLibraryPartsConsumablesComponentFields.PtrId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryPartsConsumablesComponentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PMSLibraryPartsConsumablesComponentEntity and PmslibraryPartsConsumableEntity over the m:1 relation they have, using the relation between the fields:
		/// PMSLibraryPartsConsumablesComponent.VivId - PMSLibraryPartsConsumable.VivId
		/// </summary>
		public virtual IEntityRelation PmslibraryPartsConsumableEntityUsingVivId
		{
			get
			{
				// This is the many side of the VivId link declared as 1:n on
				// PmslibraryPartsConsumable.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PmslibraryPartsConsumable", false);
				relation.AddEntityFieldPair(PmslibraryPartsConsumableFields.VivId, PMSLibraryPartsConsumablesComponentFields.VivId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryPartsConsumablesComponentEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object representing the relationship to a subtype. Only subtypes will return a valid reference for this method. Is empty for entities which aren't actually a subtype of another entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype exists, so null is always returned.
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
	internal static class StaticPMSLibraryPartsConsumablesComponentRelations
	{
		/// <summary>
		/// Built once at type initialization and reused internally.
		/// </summary>
		internal static readonly IEntityRelation PMSLibraryComponentEntityUsingPtrIdStatic = new PMSLibraryPartsConsumablesComponentRelations().PMSLibraryComponentEntityUsingPtrId;
		internal static readonly IEntityRelation PmslibraryPartsConsumableEntityUsingVivIdStatic = new PMSLibraryPartsConsumablesComponentRelations().PmslibraryPartsConsumableEntityUsingVivId;

		/// <summary>CTor</summary>
		static StaticPMSLibraryPartsConsumablesComponentRelations()
		{
		}
	}
}
