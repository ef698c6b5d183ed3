namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwmobilisationCheckListTypeExclusion. </summary>
	public class CrwmobilisationCheckListTypeExclusionRelations
	{
		/// <summary>CTor</summary>
		public CrwmobilisationCheckListTypeExclusionRelations()
		{
		}

		/// <summary>Gets all relations of the CrwmobilisationCheckListTypeExclusionEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Useful for database maintenance tasks concerning entity relations.</remarks>
		/// <returns>a List with IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewMobilisationCheckListTypeEntityUsingMltId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrwmobilisationCheckListTypeExclusionEntity and CrewMobilisationCheckListTypeEntity over the m:1 relation they have, using the relation between the fields: CrwmobilisationCheckListTypeExclusion.MltId - CrewMobilisationCheckListType.MltId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMobilisationCheckListTypeEntityUsingMltId
		{
			get
			{
				// An exclusion row points at one checklist type through MltId and at one vessel
				// through VesId, so each row ties a checklist type to a vessel.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewMobilisationCheckListType", false);
				// The PK comes from CrewMobilisationCheckListType and the FK from the exclusion
				// entity; the order must stay PK then FK.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMobilisationCheckListTypeFields.MltId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwmobilisationCheckListTypeExclusionFields.MltId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMobilisationCheckListTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwmobilisationCheckListTypeExclusionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwmobilisationCheckListTypeExclusionEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: CrwmobilisationCheckListTypeExclusion.VesId - Vessel.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// "Vessel" must match the single-entity property on the exclusion entity; changing
				// it breaks fetch paths and syncing for that field.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// VesselFields.VesId is the PK and the exclusion's VesId is the FK, so deleting a
				// vessel row affects exclusion rows that reference it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwmobilisationCheckListTypeExclusionFields.VesId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwmobilisationCheckListTypeExclusionEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation to the given subtype; this entity has no subtypes, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Returns the relation to the supertype; this entity has no supertype, so null is returned.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
		#region Included Code

		#endregion
	}
}
