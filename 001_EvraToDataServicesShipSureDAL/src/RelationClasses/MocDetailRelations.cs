namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	/// <summary>Holds the relation objects for the entity: 'MocDetail'.</summary>
	public class MocDetailRelations
	{
		/// <summary>Construct a list of all relation objects in the relation list.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Every property getter builds a new relation object, so this list never shares
			// instances with another call and callers may alter the entries freely.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The ten 1:n relations come first, all keyed on MocDetail.ModId, then the seven m:1
			// lookups, then the vessel; any code that reads entries by position depends on this
			// order.
			toReturn.Add(this.DefectReportWorkOrderEntityUsingModId);
			toReturn.Add(this.MocAuditEventLogEntityUsingModId);
			toReturn.Add(this.MocChecklistDetailEntityUsingModId);
			toReturn.Add(this.MocCrewListEntityUsingModId);
			toReturn.Add(this.MocDocumentEntityUsingModId);
			toReturn.Add(this.MOCEscalateDetailEntityUsingModId);
			toReturn.Add(this.MOCEscalationTaskDetailEntityUsingModId);
			toReturn.Add(this.MocHazardEntityUsingModId);
			toReturn.Add(this.MocRiskAssessmentEntityUsingModId);
			toReturn.Add(this.MocTaskBreakDownEntityUsingModId);
			// Seven separate relations point at MocAttributeLookup through different MocDetail
			// columns, so one lookup row can be reached from a record in several roles at once.
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaId);
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaIdImpact);
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaIdOffHirePeriod);
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaIdPlannedFor);
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaIdPriority);
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaIdCategory);
			toReturn.Add(this.MocAttributeLookupEntityUsingMoaIdType);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and DefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields: MocDetail.ModId - DefectReportWorkOrder.ModId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectReportWorkOrderEntityUsingModId
		{
			get
			{
				// The true flag marks MocDetail as the primary-key side here; the name string is
				// the navigator on MocDetail that holds the child collection.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DefectReportWorkOrders", true);
				// The PK-side field is passed first and the FK-side field second; swapping them
				// would reverse the join direction.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.DefectReportWorkOrderFields.ModId);

				// Inheritance info is requested with true for MocDetailEntity because it is the
				// start entity of this relation, and with false for the related entity.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderEntity", false);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and MocAuditEventLogEntity over the 1:n relation they have, using the relation between the fields: MocDetail.ModId - MocAuditEventLog.ModId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAuditEventLogEntityUsingModId
		{
			get
			{
				// Same one-to-many pattern as the work-order relation, joined on ModId with
				// MocDetail as the parent side.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocAuditEventLogs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAuditEventLogFields.ModId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAuditEventLogEntity", false);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and MocChecklistDetailEntity over the 1:n relation they have, using the relation between the fields: MocDetail.ModId - MocChecklistDetail.ModId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocChecklistDetailEntityUsingModId
		{
			get
			{
				// Same ModId join, feeding the checklist collection navigator on MocDetail.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocChecklistDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocChecklistDetailFields.ModId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocChecklistDetailEntity", false);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and MocCrewListEntity over the 1:n relation they have, using the relation between the fields: MocDetail.ModId - MocCrewList.ModId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocCrewListEntityUsingModId
		{
			get
			{
				// Same ModId join, feeding the crew list collection navigator on MocDetail.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocCrewLists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocCrewListFields.ModId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocCrewListEntity", false);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and MocDocumentEntity over the 1:n relation they have, using the relation between the fields: MocDetail.ModId - MocDocument.ModId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocDocumentEntityUsingModId
		{
			get
			{
				// The reverse of this join appears in MocDocumentRelations as a many-to-one, and
				// both must keep the same field pair.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocDocuments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDocumentFields.ModId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDocumentEntity", false);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and MOCEscalateDetailEntity over the 1:n relation they have, using the relation between the fields: MocDetail.ModId - MOCEscalateDetail.ModId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MOCEscalateDetailEntityUsingModId
		{
			get
			{
				// Same ModId join, feeding the escalation collection navigator on MocDetail.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MOCEscalateDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MOCEscalateDetailFields.ModId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalateDetailEntity", false);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and MOCEscalationTaskDetailEntity over the 1:n relation they have, using the relation between the fields: MocDetail.ModId - MOCEscalationTaskDetail.ModId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MOCEscalationTaskDetailEntityUsingModId
		{
			get
			{
				// Same ModId join, feeding the escalation task collection navigator on MocDetail.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MOCEscalationTaskDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MOCEscalationTaskDetailFields.ModId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MOCEscalationTaskDetailEntity", false);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and MocHazardEntity over the 1:n relation they have, using the relation between the fields: MocDetail.ModId - MocHazard.ModId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocHazardEntityUsingModId
		{
			get
			{
				// Same ModId join, feeding the hazard collection navigator on MocDetail.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocHazards", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocHazardFields.ModId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocHazardEntity", false);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and MocRiskAssessmentEntity over the 1:n relation they have, using the relation between the fields: MocDetail.ModId - MocRiskAssessment.ModId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocRiskAssessmentEntityUsingModId
		{
			get
			{
				// Same ModId join, feeding the risk assessment collection navigator on MocDetail.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocRiskAssessments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocRiskAssessmentFields.ModId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocRiskAssessmentEntity", false);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and MocTaskBreakDownEntity over the 1:n relation they have, using the relation between the fields: MocDetail.ModId - MocTaskBreakDown.ModId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocTaskBreakDownEntityUsingModId
		{
			get
			{
				// Same ModId join, feeding the task breakdown collection navigator on MocDetail.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocTaskBreakDowns", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.ModId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocTaskBreakDownFields.ModId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocTaskBreakDownEntity", false);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocDetail.MoaId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaId
		{
			get
			{
				// In the many-to-one case the flag is false, since MocDetail holds the foreign key
				// and the lookup is the primary-key side.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocAttributeLookup", false);
				// The lookup's MoaId comes first as the PK side, and MocDetail.MoaId is the FK
				// column it matches.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAttributeLookupFields.MoaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.MoaId);

				// The flags swap in many-to-one relations: the PK-side lookup gets false and the
				// FK-side MocDetail, as start entity, gets true.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocDetail.MoaIdImpact</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdImpact
		{
			get
			{
				// Each navigator name must be unique on MocDetail, so the later lookup relations
				// are told apart by extra underscores; renaming one would have to match the
				// entity's navigator property.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocAttributeLookup_", false);
				// Joins on MoaIdImpact instead of MoaId, so this is a second, independent
				// reference to the same lookup table.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAttributeLookupFields.MoaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.MoaIdImpact);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocDetail.MoaIdOffHirePeriod</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdOffHirePeriod
		{
			get
			{
				// Two underscores keep this navigator apart from the MoaId and MoaIdImpact ones.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocAttributeLookup__", false);
				// Joins on MoaIdOffHirePeriod.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAttributeLookupFields.MoaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.MoaIdOffHirePeriod);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocDetail.MoaIdPlannedFor</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdPlannedFor
		{
			get
			{
				// Three underscores keep this navigator apart from the earlier lookup navigators.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocAttributeLookup___", false);
				// Joins on MoaIdPlannedFor.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAttributeLookupFields.MoaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.MoaIdPlannedFor);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocDetail.MoaIdPriority</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdPriority
		{
			get
			{
				// Four underscores keep this navigator apart from the earlier lookup navigators.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocAttributeLookup____", false);
				// Joins on MoaIdPriority.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAttributeLookupFields.MoaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.MoaIdPriority);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocDetail.MoaIdCategory</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdCategory
		{
			get
			{
				// Unlike the underscore-suffixed ones, this navigator name carries its role.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocAttributeLookupCategory", false);
				// Joins on MoaIdCategory.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAttributeLookupFields.MoaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.MoaIdCategory);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and MocAttributeLookupEntity over the m:1 relation they have, using the relation between the fields: MocAttributeLookup.MoaId - MocDetail.MoaIdType</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdType
		{
			get
			{
				// Joins on MoaIdType, with the navigator name likewise carrying its role.
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MocAttributeLookupType", false);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocAttributeLookupFields.MoaId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.MoaIdType);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocAttributeLookupEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);

				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between MocDetailEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: Vessel.VesId - MocDetail.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				var relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Vessel.VesId is the PK side and MocDetail.VesId the FK, so each change record
				// belongs to at most one vessel.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocDetailFields.VesId);

				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocDetailEntity", true);

				return relation;
			}
		}
		#endregion

		/// <summary>Gets a sub type relation object.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity for which the relation object has to be returned.</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// MocDetail has no subtypes in this model, so there is never a subtype relation to
			// return, whatever name is passed in.
			return null;
		}

		/// <summary>Gets the super type relation object for this hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// MocDetail is not part of an inheritance hierarchy, so there is no supertype
			// relation.
			return null;
		}
		
	}
	
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMocDetailRelations
	{
		/// <summary>
		/// Each static field creates a throwaway MocDetailRelations just to read one property, and
		/// holds that single instance for reuse during syncing. These shared instances must not be
		/// changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DefectReportWorkOrderEntityUsingModIdStatic = new MocDetailRelations().DefectReportWorkOrderEntityUsingModId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAuditEventLogEntityUsingModIdStatic = new MocDetailRelations().MocAuditEventLogEntityUsingModId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocChecklistDetailEntityUsingModIdStatic = new MocDetailRelations().MocChecklistDetailEntityUsingModId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocCrewListEntityUsingModIdStatic = new MocDetailRelations().MocCrewListEntityUsingModId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocDocumentEntityUsingModIdStatic = new MocDetailRelations().MocDocumentEntityUsingModId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MOCEscalateDetailEntityUsingModIdStatic = new MocDetailRelations().MOCEscalateDetailEntityUsingModId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MOCEscalationTaskDetailEntityUsingModIdStatic = new MocDetailRelations().MOCEscalationTaskDetailEntityUsingModId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocHazardEntityUsingModIdStatic = new MocDetailRelations().MocHazardEntityUsingModId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocRiskAssessmentEntityUsingModIdStatic = new MocDetailRelations().MocRiskAssessmentEntityUsingModId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocTaskBreakDownEntityUsingModIdStatic = new MocDetailRelations().MocTaskBreakDownEntityUsingModId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdStatic = new MocDetailRelations().MocAttributeLookupEntityUsingMoaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdImpactStatic = new MocDetailRelations().MocAttributeLookupEntityUsingMoaIdImpact;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdOffHirePeriodStatic = new MocDetailRelations().MocAttributeLookupEntityUsingMoaIdOffHirePeriod;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdPlannedForStatic = new MocDetailRelations().MocAttributeLookupEntityUsingMoaIdPlannedFor;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdPriorityStatic = new MocDetailRelations().MocAttributeLookupEntityUsingMoaIdPriority;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdCategoryStatic = new MocDetailRelations().MocAttributeLookupEntityUsingMoaIdCategory;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdTypeStatic = new MocDetailRelations().MocAttributeLookupEntityUsingMoaIdType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new MocDetailRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticMocDetailRelations()
		{
		}
	}
}
