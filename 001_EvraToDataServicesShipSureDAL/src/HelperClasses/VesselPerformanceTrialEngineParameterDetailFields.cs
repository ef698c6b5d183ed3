using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselPerformanceTrialEngineParameterDetailEntity</summary>
	public class VesselPerformanceTrialEngineParameterDetailFields
	{
		/// <summary>Creates a new VesselPerformanceTrialEngineParameterDetailEntity.EpdDeleted field instance</summary>
		public static EntityField2 EpdDeleted { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdDeleted);}}
		/// <summary>Creates a new VesselPerformanceTrialEngineParameterDetailEntity.EpdId field instance</summary>
		public static EntityField2 EpdId { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdId);}}
		/// <summary>Creates a new VesselPerformanceTrialEngineParameterDetailEntity.EpdParameterCount field instance</summary>
		public static EntityField2 EpdParameterCount { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdParameterCount);}}
		/// <summary>Creates a new VesselPerformanceTrialEngineParameterDetailEntity.EpdParameterValue field instance</summary>
		public static EntityField2 EpdParameterValue { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdParameterValue);}}
		/// <summary>Creates a new VesselPerformanceTrialEngineParameterDetailEntity.EpdUpdatedBy field instance</summary>
		public static EntityField2 EpdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdUpdatedBy);}}
		/// <summary>Creates a new VesselPerformanceTrialEngineParameterDetailEntity.EpdUpdatedOn field instance</summary>
		public static EntityField2 EpdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialEngineParameterDetailFieldIndex.EpdUpdatedOn);}}
		/// <summary>Creates a new VesselPerformanceTrialEngineParameterDetailEntity.LpdId field instance</summary>
		public static EntityField2 LpdId { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialEngineParameterDetailFieldIndex.LpdId);}}
		/// <summary>Creates a new VesselPerformanceTrialEngineParameterDetailEntity.PtrId field instance</summary>
		public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialEngineParameterDetailFieldIndex.PtrId);}}
		/// <summary>Creates a new VesselPerformanceTrialEngineParameterDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialEngineParameterDetailFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesselPerformanceTrialEngineParameterDetailEntity.TalIdEngineParameter field instance</summary>
		public static EntityField2 TalIdEngineParameter { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialEngineParameterDetailFieldIndex.TalIdEngineParameter);}}
		/// <summary>Creates a new VesselPerformanceTrialEngineParameterDetailEntity.VptId field instance</summary>
		public static EntityField2 VptId { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialEngineParameterDetailFieldIndex.VptId);}}
	}
}
