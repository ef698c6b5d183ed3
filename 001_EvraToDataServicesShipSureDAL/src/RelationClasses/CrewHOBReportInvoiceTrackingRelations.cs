using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewHOBReportInvoiceTracking. </summary>
	public class CrewHOBReportInvoiceTrackingRelations
	{
		/// <summary>CTor</summary>
		public CrewHOBReportInvoiceTrackingRelations()
		{
		}
		
		/// <summary>Gets all relations of the CrewHOBReportInvoiceTrackingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			// Both relations of this entity are m:1, so invoice tracking rows only point outward
			// and no collection of other entities hangs from it.
			toReturn.Add(this.CrewHobreportVesCrewSummaryEntityUsingHvsId);
			toReturn.Add(this.VesselEntityUsingVesId);
			return toReturn;
		}



		/// <summary>Returns a new IEntityRelation object, between CrewHOBReportInvoiceTrackingEntity and CrewHobreportVesCrewSummaryEntity over the m:1 relation they have, using the relation between the fields: CrewHOBReportInvoiceTracking.HvsId - CrewHobreportVesCrewSummary.HvsId</summary>
		public virtual IEntityRelation CrewHobreportVesCrewSummaryEntityUsingHvsId
		{
			get
			{
				// The navigator name "CrewHobreportVesCrewSummary" keeps the same casing as the
				// related entity class, which differs from the "CrewHOB" casing of this entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "CrewHobreportVesCrewSummary", false);
				// The HvsId of CrewHobreportVesCrewSummary is the key side, so many tracking rows
				// may share one summary row.
				relation.AddEntityFieldPair(CrewHobreportVesCrewSummaryFields.HvsId, CrewHOBReportInvoiceTrackingFields.HvsId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHobreportVesCrewSummaryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHOBReportInvoiceTrackingEntity", true);
				return relation;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between CrewHOBReportInvoiceTrackingEntity and VesselEntity over the m:1 relation they have, using the relation between the fields: CrewHOBReportInvoiceTracking.VesId - Vessel.VesId</summary>
		public virtual IEntityRelation VesselEntityUsingVesId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Vessel", false);
				// VesId of the tracking row is the foreign key side and VesselFields.VesId is the
				// key side that it must match.
				relation.AddEntityFieldPair(VesselFields.VesId, CrewHOBReportInvoiceTrackingFields.VesId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewHOBReportInvoiceTrackingEntity", true);
				return relation;
			}
		}
		
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		
		#region Included Code

		#endregion
	}

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewHOBReportInvoiceTrackingRelations
	{
		/// <summary>
		/// Each static field news up its own factory, but since the factory holds no state these
		/// calls give independent but equal relations.
		/// </summary>
		internal static readonly IEntityRelation CrewHobreportVesCrewSummaryEntityUsingHvsIdStatic = new CrewHOBReportInvoiceTrackingRelations().CrewHobreportVesCrewSummaryEntityUsingHvsId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new CrewHOBReportInvoiceTrackingRelations().VesselEntityUsingVesId;

		/// <summary>CTor</summary>
		static StaticCrewHOBReportInvoiceTrackingRelations()
		{
		}
	}
}
