using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Factory for the ApsCrewArMappedAllotment entity.</summary>
	public class ApsCrewArMappedAllotmentFields
	{
		/// <summary>Creates a new ApsCrewArMappedAllotmentFields class</summary>
		public ApsCrewArMappedAllotmentFields()
		{
		}

		/// <summary>Returns an EntityField2 object which maps to the 'AAR_ID_CrewAr' field in the database.</summary>
		public static EntityField2 AarIdCrewAr { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArMappedAllotmentFieldIndex.AarIdCrewAr);}}
		/// <summary>Returns an EntityField2 object which maps to the 'ACA_ID_CrewAllotment' field in the database.</summary>
		public static EntityField2 AcaIdCrewAllotment { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArMappedAllotmentFieldIndex.AcaIdCrewAllotment);}}
		/// <summary>Returns an EntityField2 object which maps to the 'ALI_ID_MappedAllotmentStatus' field in the database.</summary>
		public static EntityField2 AliIdMappedAllotmentStatus { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArMappedAllotmentFieldIndex.AliIdMappedAllotmentStatus);}}
		/// <summary>Returns an EntityField2 object which maps to the 'ARM_Cancelled' field in the database.</summary>
		public static EntityField2 ArmCancelled { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArMappedAllotmentFieldIndex.ArmCancelled);}}
		/// <summary>Returns an EntityField2 object which maps to the 'ARM_CreatedBy' field in the database.</summary>
		public static EntityField2 ArmCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArMappedAllotmentFieldIndex.ArmCreatedBy);}}
		/// <summary>Returns an EntityField2 object which maps to the 'ARM_CreatedOn' field in the database.</summary>
		public static EntityField2 ArmCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArMappedAllotmentFieldIndex.ArmCreatedOn);}}
		/// <summary>Returns an EntityField2 object which maps to the 'ARM_DeductionPriority' field in the database.</summary>
		public static EntityField2 ArmDeductionPriority { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArMappedAllotmentFieldIndex.ArmDeductionPriority);}}
		/// <summary>Returns an EntityField2 object which maps to the 'ARM_ID' field in the database.</summary>
		public static EntityField2 ArmId { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArMappedAllotmentFieldIndex.ArmId);}}
		/// <summary>Returns an EntityField2 object which maps to the 'ARM_UpdatedBy' field in the database.</summary>
		public static EntityField2 ArmUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArMappedAllotmentFieldIndex.ArmUpdatedBy);}}
		/// <summary>Returns an EntityField2 object which maps to the 'ARM_UpdatedOn' field in the database.</summary>
		public static EntityField2 ArmUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArMappedAllotmentFieldIndex.ArmUpdatedOn);}}
		/// <summary>Returns an EntityField2 object which maps to the 'ROWGUID' field in the database.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(ApsCrewArMappedAllotmentFieldIndex.Rowguid);}}
	}
}
