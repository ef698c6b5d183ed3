namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmCbmTaskParameter. </summary>
	public class PpmCbmTaskParameterRelations
	{
		/// <summary>CTor</summary>
		public PpmCbmTaskParameterRelations()
		{
		}

		/// <summary>Gets all relations of the PpmCbmTaskParameterEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds a fresh instance of every relation, because each property getter
			// builds a new object on every read, so callers may alter list entries without
			// touching other users.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { PpmCbmOilGradeParameterEntityUsingCjpId, PpmCbmTaskParametersValueEntityUsingCjpId, PpmcbmtaskThresholdValueEntityUsingCjpId, PpmScheduleTaskCbmThresholdValueEntityUsingCjpId, PpmCbmTaskEntityUsingCbtId, PPMCBMtaskTemplateEntityUsingTtcId };
		}




		/// <summary>Returns a new IEntityRelation object, between PpmCbmTaskParameterEntity and PpmCbmOilGradeParameterEntity over the 1:1 relation they have, using the relation between the fields: PpmCbmTaskParameter.CjpId - PpmCbmOilGradeParameter.CjpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmOilGradeParameterEntityUsingCjpId
		{
			get
			{
				// The last argument is true because this entity holds the primary key side of the
				// pair; the string is the navigator name the related field is reached by.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmCbmOilGradeParameters", true);
				// The first field passed must be the primary key side and the second the foreign
				// key side; swapping them reverses the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParameterFields.CjpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmOilGradeParameterFields.CjpId);
				// The flag passed with each entity name matches which side is the primary key, so
				// the true here marks this entity as the primary key side.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParameterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmOilGradeParameterEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmCbmTaskParameterEntity and PpmCbmTaskParametersValueEntity over the 1:1 relation they have, using the relation between the fields: PpmCbmTaskParameter.CjpId - PpmCbmTaskParametersValue.CjpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskParametersValueEntityUsingCjpId
		{
			get
			{
				// Both ends share CjpId, so at most one recorded value row can match each
				// parameter under this one to one mapping.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmCbmTaskParametersValues", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParameterFields.CjpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParametersValueFields.CjpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParameterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParametersValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmCbmTaskParameterEntity and PpmcbmtaskThresholdValueEntity over the 1:1 relation they have, using the relation between the fields: PpmCbmTaskParameter.CjpId - PpmcbmtaskThresholdValue.CjpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmcbmtaskThresholdValueEntityUsingCjpId
		{
			get
			{
				// The navigator name differs from the other one to one relations only by target; a
				// clash between names would make navigation ambiguous.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmcbmtaskThresholdValues", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParameterFields.CjpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmcbmtaskThresholdValueFields.CjpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParameterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmcbmtaskThresholdValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmCbmTaskParameterEntity and PpmScheduleTaskCbmThresholdValueEntity over the 1:1 relation they have, using the relation between the fields: PpmCbmTaskParameter.CjpId - PpmScheduleTaskCbmThresholdValue.CjpId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmScheduleTaskCbmThresholdValueEntityUsingCjpId
		{
			get
			{
				// The same CjpId key links the schedule task threshold row, so a parameter without
				// such a row yields no match rather than an error.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "PpmScheduleTaskCbmThresholdValues", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParameterFields.CjpId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmScheduleTaskCbmThresholdValueFields.CjpId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParameterEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmScheduleTaskCbmThresholdValueEntity", false);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmCbmTaskParameterEntity and PpmCbmTaskEntity over the m:1 relation they have, using the relation between the fields: PpmCbmTaskParameter.CbtId - PpmCbmTask.CbtId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskEntityUsingCbtId
		{
			get
			{
				// The last argument is false because this entity sits on the foreign key side;
				// many parameters may point at one task through CbtId.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmCbmTask", false);
				// The task's CbtId comes first because it is the primary key side, even though
				// this class describes the parameter.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskFields.CbtId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParameterFields.CbtId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskEntity", false);
				// The true flag now sits on the foreign key side, the reverse of the one to one
				// relations above, since the parameter holds the foreign key here.
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParameterEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between PpmCbmTaskParameterEntity and PPMCBMtaskTemplateEntity over the m:1 relation they have, using the relation between the fields: PpmCbmTaskParameter.TtcId - PPMCBMtaskTemplate.TtcId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMCBMtaskTemplateEntityUsingTtcId
		{
			get
			{
				// A parameter may point at one template through TtcId; the pairing order again
				// lists the template key first.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PPMCBMtaskTemplate", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PPMCBMtaskTemplateFields.TtcId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PpmCbmTaskParameterFields.TtcId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PPMCBMtaskTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmCbmTaskParameterEntity", true);
				return relation;
			}
		}
	
		/// <summary>Gets a instance of the internal relation class for the subtype with the name specified. Is always null in this class.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity.</param>
		/// <returns>IEntityRelation instance if succeeded, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy is mapped for this entity, so there is never a subtype
			// relation to return.
			return null;
		}

		/// <summary>Gets a instance of the internal relation class for the super type of this type. Is always null in this class.</summary>
		/// <returns>IEntityRelation instance if succeeded, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// With no supertype mapped, callers must handle null rather than expect a relation
			// object.
			return null;
		}
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmCbmTaskParameterRelations
	{
		/// <summary>
		/// Each field reads a getter once at type initialisation, so one shared instance serves
		/// every sync; edits to these objects would affect all users.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmOilGradeParameterEntityUsingCjpIdStatic = new PpmCbmTaskParameterRelations().PpmCbmOilGradeParameterEntityUsingCjpId;
		/// <summary>
		/// A separate relations instance per field has no effect on the result, as the getters keep
		/// no state.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskParametersValueEntityUsingCjpIdStatic = new PpmCbmTaskParameterRelations().PpmCbmTaskParametersValueEntityUsingCjpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmcbmtaskThresholdValueEntityUsingCjpIdStatic = new PpmCbmTaskParameterRelations().PpmcbmtaskThresholdValueEntityUsingCjpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmScheduleTaskCbmThresholdValueEntityUsingCjpIdStatic = new PpmCbmTaskParameterRelations().PpmScheduleTaskCbmThresholdValueEntityUsingCjpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmCbmTaskEntityUsingCbtIdStatic = new PpmCbmTaskParameterRelations().PpmCbmTaskEntityUsingCbtId;
		/// <summary>
		/// Field order here has no meaning; each field pairs with the getter of the same name.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMCBMtaskTemplateEntityUsingTtcIdStatic = new PpmCbmTaskParameterRelations().PPMCBMtaskTemplateEntityUsingTtcId;

		/// <summary>CTor</summary>
		static StaticPpmCbmTaskParameterRelations() { }
	}
}
