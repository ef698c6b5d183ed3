using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
#pragma warning disable 1591

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PmslibraryPartsConsumable. </summary>
	public class PmslibraryPartsConsumableRelations
	{
		/// <summary>All relations of the PmslibraryPartsConsumableEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list is built fresh on every call, and each property below also returns a new
			// relation, so callers may alter what they get without touching shared state.
			var toReturn = new List<IEntityRelation>();

			// The first four entries are the 1:n sides keyed on VivId, with this entity on the
			// primary-key side; the rest point from this entity to a parent.
			toReturn.Add(this.PMSLibraryPartsConsumablesAlternativeNumberEntityUsingVivId);
			toReturn.Add(this.PMSLibraryPartsConsumablesAttributeDetailEntityUsingVivId);
			toReturn.Add(this.PMSLibraryPartsConsumablesComponentEntityUsingVivId);
			toReturn.Add(this.PMSLibraryScheduleTaskPartsConsumableEntityUsingVivId);
			toReturn.Add(this.PartEntityUsingParId);
			toReturn.Add(this.CompanyEntityUsingCmpIdRentedFrom);
			toReturn.Add(this.EnvironmentCategoryEntityUsingEncIdGasType);
			toReturn.Add(this.DangerousGoodsLookupEntityUsingDglId);
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdType);
		
			return toReturn;
		}


		/// <summary>Returns a new IEntityRelation object, between PmslibraryPartsConsumableEntity and PMSLibraryPartsConsumablesAlternativeNumberEntity over the 1:n relation they have, using the relation between the fields:
		/// PMSLibraryPartsConsumable.VivId - PMSLibraryPartsConsumablesAlternativeNumber.VivId
		/// </summary>
		public virtual IEntityRelation PMSLibraryPartsConsumablesAlternativeNumberEntityUsingVivId
		{
			get
			{
				// The name given here is the navigator mapped on the PK-side entity, so it must
				// match the collection property on PmslibraryPartsConsumableEntity; the third
				// argument marks that side as holding the relation's start.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryPartsConsumablesAlternativeNumbers", true);
				// The PK field comes first in every pair; swapping the order would reverse which
				// side the join treats as primary.
				relation.AddEntityFieldPair(PmslibraryPartsConsumableFields.VivId, PMSLibraryPartsConsumablesAlternativeNumberFields.VivId);
				// The boolean passed to GetInheritanceInfo is true on this entity's side and false
				// on the other, mirroring the start-entity flag in the constructor.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryPartsConsumablesAlternativeNumberEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PmslibraryPartsConsumableEntity and PMSLibraryPartsConsumablesAttributeDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// PMSLibraryPartsConsumable.VivId - PMSLibraryPartsConsumablesAttributeDetail.VivId
		/// </summary>
		public virtual IEntityRelation PMSLibraryPartsConsumablesAttributeDetailEntityUsingVivId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryPartsConsumablesAttributeDetails", true);
				relation.AddEntityFieldPair(PmslibraryPartsConsumableFields.VivId, PMSLibraryPartsConsumablesAttributeDetailFields.VivId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryPartsConsumablesAttributeDetailEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PmslibraryPartsConsumableEntity and PMSLibraryPartsConsumablesComponentEntity over the 1:n relation they have, using the relation between the fields:
		/// PMSLibraryPartsConsumable.VivId - PMSLibraryPartsConsumablesComponent.VivId
		/// </summary>
		public virtual IEntityRelation PMSLibraryPartsConsumablesComponentEntityUsingVivId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryPartsConsumablesComponents", true);
				relation.AddEntityFieldPair(PmslibraryPartsConsumableFields.VivId, PMSLibraryPartsConsumablesComponentFields.VivId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryPartsConsumablesComponentEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PmslibraryPartsConsumableEntity and PMSLibraryScheduleTaskPartsConsumableEntity over the 1:n relation they have, using the relation between the fields:
		/// PMSLibraryPartsConsumable.VivId - PMSLibraryScheduleTaskPartsConsumable.VivId
		/// </summary>
		public virtual IEntityRelation PMSLibraryScheduleTaskPartsConsumableEntityUsingVivId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryScheduleTaskPartsConsumables", true);
				relation.AddEntityFieldPair(PmslibraryPartsConsumableFields.VivId, PMSLibraryScheduleTaskPartsConsumableFields.VivId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskPartsConsumableEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PmslibraryPartsConsumableEntity and PartEntity over the 1:1 relation they have, using the relation between the fields:
		/// PMSLibraryPartsConsumable.ParId - Part.ParId
		/// </summary>
		public virtual IEntityRelation PartEntityUsingParId
		{
			get
			{
				// Although this is 1:1, the Part side is the primary key side and this entity
				// holds ParId as the foreign key, so the start flag is false.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Part", false);
				// PartFields.ParId is listed first because Part owns the key; this entity's ParId
				// only refers to it.
				relation.AddEntityFieldPair(PartFields.ParId, PmslibraryPartsConsumableFields.ParId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PartEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PmslibraryPartsConsumableEntity and CompanyEntity over the m:1 relation they have, using the relation between the fields:
		/// PMSLibraryPartsConsumable.CmpIdRentedFrom - Company.CmpId
		/// </summary>
		public virtual IEntityRelation CompanyEntityUsingCmpIdRentedFrom
		{
			get
			{
				// CmpIdRentedFrom is a foreign key whose name differs from Company's CmpId, so the
				// pair below cannot be inferred by name and must stay explicit.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Company", false);
				relation.AddEntityFieldPair(CompanyFields.CmpId, PmslibraryPartsConsumableFields.CmpIdRentedFrom);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PmslibraryPartsConsumableEntity and EnvironmentCategoryEntity over the m:1 relation they have, using the relation between the fields:
		/// PMSLibraryPartsConsumable.EncIdGasType - EnvironmentCategory.EncId
		/// </summary>
		public virtual IEntityRelation EnvironmentCategoryEntityUsingEncIdGasType
		{
			get
			{
				// EncIdGasType references EnvironmentCategory.EncId; the field name differs from
				// the target key, as with the company link.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "EnvironmentCategory", false);
				relation.AddEntityFieldPair(EnvironmentCategoryFields.EncId, PmslibraryPartsConsumableFields.EncIdGasType);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvironmentCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PmslibraryPartsConsumableEntity and DangerousGoodsLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PMSLibraryPartsConsumable.DglId - DangerousGoodsLookup.DglId
		/// </summary>
		public virtual IEntityRelation DangerousGoodsLookupEntityUsingDglId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DangerousGoodsLookup", false);
				relation.AddEntityFieldPair(DangerousGoodsLookupFields.DglId, PmslibraryPartsConsumableFields.DglId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DangerousGoodsLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PmslibraryPartsConsumableEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PMSLibraryPartsConsumable.MlaIdType - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdType
		{
			get
			{
				// MlaIdType references PpmAttributeLookup.MlaId; other entities reach the same
				// lookup through differently named fields.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PmslibraryPartsConsumableFields.MlaIdType);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PmslibraryPartsConsumableEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the IEntityRelation object representing the relationship to a subtype. Only subtypes will return a valid reference for this method. Is empty for entities which aren't actually a subtype of another entity.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation object for</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is returned for any name, including null or
			// empty.
			return null;
		}

		/// <summary>Returns the IEntityRelation object representing the relationship to the supertype. </summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null means the entity has no supertype.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPmslibraryPartsConsumableRelations
	{
		/// <summary>
		/// Each static field is created once when the type initializes and is shared by all
		/// internal callers, unlike the fresh objects the properties return.
		/// </summary>
		internal static readonly IEntityRelation PMSLibraryPartsConsumablesAlternativeNumberEntityUsingVivIdStatic = new PmslibraryPartsConsumableRelations().PMSLibraryPartsConsumablesAlternativeNumberEntityUsingVivId;
		internal static readonly IEntityRelation PMSLibraryPartsConsumablesAttributeDetailEntityUsingVivIdStatic = new PmslibraryPartsConsumableRelations().PMSLibraryPartsConsumablesAttributeDetailEntityUsingVivId;
		internal static readonly IEntityRelation PMSLibraryPartsConsumablesComponentEntityUsingVivIdStatic = new PmslibraryPartsConsumableRelations().PMSLibraryPartsConsumablesComponentEntityUsingVivId;
		internal static readonly IEntityRelation PMSLibraryScheduleTaskPartsConsumableEntityUsingVivIdStatic = new PmslibraryPartsConsumableRelations().PMSLibraryScheduleTaskPartsConsumableEntityUsingVivId;
		internal static readonly IEntityRelation PartEntityUsingParIdStatic = new PmslibraryPartsConsumableRelations().PartEntityUsingParId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdRentedFromStatic = new PmslibraryPartsConsumableRelations().CompanyEntityUsingCmpIdRentedFrom;
		internal static readonly IEntityRelation EnvironmentCategoryEntityUsingEncIdGasTypeStatic = new PmslibraryPartsConsumableRelations().EnvironmentCategoryEntityUsingEncIdGasType;
		internal static readonly IEntityRelation DangerousGoodsLookupEntityUsingDglIdStatic = new PmslibraryPartsConsumableRelations().DangerousGoodsLookupEntityUsingDglId;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdTypeStatic = new PmslibraryPartsConsumableRelations().PpmAttributeLookupEntityUsingMlaIdType;
		
		/// <summary>CTor</summary>
		static StaticPmslibraryPartsConsumableRelations()
		{
		}
	}
}
#pragma warning restore 1591
