using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselPerformanceTrialAttributesLookupEntity</summary>
	public class VesselPerformanceTrialAttributesLookupFields
	{
		/// <summary>Creates a new VesselPerformanceTrialAttributesLookupEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialAttributesLookupFieldIndex.Rowguid);}}
		/// <summary>Creates a new VesselPerformanceTrialAttributesLookupEntity.TalActive field instance</summary>
		public static EntityField2 TalActive { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialAttributesLookupFieldIndex.TalActive);}}
		/// <summary>Creates a new VesselPerformanceTrialAttributesLookupEntity.TalDescription field instance</summary>
		public static EntityField2 TalDescription { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialAttributesLookupFieldIndex.TalDescription);}}
		/// <summary>Creates a new VesselPerformanceTrialAttributesLookupEntity.TalId field instance</summary>
		public static EntityField2 TalId { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialAttributesLookupFieldIndex.TalId);}}
		/// <summary>Creates a new VesselPerformanceTrialAttributesLookupEntity.TalLookupCode field instance</summary>
		public static EntityField2 TalLookupCode { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialAttributesLookupFieldIndex.TalLookupCode);}}
		/// <summary>Creates a new VesselPerformanceTrialAttributesLookupEntity.TalName field instance</summary>
		public static EntityField2 TalName { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialAttributesLookupFieldIndex.TalName);}}
		/// <summary>Creates a new VesselPerformanceTrialAttributesLookupEntity.TalParam1 field instance</summary>
		public static EntityField2 TalParam1 { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialAttributesLookupFieldIndex.TalParam1);}}
		/// <summary>Creates a new VesselPerformanceTrialAttributesLookupEntity.TalSortIndex field instance</summary>
		public static EntityField2 TalSortIndex { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialAttributesLookupFieldIndex.TalSortIndex);}}
		/// <summary>Creates a new VesselPerformanceTrialAttributesLookupEntity.TalUpdatedBy field instance</summary>
		public static EntityField2 TalUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialAttributesLookupFieldIndex.TalUpdatedBy);}}
		/// <summary>Creates a new VesselPerformanceTrialAttributesLookupEntity.TalUpdatedOn field instance</summary>
		public static EntityField2 TalUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(VesselPerformanceTrialAttributesLookupFieldIndex.TalUpdatedOn);}}
	}
}
