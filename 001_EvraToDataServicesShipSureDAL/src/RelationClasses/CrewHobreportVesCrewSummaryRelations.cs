using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewHOBReport_VesCrewSummary. </summary>
	public class CrewHobreportVesCrewSummaryRelations
	{
		#region Class Constructor

		/// <summary>Initializes a new instance of the <see cref="CrewHobreportVesCrewSummaryRelations"/> class.</summary>
		public CrewHobreportVesCrewSummaryRelations()
		{
		}
		#endregion
		
		/// <summary>Returns all IEntityRelation objects, which build the relations the entity CrewHOBReport_VesCrewSummary has.</summary>
		/// <returns>List with all relations the CrewHOBReport_VesCrewSummary entity has in it.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The list order follows the property declarations below, 1:n relations first and then
			// m:1. Callers should not rely on a particular index, and every relation property
			// declared here needs a matching Add so that it is included.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.FNHobBillingInputEntityUsingHvsId);
			toReturn.Add(this.CrewHOBReportInvoiceTrackingEntityUsingHvsId);
			toReturn.Add(this.CrwHobReportEntityUsingHrpId);
			toReturn.Add(this.CRWHobReportStatusEntityUsingHrsId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between CrewHobreportVesCrewSummaryEntity and FNHobBillingInputEntity over the 1:n relation they have, using the relation between the fields: CrewHOBReport_VesCrewSummary.HvsId - FNHOBBillingInput.HvsId. Navigable from CrewHOBReport_VesCrewSummary to FNHOBBillingInput, but not vice versa.</summary>
		public virtual IEntityRelation FNHobBillingInputEntityUsingHvsId
		{
			get
			{
				// The string is the navigator name on this entity, and it must match the
				// collection property name on the entity class. The true flag marks this side as
				// holding the primary key, HvsId.
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "FNHobBillingInputs", true);
				// The field pair is given as primary key side first and foreign key side second.
				// Here the HvsId on the summary feeds the HvsId on each billing input row.
				relation.AddEntityFieldPair(CrewHobreportVesCrewSummaryFields.HvsId, FNHobBillingInputFields.HvsId);
				// The true flag matches this entity's role as the primary key side in this
				// relation. The foreign key side below passes false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHobreportVesCrewSummaryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FNHobBillingInputEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewHobreportVesCrewSummaryEntity and CrewHOBReportInvoiceTrackingEntity over the 1:n relation they have, using the relation between the fields: CrewHOBReport_VesCrewSummary.HvsId - CrewHOBReportInvoiceTracking.HvsId. Navigable from CrewHOBReport_VesCrewSummary to CrewHOBReportInvoiceTracking, but not vice versa.</summary>
		public virtual IEntityRelation CrewHOBReportInvoiceTrackingEntityUsingHvsId
		{
			get
			{
				// The plural navigator name signals a collection. It needs to match the invoice
				// tracking collection property on the summary entity.
				EntityRelation relation = new EntityRelation(RelationType.OneToMany, "CrewHOBReportInvoiceTrackings", true);
				relation.AddEntityFieldPair(CrewHobreportVesCrewSummaryFields.HvsId, CrewHOBReportInvoiceTrackingFields.HvsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHobreportVesCrewSummaryEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHOBReportInvoiceTrackingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewHobreportVesCrewSummaryEntity and CrwHobReportEntity over the m:1 relation they have, using the relation between the fields: CrewHOBReport_VesCrewSummary.HrpId - CRWHOBReport.HrpId. Navigable from CrewHOBReport_VesCrewSummary to CRWHOBReport, but not vice versa.</summary>
		public virtual IEntityRelation CrwHobReportEntityUsingHrpId
		{
			get
			{
				// In a many-to-one relation the flag is false, because the summary holds the
				// foreign key HrpId and the report holds the primary key.
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrwHobReport", false);
				// For a many-to-one relation the pair still starts with the primary key field.
				// That is why the report's HrpId comes first and the summary's HrpId second.
				relation.AddEntityFieldPair(CrwHobReportFields.HrpId, CrewHobreportVesCrewSummaryFields.HrpId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrwHobReportEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHobreportVesCrewSummaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewHobreportVesCrewSummaryEntity and CRWHobReportStatusEntity over the m:1 relation they have, using the relation between the fields: CrewHOBReport_VesCrewSummary.HrsId - CRWHOBReportStatus.HrsId. Navigable from CrewHOBReport_VesCrewSummary to CRWHOBReportStatus, but not vice versa.</summary>
		public virtual IEntityRelation CRWHobReportStatusEntityUsingHrsId
		{
			get
			{
				// This navigator string has no final "s", unlike the entity name. It has to match
				// the single-entity property exactly as written, so renaming either side alone
				// breaks the mapping.
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CRWHobReportStatu", false);
				// The status entity holds the primary key HrsId, so its field is listed first.
				relation.AddEntityFieldPair(CRWHobReportStatusFields.HrsId, CrewHobreportVesCrewSummaryFields.HrsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CRWHobReportStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHobreportVesCrewSummaryEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between CrewHobreportVesCrewSummaryEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: CrewHOBReport_VesCrewSummary.VesId - Vessel.VesId. Navigable from CrewHOBReport_VesCrewSummary to Vessel, but not vice versa.</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				EntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// Vessel.VesId is the primary key side, and the summary's VesId is the foreign
				// key.
				relation.AddEntityFieldPair(VesselFields.VesId, CrewHobreportVesCrewSummaryFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHobreportVesCrewSummaryEntity", true);
				return relation;
			}
		}

		#endregion

		#region Custom Relation code

		/// <summary>Returns a sub type specific relation. Will only succeed if the passed in subTypeEntityName is the name of a subtype in this hierarchy. 
		/// Is used by the PrefetchPath logic to walk a hierarchy.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity name to get a relation for</param>
		/// <returns>IEntityRelation implementation of the requested sub type, or null if a sub type is requested which isn't supported</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// This entity is not part of any inheritance hierarchy, so there is no subtype
			// relation for any name, and null is always returned.
			return null;
		}

		/// <summary>Gets the super type relation, which defines the relation with with the super type of this type. Will return null if not available.</summary>
		/// <returns>IEntityRelation for the relation with the super type of this type or null if it's not available</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// With no super type, null is always returned here.
			return null;
		}
		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewHobreportVesCrewSummaryRelations
	{
		/// <summary>
		/// Each static field holds one relation instance, built once when the type is first used.
		/// Because every property getter creates a new object, shared code should read these fields
		/// rather than call the getter again.
		/// </summary>
		internal static readonly IEntityRelation FNHobBillingInputEntityUsingHvsIdStatic = new CrewHobreportVesCrewSummaryRelations().FNHobBillingInputEntityUsingHvsId;
		internal static readonly IEntityRelation CrewHOBReportInvoiceTrackingEntityUsingHvsIdStatic = new CrewHobreportVesCrewSummaryRelations().CrewHOBReportInvoiceTrackingEntityUsingHvsId;
		internal static readonly IEntityRelation CrwHobReportEntityUsingHrpIdStatic = new CrewHobreportVesCrewSummaryRelations().CrwHobReportEntityUsingHrpId;
		internal static readonly IEntityRelation CRWHobReportStatusEntityUsingHrsIdStatic = new CrewHobreportVesCrewSummaryRelations().CRWHobReportStatusEntityUsingHrsId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CrewHobreportVesCrewSummaryRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCrewHobreportVesCrewSummaryRelations()
		{
		}
	}
}
