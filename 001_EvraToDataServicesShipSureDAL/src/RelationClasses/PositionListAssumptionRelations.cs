namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PositionListAssumption. </summary>
	public class PositionListAssumptionRelations
	{
		/// <summary>CTor</summary>
		public PositionListAssumptionRelations()
		{
		}
		
		/// <summary>Gets all relations of the PositionListAssumptionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() 
		{
			// A new list on each call, holding the port relation first and then the vessel
			// relation.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PortEntityUsingPrtId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PositionListAssumptionEntity and PortEntity over the m:1 relation they have, using the relation between the fields: PositionListAssumption.PrtId - Port.PrtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingPrtId
		{
			get
			{
				// Holds the foreign key to the port, so the flag is false and the port is the
				// primary key side.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Port", false);
				// Port.PrtId comes first as the primary key side, then this entity's PrtId as the
				// foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PortFields.PrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PositionListAssumptionFields.PrtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PositionListAssumptionEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PositionListAssumptionEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: PositionListAssumption.VesId - Vessel.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Built anew on each read, like the port relation; the shared copy is in the
				// static class below.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Vessel.VesId is the primary key side and this entity's VesId the foreign key.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PositionListAssumptionFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PositionListAssumptionEntity", true);
				return relation;
			}
		}
		#endregion

		/// <summary>Gets a list of all the relations in this factory for which subtypes are defined for this. If a subtype is passed which isn't in the list, null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation of the subtype for the passed name, or null if it couldn't be found</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes, so null for any name.
			return null;
		}

		/// <summary>Gets the inheritance relation for the subtype of PositionListAssumptionEntity</summary>
		/// <returns>IEntityRelation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// No supertype, so always null.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPositionListAssumptionRelations
	{
		/// <summary>
		/// Made once when the class is first used and shared from then on; the factory built here
		/// is thrown away.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingPrtIdStatic = new PositionListAssumptionRelations().PortEntityUsingPrtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new PositionListAssumptionRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticPositionListAssumptionRelations()
		{
		}
	}
}
