using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: InspectionFinding. </summary>
	public class InspectionFindingRelations
	{
		/// <summary>CTor</summary>
		public InspectionFindingRelations()
		{
		}

		/// <summary>Gets all relations of the InspectionFindingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Three of these relations target IncManStatAnal, so a caller looking up relations by
			// target type will get more than one match. Pick by property name or mapped field name
			// instead.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.IncManStatAnalEntityUsingDefPscAction);
			toReturn.Add(this.IncManStatAnalEntityUsingDefPscGroupCode);
			toReturn.Add(this.IncManStatAnalEntityUsingDefIsmId);
			toReturn.Add(this.VesselEntityUsingVesId);
			toReturn.Add(this.DefectWorkOrderEntityUsingDwoId);
			toReturn.Add(this.InspectionChapterReferenceEntityUsingIcrId);
			toReturn.Add(this.VesInspectionSectionEntityUsingVisId);
			toReturn.Add(this.VpqQuestionEntityUsingViqId);
			toReturn.Add(this.RiskAssessmentAreaEntityUsingNtyId);
			toReturn.Add(this.RiskAssessmentCategoryEntityUsingRmcId);
			toReturn.Add(this.InspectionEntityUsingVstId);
			toReturn.Add(this.InspectionFindingTypeEntityUsingDtpId);
			toReturn.Add(this.VesparticularEntityUsingPtrId);
			toReturn.Add(this.VesselComponentEntityUsingPgrId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between InspectionFindingEntity and IncManStatAnalEntity over the 1:1 relation they have, using the relation between the fields: InspectionFinding.DefPscAction - IncManStatAnal.IadId</summary>
		public virtual IEntityRelation IncManStatAnalEntityUsingDefPscAction
		{
			get
			{
				// The three IncManStatAnal relations all join on IncManStatAnal.IadId, but each
				// uses a different finding column. The mapped names must stay distinct, because
				// each one fills its own related field on the finding.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "IncManStatAnalPscAction", false);
				// The finding's DefPscAction column holds the IadId value of the related
				// IncManStatAnal row.
				relation.AddEntityFieldPair(IncManStatAnalFields.IadId, InspectionFindingFields.DefPscAction);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionFindingEntity and IncManStatAnalEntity over the 1:1 relation they have, using the relation between the fields: InspectionFinding.DefPscGroupCode - IncManStatAnal.IadId</summary>
		public virtual IEntityRelation IncManStatAnalEntityUsingDefPscGroupCode
		{
			get
			{
				// This uses the same target key as the PscAction relation, so only the field name
				// and the finding column tell the two apart.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "IncManStatAnalPscGroupCode", false);
				relation.AddEntityFieldPair(IncManStatAnalFields.IadId, InspectionFindingFields.DefPscGroupCode);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionFindingEntity and IncManStatAnalEntity over the 1:1 relation they have, using the relation between the fields: InspectionFinding.DefIsmId - IncManStatAnal.IadId</summary>
		public virtual IEntityRelation IncManStatAnalEntityUsingDefIsmId
		{
			get
			{
				// The mapped name is IncManStatAnalPscSubCode while the join column is DefIsmId.
				// Code that refers to this relation by its mapped name has to use that string
				// exactly as written.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "IncManStatAnalPscSubCode", false);
				relation.AddEntityFieldPair(IncManStatAnalFields.IadId, InspectionFindingFields.DefIsmId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManStatAnalEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionFindingEntity and VesselEntity over the 1:1 relation they have, using the relation between the fields: InspectionFinding.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				// This is declared one-to-one, but the finding is still the foreign-key side, as
				// the false argument shows. The finding holds VesId, and Vessel.VesId is the key.
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "Vessel", false);
				// Vessel.VesId goes first because it is the primary-key side.
				relation.AddEntityFieldPair(VesselFields.VesId, InspectionFindingFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionFindingEntity and DefectWorkOrderEntity over the m:1 relation they have, using the relation between the fields: InspectionFinding.DwoId - DefectWorkOrder.DwoId</summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDwoId
		{
			get
			{
				// Many findings can share one defect work order. The finding holds DwoId, and the
				// work order owns the key.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "DefectWorkOrder", false);
				relation.AddEntityFieldPair(DefectWorkOrderFields.DwoId, InspectionFindingFields.DwoId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionFindingEntity and InspectionChapterReferenceEntity over the m:1 relation they have, using the relation between the fields: InspectionFinding.IcrId - InspectionChapterReference.IcrId</summary>
		public virtual IEntityRelation InspectionChapterReferenceEntityUsingIcrId
		{
			get
			{
				// This mirrors
				// InspectionChapterReferenceRelations.InspectionFindingEntityUsingIcrId. That side
				// starts from the primary key and names the collection "InspectionFindings". This
				// side starts from the foreign key and names the single reference
				// "InspectionChapterReference".
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "InspectionChapterReference", false);
				relation.AddEntityFieldPair(InspectionChapterReferenceFields.IcrId, InspectionFindingFields.IcrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionChapterReferenceEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionFindingEntity and VesInspectionSectionEntity over the m:1 relation they have, using the relation between the fields: InspectionFinding.VisId - VesInspectionSection.VisId</summary>
		public virtual IEntityRelation VesInspectionSectionEntityUsingVisId
		{
			get
			{
				// The finding holds VisId, which links it to one VesInspectionSection.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesInspectionSection", false);
				relation.AddEntityFieldPair(VesInspectionSectionFields.VisId, InspectionFindingFields.VisId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesInspectionSectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionFindingEntity and VpqQuestionEntity over the m:1 relation they have, using the relation between the fields: InspectionFinding.ViqId - VpqQuestion.ViqId</summary>
		public virtual IEntityRelation VpqQuestionEntityUsingViqId
		{
			get
			{
				// The finding holds ViqId, which links it to one VpqQuestion.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VpqQuestion", false);
				relation.AddEntityFieldPair(VpqQuestionFields.ViqId, InspectionFindingFields.ViqId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VpqQuestionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionFindingEntity and RiskAssessmentAreaEntity over the m:1 relation they have, using the relation between the fields: InspectionFinding.NtyId - RiskAssessmentArea.NtyId</summary>
		public virtual IEntityRelation RiskAssessmentAreaEntityUsingNtyId
		{
			get
			{
				// Findings and chapter references both point to RiskAssessmentArea through NtyId.
				// Each keeps its own NtyId column, and nothing here ties the two values together.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RiskAssessmentArea", false);
				relation.AddEntityFieldPair(RiskAssessmentAreaFields.NtyId, InspectionFindingFields.NtyId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionFindingEntity and RiskAssessmentCategoryEntity over the m:1 relation they have, using the relation between the fields: InspectionFinding.RmcId - RiskAssessmentCategory.RmcId</summary>
		public virtual IEntityRelation RiskAssessmentCategoryEntityUsingRmcId
		{
			get
			{
				// The finding holds RmcId, which links it to one RiskAssessmentCategory.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "RiskAssessmentCategory", false);
				relation.AddEntityFieldPair(RiskAssessmentCategoryFields.RmcId, InspectionFindingFields.RmcId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentCategoryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionFindingEntity and InspectionEntity over the m:1 relation they have, using the relation between the fields: InspectionFinding.VstId - Inspection.VstId</summary>
		public virtual IEntityRelation InspectionEntityUsingVstId
		{
			get
			{
				// The finding holds VstId as a foreign key to its parent Inspection, and many
				// findings can share one inspection.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Inspection", false);
				relation.AddEntityFieldPair(InspectionFields.VstId, InspectionFindingFields.VstId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionFindingEntity and InspectionFindingTypeEntity over the m:1 relation they have, using the relation between the fields: InspectionFinding.DtpId - InspectionFindingType.DtpId</summary>
		public virtual IEntityRelation InspectionFindingTypeEntityUsingDtpId
		{
			get
			{
				// The finding holds DtpId, which links it to one InspectionFindingType.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "InspectionFindingType", false);
				relation.AddEntityFieldPair(InspectionFindingTypeFields.DtpId, InspectionFindingFields.DtpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionFindingEntity and VesparticularEntity over the m:1 relation they have, using the relation between the fields: InspectionFinding.PtrId - Vesparticular.PtrId</summary>
		public virtual IEntityRelation VesparticularEntityUsingPtrId
		{
			get
			{
				// The finding holds PtrId, which links it to one Vesparticular.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vesparticular", false);
				relation.AddEntityFieldPair(VesparticularFields.PtrId, InspectionFindingFields.PtrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesparticularEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between InspectionFindingEntity and VesselComponentEntity over the m:1 relation they have, using the relation between the fields: InspectionFinding.PgrId - VesselComponent.PgrId</summary>
		public virtual IEntityRelation VesselComponentEntityUsingPgrId
		{
			get
			{
				// The finding holds PgrId, which links it to one VesselComponent.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "VesselComponent", false);
				relation.AddEntityFieldPair(VesselComponentFields.PgrId, InspectionFindingFields.PgrId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselComponentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("InspectionFindingEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
}
