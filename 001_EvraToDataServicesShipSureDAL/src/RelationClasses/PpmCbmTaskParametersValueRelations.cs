namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmCbmTaskParametersValue. </summary>
	public class PpmCbmTaskParametersValueRelations
	{
		/// <summary>CTor</summary>
		public PpmCbmTaskParametersValueRelations()
		{
		}

		/// <summary>Gets all relations of the PpmCbmTaskParametersValueEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Two entries both target the attribute lookup entity, once through MlaIdSource and
			// once through MlaIdUnit, so both must be kept to reach each lookup.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { PpmWorkOrderHistoryCbmValueEntityUsingCtvId, PpmAttributeLookupEntityUsingMlaIdSource, PpmAttributeLookupEntityUsingMlaIdUnit, PpmCbmTaskEntityUsingCbtId, PpmCbmTaskParameterEntityUsingCjpId, ScheduleTaskEntityUsingPstId };
		}




		/// <summary>Returns a new IEntityRelation object, between PpmCbmTaskParametersValueEntity and PpmWorkOrderHistoryCbmValueEntity over the 1:1 relation they have, using the relation between the fields: PpmCbmTaskParametersValue.CtvId - PpmWorkOrderHistoryCbmValue.CtvId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderHistoryCbmValueEntityUsingCtvId
		{
			get
			{
				// This entity holds the primary key side here, so the true flag marks it as the
				// side that work order history value rows point to through CtvId.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmWorkOrderHistoryCbmValues", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParametersValueFields.CtvId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmWorkOrderHistoryCbmValueFields.CtvId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParametersValueEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmWorkOrderHistoryCbmValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmCbmTaskParametersValueEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmCbmTaskParametersValue.MlaIdSource - PpmAttributeLookup.MlaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdSource
		{
			get
			{
				// Source and unit relations use different navigator names so one value row can
				// reach two separate lookup rows of the same entity type.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup", false);
				// The lookup MlaId comes first as the primary key side, and the value's
				// MlaIdSource is the foreign key matched against it.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParametersValueFields.MlaIdSource);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParametersValueEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmCbmTaskParametersValueEntity and PpmAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: PpmCbmTaskParametersValue.MlaIdUnit - PpmAttributeLookup.MlaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdUnit
		{
			get
			{
				// The navigator name gets a numeric suffix to avoid clashing with the source
				// relation's name on the same target entity.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmAttributeLookup1", false);
				// Only the foreign key field differs from the source relation; a null MlaIdUnit
				// gives no match under this join.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmAttributeLookupFields.MlaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParametersValueFields.MlaIdUnit);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParametersValueEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmCbmTaskParametersValueEntity and PpmCbmTaskEntity over the m:1 relation they have, using the relation between the fields: PpmCbmTaskParametersValue.CbtId - PpmCbmTask.CbtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskEntityUsingCbtId
		{
			get
			{
				// A value row points at a task directly through its own CbtId, separate from the
				// task reached through its parameter.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmCbmTask", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskFields.CbtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParametersValueFields.CbtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParametersValueEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmCbmTaskParametersValueEntity and PpmCbmTaskParameterEntity over the m:1 relation they have, using the relation between the fields: PpmCbmTaskParametersValue.CjpId - PpmCbmTaskParameter.CjpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskParameterEntityUsingCjpId
		{
			get
			{
				// This is the reverse of the parameter's one to one relation on CjpId, seen from
				// the foreign key side and typed as many to one.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmCbmTaskParameter", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParameterFields.CjpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParametersValueFields.CjpId);
				// The parameter side is passed false here, unlike in the parameter's own relations
				// class, because there it was the side holding the flag true.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParameterEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParametersValueEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmCbmTaskParametersValueEntity and ScheduleTaskEntity over the m:1 relation they have, using the relation between the fields: PpmCbmTaskParametersValue.PstId - ScheduleTask.PstId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskEntityUsingPstId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ScheduleTask", false);
				// ScheduleTask PstId is the primary key side; each value row links to at most one
				// scheduled task.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.PstId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParametersValueFields.PstId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParametersValueEntity", true);
				return relation;
			}
		}
	
		/// <summary>Gets a instance of the internal relation class for the subtype with the name specified. Is always null in this class.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation instance if succeeded, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype is mapped, so every name passed in gets null.
			return null;
		}

		/// <summary>Gets a instance of the internal relation class for the super type of this type. Is always null in this class.</summary>
		/// <returns>IEntityRelation instance if succeeded, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype mapping, so this is always null.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmCbmTaskParametersValueRelations
	{
		/// <summary>
		/// These instances are built once when the type first initialises and are then shared by
		/// every sync through this class.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmWorkOrderHistoryCbmValueEntityUsingCtvIdStatic = new PpmCbmTaskParametersValueRelations().PpmWorkOrderHistoryCbmValueEntityUsingCtvId;
		/// <summary>
		/// The source and unit lookup relations are kept as separate instances so syncing one
		/// foreign key never affects the other.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdSourceStatic = new PpmCbmTaskParametersValueRelations().PpmAttributeLookupEntityUsingMlaIdSource;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmAttributeLookupEntityUsingMlaIdUnitStatic = new PpmCbmTaskParametersValueRelations().PpmAttributeLookupEntityUsingMlaIdUnit;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskEntityUsingCbtIdStatic = new PpmCbmTaskParametersValueRelations().PpmCbmTaskEntityUsingCbtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskParameterEntityUsingCjpIdStatic = new PpmCbmTaskParametersValueRelations().PpmCbmTaskParameterEntityUsingCjpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskEntityUsingPstIdStatic = new PpmCbmTaskParametersValueRelations().ScheduleTaskEntityUsingPstId;

		/// <summary>CTor</summary>
		static StaticPpmCbmTaskParametersValueRelations() { }
	}
}
