namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Department. </summary>
	public class DepartmentRelations
	{
		/// <summary>CTor</summary>
		public DepartmentRelations()
		{
		}

		/// <summary>Gets all relations of the DepartmentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>A list of all relations this entity has, or an empty list in case this entity doesn't have any relations.</returns>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// A fresh list is built on every call, so callers may add, remove or reorder entries
			// without affecting other callers or later calls. The list never comes back empty for
			// this entity, because every relation below is added unconditionally.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> relations = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			// The order of these entries follows the order of the property declarations below. Any
			// new relation property must also be added here, or code that walks all relations of
			// DepartmentEntity will not see it.
			relations.Add(FNHOBMasterInvTemplateEntityUsingDepId);
			relations.Add(InvoiceAccCompanyAPInhOriginEntityUsingDepId);
			relations.Add(InvoiceHeaderEntityUsingDepId);
			relations.Add(InvoiceHeaderTemporaryEntityUsingDepId);
			relations.Add(VessInvoiceHeaderTemporaryEntityUsingDepId);
			relations.Add(CompanyContactEntityUsingDepId);
			relations.Add(CrewCostCentreEntityUsingDepId);
			relations.Add(CrewPlanningPoolVesselRuleEntityUsingDepId);
			relations.Add(CrewRankEntityUsingDepId);
			relations.Add(VesDrillCampaignCrewListEntityUsingDepId);
			relations.Add(HotelDefectAutoAssignOfficeEntityUsingDepId);
			relations.Add(HotelDefectAutoAssignVesselEntityUsingDepId);
			relations.Add(HotelDefectCrewListEntityUsingDepId);
			// From here the foreign key column on the other side is DepIdResponsibleDepartment,
			// not DepId. Joins through these relations match Department.DepId against the
			// responsible-department column.
			relations.Add(HotelDefectReportWorkOrderEntityUsingDepIdResponsibleDepartment);
			relations.Add(HotelDefectWorkOrderEntityUsingDepIdResponsibleDepartment);
			relations.Add(JsaCrewListEntityUsingDepId);
			relations.Add(MocCrewListEntityUsingDepId);
			relations.Add(ScheduleTaskEntityUsingDepIdResponsibleDepartment);
			relations.Add(WorkOrderEntityUsingDepIdResponsibleDepartment);
			relations.Add(PMSLibraryScheduleTaskEntityUsingDepIdResponsibleDepartment);
			relations.Add(ENTPurchOrderEntityUsingDepId);
			relations.Add(ENTPURCHPARTICULAREntityUsingDepId);
			relations.Add(PurchasingTrackerEntityUsingDepId);
			relations.Add(PurchorderEntityUsingDepId);
			relations.Add(UserDetailEntityUsingDepId);
			relations.Add(FleetEntityUsingDepId);
			relations.Add(FleetDepartmentEntityUsingDepId);
			relations.Add(POSPortPlanningActivityEntityUsingDepId);
			relations.Add(VesparticularEntityUsingDepId);
			relations.Add(VesparticularTemplateEntityUsingDepId);
			relations.Add(VesselComponentEntityUsingDepId);
			relations.Add(VesselResponsibilityTypeEntityUsingDepId);
			relations.Add(VesselUserEntityUsingDepId);
			// The last two entries are one-to-one relations, not one-to-many. Code that iterates
			// this list should check each relation's type rather than assume they are all 1:n.
			relations.Add(CrewMedicalHistoryEntityUsingMedDepartmentId);
			relations.Add(InspectionEntityUsingVstDepId);

			// Each element is a separate relation object, built by its property getter at the
			// moment it was added.
			return relations;
		}
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and FNHOBMasterInvTemplateEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - FNHOBMasterInvTemplate.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBMasterInvTemplateEntityUsingDepId
		{
			// The getter builds a new relation on every access instead of caching one. Changes a
			// caller makes to the returned object therefore never leak into other queries. Every
			// relation property in this class follows the same pattern.
			get	
			{
				// The string is the name under which the related collection is mapped on
				// DepartmentEntity. It must match that mapping exactly, so renaming it here alone
				// breaks the link between the relation and the navigator. The true flag marks
				// Department, the start entity, as the primary-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FNHOBMasterInvTemplates", true);
				// The field pair is given primary-key side first and foreign-key side second.
				// Swapping the two arguments would reverse the direction of the join relative to
				// the PK/FK roles set on the two lines that follow.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBMasterInvTemplateFields.DepId);
				// The boolean passed to GetInheritanceInfo is true for the primary-key side entity
				// and false for the foreign-key side. This matches the roles given in the field
				// pair above. Every property in this class uses the same true/false pairing.
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHOBMasterInvTemplateEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and InvoiceAccCompanyAPInhOriginEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - InvoiceAccCompanyAPInhOrigin.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceAccCompanyAPInhOriginEntityUsingDepId
		{
			get	
			{
				// The mapped name must match the collection name on DepartmentEntity. The pattern
				// is the same as the first relation: the PK side is Department.DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceAccCompanyAPInhOrigins", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceAccCompanyAPInhOriginFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceAccCompanyAPInhOriginEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and InvoiceHeaderEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - InvoiceHeader.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingDepId
		{
			get	
			{
				// Invoice headers are linked through the DepId column on both sides.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceHeaders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and InvoiceHeaderTemporaryEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - InvoiceHeaderTemporary.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingDepId
		{
			get	
			{
				// The temporary invoice headers get their own relation, separate from
				// InvoiceHeaders, and are joined on their own DepId column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "InvoiceHeaderTemporaries", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceHeaderTemporaryFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InvoiceHeaderTemporaryEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and VessInvoiceHeaderTemporaryEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - VessInvoiceHeaderTemporary.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessInvoiceHeaderTemporaryEntityUsingDepId
		{
			get	
			{
				// Vessel temporary invoice headers are a distinct entity from
				// InvoiceHeaderTemporary, with a separate mapped name.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VessInvoiceHeaderTemporaries", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VessInvoiceHeaderTemporaryFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessInvoiceHeaderTemporaryEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and CompanyContactEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - CompanyContact.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyContactEntityUsingDepId
		{
			get	
			{
				// Company contacts are linked to Department through DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CompanyContacts", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CompanyContactFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyContactEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and CrewCostCentreEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - CrewCostCentre.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCostCentreEntityUsingDepId
		{
			get	
			{
				// Crew cost centres are linked through DepId on the foreign-key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewCostCentres", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewCostCentreFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewCostCentreEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and CrewPlanningPoolVesselRuleEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - CrewPlanningPoolVesselRule.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningPoolVesselRuleEntityUsingDepId
		{
			get	
			{
				// Crew planning pool vessel rules are linked through DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewPlanningPoolVesselRules", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPlanningPoolVesselRuleFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPlanningPoolVesselRuleEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and CrewRankEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - CrewRank.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingDepId
		{
			get	
			{
				// Unlike most relations here, the mapped name is singular ("CrewRank") even though
				// the relation is one-to-many. It has to stay exactly as it is mapped on
				// DepartmentEntity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "CrewRank", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewRankEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and VesDrillCampaignCrewListEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - VesDrillCampaignCrewList.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignCrewListEntityUsingDepId
		{
			get	
			{
				// Drill campaign crew list rows are joined on DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesDrillCampaignCrewLists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesDrillCampaignCrewListFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesDrillCampaignCrewListEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and HotelDefectAutoAssignOfficeEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - HotelDefectAutoAssignOffice.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignOfficeEntityUsingDepId
		{
			get	
			{
				// The office and vessel auto-assign entities each get their own relation, both
				// keyed on DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectAutoAssignOffices", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectAutoAssignOfficeFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignOfficeEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and HotelDefectAutoAssignVesselEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - HotelDefectAutoAssignVessel.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignVesselEntityUsingDepId
		{
			get	
			{
				// This is the vessel counterpart of the office auto-assign relation above, with
				// the same key column name on a different entity.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectAutoAssignVessels", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectAutoAssignVesselFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectAutoAssignVesselEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and HotelDefectCrewListEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - HotelDefectCrewList.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectCrewListEntityUsingDepId
		{
			get	
			{
				// Hotel defect crew list rows are joined on DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectCrewLists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectCrewListFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectCrewListEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and HotelDefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - HotelDefectReportWorkOrder.DepIdResponsibleDepartment</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderEntityUsingDepIdResponsibleDepartment
		{
			get	
			{
				// The foreign-key field here is DepIdResponsibleDepartment, so this relation joins
				// on the department responsible for the work order, not on a DepId column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectReportWorkOrderFields.DepIdResponsibleDepartment);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - HotelDefectWorkOrder.DepIdResponsibleDepartment</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingDepIdResponsibleDepartment
		{
			get	
			{
				// This relation joins on DepIdResponsibleDepartment in the same way as the report
				// work order relation above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.HotelDefectWorkOrderFields.DepIdResponsibleDepartment);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and JsaCrewListEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - JsaCrewList.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaCrewListEntityUsingDepId
		{
			get	
			{
				// JSA crew list rows are joined on DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JsaCrewLists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.JsaCrewListFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JsaCrewListEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and MocCrewListEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - MocCrewList.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocCrewListEntityUsingDepId
		{
			get	
			{
				// MOC crew list rows are joined on DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "MocCrewLists", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.MocCrewListFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MocCrewListEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and ScheduleTaskEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - ScheduleTask.DepIdResponsibleDepartment</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskEntityUsingDepIdResponsibleDepartment
		{
			get	
			{
				// The join uses the responsible-department column of ScheduleTask.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ScheduleTasks", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ScheduleTaskFields.DepIdResponsibleDepartment);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ScheduleTaskEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and WorkOrderEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - WorkOrder.DepIdResponsibleDepartment</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderEntityUsingDepIdResponsibleDepartment
		{
			get	
			{
				// The join uses the responsible-department column of WorkOrder.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.WorkOrderFields.DepIdResponsibleDepartment);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and PMSLibraryScheduleTaskEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - PMSLibraryScheduleTask.DepIdResponsibleDepartment</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingDepIdResponsibleDepartment
		{
			get	
			{
				// The join uses the responsible-department column of PMSLibraryScheduleTask. This
				// is distinct from the ScheduleTask relation above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryScheduleTasks", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PMSLibraryScheduleTaskFields.DepIdResponsibleDepartment);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryScheduleTaskEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and ENTPurchOrderEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - ENTPurchOrder.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingDepId
		{
			get	
			{
				// ENTPurchOrder and Purchorder are separate entities with separate relations and
				// mapped names; both join on DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPurchOrders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPurchOrderFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPurchOrderEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and ENTPURCHPARTICULAREntity over the 1:n relation they have, using the relation between the fields: Department.DepId - ENTPURCHPARTICULAR.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingDepId
		{
			get	
			{
				// The mapped name keeps the upper-case entity name with a lower-case "s" appended.
				// It must match the DepartmentEntity mapping character for character.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ENTPURCHPARTICULARs", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.ENTPURCHPARTICULARFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ENTPURCHPARTICULAREntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and PurchasingTrackerEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - PurchasingTracker.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchasingTrackerEntityUsingDepId
		{
			get	
			{
				// Purchasing tracker rows are joined on DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PurchasingTrackers", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchasingTrackerFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchasingTrackerEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and PurchorderEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - Purchorder.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingDepId
		{
			get	
			{
				// This is the Purchorder relation, distinct from ENTPurchOrders above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Purchorders", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.PurchorderFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PurchorderEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and UserDetailEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - UserDetail.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingDepId
		{
			get	
			{
				// User detail rows are linked to a department through DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserDetails", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.UserDetailFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDetailEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and FleetEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - Fleet.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FleetEntityUsingDepId
		{
			get	
			{
				// Fleets reference a department directly through DepId. FleetDepartment below
				// provides a separate link.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Fleets", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FleetFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and FleetDepartmentEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - FleetDepartment.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FleetDepartmentEntityUsingDepId
		{
			get	
			{
				// FleetDepartment rows are also joined on DepId. This relation is independent of
				// the direct Fleet relation above, so both can be used in the same query.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "FleetDepartments", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.FleetDepartmentFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FleetDepartmentEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and POSPortPlanningActivityEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - POSPortPlanningActivity.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSPortPlanningActivityEntityUsingDepId
		{
			get	
			{
				// Port planning activities are joined on DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "POSPortPlanningActivities", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSPortPlanningActivityFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSPortPlanningActivityEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and VesparticularEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - Vesparticular.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingDepId
		{
			get	
			{
				// Vessel particulars are joined on DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Vesparticulars", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and VesparticularTemplateEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - VesparticularTemplate.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularTemplateEntityUsingDepId
		{
			get	
			{
				// Vessel particular templates are a separate entity, with their own relation.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesparticularTemplates", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesparticularTemplateFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularTemplateEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and VesselComponentEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - VesselComponent.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingDepId
		{
			get	
			{
				// Vessel components are joined on DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselComponents", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselComponentFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and VesselResponsibilityTypeEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - VesselResponsibilityType.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselResponsibilityTypeEntityUsingDepId
		{
			get	
			{
				// Vessel responsibility types are joined on DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselResponsibilityTypes", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselResponsibilityTypeFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselResponsibilityTypeEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and VesselUserEntity over the 1:n relation they have, using the relation between the fields: Department.DepId - VesselUser.DepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselUserEntityUsingDepId
		{
			get	
			{
				// Vessel users are joined on DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "VesselUsers", true);
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselUserFields.DepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and CrewMedicalHistoryEntity over the 1:1 relation they have, using the relation between the fields: Department.DepId - CrewMedicalHistory.MedDepartmentId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMedicalHistoryEntityUsingMedDepartmentId
		{
			get	
			{
				// This is a one-to-one relation, so the mapped name is singular and refers to a
				// single related entity rather than a collection. The foreign key is
				// MedDepartmentId rather than DepId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "CrewMedicalHistory", true);
				// Department.DepId is matched against CrewMedicalHistory.MedDepartmentId. The
				// primary-key side stays first, as in every other relation.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewMedicalHistoryFields.MedDepartmentId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewMedicalHistoryEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, between DepartmentEntity and InspectionEntity over the 1:1 relation they have, using the relation between the fields: Department.DepId - Inspection.VstDepId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingVstDepId
		{
			get	
			{
				// This is also one-to-one. The foreign key on Inspection is VstDepId, so joins
				// match Department.DepId against that column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "Inspection", true);
				// The primary-key side comes first and the foreign-key side second, as everywhere
				// else in this class.
				relation.AddEntityFieldPair(EvraTo.DataServices.ShipSure.DAL.HelperClasses.DepartmentFields.DepId, EvraTo.DataServices.ShipSure.DAL.HelperClasses.InspectionFields.VstDepId);
				relation.InheritanceInfoPkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DepartmentEntity", true);
				relation.InheritanceInfoFkSideEntity = EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);
				return relation;
			}
		}		
		
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity associated with this instance of the factory and the entity of type TSubTypeEntity which represents the subType parameter passed in.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity to produce the SubType relation for.</param>
		/// <returns>null</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The result is always null, for any name passed in, including null or an empty
			// string. Callers must handle a null relation rather than expect an exception.
			return null;
		}
	
		/// <summary>Returns a new IEntityRelation object, for the relation between the entity associated with this instance of the factory and it's super type entity, if available.</summary>
		/// <returns>null</returns> 
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{ 
			// The result is always null. DepartmentEntity takes part in no supertype relation
			// here, so callers must treat null as "no supertype".
			return null;
		}
	}
}
