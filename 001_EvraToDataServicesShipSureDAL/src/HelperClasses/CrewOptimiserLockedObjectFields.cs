using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which is used for providing information about model (field definitions)</summary>
	public class CrewOptimiserLockedObjectFields
	{
		/// <summary>Creates a new CrewOptimiserLockedObjectFields class</summary>
		public CrewOptimiserLockedObjectFields()
		{
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OloCreatedBy'.<br/><br/></summary> 
		public static EntityField2 OloCreatedBy
		{
			// The constructor is empty and every property is static, so creating an instance gives
			// access to nothing extra.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOptimiserLockedObjectFieldIndex.OloCreatedBy);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OloCreatedOn'.<br/><br/></summary> 
		public static EntityField2 OloCreatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOptimiserLockedObjectFieldIndex.OloCreatedOn);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OloFkMatch'.<br/><br/></summary> 
		public static EntityField2 OloFkMatch
		{
			// This field and OrqId are both plain columns to this class; which one a lock filter
			// should use is not settled here.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOptimiserLockedObjectFieldIndex.OloFkMatch);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OloId'.<br/><br/></summary> 
		public static EntityField2 OloId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOptimiserLockedObjectFieldIndex.OloId);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OloLockingDate'.<br/><br/></summary> 
		public static EntityField2 OloLockingDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOptimiserLockedObjectFieldIndex.OloLockingDate);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OloLockingStatusShortCode'.<br/><br/></summary> 
		public static EntityField2 OloLockingStatusShortCode
		{
			// Status and type short codes are stored as values compared in queries; this class
			// defines no set of allowed codes.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOptimiserLockedObjectFieldIndex.OloLockingStatusShortCode);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OloTypeShortCode'.<br/><br/></summary> 
		public static EntityField2 OloTypeShortCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOptimiserLockedObjectFieldIndex.OloTypeShortCode);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'OrqId'.<br/><br/></summary> 
		public static EntityField2 OrqId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CrewOptimiserLockedObjectFieldIndex.OrqId);}
		}

		/// <summary>Returns an EntityField object for the field mapped onto table field 'rowguid'.<br/><br/></summary> 
		public static EntityField2 Rowguid
		{
			// A fresh field is created on each read, so repeated use in one query gives distinct
			// objects for the same column.
			get { return (EntityField2)EntityFieldFactory.Create(CrewOptimiserLockedObjectFieldIndex.Rowguid);}
		}
	}
}
