using System.Collections.Generic;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: CrewSafetyMoment. </summary>
	public class CrewSafetyMomentRelations
	{
		/// <summary>CTor</summary>
		public CrewSafetyMomentRelations()
		{
		}

		/// <summary>Gets all relations of the CrewSafetyMomentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list holds three relations in this order: crew member, report type, vessel. Each
			// read of a property builds a new relation object, so two calls never return the same
			// instances.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
			toReturn.Add(this.CrewPersonalDetailEntityUsingCrwId);
			toReturn.Add(this.IncManReportTypeEntityUsingReportTypeId);
			toReturn.Add(this.VesselEntityUsingVesselId);
			return toReturn;
		}

		/// <summary>Gets the relation object which represents the M:1 relation with the related entity Crew.CrewPersonalDetailEntity over the m:1 relation mapping: CrewSafetyMoment.CrwId - CrewPersonalDetail.CrwId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwId
		{
			// A new relation is built on every get. Cached instances for syncing live in
			// StaticCrewSafetyMomentRelations.
			get
			{
				// "CrewPersonalDetail" names the navigator on CrewSafetyMoment and has to match
				// that property name. The false flag matches the M:1 direction; the 1:n relations
				// in CrewServiceContractTypeRelations pass true.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "CrewPersonalDetail", false);
				// CrewPersonalDetail.CrwId is the primary key side and CrewSafetyMoment.CrwId the
				// foreign key side. The argument order sets which side is which.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewSafetyMomentFields.CrwId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewPersonalDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewSafetyMomentEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the M:1 relation with the related entity Inc.IncManReportTypeEntity over the m:1 relation mapping: CrewSafetyMoment.ReportTypeId - IncManReportType.ImdId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportTypeEntityUsingReportTypeId
		{
			// The key names differ on the two sides. The report type's ImdId joins to this
			// entity's ReportTypeId.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "IncManReportType", false);
				// The PK is ImdId and the FK is ReportTypeId, so renaming either field means
				// updating this pairing.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.IncManReportTypeFields.ImdId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewSafetyMomentFields.ReportTypeId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("IncManReportTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewSafetyMomentEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation object which represents the M:1 relation with the related entity Vessel.VesselEntity over the m:1 relation mapping: CrewSafetyMoment.VesselId - Vessel.VesId</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesselId
		{
			// The FK field here is VesselId, while CrewRunwayTemplateVesselMapping uses VesId for
			// the same Vessel.VesId key.
			get
			{
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Vessel", false);
				// Vessel.VesId is the PK side and CrewSafetyMoment.VesselId the FK side.
				relation.AddEntityFieldPair(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewSafetyMomentFields.VesselId);
				relation.InheritanceInfoPkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("VesselEntity", false);
				relation.InheritanceInfoFkSideEntity = global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CrewSafetyMomentEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation() { return null;}
		
		#region Included Code

		#endregion
	}
	
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewSafetyMomentRelations
	{
		/// <summary>
		/// These are created once when the class is first touched, and are then shared by every
		/// caller. A caller that changes one of these instances changes it for all callers.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewSafetyMomentRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation IncManReportTypeEntityUsingReportTypeIdStatic = new CrewSafetyMomentRelations().IncManReportTypeEntityUsingReportTypeId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesselIdStatic = new CrewSafetyMomentRelations().VesselEntityUsingVesselId;

		/// <summary>CTor</summary>
		static StaticCrewSafetyMomentRelations()
		{
		}
	}
}
