namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GeneralLedgerReportDefinitionMaster. </summary>
	public class GeneralLedgerReportDefinitionMasterRelations
	{
		/// <summary>CTor</summary>
		public GeneralLedgerReportDefinitionMasterRelations()
		{
		}

		/// <summary>Gets all relations of the GeneralLedgerReportDefinitionMasterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is rebuilt on every call: two 1:n links out of the master on RdmId and one
			// m:1 link to the report type.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.FNREPDEFMCHARTHDREntityUsingRdmId);
			toReturn.Add(this.GeneralLedgerReportDefinitionHeaderEntityUsingRdmId);
			toReturn.Add(this.GeneralLedgerReportTypeEntityUsingRdmReportType);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerReportDefinitionMasterEntity and FNREPDEFMCHARTHDREntity over the 1:n relation they have, using the relation between the fields: GeneralLedgerReportDefinitionMaster.RdmId - FNREPDEFMCHARTHDR.RdmId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNREPDEFMCHARTHDREntityUsingRdmId
		{
			get
			{ 
				// The navigator name "FNREPDEFMCHARTHDRs" must match the collection property on
				// the master entity exactly, as written, for related rows to be found.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNREPDEFMCHARTHDRs", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.GeneralLedgerReportDefinitionMasterFields.RdmId, DAL.HelperClasses.FNREPDEFMCHARTHDRFields.RdmId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportDefinitionMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNREPDEFMCHARTHDREntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerReportDefinitionMasterEntity and GeneralLedgerReportDefinitionHeaderEntity over the 1:n relation they have, using the relation between the fields: GeneralLedgerReportDefinitionMaster.RdmId - GeneralLedgerReportDefinitionHeader.RdmId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerReportDefinitionHeaderEntityUsingRdmId
		{
			get
			{ 
				// This is the opposite end of the header's m:1 relation to the master, so the same
				// RdmId field pair appears here with the master as the primary key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GeneralLedgerReportDefinitionHeaders", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.GeneralLedgerReportDefinitionMasterFields.RdmId, DAL.HelperClasses.GeneralLedgerReportDefinitionHeaderFields.RdmId);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportDefinitionMasterEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportDefinitionHeaderEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerReportDefinitionMasterEntity and GeneralLedgerReportTypeEntity over the m:1 relation they have, using the relation between the fields: GeneralLedgerReportType.RtdId - GeneralLedgerReportDefinitionMaster.RdmReportType (m:1)</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerReportTypeEntityUsingRdmReportType
		{
			get
			{ 
				// The master stores its report type in RdmReportType, which points to the report
				// type's RtdId. The field names differ, so joins rely on this explicit pairing
				// rather than on a shared name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "GeneralLedgerReportType", false);
				// The primary key field RtdId comes first, with the foreign key field
				// RdmReportType second.
				relation.AddEntityFieldPair(DAL.HelperClasses.GeneralLedgerReportTypeFields.RtdId, DAL.HelperClasses.GeneralLedgerReportDefinitionMasterFields.RdmReportType);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportDefinitionMasterEntity", true);
				return relation;
			}
		}
		#endregion
		#region Custom Relation code
		/// <summary>For this type hierarchy, retrieves the relevant subtype relation which points to the passed subtype, and returns it. </summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name.</param>
		/// <returns>
		/// The subtype relation for the subtype specified, or null if there is no relation
		/// </returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
		
		/// <summary>For this type hierarchy, retrieves the relevant supertype relation which should be used to navigate to the supertype of this type hierarchy.</summary>
		/// <returns>
		/// The supertype relation to the supertype in this type hierarchy, or null if there is no supertype for this type hierarchy.
		/// </returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticGeneralLedgerReportDefinitionMasterRelations
	{
		/// <summary>
		/// These shared instances must stay in step with the properties above; a relation added
		/// there is not cached here unless a field is also added.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNREPDEFMCHARTHDREntityUsingRdmIdStatic = new GeneralLedgerReportDefinitionMasterRelations().FNREPDEFMCHARTHDREntityUsingRdmId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerReportDefinitionHeaderEntityUsingRdmIdStatic = new GeneralLedgerReportDefinitionMasterRelations().GeneralLedgerReportDefinitionHeaderEntityUsingRdmId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerReportTypeEntityUsingRdmReportTypeStatic = new GeneralLedgerReportDefinitionMasterRelations().GeneralLedgerReportTypeEntityUsingRdmReportType;

		/// <summary>CTor</summary>
		static StaticGeneralLedgerReportDefinitionMasterRelations()
		{
		}
	}
}
