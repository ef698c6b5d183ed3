namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Static helper class to produce so called 'IEntityFields' objects for use to define resultsets for typed resultset classes. 
	/// Produces the fields required to build a resultset class for a predefined resultset in the structure.</summary>
	public class ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFields
	{
		/// <summary>Creates a new ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFields.RecordPrimaryKey field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordPrimaryKey
		{
			// Every property in this class builds a fresh field on each read, the same as the
			// other result field helpers.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFieldIndex.RecordPrimaryKey)));}
		}

		/// <summary>Creates a new ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFields.RecordType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordType
		{
			// RecordType and RecordTypeDescription are separate columns; the description is not
			// derived from the type here, so both must be read if both are needed.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFieldIndex.RecordType)));}
		}

		/// <summary>Creates a new ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFields.RecordTypeDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordTypeDescription
		{
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFieldIndex.RecordTypeDescription)));}
		}

		/// <summary>Creates a new ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFields.RecordDetails field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RecordDetails
		{
			// The cast to EntityField2 throws if the factory hands back a different field type for
			// this index.
			get { return ((SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpGetCrewServiceLinkedDetailsBySetIdResultFieldIndex.RecordDetails)));}
		}
	}
}
