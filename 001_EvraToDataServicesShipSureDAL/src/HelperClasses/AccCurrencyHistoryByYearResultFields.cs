/*
 * Exposes the columns of the AccCurrencyHistoryByYearResult shape as static LLBLGen EntityField2
 * values for building filters, sorts and projections. Each property read calls
 * EntityFieldFactory.Create with the matching AccCurrencyHistoryByYearResultFieldIndex member and
 * casts the result, so nothing is cached here.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses;

public class AccCurrencyHistoryByYearResultFields
{
	public static EntityField2 Currency
	{
		// The column is chosen only by the enum member passed, not by the property name, so
		// passing the wrong member would silently map this property to another column.
		get { return (EntityField2)EntityFieldFactory.Create(AccCurrencyHistoryByYearResultFieldIndex.Currency); }
	}

	public static EntityField2 CurrencyDescription
	{
		get { return (EntityField2)EntityFieldFactory.Create(AccCurrencyHistoryByYearResultFieldIndex.CurrencyDescription); }
	}

	public static EntityField2 OpeningRate
	{
		get { return (EntityField2)EntityFieldFactory.Create(AccCurrencyHistoryByYearResultFieldIndex.OpeningRate); }
	}

	public static EntityField2 ClosingRate
	{
		get { return (EntityField2)EntityFieldFactory.Create(AccCurrencyHistoryByYearResultFieldIndex.ClosingRate); }
	}

	public static EntityField2 RateYear
	{
		get { return (EntityField2)EntityFieldFactory.Create(AccCurrencyHistoryByYearResultFieldIndex.RateYear); }
	}

	public static EntityField2 RateMonth
	{
		get { return (EntityField2)EntityFieldFactory.Create(AccCurrencyHistoryByYearResultFieldIndex.RateMonth); }
	}
}
