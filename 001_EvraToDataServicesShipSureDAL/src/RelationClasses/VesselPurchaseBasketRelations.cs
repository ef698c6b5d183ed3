using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: VesselPurchaseBasket. </summary>
	public class VesselPurchaseBasketRelations
	{
		/// <summary>CTor</summary>
		public VesselPurchaseBasketRelations()
		{
		}
	
		/// <summary>Gets all relations of the VesselPurchaseBasketEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for the entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A new list each call. It contains two distinct relations to VesparticularEntity
			// (PtrId and PtrIdMain), so consumers cannot find a relation by target entity type
			// alone.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdSource);
			toReturn.Add(this.VesInventoryEntityUsingVivId);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			toReturn.Add(this.VesparticularEntityUsingPtrIdMain);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between VesselPurchaseBasketEntity and PpmAttributeLookupEntity over the n:1 relation they have, using the relation between the fields:
		/// VesselPurchaseBasket.MlaIdSource - PpmAttributeLookup.MlaId
		/// </summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdSource
		{
			get
			{
				// Many baskets can reference one PpmAttributeLookup row. The FK field on this side
				// is MlaIdSource, not MlaId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The lookup's MlaId is the PK side. The basket's MlaIdSource is the FK and is
				// passed second.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, VesselPurchaseBasketFields.MlaIdSource);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
 				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPurchaseBasketEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselPurchaseBasketEntity and VesInventoryEntity over the n:1 relation they have, using the relation between the fields:
		/// VesselPurchaseBasket.VivId - VesInventory.VivId
		/// </summary>
		public virtual IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				// Each get returns a new instance. The PK-side inheritance info is looked up by
				// entity name string, so renaming the entity requires updating this literal.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesInventory", false);
				relation.AddEntityFieldPair(VesInventoryFields.VivId, VesselPurchaseBasketFields.VivId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
 				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPurchaseBasketEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselPurchaseBasketEntity and VesparticularEntity over the n:1 relation they have, using the relation between the fields:
		/// VesselPurchaseBasket.PtrId - Vesparticular.PtrId
		/// </summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				// This first relation to Vesparticular uses the plain mapped name. The PtrIdMain
				// relation below uses "Vesparticular1".
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vesparticular", false);
				// Joins on PtrId. It is separate from the PtrIdMain join even though both target
				// Vesparticular.PtrId.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesselPurchaseBasketFields.PtrId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
 				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPurchaseBasketEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselPurchaseBasketEntity and VesparticularEntity over the n:1 relation they have, using the relation between the fields:
		/// VesselPurchaseBasket.PtrIdMain - Vesparticular.PtrId
		/// </summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrIdMain
		{
			get
			{
				// The "1" suffix keeps this mapped name different from the PtrId relation's
				// "Vesparticular". Two relations to the same entity cannot share one name.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vesparticular1", false);
				// Same PK field as above, but the FK is PtrIdMain. Only this field pair and the
				// mapped name tell the two relations apart.
				relation.AddEntityFieldPair(VesparticularFields.PtrId, VesselPurchaseBasketFields.PtrIdMain);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
 				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPurchaseBasketEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between VesselPurchaseBasketEntity and VesselEntity over the n:1 relation they have, using the relation between the fields:
		/// VesselPurchaseBasket.VesId - Vessel.VesId
		/// </summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Many baskets can reference one vessel through VesId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, VesselPurchaseBasketFields.VesId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
 				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselPurchaseBasketEntity", true);
				return relation;
			}
		}

		/// <summary>Returns an IEntityRelation object which is a subtype relation between the current entity and the passed subtype entity. If no subtype relation exists, null is returned.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes exist, so this always returns null.
			return null;
		}
	
		/// <summary>Returns an IEntityRelation object which is the supertype relation of the current entity.  If no supertype relation exists, null is returned.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this always returns null.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselPurchaseBasketRelations
	{
		/// <summary>
		/// These statics mirror the five properties one to one. Adding a relation property without
		/// a static here leaves it without a shared instance for syncing.
		/// </summary>
		internal static readonly IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceStatic = new VesselPurchaseBasketRelations().PpmAttributeLookupEntityUsingMlaIdSource;
		internal static readonly IEntityRelation VesInventoryEntityUsingVivIdStatic = new VesselPurchaseBasketRelations().VesInventoryEntityUsingVivId;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new VesselPurchaseBasketRelations().VesparticularEntityUsingPtrId;
		/// <summary>
		/// This is kept separate from the PtrId static above. Both target VesparticularEntity, and
		/// reusing one in place of the other would join the wrong column.
		/// </summary>
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdMainStatic = new VesselPurchaseBasketRelations().VesparticularEntityUsingPtrIdMain;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesselPurchaseBasketRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticVesselPurchaseBasketRelations()
		{
		}
	}
}
