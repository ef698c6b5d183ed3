namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RPTReportParameterType. </summary>
	public class RPTReportParameterTypeRelations
	{
		/// <summary>CTor</summary>
		public RPTReportParameterTypeRelations()
		{
		}

		/// <summary>Gets all relations of the RPTReportParameterTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ReportParameterEntityUsingRrtId, RptreportParameterBaseTypeEntityUsingRpbId}; }

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: RPTReportParameterType and related entity: ReportParameter over the 1:n relation they have, using the relation between the fields:
		/// RPTReportParameterType.RrtId - ReportParameter.RrtId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportParameterEntityUsingRrtId
		{
			get	
			{ 
				// One-to-many from this entity to ReportParameter, with this entity holding the
				// key; this is the reverse of the relation to the base type below.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ReportParameters", true);
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.RPTReportParameterTypeFields.RrtId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.ReportParameterFields.RrtId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RPTReportParameterTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportParameterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: RPTReportParameterType and related entity: RptreportParameterBaseType over the m:1 relation they have, using the relation between the fields:
		/// RPTReportParameterType.RpbId - RptreportParameterBaseType.RpbId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptreportParameterBaseTypeEntityUsingRpbId
		{
			get	
			{ 
				// Many-to-one back to the base type; it pairs with the one-to-many relation on
				// RptreportParameterBaseTypeRelations.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "RptreportParameterBaseType", false);
				// The base type's RpbId is listed first because it is the primary-key side even
				// though this entity owns the relation.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptreportParameterBaseTypeFields.RpbId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.RPTReportParameterTypeFields.RpbId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptreportParameterBaseTypeEntity", false);
				// The flag set to true marks this entity as holding the foreign key RpbId.
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RPTReportParameterTypeEntity", true);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets all relations for a supertype to its subtypes.</summary>
		/// <param name="subTypeEntityName">The name of the subtype entity name to get the relations for, in the subtype to supertype direction.</param>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}

		/// <summary>Gets all relations between this supertype and its supertype(s).</summary>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticRPTReportParameterTypeRelations
	{
		/// <summary>
		/// Each static field creates its own instance of the factory; the two relations are
		/// independent objects.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportParameterEntityUsingRrtIdStatic = new RPTReportParameterTypeRelations().ReportParameterEntityUsingRrtId;
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RptreportParameterBaseTypeEntityUsingRpbIdStatic = new RPTReportParameterTypeRelations().RptreportParameterBaseTypeEntityUsingRpbId;

		/// <summary>CTor</summary>
		static StaticRPTReportParameterTypeRelations()
		{
		}
	}
}
