using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using HelperClasses = EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity DrydockVarianceDetailEntity</summary>
	public class DrydockVarianceDetailFields
	{
		/// <summary>Creates a new DrydockVarianceDetailEntity.CurId field instance</summary>
		public static EntityField2 CurId { get { return (EntityField2)EntityFieldFactory.Create(DrydockVarianceDetailFieldIndex.CurId);}}

		/// <summary>Creates a new DrydockVarianceDetailEntity.DvdCost field instance</summary>
		public static EntityField2 DvdCost { get { return (EntityField2)EntityFieldFactory.Create(DrydockVarianceDetailFieldIndex.DvdCost);}}

		/// <summary>Creates a new DrydockVarianceDetailEntity.DvdCreatedBy field instance</summary>
		public static EntityField2 DvdCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(DrydockVarianceDetailFieldIndex.DvdCreatedBy);}}

		/// <summary>Creates a new DrydockVarianceDetailEntity.DvdCreatedOn field instance</summary>
		public static EntityField2 DvdCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(DrydockVarianceDetailFieldIndex.DvdCreatedOn);}}

		/// <summary>Creates a new DrydockVarianceDetailEntity.DvdDeleted field instance</summary>
		public static EntityField2 DvdDeleted { get { return (EntityField2)EntityFieldFactory.Create(DrydockVarianceDetailFieldIndex.DvdDeleted);}}

		/// <summary>Creates a new DrydockVarianceDetailEntity.DvdId field instance</summary>
		public static EntityField2 DvdId { get { return (EntityField2)EntityFieldFactory.Create(DrydockVarianceDetailFieldIndex.DvdId);}}

		/// <summary>Creates a new DrydockVarianceDetailEntity.DvdUpdatedBy field instance</summary>
		public static EntityField2 DvdUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(DrydockVarianceDetailFieldIndex.DvdUpdatedBy);}}

		/// <summary>Creates a new DrydockVarianceDetailEntity.DvdUpdatedOn field instance</summary>
		public static EntityField2 DvdUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(DrydockVarianceDetailFieldIndex.DvdUpdatedOn);}}

		/// <summary>Creates a new DrydockVarianceDetailEntity.DvdVarianceDate field instance</summary>
		public static EntityField2 DvdVarianceDate { get { return (EntityField2)EntityFieldFactory.Create(DrydockVarianceDetailFieldIndex.DvdVarianceDate);}}

		/// <summary>Creates a new DrydockVarianceDetailEntity.DvdVarianceRefNo field instance</summary>
		public static EntityField2 DvdVarianceRefNo { get { return (EntityField2)EntityFieldFactory.Create(DrydockVarianceDetailFieldIndex.DvdVarianceRefNo);}}

		/// <summary>Creates a new DrydockVarianceDetailEntity.Remarks field instance</summary>
		public static EntityField2 Remarks { get { return (EntityField2)EntityFieldFactory.Create(DrydockVarianceDetailFieldIndex.Remarks);}}

		/// <summary>Creates a new DrydockVarianceDetailEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(DrydockVarianceDetailFieldIndex.Rowguid);}}

		/// <summary>Creates a new DrydockVarianceDetailEntity.VdaIdAssignedTo field instance</summary>
		public static EntityField2 VdaIdAssignedTo { get { return (EntityField2)EntityFieldFactory.Create(DrydockVarianceDetailFieldIndex.VdaIdAssignedTo);}}

		/// <summary>Creates a new DrydockVarianceDetailEntity.VdiId field instance</summary>
		public static EntityField2 VdiId { get { return (EntityField2)EntityFieldFactory.Create(DrydockVarianceDetailFieldIndex.VdiId);}}
	}
}
