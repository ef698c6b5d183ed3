/* 
  Don't change this file as changes made to this file can be lost if it's regenerated.
  Based on the model Shipsure.NetstierDefectDal
*/

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using System.Collections.Generic;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Implements the relations factory for the entity: DefectAttributeLookup. </summary>
	public class DefectAttributeLookupRelations
	{
		/// <summary>CTor</summary>
		public DefectAttributeLookupRelations()
		{
		}

		/// <summary>Gets all relations of the DefectAttributeLookupEntity as a list with IEntityRelation objects.</summary>
		/// <returns>List with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Builds a fresh list on every call, holding one relation for each foreign key on the
			// related tables that points at DefectAttributeLookup.DalId, fifteen in all. Callers
			// may add to or reorder the list without affecting later calls. The order follows the
			// property declarations, so anything that reads the list by position has to be kept in
			// step when a relation is added here.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// DefectReportWorkOrder refers to this lookup through two separate columns, so it
			// appears twice. Each entry joins on a different foreign key field, and each has its
			// own mapped name.
			toReturn.Add(this.DefectReportWorkOrderEntityUsingDalIdImpactOfDefect);
			toReturn.Add(this.DefectReportWorkOrderEntityUsingDalIdOffhirePeriod);
			// DefectWorkOrder uses seven separate columns that all point at the same lookup key:
			// category, impact, off-hire period, priority, site type, staff type and status. Each
			// one becomes its own relation. A join has to pick the property for the column it
			// means, because they all share the DalId primary key side.
			toReturn.Add(this.DefectWorkOrderEntityUsingDalIdCategory);
			toReturn.Add(this.DefectWorkOrderEntityUsingDalIdImpactOfDefect);
			toReturn.Add(this.DefectWorkOrderEntityUsingDalIdOffhirePeriod);
			toReturn.Add(this.DefectWorkOrderEntityUsingDalIdPriority);
			toReturn.Add(this.DefectWorkOrderEntityUsingDalIdSiteType);
			toReturn.Add(this.DefectWorkOrderEntityUsingDalIdStaffType);
			toReturn.Add(this.DefectWorkOrderEntityUsingDalIdStatus);
			toReturn.Add(this.DefectWorkOrderAccessoryWorkEntityUsingDalId);
			toReturn.Add(this.DefectWorkOrderCocDetailEntityUsingDalIdCocStatus);
			toReturn.Add(this.DefectWorkOrderCocDetailEntityUsingDalIdFlagStatus);
			toReturn.Add(this.DefectWorkOrderDocumentEntityUsingDalId);
			toReturn.Add(this.DefectWorkOrderRescheduledEntityUsingDalIdStatus);
			toReturn.Add(this.RiskAssessmentAreaEntityUsingDalIdSystemAreaGroup);
			return toReturn;
		}

		#region Class Property Declarations



		/// <summary>Returns a new IEntityRelation object, between DefectAttributeLookupEntity and DefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectAttributeLookup.DalId - DefectReportWorkOrder.DalIdImpactOfDefect
		/// </summary>
		public virtual IEntityRelation DefectReportWorkOrderEntityUsingDalIdImpactOfDefect
		{
			// Each read of this getter builds a new EntityRelation. That lets a caller set an
			// alias or a join hint on its own copy without changing the relation used by other
			// queries.
			get
			{
				// The second argument is the mapped field name, which must be unique among this
				// entity's relations. That is why the relation from the other column on the same
				// target, DalIdOffhirePeriod, uses "DefectReportWorkOrders_" with a trailing
				// underscore. The true flag marks DefectAttributeLookup, the start entity, as the
				// primary key side of this one-to-many relation.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectReportWorkOrders", true);
				// The field pair is given primary key field first and foreign key field second,
				// which matches the true flag above. Swapping the pair would reverse the join
				// direction.
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectReportWorkOrderFields.DalIdImpactOfDefect);
				// Both sides are registered with no inheritance hierarchy, so these lookups return
				// no hierarchy information and no type filter is added to the join.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectAttributeLookupEntity and DefectReportWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectAttributeLookup.DalId - DefectReportWorkOrder.DalIdOffhirePeriod
		/// </summary>
		public virtual IEntityRelation DefectReportWorkOrderEntityUsingDalIdOffhirePeriod
		{
			get
			{
				// The trailing underscore exists only to keep this name distinct from
				// "DefectReportWorkOrders" on the impact column. Renaming either one changes the
				// mapped name that code and prefetch paths refer to.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectReportWorkOrders_", true);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectReportWorkOrderFields.DalIdOffhirePeriod);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectReportWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectAttributeLookupEntity and DefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectAttributeLookup.DalId - DefectWorkOrder.DalIdCategory
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDalIdCategory
		{
			get
			{
				// This is the first of seven relations to DefectWorkOrder. Their names are made
				// unique with suffixes: none, "_", "__", then "1" to "4". The suffix is tied to
				// the field pair below, not to any meaning in the name, so the name alone does not
				// show which column it joins on.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectWorkOrders", true);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderFields.DalIdCategory);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectAttributeLookupEntity and DefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectAttributeLookup.DalId - DefectWorkOrder.DalIdImpactOfDefect
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDalIdImpactOfDefect
		{
			get
			{
				// The single underscore separates this impact-of-defect relation from the category
				// relation that uses the bare name.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectWorkOrders_", true);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderFields.DalIdImpactOfDefect);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectAttributeLookupEntity and DefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectAttributeLookup.DalId - DefectWorkOrder.DalIdOffhirePeriod
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDalIdOffhirePeriod
		{
			get
			{
				// The double underscore separates the off-hire period relation from the two
				// DefectWorkOrder relations above it.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectWorkOrders__", true);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderFields.DalIdOffhirePeriod);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectAttributeLookupEntity and DefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectAttributeLookup.DalId - DefectWorkOrder.DalIdPriority
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDalIdPriority
		{
			get
			{
				// The numbered suffixes continue the unique naming once the underscore forms are
				// used up. This one stands for the priority column.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectWorkOrders1", true);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderFields.DalIdPriority);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectAttributeLookupEntity and DefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectAttributeLookup.DalId - DefectWorkOrder.DalIdSiteType
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDalIdSiteType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectWorkOrders2", true);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderFields.DalIdSiteType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectAttributeLookupEntity and DefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectAttributeLookup.DalId - DefectWorkOrder.DalIdStaffType
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDalIdStaffType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectWorkOrders3", true);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderFields.DalIdStaffType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectAttributeLookupEntity and DefectWorkOrderEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectAttributeLookup.DalId - DefectWorkOrder.DalIdStatus
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderEntityUsingDalIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectWorkOrders4", true);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderFields.DalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectAttributeLookupEntity and DefectWorkOrderAccessoryWorkEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectAttributeLookup.DalId - DefectWorkOrderAccessoryWork.DalId
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderAccessoryWorkEntityUsingDalId
		{
			get
			{
				// Here the foreign key column on DefectWorkOrderAccessoryWork is also named DalId,
				// the same as the primary key column. Only the entity field classes tell the two
				// sides apart.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectWorkOrderAccessoryWorks", true);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderAccessoryWorkFields.DalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderAccessoryWorkEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectAttributeLookupEntity and DefectWorkOrderCocDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectAttributeLookup.DalId - DefectWorkOrderCocDetail.DalIdCocStatus
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderCocDetailEntityUsingDalIdCocStatus
		{
			get
			{
				// DefectWorkOrderCocDetail has two columns that point at this lookup. This status
				// relation takes the bare name, and the flag status relation takes the underscored
				// one.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectWorkOrderCocDetails", true);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderCocDetailFields.DalIdCocStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderCocDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectAttributeLookupEntity and DefectWorkOrderCocDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectAttributeLookup.DalId - DefectWorkOrderCocDetail.DalIdFlagStatus
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderCocDetailEntityUsingDalIdFlagStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectWorkOrderCocDetails_", true);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderCocDetailFields.DalIdFlagStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderCocDetailEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectAttributeLookupEntity and DefectWorkOrderDocumentEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectAttributeLookup.DalId - DefectWorkOrderDocument.DalId
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderDocumentEntityUsingDalId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectWorkOrderDocuments", true);
				// The foreign key column on DefectWorkOrderDocument is named DalId as well. The
				// pair still runs from the lookup's primary key to the document's column.
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderDocumentFields.DalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderDocumentEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectAttributeLookupEntity and DefectWorkOrderRescheduledEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectAttributeLookup.DalId - DefectWorkOrderRescheduled.DalIdStatus
		/// </summary>
		public virtual IEntityRelation DefectWorkOrderRescheduledEntityUsingDalIdStatus
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "DefectWorkOrderRescheduleds", true);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, DefectWorkOrderRescheduledFields.DalIdStatus);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectWorkOrderRescheduledEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DefectAttributeLookupEntity and RiskAssessmentAreaEntity over the 1:n relation they have, using the relation between the fields:
		/// DefectAttributeLookup.DalId - RiskAssessmentArea.DalIdSystemAreaGroup
		/// </summary>
		public virtual IEntityRelation RiskAssessmentAreaEntityUsingDalIdSystemAreaGroup
		{
			get
			{
				// The target is outside the defect work order tables. It joins
				// RiskAssessmentArea.DalIdSystemAreaGroup to the same lookup key.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RiskAssessmentAreas", true);
				relation.AddEntityFieldPair(DefectAttributeLookupFields.DalId, RiskAssessmentAreaFields.DalIdSystemAreaGroup);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DefectAttributeLookupEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RiskAssessmentAreaEntity", false);
				return relation;
			}
		}

		/// <summary>Stub method which returns null, as this entity has no subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>Stub method which returns null, as this entity has no supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion

		#region Included code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDefectAttributeLookupRelations
	{
		/// <summary>
		/// Each field is filled once, when the class is first accessed, by reading the matching
		/// getter on a throwaway instance. That single instance is then shared for syncing, so it
		/// must not be changed after it is created.
		/// </summary>
		internal static readonly IEntityRelation DefectReportWorkOrderEntityUsingDalIdImpactOfDefectStatic = new DefectAttributeLookupRelations().DefectReportWorkOrderEntityUsingDalIdImpactOfDefect;
		internal static readonly IEntityRelation DefectReportWorkOrderEntityUsingDalIdOffhirePeriodStatic = new DefectAttributeLookupRelations().DefectReportWorkOrderEntityUsingDalIdOffhirePeriod;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDalIdCategoryStatic = new DefectAttributeLookupRelations().DefectWorkOrderEntityUsingDalIdCategory;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDalIdImpactOfDefectStatic = new DefectAttributeLookupRelations().DefectWorkOrderEntityUsingDalIdImpactOfDefect;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDalIdOffhirePeriodStatic = new DefectAttributeLookupRelations().DefectWorkOrderEntityUsingDalIdOffhirePeriod;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDalIdPriorityStatic = new DefectAttributeLookupRelations().DefectWorkOrderEntityUsingDalIdPriority;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDalIdSiteTypeStatic = new DefectAttributeLookupRelations().DefectWorkOrderEntityUsingDalIdSiteType;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDalIdStaffTypeStatic = new DefectAttributeLookupRelations().DefectWorkOrderEntityUsingDalIdStaffType;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDalIdStatusStatic = new DefectAttributeLookupRelations().DefectWorkOrderEntityUsingDalIdStatus;
		internal static readonly IEntityRelation DefectWorkOrderAccessoryWorkEntityUsingDalIdStatic = new DefectAttributeLookupRelations().DefectWorkOrderAccessoryWorkEntityUsingDalId;
		internal static readonly IEntityRelation DefectWorkOrderCocDetailEntityUsingDalIdCocStatusStatic = new DefectAttributeLookupRelations().DefectWorkOrderCocDetailEntityUsingDalIdCocStatus;
		internal static readonly IEntityRelation DefectWorkOrderCocDetailEntityUsingDalIdFlagStatusStatic = new DefectAttributeLookupRelations().DefectWorkOrderCocDetailEntityUsingDalIdFlagStatus;
		internal static readonly IEntityRelation DefectWorkOrderDocumentEntityUsingDalIdStatic = new DefectAttributeLookupRelations().DefectWorkOrderDocumentEntityUsingDalId;
		internal static readonly IEntityRelation DefectWorkOrderRescheduledEntityUsingDalIdStatusStatic = new DefectAttributeLookupRelations().DefectWorkOrderRescheduledEntityUsingDalIdStatus;
		/// <summary>
		/// This list mirrors the fifteen properties above. A relation added to the instance class
		/// needs a matching static field here as well.
		/// </summary>
		internal static readonly IEntityRelation RiskAssessmentAreaEntityUsingDalIdSystemAreaGroupStatic = new DefectAttributeLookupRelations().RiskAssessmentAreaEntityUsingDalIdSystemAreaGroup;

		/// <summary>CTor</summary>
		static StaticDefectAttributeLookupRelations()
		{
		}
	}
}
