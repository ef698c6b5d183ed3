// Generated from the entity, field and relation classes of this DAL.
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Company: the relations its other parts do not hold.</summary>
	public partial class CompanyRelations
	{
		/// <summary>Returns a new IEntityRelation object, over the fields Acccompany.CoyId - Company.CmpCoyId</summary>
		public virtual IEntityRelation AcccompanyEntityUsingCmpCoyId
		{
			// Each read builds a fresh relation object, so a caller may add to it or change it
			// without affecting any relation handed out earlier. Every getter in this class works
			// the same way.
			get
			{
				// Company is not the start side here. The false flag goes with Acccompany being
				// listed first in the field pair and set as the primary key side below. Throughout
				// this class the flag is true exactly when Company's field is the first one in the
				// pair, so keep the two in step when editing a relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Acccompany", false);
				// The first field of each pair belongs to the primary key side and the second to
				// the foreign key side. For example, an Acccompany row with CoyId 5 joins the
				// Company row whose CmpCoyId is 5.
				relation.AddEntityFieldPair(AcccompanyFields.CoyId, CompanyFields.CmpCoyId);
				// In every relation of this class, the primary key side entity is looked up with
				// true and the foreign key side entity with false. The type name is passed with
				// its Entity suffix, unlike the mapped name given to the EntityRelation
				// constructor.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("AcccompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewAppraisalFormMappedClient.CmpId</summary>
		public virtual IEntityRelation CrewAppraisalFormMappedClientEntityUsingCmpId
		{
			get
			{
				// OneToMany with true: Company is the start and primary key side, and its CmpId is
				// the first field of the pair. One company therefore joins every
				// CrewAppraisalFormMappedClient row that carries its CmpId.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewAppraisalFormMappedClient", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewAppraisalFormMappedClientFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				// A CrewAppraisalFormMappedClient row whose CmpId is null matches no company under
				// an equality join.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewAppraisalFormMappedClientEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewClientUserMap.CmpId</summary>
		public virtual IEntityRelation CrewClientUserMapEntityUsingCmpId
		{
			get
			{
				// As in the other OneToMany relations here, the string names Company's mapped
				// field for the related rows, while the field pair decides which columns are
				// joined.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewClientUserMap", true);
				// Example: a Company with CmpId 40 and two CrewClientUserMap rows whose CmpId is
				// 40 yields two joined rows, one per map row.
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewClientUserMapFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewClientUserMapEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewContractSigningManager.CmpId</summary>
		public virtual IEntityRelation CrewContractSigningManagerEntityUsingCmpId
		{
			get
			{
				// Only the target entity and its foreign key field differ from the neighbouring
				// relations. Copying this getter for another target means changing the mapped
				// name, the fields class and the inheritance entity name together.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewContractSigningManager", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewContractSigningManagerFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractSigningManagerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewContractingCompany.CccConCmpCmpId</summary>
		public virtual IEntityRelation CrewContractingCompanyEntityUsingCccConCmpCmpId
		{
			get
			{
				// CccConCmpCmpId is the CrewContractingCompany column matched against
				// Company.CmpId. Each row holding a company's CmpId there joins that company.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewContractingCompany", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewContractingCompanyFields.CccConCmpCmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractingCompanyEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewContractingCompany.CccConCmpCmpId</summary>
		public virtual IEntityRelation CrewContractingCompanyEntityUsingCccOwnerCmpId
		{
			get
			{
				// This getter builds its own relation object, independent of the one returned by
				// CrewContractingCompanyEntityUsingCccConCmpCmpId, so callers can change the two
				// separately.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewContractingCompany", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewContractingCompanyFields.CccConCmpCmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewContractingCompanyEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields CrewHOBReportRule.HrrId - Company.CmpId</summary>
		public virtual IEntityRelation CrewHOBReportRuleEntityUsingCmpId
		{
			get
			{
				// ManyToOne with false: here Company is the many side. CrewHOBReportRule is the
				// primary key side, so its field goes first in the pair and its inheritance lookup
				// below gets true.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewHOBReportRule", false);
				relation.AddEntityFieldPair(CrewHOBReportRuleFields.HrrId, CompanyFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHOBReportRuleEntity", true);
				// Company, as the foreign key side, is looked up with false, which matches the
				// rule kept throughout this class.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewIncompatibleCompany.CmpId</summary>
		public virtual IEntityRelation CrewIncompatibleCompanyEntityUsingCmpId
		{
			get
			{
				// Company.CmpId is the primary key side. Each CrewIncompatibleCompany row with a
				// matching CmpId becomes one joined row, and under an inner join a company with no
				// such rows yields none.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewIncompatibleCompany", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewIncompatibleCompanyFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewIncompatibleCompanyEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewLineup.LnpAgent</summary>
		public virtual IEntityRelation CrewLineupEntityUsingLnpAgent
		{
			get
			{
				// LnpAgent is the CrewLineup column matched against Company.CmpId. For example,
				// all CrewLineup rows with LnpAgent 9 join the Company whose CmpId is 9.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewLineup", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewLineupFields.LnpAgent);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewLineupEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewPersonalDetail.Crw3rdPartyAgent</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrw3rdPartyAgent
		{
			get
			{
				// This relation and the six CrewPersonalDetail relations below share the mapped
				// name and the target entity and differ only in the foreign key column. Choosing
				// the getter chooses which column is joined.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPersonalDetail", true);
				// Example: a crew record with Crw3rdPartyAgent 3 and CrwOwnerPool 8 joins company
				// 3 through this relation and company 8 through
				// CrewPersonalDetailEntityUsingCrwOwnerPool.
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewPersonalDetailFields.Crw3rdPartyAgent);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewPersonalDetail.CrwCrewManagementOff</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwCrewManagementOff
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPersonalDetail", true);
				// This relation joins on CrwCrewManagementOff. A null value there leaves the crew
				// row unmatched by this relation, even if other company columns of the same row
				// match.
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewPersonalDetailFields.CrwCrewManagementOff);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewPersonalDetail.CrwCrewSupplyOffice</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwCrewSupplyOffice
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPersonalDetail", true);
				// This relation joins on CrwCrewSupplyOffice, one of the seven CrewPersonalDetail
				// columns matched against Company.CmpId.
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewPersonalDetailFields.CrwCrewSupplyOffice);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewPersonalDetail.CrwOwnerPool</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwOwnerPool
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPersonalDetail", true);
				// This relation joins on CrwOwnerPool. Combined with the Crw3rdPartyAgent
				// relation, the same crew row can appear under two different companies.
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewPersonalDetailFields.CrwOwnerPool);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewPersonalDetail.CrwSecondedOffice</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwSecondedOffice
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPersonalDetail", true);
				// This relation joins on CrwSecondedOffice. The Company-side settings are
				// identical to those of the sibling relations; only this field changes.
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewPersonalDetailFields.CrwSecondedOffice);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewPersonalDetail.CrwShipManagementOff</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwShipManagementOff
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPersonalDetail", true);
				// This relation joins on CrwShipManagementOff. As in every getter here, the
				// relation is built anew on each read.
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewPersonalDetailFields.CrwShipManagementOff);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewPersonalDetail.CrwSourceId</summary>
		public virtual IEntityRelation CrewPersonalDetailEntityUsingCrwSourceId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPersonalDetail", true);
				// This relation joins on CrwSourceId. A Company with CmpId 11 joins each crew
				// record whose CrwSourceId is 11.
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewPersonalDetailFields.CrwSourceId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewPersonalDetailsTemp.CmpId</summary>
		public virtual IEntityRelation CrewPersonalDetailsTempEntityUsingCmpId
		{
			get
			{
				// CrewPersonalDetailsTemp is joined by its own CmpId column. It stays separate
				// from the CrewPersonalDetail relations, which target another entity through other
				// columns.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPersonalDetailsTemp", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewPersonalDetailsTempFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailsTempEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewPersonalNote.CrnOffice</summary>
		public virtual IEntityRelation CrewPersonalNoteEntityUsingCrnOffice
		{
			get
			{
				// CrnOffice is the CrewPersonalNote column matched against Company.CmpId. A
				// Company with CmpId 21 joins each note whose CrnOffice is 21.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewPersonalNote", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewPersonalNoteFields.CrnOffice);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalNoteEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewServiceDetail.SetCrwCmpId</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetCrwCmpId
		{
			get
			{
				// CrewServiceDetail is reached through two columns: SetCrwCmpId here and
				// SetVesClient in the next getter. Both relations use the same mapped name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceDetail", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewServiceDetailFields.SetCrwCmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewServiceDetail.SetVesClient</summary>
		public virtual IEntityRelation CrewServiceDetailEntityUsingSetVesClient
		{
			get
			{
				// Example: a service detail row with SetCrwCmpId 4 and SetVesClient 6 joins
				// company 4 through the previous relation and company 6 through this one.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceDetail", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewServiceDetailFields.SetVesClient);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewServiceDetailExtension.ExtCrewManagementOff</summary>
		public virtual IEntityRelation CrewServiceDetailExtensionEntityUsingExtCrewManagementOff
		{
			get
			{
				// ExtCrewManagementOff is the foreign key field. CrewServiceDetailExtension is
				// listed second in the pair because it is the foreign key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewServiceDetailExtension", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewServiceDetailExtensionFields.ExtCrewManagementOff);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewServiceDetailExtensionEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewTrainingNeed.CmpId</summary>
		public virtual IEntityRelation CrewTrainingNeedEntityUsingCmpId
		{
			get
			{
				// Company.CmpId is paired with CrewTrainingNeed.CmpId. Both columns share a name,
				// so the order in the pair, not the names, tells which side is the primary key.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewTrainingNeed", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewTrainingNeedFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewTrainingNeedEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - CrewVesselBerthAccess.CmpId</summary>
		public virtual IEntityRelation CrewVesselBerthAccessEntityUsingCmpId
		{
			get
			{
				// This relation has the same layout as CrewTrainingNeedEntityUsingCmpId: equal
				// column names on both sides, with Company first as the primary key side and a
				// true flag to match.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewVesselBerthAccess", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, CrewVesselBerthAccessFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewVesselBerthAccessEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - EnvmanAdvnotificationheader.CmpIdPortAgency</summary>
		public virtual IEntityRelation EnvmanAdvnotificationheaderEntityUsingCmpIdPortAgency
		{
			get
			{
				// CmpIdPortAgency is the EnvmanAdvnotificationheader column matched against
				// Company.CmpId. Header rows holding 15 there join company 15.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanAdvnotificationheader", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, EnvmanAdvnotificationheaderFields.CmpIdPortAgency);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanAdvnotificationheaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - EnvmanInadportheader.CmpId</summary>
		public virtual IEntityRelation EnvmanInadportheaderEntityUsingCmpId
		{
			get
			{
				// EnvmanInadportheader joins through its own CmpId column, with Company as the one
				// side of the one-to-many relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "EnvmanInadportheader", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, EnvmanInadportheaderFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EnvmanInadportheaderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - POSVesselPrimaryCharterDetail.CmpIdTcclient</summary>
		public virtual IEntityRelation POSVesselPrimaryCharterDetailEntityUsingCmpIdTcclient
		{
			get
			{
				// The mapped name is the plural POSVesselPrimaryCharterDetails, while the fields
				// class and the inheritance name use the singular entity name. Keep the plural
				// when editing, since it names Company's field rather than the entity.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "POSVesselPrimaryCharterDetails", true);
				// Three relations reach POSVesselPrimaryCharterDetail. This one joins
				// CmpIdTcclient, and the next two getters join CmpIdTcdocholder and
				// CmpIdTcenergyMajor.
				relation.AddEntityFieldPair(CompanyFields.CmpId, POSVesselPrimaryCharterDetailFields.CmpIdTcclient);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVesselPrimaryCharterDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - POSVesselPrimaryCharterDetail.CmpIdTcdocholder</summary>
		public virtual IEntityRelation POSVesselPrimaryCharterDetailEntityUsingCmpIdTcdocholder
		{
			get
			{
				// This relation joins on CmpIdTcdocholder. A charter detail row with CmpIdTcclient
				// 2 and CmpIdTcdocholder 5 relates to company 2 through the previous getter and to
				// company 5 through this one.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "POSVesselPrimaryCharterDetails", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, POSVesselPrimaryCharterDetailFields.CmpIdTcdocholder);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVesselPrimaryCharterDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - POSVesselPrimaryCharterDetail.CmpIdTcenergyMajor</summary>
		public virtual IEntityRelation POSVesselPrimaryCharterDetailEntityUsingCmpIdTcenergyMajor
		{
			get
			{
				// This relation joins on CmpIdTcenergyMajor and uses the same plural mapped name
				// as the two relations above.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "POSVesselPrimaryCharterDetails", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, POSVesselPrimaryCharterDetailFields.CmpIdTcenergyMajor);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("POSVesselPrimaryCharterDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - PRLClient.CmpId</summary>
		public virtual IEntityRelation PRLClientEntityUsingCmpId
		{
			get
			{
				// PRLClient rows join through their CmpId column. As the true flag and the field
				// order show, Company stays the primary key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLClient", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, PRLClientFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLClientEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - PRLPayCenterSigningCompanyMapping.CmpId</summary>
		public virtual IEntityRelation PRLPayCenterSigningCompanyMappingEntityUsingCmpId
		{
			get
			{
				// This relation follows the same pattern: Company.CmpId first and the mapping's
				// CmpId second, so one company relates to many mapping rows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PRLPayCenterSigningCompanyMapping", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, PRLPayCenterSigningCompanyMappingFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PRLPayCenterSigningCompanyMappingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - UserCrewTracker.CmpId</summary>
		public virtual IEntityRelation UserCrewTrackerEntityUsingCmpId
		{
			get
			{
				// OneToOne with true: Company is the start and primary key side. Unlike the
				// one-to-many relations around it, this pairs each CmpId with at most one
				// UserCrewTracker row.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "UserCrewTracker", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, UserCrewTrackerFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserCrewTrackerEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - Vessaccomp.VccCmpid</summary>
		public virtual IEntityRelation VessaccompEntityUsingVccCmpid
		{
			get
			{
				// The true flag follows the field order. Company.CmpId comes first, so Company is
				// set as the primary key side and Vessaccomp as the foreign key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessaccomp", true);
				// VccCmpid is the Vessaccomp column matched against Company.CmpId.
				relation.AddEntityFieldPair(CompanyFields.CmpId, VessaccompFields.VccCmpid);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VessaccompEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - VesselCommunication.ComProvider</summary>
		public virtual IEntityRelation VesselCommunicationEntityUsingComProvider
		{
			get
			{
				// ComProvider is the VesselCommunication column matched against Company.CmpId.
				// Each communication row whose ComProvider equals a company's CmpId joins that
				// company.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselCommunication", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselCommunicationFields.ComProvider);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselCommunicationEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - VesselContractSupplier.VcsCmpId</summary>
		public virtual IEntityRelation VesselContractSupplierEntityUsingVcsCmpId
		{
			get
			{
				// VcsCmpId on VesselContractSupplier is the foreign key field. Company, on the one
				// side, keeps the true flag.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselContractSupplier", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselContractSupplierFields.VcsCmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselContractSupplierEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - Vessel.VesClassSociety</summary>
		public virtual IEntityRelation VesselEntityUsingVesClassSociety
		{
			get
			{
				// This relation and the six Vessel relations below each join Company.CmpId to a
				// different Vessel column, so one vessel can relate to several companies at once,
				// one per column.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Vessel", true);
				// Example: a company with CmpId 12 and three vessels whose VesClassSociety is 12
				// yields three joined rows. A vessel whose VesClassSociety is null yields none.
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselFields.VesClassSociety);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - Vessel.VesOwnerGrp</summary>
		public virtual IEntityRelation VesselEntityUsingVesOwnerGrp
		{
			get
			{
				// This relation joins on VesOwnerGrp. A vessel with VesOwnerGrp 12 and VesRegowner
				// 12 links to company 12 through this relation and again through
				// VesselEntityUsingVesRegowner.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Vessel", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselFields.VesOwnerGrp);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - Vessel.VesPiclub</summary>
		public virtual IEntityRelation VesselEntityUsingVesPiclub
		{
			get
			{
				// This relation joins on VesPiclub and uses the mapped name Vessel, which all
				// seven Vessel relations share.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Vessel", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselFields.VesPiclub);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - Vessel.VesRegowner</summary>
		public virtual IEntityRelation VesselEntityUsingVesRegowner
		{
			get
			{
				// This relation joins on VesRegowner. The Company side, the flag and both
				// inheritance lookups are identical to those of the sibling Vessel relations.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Vessel", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselFields.VesRegowner);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - Vessel.VesRespOff</summary>
		public virtual IEntityRelation VesselEntityUsingVesRespOff
		{
			get
			{
				// This relation joins on VesRespOff. It is OneToMany because many vessels may
				// carry the same company id in this column.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Vessel", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselFields.VesRespOff);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - Vessel.VesSecondClassSociety</summary>
		public virtual IEntityRelation VesselEntityUsingVesSecondClassSociety
		{
			get
			{
				// This relation joins on VesSecondClassSociety, a column distinct from
				// VesClassSociety above. A vessel that names one company in each column joins
				// both.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Vessel", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselFields.VesSecondClassSociety);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - Vessel.VesYardBuiltId</summary>
		public virtual IEntityRelation VesselEntityUsingVesYardBuiltId
		{
			get
			{
				// This relation joins on VesYardBuiltId. A vessel with a null VesYardBuiltId is
				// not reached from any company through this relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Vessel", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselFields.VesYardBuiltId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - VesselExtraInfo.VesInsBroker</summary>
		public virtual IEntityRelation VesselExtraInfoEntityUsingVesInsBroker
		{
			get
			{
				// VesselExtraInfo is reached through three columns: VesInsBroker here, and
				// VesInsFddclub and VesInsHmlead below. All three relations share the mapped name
				// VesselExtraInfo.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselExtraInfo", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselExtraInfoFields.VesInsBroker);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselExtraInfoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - VesselExtraInfo.VesInsFddclub</summary>
		public virtual IEntityRelation VesselExtraInfoEntityUsingVesInsFddclub
		{
			get
			{
				// This relation joins on VesInsFddclub. A VesselExtraInfo row with VesInsBroker 7
				// and VesInsFddclub 9 joins company 7 through the previous getter and company 9
				// through this one.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselExtraInfo", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselExtraInfoFields.VesInsFddclub);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselExtraInfoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - VesselExtraInfo.VesInsHmlead</summary>
		public virtual IEntityRelation VesselExtraInfoEntityUsingVesInsHmlead
		{
			get
			{
				// This relation joins on VesInsHmlead, with the same Company-side settings as the
				// two relations above.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselExtraInfo", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselExtraInfoFields.VesInsHmlead);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselExtraInfoEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields VesselManagementDetail.WelnerenId - Company.CmpId</summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingCmpId
		{
			get
			{
				// ManyToOne with false: VesselManagementDetail is the primary key side, so it is
				// listed first in the pair and looked up with true. Company, the many side here,
				// is looked up with false.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselManagementDetail", false);
				relation.AddEntityFieldPair(VesselManagementDetailFields.WelnerenId, CompanyFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - VesselManagementDetail.WelnerenBenOwner</summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingWelnerenBenOwner
		{
			get
			{
				// The remaining VesselManagementDetail relations run the other way: Company is the
				// one side and is listed first. Their mapped name is the plural
				// VesselManagementDetails, not the singular used by the ManyToOne relation above.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselManagementDetails", true);
				// This relation joins on WelnerenBenOwner. Each of the five one-to-many
				// VesselManagementDetail relations uses its own column.
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselManagementDetailFields.WelnerenBenOwner);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - VesselManagementDetail.WelnerenContractCompany</summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingWelnerenContractCompany
		{
			get
			{
				// This relation joins on WelnerenContractCompany. A detail row with
				// WelnerenBenOwner 3 and WelnerenContractCompany 3 joins company 3 through both
				// relations.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselManagementDetails", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselManagementDetailFields.WelnerenContractCompany);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - VesselManagementDetail.WelnerenGroupEffectiveClient</summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingWelnerenGroupEffectiveClient
		{
			get
			{
				// This relation joins on WelnerenGroupEffectiveClient. A null value leaves the
				// detail row out of this join.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselManagementDetails", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselManagementDetailFields.WelnerenGroupEffectiveClient);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - VesselManagementDetail.WelnerenOwner</summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingWelnerenOwner
		{
			get
			{
				// This relation joins on WelnerenOwner, which is separate from WelnerenRegOwner in
				// the next getter.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselManagementDetails", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselManagementDetailFields.WelnerenOwner);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - VesselManagementDetail.WelnerenRegOwner</summary>
		public virtual IEntityRelation VesselManagementDetailEntityUsingWelnerenRegOwner
		{
			get
			{
				// This relation joins on WelnerenRegOwner. Like its siblings, it fetches the
				// singleton provider twice on each call, once for each side's inheritance info.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselManagementDetails", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselManagementDetailFields.WelnerenRegOwner);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselManagementDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields VesselOfficeService.VosId - Company.CmpId</summary>
		public virtual IEntityRelation VesselOfficeServiceEntityUsingCmpId
		{
			get
			{
				// ManyToOne with false: VesselOfficeService is the primary key side and goes first
				// in the pair, and Company is the foreign key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselOfficeService", false);
				relation.AddEntityFieldPair(VesselOfficeServiceFields.VosId, CompanyFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselOfficeServiceEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, over the fields Company.CmpId - VesselUser.CmpId</summary>
		public virtual IEntityRelation VesselUserEntityUsingCmpId
		{
			get
			{
				// VesselUser joins through its own CmpId column, with Company on the one side. A
				// company with CmpId 30 and four VesselUser rows carrying 30 gives four joined
				// rows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "VesselUser", true);
				relation.AddEntityFieldPair(CompanyFields.CmpId, VesselUserFields.CmpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CompanyEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselUserEntity", false);
				return relation;
			}
		}

	}

}
