namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ReportParameter. </summary>
	public class ReportParameterRelations
	{
		/// <summary>CTor</summary>
		public ReportParameterRelations()
		{
		}

		/// <summary>Gets all relations of the ReportParameterEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() {
			// The first relation starts at the parameter and leads to its dependents; the other
			// five lead from the parameter to the rows it refers to.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { RptDependentParameterEntityUsingParameterId, NavigationContextVariableEntityUsingNcvId, ParameterInputControlTypeEntityUsingIctId, ParameterValueSetModeEntityUsingPvmId, ReportEntityUsingRptId, RPTReportParameterTypeEntityUsingRrtId, };
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between ReportParameterEntity and RptDependentParameterEntity over the 1:n relation they have, using the relation between the fields: ReportParameter.RrpId - RptDependentParameter.ParameterId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptDependentParameterEntityUsingParameterId
		{
			get
			{
				// The key used is RrpId, not a field named ParameterId, on the parameter side.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RptDependentParameters", true);
				// ReportParameter.RrpId is the key that RptDependentParameter.ParameterId refers
				// to; the two field names differ, so both must be kept as they are.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportParameterFields.RrpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptDependentParameterFields.ParameterId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportParameterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptDependentParameterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportParameterEntity and NavigationContextVariableEntity over the m:1 relation they have, using the relation between the fields: NavigationContextVariable.NcvId - ReportParameter.NcvId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NavigationContextVariableEntityUsingNcvId
		{
			get
			{
				// NcvId on the parameter row refers to a single NavigationContextVariable.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "NavigationContextVariable", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.NavigationContextVariableFields.NcvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportParameterFields.NcvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("NavigationContextVariableEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportParameterEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportParameterEntity and ParameterInputControlTypeEntity over the m:1 relation they have, using the relation between the fields: ParameterInputControlType.IctId - ReportParameter.IctId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParameterInputControlTypeEntityUsingIctId
		{
			get
			{
				// IctId on the parameter row refers to a single ParameterInputControlType.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ParameterInputControlType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ParameterInputControlTypeFields.IctId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportParameterFields.IctId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParameterInputControlTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportParameterEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportParameterEntity and ParameterValueSetModeEntity over the m:1 relation they have, using the relation between the fields: ParameterValueSetMode.PvmId - ReportParameter.PvmId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ParameterValueSetModeEntityUsingPvmId
		{
			get
			{
				// PvmId on the parameter row refers to a single ParameterValueSetMode.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ParameterValueSetMode", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ParameterValueSetModeFields.PvmId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportParameterFields.PvmId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ParameterValueSetModeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportParameterEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportParameterEntity and ReportEntity over the m:1 relation they have, using the relation between the fields: Report.RptId - ReportParameter.RptId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportEntityUsingRptId
		{
			get
			{
				// RptId ties each parameter to the one report that owns it.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Report", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportFields.RptId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportParameterFields.RptId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportParameterEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ReportParameterEntity and RPTReportParameterTypeEntity over the m:1 relation they have, using the relation between the fields: RPTReportParameterType.RrtId - ReportParameter.RrtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RPTReportParameterTypeEntityUsingRrtId
		{
			get
			{
				// The navigator name "RPTReportParameterType" keeps the uppercase prefix as it is,
				// so code that looks up relations by name must match it exactly.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RPTReportParameterType", false);
				// RPTReportParameterType.RrtId is the key side and ReportParameter.RrtId refers to
				// it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.RPTReportParameterTypeFields.RrtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportParameterFields.RrtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RPTReportParameterTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportParameterEntity", true);
				return relation;
			}
		}
		#endregion

			
		/// <summary>Retrieves the related entity modeled by a relation between a subtype and this entity. That relation has to be 'SubTypeEntity1:1-thisEntity:m', which means that the subtype is on the 'one'-side of the relation.</summary>
		/// <returns>Related entity as an IEntityRelation object or null if there is no relation set.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// ReportParameter has no subtypes here, so this always returns null.
			return null;
		}

		/// <summary>Retrieves the related entity modeled by the relation which models this entity's supertype. This relation has to be 'thisEntity:m-SuperTypeEntity:1', which means that the supertype is on the 'one'-side of the relation</summary>
		/// <returns>Related entity as an IEntityRelation object or null if there is no relation set.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// ReportParameter has no supertype here, so this always returns null.
			return null;
		}
	}
}
