namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: RptreportParameterBaseType. </summary>
	public class RptreportParameterBaseTypeRelations
	{
		/// <summary>CTor</summary>
		public RptreportParameterBaseTypeRelations()
		{
		}

		/// <summary>Gets all relations of the RptreportParameterBaseTypeEntity as a list of IEntityRelation objects.</summary>
		public virtual global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations() { return new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { RPTReportParameterTypeEntityUsingRpbId}; }

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, for the relation between entity: RptreportParameterBaseType and related entity: RPTReportParameterType over the 1:n relation they have, using the relation between the fields:
		/// RptreportParameterBaseType.RpbId - RPTReportParameterType.RpbId
		/// </summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RPTReportParameterTypeEntityUsingRpbId
		{
			get	
			{ 
				// The true flag marks this entity as the primary-key side;
				// "RPTReportParameterTypes" is the name of the collection on this entity.
				var relation = new global::SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(global::SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RPTReportParameterTypes", true);
				// RpbId on this entity is the key and RpbId on RPTReportParameterType refers to
				// it; one base type may have many parameter types.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.RptreportParameterBaseTypeFields.RpbId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.RPTReportParameterTypeFields.RpbId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RptreportParameterBaseTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RPTReportParameterTypeEntity", false);
				return relation;
			}
		}
		#endregion
		
		/// <summary>Gets all relations for a supertype to its subtypes.</summary>
		/// <param name="subTypeEntityName">The name of the subtype entity name to get the relations for, in the subtype to supertype direction.</param>
		/// <returns></returns>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype relations exist, so null is returned for any name.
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
	internal static class StaticRptreportParameterBaseTypeRelations
	{
		/// <summary>
		/// Shared instance used when syncing related entities; it is created once per application
		/// domain.
		/// </summary>
		internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RPTReportParameterTypeEntityUsingRpbIdStatic = new RptreportParameterBaseTypeRelations().RPTReportParameterTypeEntityUsingRpbId;

		/// <summary>CTor</summary>
		static StaticRptreportParameterBaseTypeRelations()
		{
		}
	}
}
