/*
 * Hands out LLBLGen Pro field objects for the seven columns of
 * ProcSsftpGetCrewContractPayscaleDetailsResult, one static read-only property per column. Each
 * getter passes its ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex member to
 * EntityFieldFactory.Create and casts the result to EntityField2. The class holds no state and
 * caches nothing, so every read goes back to the factory, and callers need no instance and no call
 * order.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpGetCrewContractPayscaleDetailsResult</summary>
	public class ProcSsftpGetCrewContractPayscaleDetailsResultFields
	{
		/// <summary>Creates a new ProcSsftpGetCrewContractPayscaleDetailsResult.ColNo field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ColNo
		{ 
			// The explicit cast throws InvalidCastException on read if the factory returns a field
			// object of another type; a null return passes through as null.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex.ColNo);}
		}
		/// <summary>Creates a new ProcSsftpGetCrewContractPayscaleDetailsResult.Value field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Value
		{ 
			// The global:: prefix resolves every name from the root namespace, so a type named SD
			// or EvraTo declared nearer this code cannot capture the lookup.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex.Value);}
		}
		/// <summary>Creates a new ProcSsftpGetCrewContractPayscaleDetailsResult.PswId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PswId
		{ 
			// Which column this property stands for is decided only by the enum member passed; the
			// property name plays no part in the lookup.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex.PswId);}
		}
		/// <summary>Creates a new ProcSsftpGetCrewContractPayscaleDetailsResult.PsnId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId
		{ 
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex.PsnId);}
		}
		/// <summary>Creates a new ProcSsftpGetCrewContractPayscaleDetailsResult.PsnCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnCode
		{ 
			// Renaming or removing PsnCode in the index enum breaks the build here, which keeps
			// this property and the enum in step.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex.PsnCode);}
		}
		/// <summary>Creates a new ProcSsftpGetCrewContractPayscaleDetailsResult.WageStartDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WageStartDate
		{ 
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex.WageStartDate);}
		}
		/// <summary>Creates a new ProcSsftpGetCrewContractPayscaleDetailsResult.WageEndDate field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WageEndDate
		{ 
			// No check that WageEndDate relates to WageStartDate happens here; this class only
			// supplies the fields.
			get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ProcSsftpGetCrewContractPayscaleDetailsResultFieldIndex.WageEndDate);}
		}
	}
}
