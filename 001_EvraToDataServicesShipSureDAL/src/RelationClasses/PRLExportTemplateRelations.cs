namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PRLExportTemplate. </summary>
	public class PRLExportTemplateRelations
	{
		/// <summary>CTor</summary>
		public PRLExportTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the PRLExportTemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// The list is rebuilt on every call, and each property read returns a new relation, so
			// changes to the result do not leak between callers.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.ApsExportFileTemplateEntityUsingPdtId);
			// The first four entries are 1:N relations in which PRLExportTemplate is the primary
			// key side; the last is m:1, where it holds the foreign key.
			toReturn.Add(this.PRLClientEntityUsingPdtIdTimesheetTemplate);
			toReturn.Add(this.PRLClientExcelTemplateMappingEntityUsingPdtId);
			toReturn.Add(this.PrlExportTemplateTrackingEntityUsingPdtId);
			toReturn.Add(this.PRLAttributeLookupEntityUsingPalIdType);
	
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PRLExportTemplateEntity and ApsExportFileTemplateEntity over the 1:N relation they have, using the relation between the fields:
		/// PRLExportTemplate.PdtId - ApsExportFileTemplate.PdtId (1:N)
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileTemplateEntityUsingPdtId
		{
			get
			{
				// This is OneToMany with true, so PRLExportTemplate is the primary key side and
				// "ApsExportFileTemplates" names the collection of related rows.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ApsExportFileTemplates", true);
				// PdtId on the template is the primary key field, listed first, and
				// ApsExportFileTemplate.PdtId is the foreign key field that refers to it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLExportTemplateFields.PdtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ApsExportFileTemplateFields.PdtId);
				// The inheritance flags are the reverse of those in the m:1 relations: true for
				// the primary key side, which is this entity, and false for the foreign key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLExportTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ApsExportFileTemplateEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLExportTemplateEntity and PRLClientEntity over the 1:N relation they have, using the relation between the fields:
		/// PRLExportTemplate.PdtId - PRLClient.PdtIdTimesheetTemplate (1:N)
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientEntityUsingPdtIdTimesheetTemplate
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLClients", true);
				// The client refers to its template through PdtIdTimesheetTemplate, not a column
				// named PdtId, so this join uses that field on the PRLClient side.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLExportTemplateFields.PdtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLClientFields.PdtIdTimesheetTemplate);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLExportTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLExportTemplateEntity and PRLClientExcelTemplateMappingEntity over the 1:N relation they have, using the relation between the fields:
		/// PRLExportTemplate.PdtId - PRLClientExcelTemplateMapping.PdtId (1:N)
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientExcelTemplateMappingEntityUsingPdtId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PRLClientExcelTemplateMappings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLExportTemplateFields.PdtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLClientExcelTemplateMappingFields.PdtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLExportTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientExcelTemplateMappingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLExportTemplateEntity and PrlExportTemplateTrackingEntity over the 1:N relation they have, using the relation between the fields:
		/// PRLExportTemplate.PdtId - PrlExportTemplateTracking.PdtId (1:N)
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlExportTemplateTrackingEntityUsingPdtId
		{
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrlExportTemplateTrackings", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLExportTemplateFields.PdtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PrlExportTemplateTrackingFields.PdtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLExportTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrlExportTemplateTrackingEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PRLExportTemplateEntity and PRLAttributeLookupEntity over the 1:1 relation they have, using the relation between the fields:
		/// PRLExportTemplate.PalIdType - PRLAttributeLookup.PalId (m:1/1:1)
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLAttributeLookupEntityUsingPalIdType
		{
			get
			{
				// This is the reverse of the relations above: the template holds PalIdType as a
				// foreign key into the attribute lookup, so this entity is the foreign key side
				// and the flag is false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PRLAttributeLookup", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLAttributeLookupFields.PalId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PRLExportTemplateFields.PalIdType);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLExportTemplateEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null; }

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLExportTemplateRelations
	{
		/// <summary>
		/// These instances are shared for syncing and live as long as the class does. Each one is
		/// built from a separate throwaway PRLExportTemplateRelations instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ApsExportFileTemplateEntityUsingPdtIdStatic = new PRLExportTemplateRelations().ApsExportFileTemplateEntityUsingPdtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientEntityUsingPdtIdTimesheetTemplateStatic = new PRLExportTemplateRelations().PRLClientEntityUsingPdtIdTimesheetTemplate;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientExcelTemplateMappingEntityUsingPdtIdStatic = new PRLExportTemplateRelations().PRLClientExcelTemplateMappingEntityUsingPdtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PrlExportTemplateTrackingEntityUsingPdtIdStatic = new PRLExportTemplateRelations().PrlExportTemplateTrackingEntityUsingPdtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLAttributeLookupEntityUsingPalIdTypeStatic = new PRLExportTemplateRelations().PRLAttributeLookupEntityUsingPalIdType;

		/// <summary>CTor</summary>
		static StaticPRLExportTemplateRelations()
		{
		}
	}
}
