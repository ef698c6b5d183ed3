using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RiskAssessmentHazardsEntity</summary>
	public class RiskAssessmentHazardsFields
	{
		/// <summary>Creates a new RiskAssessmentHazardsEntity.RahActive field instance</summary>
		public static EntityField2 RahActive
		{
			// Each read makes a fresh EntityField2 from RiskAssessmentHazardsFieldIndex, so a
			// change made to the returned field for one predicate or sort clause stays out of
			// every other query.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentHazardsFieldIndex.RahActive);}
		}

		/// <summary>Creates a new RiskAssessmentHazardsEntity.RahConsequences field instance</summary>
		public static EntityField2 RahConsequences
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentHazardsFieldIndex.RahConsequences);}
		}

		/// <summary>Creates a new RiskAssessmentHazardsEntity.RahControls field instance</summary>
		public static EntityField2 RahControls
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentHazardsFieldIndex.RahControls);}
		}

		/// <summary>Creates a new RiskAssessmentHazardsEntity.RahDescription field instance</summary>
		public static EntityField2 RahDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentHazardsFieldIndex.RahDescription);}
		}

		/// <summary>Creates a new RiskAssessmentHazardsEntity.RahId field instance</summary>
		public static EntityField2 RahId
		{
			// RahId and RavId exist as separate accessors, so filters on this entity can use
			// either column without a join.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentHazardsFieldIndex.RahId);}
		}

		/// <summary>Creates a new RiskAssessmentHazardsEntity.RahInitialLikelihood field instance</summary>
		public static EntityField2 RahInitialLikelihood
		{
			// RahInitialLikelihood and RahLikelihood are separate columns with separate accessors,
			// and a query picks the one it filters or sorts on by name.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentHazardsFieldIndex.RahInitialLikelihood);}
		}

		/// <summary>Creates a new RiskAssessmentHazardsEntity.RahInitialSeverity field instance</summary>
		public static EntityField2 RahInitialSeverity
		{
			// RahInitialSeverity and RahSeverity are likewise separate columns with one accessor
			// each.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentHazardsFieldIndex.RahInitialSeverity);}
		}

		/// <summary>Creates a new RiskAssessmentHazardsEntity.RahLikelihood field instance</summary>
		public static EntityField2 RahLikelihood
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentHazardsFieldIndex.RahLikelihood);}
		}

		/// <summary>Creates a new RiskAssessmentHazardsEntity.RahNo field instance</summary>
		public static EntityField2 RahNo
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentHazardsFieldIndex.RahNo);}
		}

		/// <summary>Creates a new RiskAssessmentHazardsEntity.RahSeverity field instance</summary>
		public static EntityField2 RahSeverity
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentHazardsFieldIndex.RahSeverity);}
		}

		/// <summary>Creates a new RiskAssessmentHazardsEntity.RahUpdatedBy field instance</summary>
		public static EntityField2 RahUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentHazardsFieldIndex.RahUpdatedBy);}
		}

		/// <summary>Creates a new RiskAssessmentHazardsEntity.RahUpdatedOn field instance</summary>
		public static EntityField2 RahUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentHazardsFieldIndex.RahUpdatedOn);}
		}

		/// <summary>Creates a new RiskAssessmentHazardsEntity.RahUpdatedSite field instance</summary>
		public static EntityField2 RahUpdatedSite
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentHazardsFieldIndex.RahUpdatedSite);}
		}

		/// <summary>Creates a new RiskAssessmentHazardsEntity.RavId field instance</summary>
		public static EntityField2 RavId
		{
			// This reads the RavId column of the hazards entity, which is a different enum member
			// from RiskAssessmentVesselFields.RavId even though the names match.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentHazardsFieldIndex.RavId);}
		}

		/// <summary>Creates a new RiskAssessmentHazardsEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentHazardsFieldIndex.Rowguid);}
		}

		/// <summary>Creates a new RiskAssessmentHazardsEntity.VesId field instance</summary>
		public static EntityField2 VesId
		{
			// The cast to EntityField2 depends on what the factory returns for this index; any
			// other type throws InvalidCastException when the property is read.
			get { return (EntityField2)EntityFieldFactory.Create(RiskAssessmentHazardsFieldIndex.VesId);}
		}
	}
}
