/*
 * Names each output column of FNClipperERPExtractReportResult as a static EntityField2 so LLBLGen
 * queries can filter, sort or project on it. A getter passes its
 * FNClipperERPExtractReportResultFieldIndex member to EntityFieldFactory.Create and casts the
 * answer to EntityField2; the cast throws InvalidCastException if the factory yields another field
 * type. Nothing is cached or shared between getters, so each read returns whatever the factory
 * builds at that moment.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

public class FNClipperERPExtractReportResultFields
{
	/// <summary>
	/// CompanyAccounts and Company are different enum members and so different columns; a query
	/// that filters or groups by company must pick the one it means.
	/// </summary>
	public static EntityField2 CompanyAccounts
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.CompanyAccounts); }
	}

	public static EntityField2 DocumentNo
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.DocumentNo); }
	}

	public static EntityField2 PostingDate
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.PostingDate); }
	}

	public static EntityField2 AccountType
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.AccountType); }
	}

	public static EntityField2 Account
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.Account); }
	}

	public static EntityField2 Description
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.Description); }
	}

	/// <summary>
	/// AmountBase and AmountLcy map to separate indexes, and this class does no conversion between
	/// them.
	/// </summary>
	public static EntityField2 AmountBase
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.AmountBase); }
	}

	/// <summary>
	/// Currency is a column of its own; neither amount field carries a currency here, so pairing an
	/// amount with its currency needs both fields in the projection.
	/// </summary>
	public static EntityField2 Currency
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.Currency); }
	}

	public static EntityField2 AmountLcy
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.AmountLcy); }
	}

	public static EntityField2 ExternalDocNo
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.ExternalDocNo); }
	}

	public static EntityField2 Company
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.Company); }
	}

	/// <summary>
	/// Costcenter keeps its lower-case c. Callers must use the name exactly as spelled, because the
	/// property name is the public member while the column is fixed only by the enum member.
	/// </summary>
	public static EntityField2 Costcenter
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.Costcenter); }
	}

	public static EntityField2 Employee
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.Employee); }
	}

	public static EntityField2 Project
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.Project); }
	}

	public static EntityField2 Tci
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.Tci); }
	}

	/// <summary>
	/// Vessel and Voyage are independent columns, so selecting one does not bring in the other.
	/// </summary>
	public static EntityField2 Vessel
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.Vessel); }
	}

	public static EntityField2 Voyage
	{
		get { return (EntityField2)EntityFieldFactory.Create(FNClipperERPExtractReportResultFieldIndex.Voyage); }
	}
}
