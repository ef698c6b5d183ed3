namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PrlExportTemplateTracking. 
	/// </summary>
	public partial class PrlExportTemplateTrackingRelations
	{
		/// <summary>CTor</summary>
		public PrlExportTemplateTrackingRelations()
		{
		}

		/// <summary>Gets all relations of the PrlExportTemplateTrackingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A new list and new relation objects are built on every call, so callers may change
			// the result without affecting later calls. The order follows the property
			// declarations: the one 1:n relation first, then the three m:1 relations.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.PrlPeriodTimeSheetEntityUsingPtkId);
			toReturn.Add(this.PRLExportTemplateEntityUsingPdtId);
			toReturn.Add(this.PRLPeriodEntityUsingPayId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations


		/// <summary>Returns a new IEntityRelation object, between PrlExportTemplateTrackingEntity and PrlPeriodTimeSheetEntity over the 1:n relation they have, using the relation between the fields: PrlExportTemplateTracking.PtkId - PrlPeriodTimeSheet.PtkId (1:n).</summary>
		/// <remarks>Mind: When using eagerloading, recursive (self-referencing) relations are not supported and are silently ignored.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPeriodTimeSheetEntityUsingPtkId
		{
			// Each read builds a fresh relation. Code that compares relations by reference should
			// use the cached copy in StaticPrlExportTemplateTrackingRelations instead.
			get
			{
				// OneToMany with true as the last argument marks this entity as the primary-key
				// side. "PrlPeriodTimeSheets" is the plural name given to the collection side of
				// the relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlPeriodTimeSheets", true);
				// In a 1:n relation this entity's PtkId goes first and the time sheet's PtkId
				// second. Swapping them would turn the join direction around.
				relation.AddEntityFieldPair(DataServices.ShipSure.DAL.HelperClasses.PrlExportTemplateTrackingFields.PtkId, DataServices.ShipSure.DAL.HelperClasses.PrlPeriodTimeSheetFields.PtkId);
				// This entity is passed with true here, while on the m:1 relations below it is
				// passed with false as the PK side.
				relation.InheritanceInfoPkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlExportTemplateTrackingEntity", true);
				relation.InheritanceInfoFkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlPeriodTimeSheetEntity", false);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PrlExportTemplateTrackingEntity and PRLExportTemplateEntity over the m:1 relation they have, using the relation between the fields: PrlExportTemplateTracking.PdtId - PRLExportTemplate.PdtId (m:1, N side).</summary>
		/// <remarks>Mind: When using eagerloading, recursive (self-referencing) relations are not supported and are silently ignored.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLExportTemplateEntityUsingPdtId
		{
			get
			{
				// ManyToOne with false means this entity is the foreign-key side;
				// "PRLExportTemplate" is the singular name of the single related template.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLExportTemplate", false);
				// For m:1 the primary-key field of the related template comes first and this
				// entity's PdtId second. This is the reverse of the 1:n order above.
				relation.AddEntityFieldPair(DataServices.ShipSure.DAL.HelperClasses.PRLExportTemplateFields.PdtId, DataServices.ShipSure.DAL.HelperClasses.PrlExportTemplateTrackingFields.PdtId);
				relation.InheritanceInfoPkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLExportTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlExportTemplateTrackingEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PrlExportTemplateTrackingEntity and PRLPeriodEntity over the m:1 relation they have, using the relation between the fields: PrlExportTemplateTracking.PayId - PRLPeriod.PayId (m:1, N side).</summary>
		/// <remarks>Mind: When using eagerloading, recursive (self-referencing) relations are not supported and are silently ignored.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodEntityUsingPayId
		{
			get
			{
				// Same m:1 shape as the template relation, linking each tracking row to one
				// payroll period through PayId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PRLPeriod", false);
				// The period's PayId is the primary-key side, so it comes before this entity's
				// PayId.
				relation.AddEntityFieldPair(DataServices.ShipSure.DAL.HelperClasses.PRLPeriodFields.PayId, DataServices.ShipSure.DAL.HelperClasses.PrlExportTemplateTrackingFields.PayId);
				relation.InheritanceInfoPkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPeriodEntity", false);
				relation.InheritanceInfoFkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlExportTemplateTrackingEntity", true);
				return relation;
			}
		}
		

		/// <summary>Returns a new IEntityRelation object, between PrlExportTemplateTrackingEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: PrlExportTemplateTracking.VesId - Vessel.VesId (m:1, N side).</summary>
		/// <remarks>Mind: When using eagerloading, recursive (self-referencing) relations are not supported and are silently ignored.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// This links each tracking row to one vessel. VesselEntityUsingVesId is also
				// declared on PRLLeavesRelations, but the two are separate objects with different
				// foreign-key fields.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// VesselFields.VesId is the primary-key side and comes first.
				relation.AddEntityFieldPair(DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, DataServices.ShipSure.DAL.HelperClasses.PrlExportTemplateTrackingFields.VesId);
				relation.InheritanceInfoPkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlExportTemplateTrackingEntity", true);
				return relation;
			}
		}
		
		#endregion

		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProvider.ISuperTypeRelation instance pointing from this subtype to its supertype, or null if this entity class doesn't have a supertype.</summary>
		/// <param name="subTypeEntityName">Name of the subtype for which the relation is for, to filter relations only for the given subtype or its supertype hierarchy</param>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always returns null, so no supertype join is ever added for this entity.
			return null;
		}
		
		/// <summary>Gets a SD.LLBLGen.Pro.ORMSupportClasses.InheritanceInfoProvider.ISuperTypeRelation instance pointing from this entity to its first level subtype relations, or null if it doesn't have subtypes.</summary>
		/// <returns></returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Always returns null: this entity has no subtypes here.
			return null;
		}
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPrlExportTemplateTrackingRelations
	{
		/// <summary>
		/// Each field is built once when the type is first used and then shared. Every caller gets
		/// the same instance rather than the new one each property read would give.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlPeriodTimeSheetEntityUsingPtkIdStatic = new PrlExportTemplateTrackingRelations().PrlPeriodTimeSheetEntityUsingPtkId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLExportTemplateEntityUsingPdtIdStatic = new PrlExportTemplateTrackingRelations().PRLExportTemplateEntityUsingPdtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPeriodEntityUsingPayIdStatic = new PrlExportTemplateTrackingRelations().PRLPeriodEntityUsingPayId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new PrlExportTemplateTrackingRelations().VesselEntityUsingVesId;

	}
}
