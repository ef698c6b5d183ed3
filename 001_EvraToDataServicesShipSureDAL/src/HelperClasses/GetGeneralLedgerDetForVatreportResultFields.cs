namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	
	/// <summary>
	/// Used as helper class to create the field objects of the resultset.
	/// </summary>
	public class GetGeneralLedgerDetForVatreportResultFields
	{
		/// <summary>Creates and returns a new EntityField2 object which represents TotalCount in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 TotalCount
		{
			// TotalCount comes back on every row of the result set; a new field object is built on
			// each read, like every property in this class.
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.TotalCount); }
		}
		
		/// <summary>Creates and returns a new EntityField2 object which represents GltId in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 GltId
		{
			// Each property maps one index value to one column, so renaming or reordering the
			// index entries silently rebinds these properties.
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.GltId); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents GLT_DATE_TRAN in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 GltDateTran
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.GltDateTran); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents GLT_VOUCHER in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 GltVoucher
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.GltVoucher); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents DocumentCount in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 DocumentCount
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.DocumentCount); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents DocumentId in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 DocumentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.DocumentId); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents GLT_PAYRUNNO in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 GltPayrunno
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.GltPayrunno); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents CUR_ID in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 CurId
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.CurId); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents GLT_REF in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 GltRef
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.GltRef); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents GLT_TEXT in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 GltText
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.GltText); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents GLT_AMOUNT_ORIG in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 GltAmountOrig
		{
			// The original and base amounts are separate columns; pick the one matching the
			// currency the report needs, since this class does no conversion.
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.GltAmountOrig); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents GLT_OPEN in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 GltOpen
		{
			// GltOpen is bound by its own index entry and has no link to the amount columns in
			// this class.
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.GltOpen); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents GLT_AMOUNT_BASE in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 GltAmountBase
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.GltAmountBase); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents JRN_TYPE in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 JrnType
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.JrnType); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents JRN_SHORT_DESC in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 JrnShortDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.JrnShortDesc); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents JRN_DESC in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 JrnDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.JrnDesc); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents ACCID in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 Accid
		{
			// The member is spelled Accid, unlike AccId in the other two result sets, so code
			// shared across them cannot use one name for all three.
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.Accid); }
		}
		/// <summary>Creates and returns a new EntityField2 object which represents ACC_DESC in the Resultset GetGeneralLedgerDetForVatreport.</summary>
		public static EntityField2 AccDesc
		{
			get { return (EntityField2)EntityFieldFactory.Create(GetGeneralLedgerDetForVatreportResultFieldIndex.AccDesc); }
		}
	}
}
