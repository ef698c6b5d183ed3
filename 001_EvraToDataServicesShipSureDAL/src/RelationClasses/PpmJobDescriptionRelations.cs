using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PpmJobDescription. </summary>
	public class PpmJobDescriptionRelations
	{
		/// <summary>CTor</summary>
		public PpmJobDescriptionRelations()
		{
		}

		/// <summary>Gets all relations of the PpmJobDescriptionEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// A new list of new relation objects on every call; six 1:n links from the description
			// followed by the single m:1 link to the guideline template.
			System.Collections.Generic.List<IEntityRelation> toReturn = new System.Collections.Generic.List<IEntityRelation>();
			toReturn.Add(this.HotelDefectJobEntityUsingPjdId);
			toReturn.Add(this.HotelDefectReportWorkOrderEntityUsingPjdId);
			toReturn.Add(this.HotelDefectWorkOrderEntityUsingPjdId);
			toReturn.Add(this.PpmjobEntityUsingPjdId);
			toReturn.Add(this.WorkOrderEntityUsingPjdId);
			toReturn.Add(this.PMSLibraryJobEntityUsingPjdId);
			// This is the only relation in the list where the description is the foreign key side
			// rather than the primary key side.
			toReturn.Add(this.PpmJobGuidelineTemplateEntityUsingPgtId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobDescriptionEntity and HotelDefectJobEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobDescription.PjdId - HotelDefectJob.PjdId
		/// </summary>
		public virtual IEntityRelation HotelDefectJobEntityUsingPjdId
		{
			// Each read yields a fresh relation; reuse StaticPpmJobDescriptionRelations when one
			// shared instance is needed.
			get
			{
				// The description is the primary key side; "HotelDefectJobs" names the collection
				// on the description.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectJobs", true);
				relation.AddEntityFieldPair(PpmJobDescriptionFields.PjdId, HotelDefectJobFields.PjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobDescriptionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectJobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobDescriptionEntity and HotelDefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobDescription.PjdId - HotelDefectReportWorkOrder.PjdId
		/// </summary>
		public virtual IEntityRelation HotelDefectReportWorkOrderEntityUsingPjdId
		{
			get
			{
				// Defect report work orders keep their own link to the description, separate from
				// hotel defect work orders below.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectReportWorkOrders", true);
				relation.AddEntityFieldPair(PpmJobDescriptionFields.PjdId, HotelDefectReportWorkOrderFields.PjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobDescriptionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectReportWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobDescriptionEntity and HotelDefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobDescription.PjdId - HotelDefectWorkOrder.PjdId
		/// </summary>
		public virtual IEntityRelation HotelDefectWorkOrderEntityUsingPjdId
		{
			get
			{
				// HotelDefectWorkOrder joins over its own PjdId, apart from the report work order
				// link above.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "HotelDefectWorkOrders", true);
				relation.AddEntityFieldPair(PpmJobDescriptionFields.PjdId, HotelDefectWorkOrderFields.PjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobDescriptionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("HotelDefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobDescriptionEntity and PpmjobEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobDescription.PjdId - Ppmjob.PjdId
		/// </summary>
		public virtual IEntityRelation PpmjobEntityUsingPjdId
		{
			get
			{
				// Planned jobs reference the description through Ppmjob.PjdId.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Ppmjobs", true);
				relation.AddEntityFieldPair(PpmJobDescriptionFields.PjdId, PpmjobFields.PjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobDescriptionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmjobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobDescriptionEntity and WorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobDescription.PjdId - WorkOrder.PjdId
		/// </summary>
		public virtual IEntityRelation WorkOrderEntityUsingPjdId
		{
			get
			{
				// The navigator here is the singular "WorkOrder", unlike the plural names of the
				// other 1:n links; code resolving navigators by name must use it as written.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "WorkOrder", true);
				relation.AddEntityFieldPair(PpmJobDescriptionFields.PjdId, WorkOrderFields.PjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobDescriptionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobDescriptionEntity and PMSLibraryJobEntity over the 1:n relation they have, using the relation between the fields:
		/// PpmJobDescription.PjdId - PMSLibraryJob.PjdId
		/// </summary>
		public virtual IEntityRelation PMSLibraryJobEntityUsingPjdId
		{
			get
			{
				// Library jobs share the description key, so library and vessel jobs can point at
				// one description.
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PMSLibraryJobs", true);
				relation.AddEntityFieldPair(PpmJobDescriptionFields.PjdId, PMSLibraryJobFields.PjdId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobDescriptionEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PMSLibraryJobEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PpmJobDescriptionEntity and PpmJobGuidelineTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// PpmJobGuidelineTemplate.PgtId - PpmJobDescription.PgtId
		/// </summary>
		public virtual IEntityRelation PpmJobGuidelineTemplateEntityUsingPgtId
		{
			get
			{
				// ManyToOne with false: the description holds the foreign key and the guideline
				// template is the primary key side, reached through the single navigator
				// "PpmJobGuidelineTemplate".
				IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PpmJobGuidelineTemplate", false);
				// The field pair still lists the PK field first, the template's PgtId, then the
				// description's PgtId.
				relation.AddEntityFieldPair(PpmJobGuidelineTemplateFields.PgtId, PpmJobDescriptionFields.PgtId);
				// The inheritance flags are the reverse of the 1:n links: false for the template
				// on the PK side, true for the description on the FK side.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobGuidelineTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PpmJobDescriptionEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null; }
	}
}
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmJobDescriptionRelations
	{
		/// <summary>
		/// Shared instances made once on first use of this class and reused when syncing entities
		/// related to a job description.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectJobEntityUsingPjdIdStatic = new PpmJobDescriptionRelations().HotelDefectJobEntityUsingPjdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderEntityUsingPjdIdStatic = new PpmJobDescriptionRelations().HotelDefectReportWorkOrderEntityUsingPjdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingPjdIdStatic = new PpmJobDescriptionRelations().HotelDefectWorkOrderEntityUsingPjdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmjobEntityUsingPjdIdStatic = new PpmJobDescriptionRelations().PpmjobEntityUsingPjdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderEntityUsingPjdIdStatic = new PpmJobDescriptionRelations().WorkOrderEntityUsingPjdId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryJobEntityUsingPjdIdStatic = new PpmJobDescriptionRelations().PMSLibraryJobEntityUsingPjdId;
		/// <summary>
		/// The m:1 template relation is kept here too, so the reverse sync from a description to
		/// its template reuses one instance.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmJobGuidelineTemplateEntityUsingPgtIdStatic = new PpmJobDescriptionRelations().PpmJobGuidelineTemplateEntityUsingPgtId;

		/// <summary>CTor</summary>
		static StaticPpmJobDescriptionRelations()
		{
		}
	}
}
