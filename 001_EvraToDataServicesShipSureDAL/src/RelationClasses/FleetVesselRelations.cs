using System.Collections.Generic;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: FleetVessel. </summary>
	public class FleetVesselRelations
	{

		/// <summary>Returns all IEntityRelation objects, for all relations the entity FleetVessel has</summary>
		/// <returns>List with all relations</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Order matches the property declarations below: Fleet, Vessel, then
			// VesselManagementDetail; each Add calls a getter that builds a fresh relation object.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FleetEntityUsingFltId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.VesselManagementDetailEntityUsingWelnerenId);
			return toReturn;
		}
		
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FleetVesselEntity and FleetEntity over the m:1 relation they have, using the relation between the fields:
		/// FleetVessel.FltId - Fleet.FltId</summary>
		public virtual IEntityRelation FleetEntityUsingFltId
		{
			get
			{
				// ManyToOne with the FleetVessel as FK side; "Fleet" is the field name the mapper
				// uses for the related entity, and the false flag marks this side as not holding
				// the PK.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Fleet", false);
				// The PK field comes first and the FK field second; swapping them would reverse
				// the join direction.
				relation.AddEntityFieldPair(FleetFields.FltId, FleetVesselFields.FltId);
				// The PK side is Fleet, looked up with false, while the FK side below uses true,
				// mirroring the flag passed to the EntityRelation constructor.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetVesselEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FleetVesselEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// FleetVessel.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Same shape as the Fleet relation: FleetVessel holds VesId as a foreign key to
				// Vessel.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Vessel.VesId is the PK side, FleetVessel.VesId the FK side.
				relation.AddEntityFieldPair(VesselFields.VesId, FleetVesselFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetVesselEntity", true);

				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between FleetVesselEntity and VesselManagementDetailEntity over the m:1 relation they have, using the relation between the fields:
		/// FleetVessel.WelnerenId - VesselManagementDetail.WelnerenId</summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingWelnerenId
		{
			get
			{
				// A FleetVessel row may also point at a VesselManagementDetail through WelnerenId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "VesselManagementDetail", false);
				// VesselManagementDetail.WelnerenId is the PK side, FleetVessel.WelnerenId the FK side.
				relation.AddEntityFieldPair(VesselManagementDetailFields.WelnerenId, FleetVesselFields.WelnerenId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetVesselEntity", true);

				return relation;
			}
		}
		#endregion
	
		#region Constribute valid relations from subclasses

		/// <summary>Returns the relation between the entity specified and a subtype entity. If there isn't any subtype relation, null is returned</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity</param>
		/// <returns>Relation or null</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// FleetVessel has no subtypes, so every name returns null.
			return null;
		}

		/// <summary>Returns the relation between this entity and its supertype. If there isn't any supertype relation, null is returned</summary>
		/// <returns>Relation or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// FleetVessel has no supertype, so this always returns null.
			return null;
		}
		#endregion
	}
}
