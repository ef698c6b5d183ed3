namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrwOBPeriodHeader. </summary>
	public class CrwOBPeriodHeaderRelations
	{
		/// <summary>CTor</summary>
		public CrwOBPeriodHeaderRelations()
		{
		}

		/// <summary>Gets all relations of the CrwOBPeriodHeaderEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The first entry is the only one-to-many relation. It leads to the account headers;
			// the rest lead to a single lookup or vessel row.
			toReturn.Add(this.CRWOBAccountHeaderEntityUsingOphId);
			toReturn.Add(this.CRWOBAttributeLookupEntityUsingOblIdStatus);
			toReturn.Add(this.CRWOBAttributeLookupEntityUsingOblIdEarningStatus);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrwOBPeriodHeaderEntity and CRWOBAccountHeaderEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwOBPeriodHeader.OphId - CRWOBAccountHeader.OphId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountHeaderEntityUsingOphId
		{
			get
			{
				// The period header is the primary-key side, shown by the true flag. Each
				// CRWOBAccountHeader row carries the OphId of its period.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CRWOBAccountHeaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwOBPeriodHeaderFields.OphId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAccountHeaderFields.OphId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwOBPeriodHeaderEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAccountHeaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrwOBPeriodHeaderEntity and CRWOBAttributeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwOBPeriodHeader.OblIdStatus - CRWOBAttributeLookup.OblId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAttributeLookupEntityUsingOblIdStatus
		{
			get
			{
				// This is the first of two relations to CRWOBAttributeLookup. It joins through
				// OblIdStatus.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CRWOBAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwOBPeriodHeaderFields.OblIdStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwOBPeriodHeaderEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrwOBPeriodHeaderEntity and CRWOBAttributeLookupEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwOBPeriodHeader.OblIdEarningStatus - 
		/// CRWOBAttributeLookup.OblId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAttributeLookupEntityUsingOblIdEarningStatus
		{
			get
			{
				// The second relation to the same lookup joins through OblIdEarningStatus. Its
				// navigator name differs in case and has a trailing underscore, so it stays
				// distinct from "CRWOBAttributeLookup".
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrwobattributeLookup_", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBAttributeLookupFields.OblId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwOBPeriodHeaderFields.OblIdEarningStatus);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWOBAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwOBPeriodHeaderEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrwOBPeriodHeaderEntity and VesselEntity over the 1:n relation they have, using the relation between the fields:
		/// CrwOBPeriodHeader.VesId - Vessel.VesId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// Many period headers may reference one vessel, so the vessel is the primary-key
				// side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrwOBPeriodHeaderFields.VesId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwOBPeriodHeaderEntity", true);
				return relation;
			}
		}
		
		#endregion
		
		#region Custom Relation code
		/// <summary>Gets the subtype relation for the passed in subtype entity name</summary>
		/// <param name="subTypeEntityName">Subtype entity name to check</param>
		/// <returns>null, as there are no subtype relations</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		} 

		/// <summary>Gets the relation to the supertype</summary>
		/// <returns>null, as there is no supertype relation</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrwOBPeriodHeaderRelations
	{
		/// <summary>
		/// These are created when the type is first used and reused afterwards. They must stay in
		/// step with the getters they copy.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAccountHeaderEntityUsingOphIdStatic = new CrwOBPeriodHeaderRelations().CRWOBAccountHeaderEntityUsingOphId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAttributeLookupEntityUsingOblIdStatusStatic = new CrwOBPeriodHeaderRelations().CRWOBAttributeLookupEntityUsingOblIdStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CRWOBAttributeLookupEntityUsingOblIdEarningStatusStatic = new CrwOBPeriodHeaderRelations().CRWOBAttributeLookupEntityUsingOblIdEarningStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new CrwOBPeriodHeaderRelations().VesselEntityUsingVesId;
	}
}
