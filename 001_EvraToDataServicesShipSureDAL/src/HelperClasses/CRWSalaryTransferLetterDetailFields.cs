namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

/// <summary>Field Creation Class for entity CRWSalaryTransferLetterDetailEntity</summary>
public class CRWSalaryTransferLetterDetailFields
{
	/// <summary>Creates a new CRWSalaryTransferLetterDetailEntity.CalId field instance</summary>
	public static EntityField2 CalId { get { return (EntityField2)EntityFieldFactory.Create(CRWSalaryTransferLetterDetailFieldIndex.CalId);}}
	/// <summary>Creates a new CRWSalaryTransferLetterDetailEntity.CtkIssuedBy field instance</summary>
	public static EntityField2 CtkIssuedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWSalaryTransferLetterDetailFieldIndex.CtkIssuedBy);}}
	/// <summary>Creates a new CRWSalaryTransferLetterDetailEntity.CtlCancelled field instance</summary>
	public static EntityField2 CtlCancelled { get { return (EntityField2)EntityFieldFactory.Create(CRWSalaryTransferLetterDetailFieldIndex.CtlCancelled);}}
	/// <summary>Creates a new CRWSalaryTransferLetterDetailEntity.CtlCreatedBy field instance</summary>
	public static EntityField2 CtlCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWSalaryTransferLetterDetailFieldIndex.CtlCreatedBy);}}
	/// <summary>Creates a new CRWSalaryTransferLetterDetailEntity.CtlCreatedOn field instance</summary>
	public static EntityField2 CtlCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWSalaryTransferLetterDetailFieldIndex.CtlCreatedOn);}}
	/// <summary>Creates a new CRWSalaryTransferLetterDetailEntity.CtlExpiryDate field instance</summary>
	public static EntityField2 CtlExpiryDate { get { return (EntityField2)EntityFieldFactory.Create(CRWSalaryTransferLetterDetailFieldIndex.CtlExpiryDate);}}
	/// <summary>Creates a new CRWSalaryTransferLetterDetailEntity.CtlId field instance</summary>
	public static EntityField2 CtlId { get { return (EntityField2)EntityFieldFactory.Create(CRWSalaryTransferLetterDetailFieldIndex.CtlId);}}
	/// <summary>Creates a new CRWSalaryTransferLetterDetailEntity.CtlIssuedDate field instance</summary>
	public static EntityField2 CtlIssuedDate { get { return (EntityField2)EntityFieldFactory.Create(CRWSalaryTransferLetterDetailFieldIndex.CtlIssuedDate);}}
	/// <summary>Creates a new CRWSalaryTransferLetterDetailEntity.CtlNocreceivedOn field instance</summary>
	public static EntityField2 CtlNocreceivedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWSalaryTransferLetterDetailFieldIndex.CtlNocreceivedOn);}}
	/// <summary>Creates a new CRWSalaryTransferLetterDetailEntity.CtlNotes field instance</summary>
	public static EntityField2 CtlNotes { get { return (EntityField2)EntityFieldFactory.Create(CRWSalaryTransferLetterDetailFieldIndex.CtlNotes);}}
	/// <summary>Creates a new CRWSalaryTransferLetterDetailEntity.CtlStatus field instance</summary>
	public static EntityField2 CtlStatus { get { return (EntityField2)EntityFieldFactory.Create(CRWSalaryTransferLetterDetailFieldIndex.CtlStatus);}}
	/// <summary>Creates a new CRWSalaryTransferLetterDetailEntity.CtlUpdatedBy field instance</summary>
	public static EntityField2 CtlUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(CRWSalaryTransferLetterDetailFieldIndex.CtlUpdatedBy);}}
	/// <summary>Creates a new CRWSalaryTransferLetterDetailEntity.CtlUpdatedOn field instance</summary>
	public static EntityField2 CtlUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(CRWSalaryTransferLetterDetailFieldIndex.CtlUpdatedOn);}}
	/// <summary>Creates a new CRWSalaryTransferLetterDetailEntity.Rowguid field instance</summary>
	public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(CRWSalaryTransferLetterDetailFieldIndex.Rowguid);}}
}
