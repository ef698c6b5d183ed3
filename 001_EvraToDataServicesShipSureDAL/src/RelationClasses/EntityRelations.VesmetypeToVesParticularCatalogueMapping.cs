using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesmetypeRelations
	{
		/// <summary>
		/// Each field runs the matching property getter once, when the type is first used, and
		/// keeps that single instance for syncing. The getters themselves build a new relation on
		/// every call, so code that compares relation instances should read these fields.
		/// </summary>
		internal static readonly IEntityRelation ElbTabMetypeMapingEntityUsingMetIdStatic = new VesmetypeRelations().ElbTabMetypeMapingEntityUsingMetId;
		/// <summary>
		/// The relation is built by a throwaway VesmetypeRelations instance. The factory holds no
		/// state, so which instance builds it makes no difference.
		/// </summary>
		internal static readonly IEntityRelation MstMainEngineEntityUsingMetIdStatic = new VesmetypeRelations().MstMainEngineEntityUsingMetId;
		internal static readonly IEntityRelation VesselEntityUsingMetIdStatic = new VesmetypeRelations().VesselEntityUsingMetId;
		/// <summary>
		/// Unlike the other relations here, this one is named by PgrId, not MetId. Keep the field
		/// name in step with the property it reads if either is renamed.
		/// </summary>
		internal static readonly IEntityRelation VesselComponentEntityUsingPgrIdStatic = new VesmetypeRelations().VesselComponentEntityUsingPgrId;

		/// <summary>CTor</summary>
		static StaticVesmetypeRelations()
		{
		}
	}
		
	/// <summary>Implements the relations factory for the entity: VESModuleAssociation. </summary>
	public class VESModuleAssociationRelations
	{
		/// <summary>Creates a new array with all the relations available in the relations factory. Useful for deserializer routines and design patterns like the Visitor pattern.</summary>
		/// <returns>An array with all the relations in this relations factory</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list is built on each call, and it holds freshly created relations. Changes to
			// it never reach the cached static instances or other callers.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Items are added in the same order the relation properties are declared. If a
			// relation property is added or removed, update this list and the matching static
			// class as well.
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdAssociationType);
			return toReturn;
		}
		
		/// <summary>Returns an <see cref="EntityRelation"/> object which represents a One:Many relation between the VESModuleAssociation side and the Vessel side. Which means that multiple VESModuleAssociation objects can be related to one Vessel object.</summary>
		/// <returns>An <see cref="EntityRelation"/> object which is a One:Many relation between (subtypes of) VESModuleAssociation and (subtypes of) Vessel</returns>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The relation type is given from this entity's side: many association rows point
				// at one vessel. "Vessel" is the name of the field that maps the related entity,
				// so it must match that member on the entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// The primary-key field comes first and the foreign-key field second. Swapping
				// them would reverse the direction of the join and of the key syncing.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESModuleAssociationFields.VesId);

				// The PK and FK sides pass different flags to the inheritance lookup. Keep each
				// side's flag as it is when copying this pattern to a new relation.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESModuleAssociationEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns an <see cref="EntityRelation"/> object which represents a One:Many relation between the VESModuleAssociation side and the VesselAttributeLookup side. Which means that multiple VESModuleAssociation objects can be related to one VesselAttributeLookup object.</summary>
		/// <returns>An <see cref="EntityRelation"/> object which is a One:Many relation between (subtypes of) VESModuleAssociation and (subtypes of) VesselAttributeLookup</returns>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdAssociationType
		{
			get
			{
				// This uses the same lookup table as the vessel relation's key pattern, but joins
				// on VlkIdAssociationType. The mapped field name "VesselAttributeLookup" must stay
				// unique among this entity's relations.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESModuleAssociationFields.VlkIdAssociationType);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESModuleAssociationEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VESModuleAssociationEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation for.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Null means this entity has no subtype relation to supply. Callers must handle a null
			// result rather than expect an empty relation.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, between VESModuleAssociationEntity and the IEntity super type entity name.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Null here likewise means no supertype relation exists, so there is no inheritance
			// join to add.
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVESModuleAssociationRelations
	{
		/// <summary>
		/// These cached instances are shared by every user of the class. Treat them as read-only,
		/// because a change made through one reference would be seen by all.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VESModuleAssociationRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdAssociationTypeStatic = new VESModuleAssociationRelations().VesselAttributeLookupEntityUsingVlkIdAssociationType;

		/// <summary>CTor</summary>
		static StaticVESModuleAssociationRelations()
		{
		}
	}
		
	/// <summary>Implements the relations factory for the entity: VESModuleTreeNodeMapping. </summary>
	public class VESModuleTreeNodeMappingRelations
	{
		/// <summary>Creates a new array with all the relations available in the relations factory. Useful for deserializer routines and design patterns like the Visitor pattern.</summary>
		/// <returns>An array with all the relations in this relations factory</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Both relations in this factory point at the same lookup table through two different
			// foreign keys, VlkIdCategory and VlkIdMappingSource.
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdCategory);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdMappingSource);
			return toReturn;
		}
		
		/// <summary>Returns an <see cref="EntityRelation"/> object which represents a One:Many relation between the VESModuleTreeNodeMapping side and the VesselAttributeLookup side. Which means that multiple VESModuleTreeNodeMapping objects can be related to one VesselAttributeLookup object.</summary>
		/// <returns>An <see cref="EntityRelation"/> object which is a One:Many relation between (subtypes of) VESModuleTreeNodeMapping and (subtypes of) VesselAttributeLookup</returns>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdCategory
		{
			get
			{
				// The mapped field name is "VesselAttributeLookupCategory" rather than the table
				// name. It must differ from the MappingSource relation's name, or the two
				// navigators to the same lookup table would clash.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselAttributeLookupCategory", false);
				// The same VlkId primary key is paired with the Category foreign key here. A
				// single lookup row can therefore be the target of both relations at once.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESModuleTreeNodeMappingFields.VlkIdCategory);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESModuleTreeNodeMappingEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns an <see cref="EntityRelation"/> object which represents a One:Many relation between the VESModuleTreeNodeMapping side and the VesselAttributeLookup side. Which means that multiple VESModuleTreeNodeMapping objects can be related to one VesselAttributeLookup object.</summary>
		/// <returns>An <see cref="EntityRelation"/> object which is a One:Many relation between (subtypes of) VESModuleTreeNodeMapping and (subtypes of) VesselAttributeLookup</returns>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdMappingSource
		{
			get
			{
				// The name "VesselAttributeLookupMappingSource" keeps this second join to the same
				// lookup table apart from the Category one.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselAttributeLookupMappingSource", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VESModuleTreeNodeMappingFields.VlkIdMappingSource);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VESModuleTreeNodeMappingEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VESModuleTreeNodeMappingEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation for.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, between VESModuleTreeNodeMappingEntity and the IEntity super type entity name.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVESModuleTreeNodeMappingRelations
	{
		/// <summary>
		/// Two cached relations target the same entity. Tell them apart by name and never by target
		/// type.
		/// </summary>
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdCategoryStatic = new VESModuleTreeNodeMappingRelations().VesselAttributeLookupEntityUsingVlkIdCategory;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdMappingSourceStatic = new VESModuleTreeNodeMappingRelations().VesselAttributeLookupEntityUsingVlkIdMappingSource;

		/// <summary>CTor</summary>
		static StaticVESModuleTreeNodeMappingRelations()
		{
		}
	}
		
	/// <summary>Implements the relations factory for the entity: VesparticularAlternateDetail. </summary>
	public class VesparticularAlternateDetailRelations
	{
		/// <summary>Creates a new array with all the relations available in the relations factory. Useful for deserializer routines and design patterns like the Visitor pattern.</summary>
		/// <returns>An array with all the relations in this relations factory</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// The alternate-detail rows join to PpmAttributeLookup on MlaIdAlternativeNumber. That
			// is a different lookup table from the VesselAttributeLookup used elsewhere.
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdAlternativeNumber);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			return toReturn;
		}
		
		/// <summary>Returns an <see cref="EntityRelation"/> object which represents a One:Many relation between the VesparticularAlternateDetail side and the PpmAttributeLookup side. Which means that multiple VesparticularAlternateDetail objects can be related to one PpmAttributeLookup object.</summary>
		/// <returns>An <see cref="EntityRelation"/> object which is a One:Many relation between (subtypes of) VesparticularAlternateDetail and (subtypes of) PpmAttributeLookup</returns>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdAlternativeNumber
		{
			get
			{
				// The mapped field name "PpmAttributeLookup" reuses the target entity's name. That
				// works only while this entity has a single relation to that table.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularAlternateDetailFields.MlaIdAlternativeNumber);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularAlternateDetailEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns an <see cref="EntityRelation"/> object which represents a One:Many relation between the VesparticularAlternateDetail side and the Vesparticular side. Which means that multiple VesparticularAlternateDetail objects can be related to one Vesparticular object.</summary>
		/// <returns>An <see cref="EntityRelation"/> object which is a One:Many relation between (subtypes of) VesparticularAlternateDetail and (subtypes of) Vesparticular</returns>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vesparticular", false);
				// PtrId is the key on both sides, so the field names match while the owning
				// entities differ. Keep the Vesparticular field first, as the primary-key side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularAlternateDetailFields.PtrId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularAlternateDetailEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesparticularAlternateDetailEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation for.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, between VesparticularAlternateDetailEntity and the IEntity super type entity name.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesparticularAlternateDetailRelations
	{
		/// <summary>
		/// The field order follows the order in GetAllRelations, but nothing depends on that order.
		/// </summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdAlternativeNumberStatic = new VesparticularAlternateDetailRelations().PpmAttributeLookupEntityUsingMlaIdAlternativeNumber;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new VesparticularAlternateDetailRelations().VesparticularEntityUsingPtrId;

		/// <summary>CTor</summary>
		static StaticVesparticularAlternateDetailRelations()
		{
		}
	}
		
	/// <summary>Implements the relations factory for the entity: VesParticularAttributeDetail. </summary>
	public class VesParticularAttributeDetailRelations
	{
		/// <summary>Creates a new array with all the relations available in the relations factory. Useful for deserializer routines and design patterns like the Visitor pattern.</summary>
		/// <returns>An array with all the relations in this relations factory</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// This entity has four parent relations, to two lookup tables, the particular and the
			// vessel. Each is a separate foreign key that can be synced on its own.
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdAttribute);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdDataType);
			return toReturn;
		}
		
		/// <summary>Returns an <see cref="EntityRelation"/> object which represents a One:Many relation between the VesParticularAttributeDetail side and the PpmAttributeLookup side. Which means that multiple VesParticularAttributeDetail objects can be related to one PpmAttributeLookup object.</summary>
		/// <returns>An <see cref="EntityRelation"/> object which is a One:Many relation between (subtypes of) VesParticularAttributeDetail and (subtypes of) PpmAttributeLookup</returns>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdAttribute
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The key is MlaIdAttribute, whereas the alternate-detail relation uses
				// MlaIdAlternativeNumber. Both reach the same MlaId primary key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesParticularAttributeDetailFields.MlaIdAttribute);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularAttributeDetailEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns an <see cref="EntityRelation"/> object which represents a One:Many relation between the VesParticularAttributeDetail side and the Vesparticular side. Which means that multiple VesParticularAttributeDetail objects can be related to one Vesparticular object.</summary>
		/// <returns>An <see cref="EntityRelation"/> object which is a One:Many relation between (subtypes of) VesParticularAttributeDetail and (subtypes of) Vesparticular</returns>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesParticularAttributeDetailFields.PtrId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularAttributeDetailEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns an <see cref="EntityRelation"/> object which represents a One:Many relation between the VesParticularAttributeDetail side and the Vessel side. Which means that multiple VesParticularAttributeDetail objects can be related to one Vessel object.</summary>
		/// <returns>An <see cref="EntityRelation"/> object which is a One:Many relation between (subtypes of) VesParticularAttributeDetail and (subtypes of) Vessel</returns>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// A detail row carries both PtrId and VesId. Each relation syncs only its own key,
				// so the two can refer to different parents.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesParticularAttributeDetailFields.VesId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularAttributeDetailEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns an <see cref="EntityRelation"/> object which represents a One:Many relation between the VesParticularAttributeDetail side and the VesselAttributeLookup side. Which means that multiple VesParticularAttributeDetail objects can be related to one VesselAttributeLookup object.</summary>
		/// <returns>An <see cref="EntityRelation"/> object which is a One:Many relation between (subtypes of) VesParticularAttributeDetail and (subtypes of) VesselAttributeLookup</returns>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdDataType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselAttributeLookup", false);
				// The key is VlkIdDataType, one more use of the shared VlkId lookup key. The
				// mapped name "VesselAttributeLookup" is unique only within this entity.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesParticularAttributeDetailFields.VlkIdDataType);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularAttributeDetailEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesParticularAttributeDetailEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation for.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relation exists for this entity, so the result is null whatever the name
			// passed in.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, between VesParticularAttributeDetailEntity and the IEntity super type entity name.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesParticularAttributeDetailRelations
	{
		/// <summary>
		/// One cached instance is kept per relation property. Add a field here whenever a property
		/// is added above, so syncing can find it.
		/// </summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdAttributeStatic = new VesParticularAttributeDetailRelations().PpmAttributeLookupEntityUsingMlaIdAttribute;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new VesParticularAttributeDetailRelations().VesparticularEntityUsingPtrId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesParticularAttributeDetailRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdDataTypeStatic = new VesParticularAttributeDetailRelations().VesselAttributeLookupEntityUsingVlkIdDataType;

		/// <summary>CTor</summary>
		static StaticVesParticularAttributeDetailRelations()
		{
		}
	}
		
	/// <summary>Implements the relations factory for the entity: VesParticularCatalogueMapping. </summary>
	public class VesParticularCatalogueMappingRelations
	{
		/// <summary>Creates a new array with all the relations available in the relations factory. Useful for deserializer routines and design patterns like the Visitor pattern.</summary>
		/// <returns>An array with all the relations in this relations factory</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Like the attribute detail, this mapping points at both a particular and a vessel.
			// Its third relation joins the lookup table on VlkIdAttribute.
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselAttributeLookupEntityUsingVlkIdAttribute);
			return toReturn;
		}
		
		/// <summary>Returns an <see cref="EntityRelation"/> object which represents a One:Many relation between the VesParticularCatalogueMapping side and the Vesparticular side. Which means that multiple VesParticularCatalogueMapping objects can be related to one Vesparticular object.</summary>
		/// <returns>An <see cref="EntityRelation"/> object which is a One:Many relation between (subtypes of) VesParticularCatalogueMapping and (subtypes of) Vesparticular</returns>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.PtrId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesParticularCatalogueMappingFields.PtrId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularCatalogueMappingEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns an <see cref="EntityRelation"/> object which represents a One:Many relation between the VesParticularCatalogueMapping side and the Vessel side. Which means that multiple VesParticularCatalogueMapping objects can be related to one Vessel object.</summary>
		/// <returns>An <see cref="EntityRelation"/> object which is a One:Many relation between (subtypes of) VesParticularCatalogueMapping and (subtypes of) Vessel</returns>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesParticularCatalogueMappingFields.VesId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularCatalogueMappingEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns an <see cref="EntityRelation"/> object which represents a One:Many relation between the VesParticularCatalogueMapping side and the VesselAttributeLookup side. Which means that multiple VesParticularCatalogueMapping objects can be related to one VesselAttributeLookup object.</summary>
		/// <returns>An <see cref="EntityRelation"/> object which is a One:Many relation between (subtypes of) VesParticularCatalogueMapping and (subtypes of) VesselAttributeLookup</returns>
		public virtual IEntityRelation VesselAttributeLookupEntityUsingVlkIdAttribute
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselAttributeLookup", false);
				// The attribute column here is a VesselAttributeLookup key. In
				// VesParticularAttributeDetail the similarly named MlaIdAttribute points at
				// PpmAttributeLookup instead.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselAttributeLookupFields.VlkId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesParticularCatalogueMappingFields.VlkIdAttribute);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesParticularCatalogueMappingEntity", true);

				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between VesParticularCatalogueMappingEntity and the specified entity name.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the relation for.</param>
		/// <returns></returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, between VesParticularCatalogueMappingEntity and the IEntity super type entity name.</summary>
		/// <returns></returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesParticularCatalogueMappingRelations
	{
		/// <summary>
		/// The cached instances are built with the same getters as the public properties. The two
		/// stay the same only as long as those getters stay free of side effects.
		/// </summary>
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new VesParticularCatalogueMappingRelations().VesparticularEntityUsingPtrId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesParticularCatalogueMappingRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselAttributeLookupEntityUsingVlkIdAttributeStatic = new VesParticularCatalogueMappingRelations().VesselAttributeLookupEntityUsingVlkIdAttribute;

		/// <summary>CTor</summary>
		static StaticVesParticularCatalogueMappingRelations()
		{
		}
	}
}
