///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 6.1
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PPMWorkOrderBlockedInventoryDetail. </summary>
	public partial class PPMWorkOrderBlockedInventoryDetailRelations
	{
		/// <summary>Returns all IEntityRelation objects, which build the relation with the rest of the elements in the graph of objects in which this type resides. This method is used by the DataAccessAdapter to perform the recursive delete action.</summary>
		/// <returns>List with all relations the type has with the rest of the objects in the object graph.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The order here is the order in which the adapter visits related entities during a
			// recursive delete. All four relations point from this entity to a parent (m:1). The
			// list is built fresh on each call, so a caller may change it without affecting later
			// calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PpmAttributeLookupEntityUsingMlaIdStatus);
			toReturn.Add(this.PPMWorkOrderBlockDetailEntityUsingWbdId);
			toReturn.Add(this.VesInventoryEntityUsingVivId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}
		
		#region Class Property Declarations




		/// <summary>Returns a new IEntityRelation object, between PPMWorkOrderBlockedInventoryDetailEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMWorkOrderBlockedInventoryDetail.MlaIdStatus - PpmAttributeLookup.MlaId</summary>
		public virtual IEntityRelation PpmAttributeLookupEntityUsingMlaIdStatus
		{
			get
			{
				// The string is the name of the field mapped onto the related entity. The false
				// flag marks this side as not the primary key side, because this entity holds the
				// foreign key.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The PK field comes first and the FK field second, whichever side this class is
				// on. Swapping them turns the join around.
				relation.AddEntityFieldPair(PpmAttributeLookupFields.MlaId, PPMWorkOrderBlockedInventoryDetailFields.MlaIdStatus);
				// The PK side is looked up with false and the FK side with true. This matches the
				// entity that holds the foreign key on each side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockedInventoryDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMWorkOrderBlockedInventoryDetailEntity and PPMWorkOrderBlockDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMWorkOrderBlockedInventoryDetail.WbdId - PPMWorkOrderBlockedDetail.WbdId</summary>
		public virtual IEntityRelation PPMWorkOrderBlockDetailEntityUsingWbdId
		{
			get
			{
				// The field name here is PPMWorkOrderBlockedDetail, while the related entity type
				// is PPMWorkOrderBlockDetailEntity. Code that looks up the related entity by field
				// name must use this exact string.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PPMWorkOrderBlockedDetail", false);
				// This pairs on WbdId. The PK side uses PPMWorkOrderBlockDetailFields.
				relation.AddEntityFieldPair(PPMWorkOrderBlockDetailFields.WbdId, PPMWorkOrderBlockedInventoryDetailFields.WbdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockedInventoryDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMWorkOrderBlockedInventoryDetailEntity and VesInventoryEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMWorkOrderBlockedInventoryDetail.VivId - VesInventory.VivId</summary>
		public virtual IEntityRelation VesInventoryEntityUsingVivId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesInventory", false);
				relation.AddEntityFieldPair(VesInventoryFields.VivId, PPMWorkOrderBlockedInventoryDetailFields.VivId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInventoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockedInventoryDetailEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PPMWorkOrderBlockedInventoryDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// PPMWorkOrderBlockedInventoryDetail.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// The field name "Vessel" has to be unique among this entity's relation names. A
				// duplicate would make two navigators share one name.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(VesselFields.VesId, PPMWorkOrderBlockedInventoryDetailFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMWorkOrderBlockedInventoryDetailEntity", true);
				return relation;
			}
		}

		#endregion

		/// <summary>Gets a Subtype IEntityRelation (= supertype relation) for the subType with the name specified. </summary>
		/// <param name="subTypeEntityName">Name of the subtype entity for which we want the subtype relation.</param>
		/// <returns>the subtype IEntityRelation or null in case of failure</returns>
		/// <remarks>This method is only usefull in construction of SelfServicing queries.</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes. The argument is ignored.
			return null;
		}
		
		/// <summary>Gets a supertype IEntityRelation (= subtype relation) for this type if this type is a typed-entity subtype in an inheritance structure. If this type is not
		/// a subtype or no relation info is available, it returns null</summary>
		/// <returns>the supertype IEntityRelation or null in case of failure</returns>
		/// <remarks>This method is only usefull in construction of SelfServicing queries.</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity is not a subtype of another entity.
			return null;
		}
	}
}
