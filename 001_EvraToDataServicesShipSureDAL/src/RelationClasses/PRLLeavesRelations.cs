namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PRLLeaves. 
	/// </summary>
	public partial class PRLLeavesRelations
	{
		/// <summary>CTor</summary>
		public PRLLeavesRelations()
		{
		}

		/// <summary>Gets all relations of the PRLLeavesEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Returns a new list per call in declaration order: crew personal detail, crew service
			// detail, cost centre, vessel. All four are m:1, so a leave row has no child
			// collections here.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.CrewServiceDetailEntityUsingSetId);
			toReturn.Add(this.PRLCostCentreEntityUsingCenId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between PRLLeavesEntity and CrewPersonalDetailEntity over the m:1 relation they have, using the relation between the fields: PRLLeaves.CrwId - CrewPersonalDetail.CrwId (m:1, N side).</summary>
		/// <remarks>Mind: When using eagerloading, recursive (self-referencing) relations are not supported and are silently ignored.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			// Each read builds a new relation; StaticPRLLeavesRelations holds the shared copies.
			get
			{
				// ManyToOne with false: many leave rows can belong to one crew member's personal
				// detail.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// CrewPersonalDetailFields.CrwId is the primary-key side and comes before this
				// entity's CrwId.
				relation.AddEntityFieldPair(DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, DataServices.ShipSure.DAL.HelperClasses.PRLLeavesFields.CrwId);
				relation.InheritanceInfoPkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLLeavesEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PRLLeavesEntity and CrewServiceDetailEntity over the m:1 relation they have, using the relation between the fields: PRLLeaves.SetId - CrewServiceDetail.SetId (m:1, N side).</summary>
		/// <remarks>Mind: When using eagerloading, recursive (self-referencing) relations are not supported and are silently ignored.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetId
		{
			// A new relation is built per read.
			get
			{
				// This links a leave row to one crew service detail record through SetId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewServiceDetail", false);
				// The service detail's SetId is listed first as the key side.
				relation.AddEntityFieldPair(DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId, DataServices.ShipSure.DAL.HelperClasses.PRLLeavesFields.SetId);
				relation.InheritanceInfoPkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLLeavesEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PRLLeavesEntity and PRLCostCentreEntity over the m:1 relation they have, using the relation between the fields: PRLLeaves.CenId - PRLCostCentre.CenId (m:1, N side).</summary>
		/// <remarks>Mind: When using eagerloading, recursive (self-referencing) relations are not supported and are silently ignored.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLCostCentreEntityUsingCenId
		{
			// A new relation is built per read.
			get
			{
				// This links a leave row to one cost centre.
				// PRLPayCenterSigningCompanyMappingRelations declares a property with the same
				// name, but it joins on that entity's CenId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLCostCentre", false);
				// PRLCostCentreFields.CenId is the primary-key side and comes first.
				relation.AddEntityFieldPair(DataServices.ShipSure.DAL.HelperClasses.PRLCostCentreFields.CenId, DataServices.ShipSure.DAL.HelperClasses.PRLLeavesFields.CenId);
				relation.InheritanceInfoPkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLCostCentreEntity", false);
				relation.InheritanceInfoFkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLLeavesEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PRLLeavesEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: PRLLeaves.VesId - Vessel.VesId (m:1, N side).</summary>
		/// <remarks>Mind: When using eagerloading, recursive (self-referencing) relations are not supported and are silently ignored.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			// A new relation is built per read.
			get
			{
				// This links a leave row to one vessel through VesId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// VesselFields.VesId is listed first as the key side, then this entity's VesId.
				relation.AddEntityFieldPair(DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, DataServices.ShipSure.DAL.HelperClasses.PRLLeavesFields.VesId);
				relation.InheritanceInfoPkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLLeavesEntity", true);
				return relation;
			}
		}
		
		#endregion

		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProvider.ISuperTypeRelation instance pointing from this subtype to its supertype, or null if this entity class doesn't have a supertype.</summary>
		/// <param name="subTypeEntityName">Name of the subtype for which the relation is for, to filter relations only for the given subtype or its supertype hierarchy</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: this entity has no supertype.
			return null;
		}
		
		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProvider.ISuperTypeRelation instance pointing from this entity to its first level subtype relations, or null if it doesn't have subtypes.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always null: this entity has no subtypes.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLLeavesRelations
	{
		/// <summary>
		/// These four fields are each built once at type initialisation and share one instance per
		/// relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new PRLLeavesRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new PRLLeavesRelations().CrewServiceDetailEntityUsingSetId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLCostCentreEntityUsingCenIdStatic = new PRLLeavesRelations().PRLCostCentreEntityUsingCenId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new PRLLeavesRelations().VesselEntityUsingVesId;

	}
}
