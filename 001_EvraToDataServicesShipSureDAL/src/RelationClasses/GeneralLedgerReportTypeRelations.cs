namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: GeneralLedgerReportType. </summary>
	public class GeneralLedgerReportTypeRelations
	{
		/// <summary>CTor</summary>
		public GeneralLedgerReportTypeRelations()
		{
		}

		/// <summary>Gets all relations of the GeneralLedgerReportTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations for this entity.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The report type has no foreign keys of its own, so every relation it holds is 1:n
			// towards the records that reference it.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// Both master entities point to the report type through a field named RdmReportType,
			// so one report type row can be referenced from both tables.
			toReturn.Add(this.GeneralLedgerReportDefinitionMasterEntityUsingRdmReportType);
			toReturn.Add(this.GLReportDefinitionMasterOldEntityUsingRdmReportType);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerReportTypeEntity and GeneralLedgerReportDefinitionMasterEntity over the 1:n relation they have, using the relation between the fields: GeneralLedgerReportType.RtdId - GeneralLedgerReportDefinitionMaster.RdmReportType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerReportDefinitionMasterEntityUsingRdmReportType
		{
			get
			{ 
				// This is the reverse of the master's m:1 relation to the report type, using the
				// same RtdId to RdmReportType pairing.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GeneralLedgerReportDefinitionMasters", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.GeneralLedgerReportTypeFields.RtdId, DAL.HelperClasses.GeneralLedgerReportDefinitionMasterFields.RdmReportType);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportDefinitionMasterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between GeneralLedgerReportTypeEntity and GLReportDefinitionMasterOldEntity over the 1:n relation they have, using the relation between the fields: GeneralLedgerReportType.RtdId - GLReportDefinitionMasterOld.RdmReportType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GLReportDefinitionMasterOldEntityUsingRdmReportType
		{
			get
			{ 
				// The navigator "GLReportDefinitionMasterOlds" gives the report type a second,
				// separate collection, so rows from the two master tables are never mixed in one
				// list.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "GLReportDefinitionMasterOlds", true);
				relation.AddEntityFieldPair(DAL.HelperClasses.GeneralLedgerReportTypeFields.RtdId, DAL.HelperClasses.GLReportDefinitionMasterOldFields.RdmReportType);
				relation.InheritanceInfoPkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GeneralLedgerReportTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GLReportDefinitionMasterOldEntity", false);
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
	internal static class StaticGeneralLedgerReportTypeRelations
	{
		/// <summary>
		/// These instances are created once, when the class is first used, and then shared for
		/// syncing.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerReportDefinitionMasterEntityUsingRdmReportTypeStatic = new GeneralLedgerReportTypeRelations().GeneralLedgerReportDefinitionMasterEntityUsingRdmReportType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GLReportDefinitionMasterOldEntityUsingRdmReportTypeStatic = new GeneralLedgerReportTypeRelations().GLReportDefinitionMasterOldEntityUsingRdmReportType;

		/// <summary>CTor</summary>
		static StaticGeneralLedgerReportTypeRelations()
		{
		}
	}
}
