namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPrlgetPayrollSummaryReportMvresultEntity and all it's subclasses.</summary>
	public class ProcSsftpPrlgetPayrollSummaryReportMvresultFields
	{
		#region Class Property Declarations

		/// <summary>Returns a new IEntityField2 object which represents the entity's PpcId field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PpcId
		{
			// Each read builds a fresh field through the factory, so a caller may set an alias or
			// an object alias on the result without touching the field any other caller gets.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.PpcId);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's CrwId field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId
		{
			// The getter cast to EntityField2 holds only if the factory returns that concrete type
			// for this index; if it returns another IEntityField2 implementation, the cast throws
			// InvalidCastException.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.CrwId);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's SetId field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetId
		{
			// The field is looked up by its position in the FieldIndex enum, so renaming this
			// property leaves the query unchanged, but reordering the enum changes which column is
			// returned.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.SetId);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's CrwForeName field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwForeName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.CrwForeName);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's CrwMiddleNames field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwMiddleNames
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.CrwMiddleNames);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's CrwSurname field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwSurname
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.CrwSurname);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's FullName field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FullName
		{
			// FullName comes back from the result set as its own column, so filtering on it
			// compares the stored text, not a join of CrwForeName, CrwMiddleNames and CrwSurname
			// built here.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.FullName);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's RankCategory field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankCategory
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.RankCategory);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's RankId field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.RankId);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's RnkDescription field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkDescription
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.RnkDescription);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's RnkShortCode field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkShortCode
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.RnkShortCode);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's Designation field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Designation
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.Designation);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's Adnocid field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Adnocid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.Adnocid);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's Pcn field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Pcn
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.Pcn);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's VesId field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.VesId);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's VesName field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.VesName);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's StsStatus field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StsStatus
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.StsStatus);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's PphId field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PphId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.PphId);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's CcaIsOfficer field of type System.Boolean."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaIsOfficer
		{
			// CcaIsOfficer is a non-nullable Boolean while the ids above are nullable, so a
			// predicate on it needs no null check but the others may need one.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.CcaIsOfficer);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's RnkSequenceNumber field of type System.Int32."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkSequenceNumber
		{
			// RnkSequenceNumber is a plain Int32, so sorting on it gives every row a definite
			// place, unlike the nullable CategorySequence further down.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.RnkSequenceNumber);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's SetStartDate field of type System.Nullable`1[System.DateTime]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetStartDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.SetStartDate);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's SetEndDate field of type System.Nullable`1[System.DateTime]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetEndDate
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.SetEndDate);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's TypeOfPayment field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TypeOfPayment
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.TypeOfPayment);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's Ppoid field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Ppoid
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.Ppoid);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's PsnId field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnId
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.PsnId);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's PsnName field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnName
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.PsnName);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's PerDayValue field of type System.Nullable`1[System.Decimal]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PerDayValue
		{
			// PerDayValue, like the other amounts here, is a nullable Decimal, so in a filter a
			// missing value matches neither a comparison against zero nor any other number.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.PerDayValue);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's ToltalPpovalue field of type System.Nullable`1[System.Decimal]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToltalPpovalue
		{
			// The property is named ToltalPpovalue exactly as in the index enum; a corrected
			// spelling would fail to compile until the enum member is renamed to match.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.ToltalPpovalue);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's PsnPayattribute field of type System.Nullable`1[System.Boolean]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnPayattribute
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.PsnPayattribute);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's PsnReqForLetter field of type System.Nullable`1[System.Boolean]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnReqForLetter
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.PsnReqForLetter);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's NoOfDays field of type System.Int32."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NoOfDays
		{
			// NoOfDays is a non-nullable Int32, unlike PerDayValue, so a row can have a day count
			// even when its per-day value is null.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.NoOfDays);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's IsAllowance field of type System.Boolean."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsAllowance
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.IsAllowance);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's Category field of type System.String."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Category
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.Category);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's PsnSeq field."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PsnSeq
		{
			// The summary gives no type for PsnSeq, so check the field index or the entity before
			// comparing it with a typed value.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.PsnSeq);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's AccumulativeAmountCurrentMonth field of type System.Nullable`1[System.Decimal]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccumulativeAmountCurrentMonth
		{
			// The current-month amount and the balance up to the previous month are separate
			// columns; a running total has to add them, because neither one includes the other.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.AccumulativeAmountCurrentMonth);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's AccumulativeTotalBalanceUptoPrevMonth field of type System.Nullable`1[System.Decimal]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccumulativeTotalBalanceUptoPrevMonth
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.AccumulativeTotalBalanceUptoPrevMonth);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's IsLeaver field of type System.Byte."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsLeaver
		{
			// IsLeaver is a Byte, not a Boolean, so predicates must compare it with a numeric
			// value rather than true or false.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.IsLeaver);}
		}

		/// <summary>Returns a new IEntityField2 object which represents the entity's CategorySequence field of type System.Nullable`1[System.Int32]."</summary>
		/// <returns>IEntityField2 on which ComparisonOperators can be applied</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CategorySequence
		{
			// CategorySequence is nullable, so ordering on it puts rows without a value together,
			// at the start or end depending on the database's null ordering.
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPrlgetPayrollSummaryReportMvresultFieldIndex.CategorySequence);}
		}

		#endregion
	}
}
