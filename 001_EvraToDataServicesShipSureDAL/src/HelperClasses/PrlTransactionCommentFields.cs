using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PrlTransactionCommentEntity</summary>
	public class PrlTransactionCommentFields
	{
		/// <summary>Creates a new PlaId field instance</summary>
		public static EntityField2 PlaId { get { return (EntityField2)EntityFieldFactory.Create(PrlTransactionCommentFieldIndex.PlaId);}}
		
		/// <summary>Creates a new PpiId field instance</summary>
		public static EntityField2 PpiId { get { return (EntityField2)EntityFieldFactory.Create(PrlTransactionCommentFieldIndex.PpiId);}}
		
		/// <summary>Creates a new PpoId field instance</summary>
		public static EntityField2 PpoId { get { return (EntityField2)EntityFieldFactory.Create(PrlTransactionCommentFieldIndex.PpoId);}}
		
		/// <summary>Creates a new PtcCancelled field instance</summary>
		public static EntityField2 PtcCancelled { get { return (EntityField2)EntityFieldFactory.Create(PrlTransactionCommentFieldIndex.PtcCancelled);}}
		
		/// <summary>Creates a new PtcComments field instance</summary>
		public static EntityField2 PtcComments { get { return (EntityField2)EntityFieldFactory.Create(PrlTransactionCommentFieldIndex.PtcComments);}}
		
		/// <summary>Creates a new PtcCreatedBy field instance</summary>
		public static EntityField2 PtcCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(PrlTransactionCommentFieldIndex.PtcCreatedBy);}}
		
		/// <summary>Creates a new PtcCreatedOn field instance</summary>
		public static EntityField2 PtcCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(PrlTransactionCommentFieldIndex.PtcCreatedOn);}}
		
		/// <summary>Creates a new PtcId field instance</summary>
		public static EntityField2 PtcId { get { return (EntityField2)EntityFieldFactory.Create(PrlTransactionCommentFieldIndex.PtcId);}}
		
		/// <summary>Creates a new PtcIsRequiredInPayslip field instance</summary>
		public static EntityField2 PtcIsRequiredInPayslip { get { return (EntityField2)EntityFieldFactory.Create(PrlTransactionCommentFieldIndex.PtcIsRequiredInPayslip);}}
		
		/// <summary>Creates a new PtcUpdatedBy field instance</summary>
		public static EntityField2 PtcUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(PrlTransactionCommentFieldIndex.PtcUpdatedBy);}}
		
		/// <summary>Creates a new PtcUpdatedOn field instance</summary>
		public static EntityField2 PtcUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(PrlTransactionCommentFieldIndex.PtcUpdatedOn);}}
		
		/// <summary>Creates a new Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(PrlTransactionCommentFieldIndex.Rowguid);}}
	}
}
