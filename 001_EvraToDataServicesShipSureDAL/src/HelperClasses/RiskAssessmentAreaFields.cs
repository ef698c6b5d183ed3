/*
 * Lists the columns of RiskAssessmentAreaEntity as static properties that return LLBLGen
 * EntityField2 objects for building queries. Every getter hands its own
 * RiskAssessmentAreaFieldIndex member to EntityFieldFactory.Create and casts the result. Nothing
 * is stored between calls.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity RiskAssessmentAreaEntity</summary>
	public partial class RiskAssessmentAreaFields
	{
		/// <summary>Creates a new RiskAssessmentAreaEntity.DalIdSystemAreaGroup field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DalIdSystemAreaGroup
		{
			// DalIdSystemAreaGroup and IalIdSystemAreaGroup differ only in the first letter, but
			// they map to separate index members and columns.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAreaFieldIndex.DalIdSystemAreaGroup); }
		}
		/// <summary>Creates a new RiskAssessmentAreaEntity.IalIdSystemAreaGroup field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IalIdSystemAreaGroup
		{
			// Both use the same enum type, so a mix-up between this field and DalIdSystemAreaGroup
			// would still compile.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAreaFieldIndex.IalIdSystemAreaGroup); }
		}
		/// <summary>Creates a new RiskAssessmentAreaEntity.NtyCritNoteCat field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtyCritNoteCat
		{
			// The column's type and name come from the factory entry for NtyCritNoteCat, not from
			// this class.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAreaFieldIndex.NtyCritNoteCat); }
		}
		/// <summary>Creates a new RiskAssessmentAreaEntity.NtyDeleted field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtyDeleted
		{
			// NtyDeleted is only exposed as a field here. This class adds no filter on it, so any
			// query that should skip rows by it has to say so itself.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAreaFieldIndex.NtyDeleted); }
		}
		/// <summary>Creates a new RiskAssessmentAreaEntity.NtyId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtyId
		{
			// NtyId also appears in RiskAssessmentActivityFields, where it is built from a
			// different index enum.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAreaFieldIndex.NtyId); }
		}
		/// <summary>Creates a new RiskAssessmentAreaEntity.NtyUpdatedBy field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtyUpdatedBy
		{
			// The explicit cast raises InvalidCastException if the factory hands back anything
			// other than an EntityField2.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAreaFieldIndex.NtyUpdatedBy); }
		}
		/// <summary>Creates a new RiskAssessmentAreaEntity.NtyUpdatedOn field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtyUpdatedOn
		{
			// Every read calls the factory again, and the class keeps no copy.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAreaFieldIndex.NtyUpdatedOn); }
		}
		/// <summary>Creates a new RiskAssessmentAreaEntity.Rowguid field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid
		{
			// This Rowguid belongs to RiskAssessmentAreaEntity through its own index enum.
			get	{ return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(RiskAssessmentAreaFieldIndex.Rowguid); }
		}
	}
}
