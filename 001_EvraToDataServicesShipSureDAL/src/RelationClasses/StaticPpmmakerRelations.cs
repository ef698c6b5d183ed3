using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Ppmmaker. </summary>
	public class PpmmakerRelations
	{
		/// <summary>CTor</summary>
		public PpmmakerRelations()
		{
		}

		/// <summary>Gets all relations of the PpmmakerEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each property call builds a fresh relation, so the returned list holds new objects
			// that a caller may change without affecting other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The order of this list follows the property order: the 1:n relations where this
			// maker is the primary-key side come first, then the single m:1 relation to Country.
			toReturn.Add(this.CatalogHeaderEntityUsingCatMaker);
			toReturn.Add(this.EntCatalogHeaderEntityUsingEchMaker);
			toReturn.Add(this.PartEntityUsingCmpId);
			toReturn.Add(this.MakerRelationEntityUsingCmpParent);
			// MakerRelation links to a maker twice, through CmpParent and through CmpChild, so it
			// needs two separate relations with distinct names, "MakerRelations" and
			// "MakerRelations1".
			toReturn.Add(this.MakerRelationEntityUsingCmpChild);
			toReturn.Add(this.PMSLibraryComponentEntityUsingPtrManufacturerId);
			toReturn.Add(this.ENTPURCHPARTICULAREntityUsingEppManufacturerId);
			toReturn.Add(this.MakerLinkEntityUsingPpmmaker);
			toReturn.Add(this.VesInventoryEntityUsingCmpId);
			toReturn.Add(this.VesparticularEntityUsingPtrManufacturerId);
			toReturn.Add(this.VesparticularTemplateEntityUsingPtrManufacturerId);
			toReturn.Add(this.VesselTankCargoCraneEntityUsingCmpId);
			toReturn.Add(this.CountryEntityUsingCntId);
			return toReturn;
		}
		

		/// <summary>Returns a new IEntityRelation object, between PpmmakerEntity and CatalogHeaderEntity over the 1:n relation they have, using the relation between the fields: Ppmmaker.CmpId - CatalogHeader.CatMaker</summary>
		public virtual IEntityRelation CatalogHeaderEntityUsingCatMaker
		{
			get
			{
				// OneToMany with the flag set to true marks this maker as the owning side; the
				// name "CatalogHeaders" is the collection navigator that data is loaded into.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CatalogHeaders", true);
				// The primary-key field comes first in the pair: Ppmmaker.CmpId feeds
				// CatalogHeader.CatMaker.
				relation.AddEntityFieldPair(PpmmakerFields.CmpId, CatalogHeaderFields.CatMaker);
				// The true argument marks the PK side as this entity and false marks the related
				// FK entity; the FK-side call in the Country relation swaps them to match.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CatalogHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmmakerEntity and EntCatalogHeaderEntity over the 1:n relation they have, using the relation between the fields: Ppmmaker.CmpId - EntCatalogHeader.EchMaker</summary>
		public virtual IEntityRelation EntCatalogHeaderEntityUsingEchMaker
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EntCatalogHeaders", true);
				relation.AddEntityFieldPair(PpmmakerFields.CmpId, EntCatalogHeaderFields.EchMaker);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EntCatalogHeaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmmakerEntity and PartEntity over the 1:n relation they have, using the relation between the fields: Ppmmaker.CmpId - Part.CmpId</summary>
		public virtual IEntityRelation PartEntityUsingCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Parts", true);
				relation.AddEntityFieldPair(PpmmakerFields.CmpId, PartFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PartEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmmakerEntity and MakerRelationEntity over the 1:n relation they have, using the relation between the fields: Ppmmaker.CmpId - MakerRelation.CmpParent</summary>
		public virtual IEntityRelation MakerRelationEntityUsingCmpParent
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MakerRelations", true);
				// Two relations read the same key, so swapping CmpParent and CmpChild would load a
				// maker's parents as its children without any error.
				relation.AddEntityFieldPair(PpmmakerFields.CmpId, MakerRelationFields.CmpParent);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MakerRelationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmmakerEntity and MakerRelationEntity over the 1:n relation they have, using the relation between the fields: Ppmmaker.CmpId - MakerRelation.CmpChild</summary>
		public virtual IEntityRelation MakerRelationEntityUsingCmpChild
		{
			get
			{
				// "MakerRelations1" must stay distinct from "MakerRelations", because two
				// navigators on one entity cannot share a name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MakerRelations1", true);
				relation.AddEntityFieldPair(PpmmakerFields.CmpId, MakerRelationFields.CmpChild);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MakerRelationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmmakerEntity and PMSLibraryComponentEntity over the 1:n relation they have, using the relation between the fields: Ppmmaker.CmpId - PMSLibraryComponent.PtrManufacturerId</summary>
		public virtual IEntityRelation PMSLibraryComponentEntityUsingPtrManufacturerId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PMSLibraryComponents", true);
				relation.AddEntityFieldPair(PpmmakerFields.CmpId, PMSLibraryComponentFields.PtrManufacturerId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryComponentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmmakerEntity and ENTPURCHPARTICULAREntity over the 1:n relation they have, using the relation between the fields: Ppmmaker.CmpId - ENTPURCHPARTICULAR.EppManufacturerId</summary>
		public virtual IEntityRelation ENTPURCHPARTICULAREntityUsingEppManufacturerId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ENTPURCHPARTICULARs", true);
				relation.AddEntityFieldPair(PpmmakerFields.CmpId, ENTPURCHPARTICULARFields.EppManufacturerId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHPARTICULAREntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmmakerEntity and MakerLinkEntity over the 1:n relation they have, using the relation between the fields: Ppmmaker.CmpId - MakerLink.Ppmmaker</summary>
		public virtual IEntityRelation MakerLinkEntityUsingPpmmaker
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MakerLinks", true);
				// Here the FK column on MakerLink is itself named Ppmmaker; it is still paired
				// against Ppmmaker.CmpId.
				relation.AddEntityFieldPair(PpmmakerFields.CmpId, MakerLinkFields.Ppmmaker);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MakerLinkEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmmakerEntity and VesInventoryEntity over the 1:n relation they have, using the relation between the fields: Ppmmaker.CmpId - VesInventory.CmpId</summary>
		public virtual IEntityRelation VesInventoryEntityUsingCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesInventories", true);
				relation.AddEntityFieldPair(PpmmakerFields.CmpId, VesInventoryFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmmakerEntity and VesparticularEntity over the 1:n relation they have, using the relation between the fields: Ppmmaker.CmpId - Vesparticular.PtrManufacturerId</summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrManufacturerId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Vesparticulars", true);
				relation.AddEntityFieldPair(PpmmakerFields.CmpId, VesparticularFields.PtrManufacturerId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmmakerEntity and VesparticularTemplateEntity over the 1:n relation they have, using the relation between the fields: Ppmmaker.CmpId - VesparticularTemplate.PtrManufacturerId</summary>
		public virtual IEntityRelation VesparticularTemplateEntityUsingPtrManufacturerId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesparticularTemplates", true);
				relation.AddEntityFieldPair(PpmmakerFields.CmpId, VesparticularTemplateFields.PtrManufacturerId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularTemplateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmmakerEntity and VesselTankCargoCraneEntity over the 1:n relation they have, using the relation between the fields: Ppmmaker.CmpId - VesselTankCargoCrane.CmpId</summary>
		public virtual IEntityRelation VesselTankCargoCraneEntityUsingCmpId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselTankCargoCranes", true);
				relation.AddEntityFieldPair(PpmmakerFields.CmpId, VesselTankCargoCraneFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselTankCargoCraneEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmmakerEntity and CountryEntity over the m:1 relation they have, using the relation between the fields: Ppmmaker.CntId - Country.CntId</summary>
		public virtual IEntityRelation CountryEntityUsingCntId
		{
			get
			{
				// ManyToOne with the flag set to false: the maker holds the foreign key CntId, so
				// the navigator "Country" is a single reference and not a collection.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Country", false);
				// Country.CntId is the primary-key side and comes first, the reverse of the field
				// order in the 1:n relations above.
				relation.AddEntityFieldPair(CountryFields.CntId, PpmmakerFields.CntId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CountryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmmakerEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a InheritanceRelation object which represents an 1:1 sub type relation to the subtype proved as the parameter</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity which is related to this entity in an 1:1 relation as a subtype. This parameter can be used in a polymorphic way</param>
		/// <returns>Null, if the passed in entityname isn't a subtype of the selected entity OR no relation is specified between the two entity types, otherwise the IEntityRelation which represents this relation</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so every name yields null; callers must handle null for
			// any input, including null itself.
			return null;
		}

		/// <summary>Gets the relation this entity has with its supertype, if any.</summary>
		/// <returns>Null, as this entity has no supertype.</returns>
public virtual IEntityRelation GetSuperTypeRelation()
{
return null;
}}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmmakerRelations
	{
		/// <summary>
		/// One instance per relation is built when the type is first used and then shared, so a
		/// caller that changes these objects changes them for every user.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogHeaderEntityUsingCatMakerStatic = new PpmmakerRelations().CatalogHeaderEntityUsingCatMaker;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogHeaderEntityUsingEchMakerStatic = new PpmmakerRelations().EntCatalogHeaderEntityUsingEchMaker;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PartEntityUsingCmpIdStatic = new PpmmakerRelations().PartEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MakerRelationEntityUsingCmpParentStatic = new PpmmakerRelations().MakerRelationEntityUsingCmpParent;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MakerRelationEntityUsingCmpChildStatic = new PpmmakerRelations().MakerRelationEntityUsingCmpChild;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryComponentEntityUsingPtrManufacturerIdStatic = new PpmmakerRelations().PMSLibraryComponentEntityUsingPtrManufacturerId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingEppManufacturerIdStatic = new PpmmakerRelations().ENTPURCHPARTICULAREntityUsingEppManufacturerId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MakerLinkEntityUsingPpmmakerStatic = new PpmmakerRelations().MakerLinkEntityUsingPpmmaker;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryEntityUsingCmpIdStatic = new PpmmakerRelations().VesInventoryEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingPtrManufacturerIdStatic = new PpmmakerRelations().VesparticularEntityUsingPtrManufacturerId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularTemplateEntityUsingPtrManufacturerIdStatic = new PpmmakerRelations().VesparticularTemplateEntityUsingPtrManufacturerId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselTankCargoCraneEntityUsingCmpIdStatic = new PpmmakerRelations().VesselTankCargoCraneEntityUsingCmpId;
		/// <summary>
		/// Type initialisation fails if any property getter throws, for instance when the
		/// inheritance info for an entity name cannot be resolved.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCntIdStatic = new PpmmakerRelations().CountryEntityUsingCntId;

		/// <summary>CTor</summary>
		static StaticPpmmakerRelations()
		{
		}
	}
}
