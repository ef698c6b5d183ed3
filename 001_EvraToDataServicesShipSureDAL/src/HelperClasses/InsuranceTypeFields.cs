///////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////

using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity InsuranceTypeEntity</summary>
	public partial class InsuranceTypeFields
	{
		/// <summary>Creates a new InsuranceTypeEntity.IclDeleted field instance</summary>
		public static EntityField2 IclDeleted
		{
			// Same name as the claims field, but it is built from InsuranceTypeFieldIndex, so it
			// refers to the type entity's column, not the claim's.
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceTypeFieldIndex.IclDeleted);}
		}
		
		/// <summary>Creates a new InsuranceTypeEntity.IclType field instance</summary>
		public static EntityField2 IclType
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceTypeFieldIndex.IclType);}
		}
		
		/// <summary>Creates a new InsuranceTypeEntity.IclUpdatedBy field instance</summary>
		public static EntityField2 IclUpdatedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceTypeFieldIndex.IclUpdatedBy);}
		}
		
		/// <summary>Creates a new InsuranceTypeEntity.IclUpdatedOn field instance</summary>
		public static EntityField2 IclUpdatedOn
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceTypeFieldIndex.IclUpdatedOn);}
		}
		
		/// <summary>Creates a new InsuranceTypeEntity.IctId field instance</summary>
		public static EntityField2 IctId
		{
			// Built from the type entity's index enum; comparing it with
			// InsuranceClaimsFields.IctId needs both calls, as neither class reaches the other.
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceTypeFieldIndex.IctId);}
		}

		/// <summary>Creates a new InsuranceTypeEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid
		{
			get { return (EntityField2)EntityFieldFactory.Create(InsuranceTypeFieldIndex.Rowguid);}
		}
		
	}
}
