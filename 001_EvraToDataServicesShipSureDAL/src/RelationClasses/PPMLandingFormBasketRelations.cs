using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PPMLandingFormBasket. </summary>
	public class PPMLandingFormBasketRelations
	{
		/// <summary>CTor</summary>
		public PPMLandingFormBasketRelations()
		{
		}

		/// <summary>Gets all relations of the PPMLandingFormBasketEntity as a list of IEntityRelation objects.</summary>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds fresh relation objects through the property getters, so callers can
			// change the returned list or its relations without affecting other callers or the
			// cached instances in StaticPPMLandingFormBasketRelations.
			var relations = new List<IEntityRelation>();
			// The four lookup relations all join PpmAttributeLookup.MlaId but differ in their
			// aliases: Reason, Source, Status and Uisource. Those distinct names let more than one
			// of them appear in the same query without the joins clashing.
			relations.Add(PpmAttributeLookupEntityUsingMlaIdReason);
			relations.Add(PpmAttributeLookupEntityUsingMlaIdSource);
			relations.Add(PpmAttributeLookupEntityUsingMlaIdStatus);
			relations.Add(PpmAttributeLookupEntityUsingMlaIdUisource);
			// The remaining relations are many-to-one from the basket's foreign key fields. A
			// basket whose key field is null has no related row through that relation.
			relations.Add(PpmInventoryLocationEntityUsingPilId);
			relations.Add(PPMLandingFormItemEntityUsingLfiId);
			relations.Add(VesselEntityUsingVesId);
			return relations;
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormBasketEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormBasket.MlaIdReason - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdReason
		{
			get
			{
				// The final false marks this relation as not going from the primary-key side. The
				// basket holds MlaIdReason as the foreign key and the lookup is the PK side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookupReason", false);
				// The PK-side field comes first and the FK-side field second. Swapping them would
				// reverse the join direction the relation type expects.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormBasketFields.MlaIdReason);
				// The PK side passes false and the FK side passes true to GetInheritanceInfo.
				// These flags must stay paired this way in every m:1 relation here.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormBasketEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormBasketEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormBasket.MlaIdSource - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdSource
		{
			get
			{
				// The alias "PpmAttributeLookupSource" must stay distinct from the other three
				// lookup aliases, because all four join to the same lookup table.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookupSource", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormBasketFields.MlaIdSource);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormBasketEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormBasketEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormBasket.MlaIdStatus - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatus
		{
			get
			{
				// The alias here is "PpmAttributeLookupStatus". PPMLandingFormDetailRelations uses
				// "PpmAttributeLookup" for its own status relation, so the two entities name the
				// same kind of join differently.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookupStatus", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormBasketFields.MlaIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormBasketEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormBasketEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormBasket.MlaIdUisource - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdUisource
		{
			get
			{
				// The "Uisource" spelling is used in both the alias and the field name, and the
				// two must match the names defined elsewhere in the data layer.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookupUisource", false);
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMLandingFormBasketFields.MlaIdUisource);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormBasketEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormBasketEntity and PpmInventoryLocationEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormBasket.PilId - PpmInventoryLocation.PilId
		/// </summary>
		public virtual IEntityRelation PpmInventoryLocationEntityUsingPilId
		{
			get
			{
				// Only one inventory location can be tied to a basket, through PilId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmInventoryLocation", false);
				relation.AddEntityFieldPair(PpmInventoryLocationFields.PilId, PPMLandingFormBasketFields.PilId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmInventoryLocationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormBasketEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormBasketEntity and PPMLandingFormItemEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormBasket.LfiId - PPMLandingFormItem.LfiId
		/// </summary>
		public virtual IEntityRelation PPMLandingFormItemEntityUsingLfiId
		{
			get
			{
				// This runs opposite to the detail-to-item relation: here the basket holds LfiId
				// and points to a single landing item.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PPMLandingFormItem", false);
				relation.AddEntityFieldPair(PPMLandingFormItemFields.LfiId, PPMLandingFormBasketFields.LfiId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormItemEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormBasketEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMLandingFormBasketEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMLandingFormBasket.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The alias "Vessel" is also used by PPMLandingFormDetailRelations. That is fine
				// because each alias is scoped to its own entity's navigators.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMLandingFormBasketFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMLandingFormBasketEntity", true);
				return relation;
			}
		}

		/// <summary>Gets all relations for the this entity inthis assembly, which represent navigators whose source is this entity as a sub type.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to get the hierarchy relations for. In this entity assembly it's always "PPMLandingFormBasketEntity", but in inheriting ones it can be something different.</param>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// no subtype relations
			return null;
		}

		/// <summary>Gets all relations for this entity in this assembly, which represent navigators whose source is this entity as the super type. This method is only usefull in inheriting entity relation factories, where a super type in an entity inheritance and in the current entity overwrites this method.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// no supertype relation
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMLandingFormBasketRelations
	{
		/// <summary>
		/// These instances are built once, when the static class is first used, and are then
		/// shared. Callers of these fields must not change them, unlike the fresh objects returned
		/// by the instance getters.
		/// </summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdReasonStatic = new PPMLandingFormBasketRelations().PpmAttributeLookupEntityUsingMlaIdReason;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceStatic = new PPMLandingFormBasketRelations().PpmAttributeLookupEntityUsingMlaIdSource;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatusStatic = new PPMLandingFormBasketRelations().PpmAttributeLookupEntityUsingMlaIdStatus;
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdUisourceStatic = new PPMLandingFormBasketRelations().PpmAttributeLookupEntityUsingMlaIdUisource;
		internal static readonly IEntityRelation PpmInventoryLocationEntityUsingPilIdStatic = new PPMLandingFormBasketRelations().PpmInventoryLocationEntityUsingPilId;
		internal static readonly IEntityRelation PPMLandingFormItemEntityUsingLfiIdStatic = new PPMLandingFormBasketRelations().PPMLandingFormItemEntityUsingLfiId;
		/// <summary>
		/// Every relation listed in GetAllRelations has a matching static field here. When a
		/// relation is added to the class, it needs both a list entry and a static field.
		/// </summary>
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PPMLandingFormBasketRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPPMLandingFormBasketRelations()
		{
		}
	}
}
