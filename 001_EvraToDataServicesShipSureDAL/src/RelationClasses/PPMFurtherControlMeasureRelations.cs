namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PPMFurtherControlMeasure. 
	/// </summary>
	public class PPMFurtherControlMeasureRelations
	{
		/// <summary>CTor</summary>
		public PPMFurtherControlMeasureRelations()
		{
		}
	
		/// <summary>Gets all relations of the PPMFurtherControlMeasureEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both m:1 links are added, the hazard one before the vessel one; a new list is made
			// on each call.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PPMRiskHazardEntityUsingPrzId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PPMFurtherControlMeasureEntity and PPMRiskHazardEntity over the m:1 relation they have, using the relation between the fields: PPMFurtherControlMeasure.PrzId - PPMRiskHazard.PrzId (m:1).</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRiskHazardEntityUsingPrzId
		{
			get
			{
				// "PPMRiskHazard" is the mapped field name on this entity; false means this end is
				// not the primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PPMRiskHazard", false);
				// PK field (PPMRiskHazard.PrzId) first, FK field on this entity second.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMRiskHazardFields.PrzId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMFurtherControlMeasureFields.PrzId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMRiskHazardEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMFurtherControlMeasureEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PPMFurtherControlMeasureEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: PPMFurtherControlMeasure.VesId - Vessel.VesId (m:1).</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// "Vessel" is the mapped field name; the link is independent of the hazard link
				// and joins on VesId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// PK field (Vessel.VesId) first, FK field second.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMFurtherControlMeasureFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMFurtherControlMeasureEntity", true);
				return relation;
			}
		}
	
		#endregion

		/// <summary>Returns a new IEntityRelation object, which represents the relation to a sub type</summary>
		/// <param name="subTypeEntityName">the type name of the subtype of this entity to project to</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtypes, so null for any name.
			return null;
		}

		/// <summary>Returns a new IEntityRelation object, which represents the relation to the super type</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPPMFurtherControlMeasureRelations 
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMRiskHazardEntityUsingPrzIdStatic;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic;

		/// <summary>CTor</summary>
		static StaticPPMFurtherControlMeasureRelations()
		{
			// Each static relation gets its own factory instance; both are built once when the
			// class is first used.
			PPMRiskHazardEntityUsingPrzIdStatic = new PPMFurtherControlMeasureRelations().PPMRiskHazardEntityUsingPrzId;
			VesselEntityUsingVesIdStatic = new PPMFurtherControlMeasureRelations().VesselEntityUsingVesId;
		}
	}
}
