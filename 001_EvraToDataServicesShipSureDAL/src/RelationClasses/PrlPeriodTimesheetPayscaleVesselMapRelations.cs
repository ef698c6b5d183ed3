namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

	/// <summary>
	/// Implements the relations factory for the entity: PrlPeriodTimesheetPayscaleVesselMap. 
	/// </summary>
	public partial class PrlPeriodTimesheetPayscaleVesselMapRelations
	{
		/// <summary>Returns all IEntityRelation objects, which specify a hierarchical relationship between the entity represented by this class and another entity. (1:1 or 1:m). The returned IEntityRelation objects don't specify a relation between the entity represented by this class and a subtype of this entity.</summary>
		/// <returns>A list with all hierarchical IEntityRelation objects</returns>
		/// <remarks>Used by DataAccessAdapter to eager fetch entity collections</remarks>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Both relations are many-to-one, tying each map row to one pay-scale item name and
			// one vessel.
			toReturn.Add(this.CrewPayScaleItemNameEntityUsingPsnId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}


		/// <summary>Gets the EntityRelation object that maps a foreign key relationship between the entity representing this type (PrlPeriodTimesheetPayscaleVesselMapEntity) and the entity representing the type CrewPayScaleItemNameEntity, with the entity on the 'one' side being CrewPayScaleItemNameEntity, and the entity on the 'many' side being PrlPeriodTimesheetPayscaleVesselMapEntity</summary>
		/// <returns>An EntityRelation object</returns>
		public virtual IEntityRelation CrewPayScaleItemNameEntityUsingPsnId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewPayScaleItemName", false);
				// PsnId on the item name is the primary key side; the map row's PsnId is the
				// foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPayScaleItemNameFields.PsnId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlPeriodTimesheetPayscaleVesselMapFields.PsnId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPayScaleItemNameEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodTimesheetPayscaleVesselMapEntity", true);
				return relation;
			}
		}


		/// <summary>Gets the EntityRelation object that maps a foreign key relationship between the entity representing this type (PrlPeriodTimesheetPayscaleVesselMapEntity) and the entity representing the type VesselEntity, with the entity on the 'one' side being VesselEntity, and the entity on the 'many' side being PrlPeriodTimesheetPayscaleVesselMapEntity</summary>
		/// <returns>An EntityRelation object</returns>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// VesId on the vessel is the primary key side; the map row's VesId is the foreign
				// key, so many rows may name the same vessel.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlPeriodTimesheetPayscaleVesselMapFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodTimesheetPayscaleVesselMapEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between this entity and a related entity in a subType targetted hierarchy, if the passed in subTypeEntityName has a subType relation defined for it. If there is no such relation, the method will return null. Otherwise it will return an IEntityRelation instance.</summary>
		/// <returns>IEntityRelation instance if the passed in subTypeEntityName parameter has a subtype relationship defined with this entity, otherwise null</returns>
		/// <remarks>Should only be called in the context of a sub-type graph</remarks>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity has no subtypes, so null is always returned.
			return null;
		}
		
		/// <summary>Returns a new IEntityRelation object, between this entity and the supertype entity defined for it. If this entity doesn't have a supertype, the method will return null. Otherwise it returns an instance of the IEntityRelation implementation.</summary>
		/// <returns>IEntityRelation implementation linking this entity with its supertype, otherwise null</returns>
		/// <remarks>Should only be called in the context of a sub-type graph</remarks>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// This entity has no supertype, so null is always returned.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlPeriodTimesheetPayscaleVesselMapRelations
	{
		/// <summary>
		/// Each static field is built once on first use of this class and shared during syncing.
		/// </summary>
		internal static readonly IEntityRelation CrewPayScaleItemNameEntityUsingPsnIdStatic = new PrlPeriodTimesheetPayscaleVesselMapRelations().CrewPayScaleItemNameEntityUsingPsnId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new PrlPeriodTimesheetPayscaleVesselMapRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPrlPeriodTimesheetPayscaleVesselMapRelations()
		{
		}
	}
}
