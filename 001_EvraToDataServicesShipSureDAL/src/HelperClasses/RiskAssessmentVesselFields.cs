using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RiskAssessmentVesselEntity</summary>
	public class RiskAssessmentVesselFields
	{
		/// <summary>Creates a new RiskAssessmentVesselEntity.RagId field instance</summary>
		public static EntityField2 RagId
		{
			// Every read returns a new EntityField2 built from RiskAssessmentVesselFieldIndex, so
			// changing the result in one query leaves the next read untouched.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.RagId);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.RavActive field instance</summary>
		public static EntityField2 RavActive
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.RavActive);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.RavActivity field instance</summary>
		public static EntityField2 RavActivity
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.RavActivity);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.RavCrm field instance</summary>
		public static EntityField2 RavCrm
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.RavCrm);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.RavId field instance</summary>
		public static EntityField2 RavId
		{
			// RavId here uses the vessel entity's index, so predicates built with it apply to this
			// entity and not to the hazards, bookmark or checklist entities that share the name.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.RavId);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.RavInterval field instance</summary>
		public static EntityField2 RavInterval
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.RavInterval);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.RavLastAss field instance</summary>
		public static EntityField2 RavLastAss
		{
			// RavLastAss and RavNextAss are separate columns, so a range filter on one does not
			// apply to the other.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.RavLastAss);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.RavMoc field instance</summary>
		public static EntityField2 RavMoc
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.RavMoc);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.RavNextAss field instance</summary>
		public static EntityField2 RavNextAss
		{
			// The cast assumes the factory returns EntityField2 for this index; any other type
			// throws InvalidCastException when the property is read.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.RavNextAss);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.RavOriginator field instance</summary>
		public static EntityField2 RavOriginator
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.RavOriginator);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.RavRef field instance</summary>
		public static EntityField2 RavRef
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.RavRef);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.RavRevTeam field instance</summary>
		public static EntityField2 RavRevTeam
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.RavRevTeam);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.RavSystem field instance</summary>
		public static EntityField2 RavSystem
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.RavSystem);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.RavUpdatedBy field instance</summary>
		public static EntityField2 RavUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.RavUpdatedBy);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.RavUpdatedOn field instance</summary>
		public static EntityField2 RavUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.RavUpdatedOn);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.RavUpdatedSite field instance</summary>
		public static EntityField2 RavUpdatedSite
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.RavUpdatedSite);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new RiskAssessmentVesselEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// VesId also appears on the hazards entity, but this accessor uses
			// RiskAssessmentVesselFieldIndex, so mixing the two binds the predicate to the wrong
			// entity.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentVesselFieldIndex.VesId);}
		}
	}
}
