/*
 * Exposes each column of the outstanding-balance result set as a static EntityField2 property, so
 * LLBLGen Pro filters, sorts and projections can name a column without a hard-coded index. Every
 * getter passes one member of the matching field-index enum to EntityFieldFactory.Create and casts
 * the result to EntityField2. The class holds no state, so properties can be read in any order,
 * and the factory is called again on each read.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// <summary>
	/// Field math object for the ProcSsftpFnGetPfagentsOutstandingBalResultset1Result type. 
	/// </summary>
	public class ProcSsftpFnGetPfagentsOutstandingBalResultFields
	{
		/// <summary> CoyId </summary>
		public static EntityField2 CoyId
		{
			// The enum member passed here is all that ties this property to its column. Renaming
			// that member breaks the build until this getter is updated, which keeps the property
			// list and the enum in step.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.CoyId);}
		}
		
		/// <summary> VesselName </summary>
		public static EntityField2 VesselName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.VesselName);}
		}
		
		/// <summary> VoucherNumber </summary>
		public static EntityField2 VoucherNumber
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.VoucherNumber);}
		}
		
		/// <summary> ItemType </summary>
		public static EntityField2 ItemType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.ItemType);}
		}
		
		/// <summary> Agent </summary>
		public static EntityField2 Agent
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.Agent);}
		}
		
		/// <summary> Voyage </summary>
		public static EntityField2 Voyage
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.Voyage);}
		}
		
		/// <summary> PostingDate </summary>
		public static EntityField2 PostingDate
		{
			// Because the cast is explicit, a factory result of any other field type would throw
			// InvalidCastException here rather than return null.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.PostingDate);}
		}
		
		/// <summary> Amount </summary>
		public static EntityField2 Amount
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.Amount);}
		}
		
		/// <summary> Currency </summary>
		public static EntityField2 Currency
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.Currency);}
		}
		
		/// <summary> BaseAmount </summary>
		public static EntityField2 BaseAmount
		{
			// Amount and BaseAmount are separate indexes, and nothing here converts between them.
			// A filter on one never touches the other, since each getter names only its own
			// column.
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.BaseAmount);}
		}
		
		/// <summary> SupplierDate </summary>
		public static EntityField2 SupplierDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProcSsftpFnGetPfagentsOutstandingBalResultFieldIndex.SupplierDate);}
		}
		
	}
}
