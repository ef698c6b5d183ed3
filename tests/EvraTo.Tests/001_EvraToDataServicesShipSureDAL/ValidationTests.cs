/*
 * These tests check the validation rules of generated entities through ValidateThis and the
 * IDataErrorInfo indexer. ValidateThis reports whether every rule passes. The indexer, keyed by a
 * field index name, gives that field's message, or an empty string when the field has none. One
 * test runs the rules on an entity after a binary round trip through RoundTrip. Others check that
 * missing or invalid values are reported against the right field instead of raising an exception.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using Xunit;

namespace EvraTo.Tests.DataServices.ShipSure.DAL
{
	public class ValidationTests
	{
		private static T RoundTrip<T>(T entity)
		{
			var formatter = new BinaryFormatter();
			using(var stream = new MemoryStream())
			{
				formatter.Serialize(stream, entity);
				// The stream is rewound so Deserialize reads from the start of what Serialize just
				// wrote.
				stream.Position = 0;
				return (T)formatter.Deserialize(stream);
			}
		}

		[Fact]
		public void CorrectedFieldNoLongerKeepsTheEntityInvalid()
		{
			var rate = new CurrencyHistoryEntity();
			rate.CrhDateEffective = new DateTime(2024, 3, 1);
			// A rate of zero breaks a rule on CrhRate, while the effective date set above
			// satisfies the rules on that field.
			rate.CrhRate = 0F;
			Assert.False(rate.ValidateThis());

			rate.CrhRate = 1.25F;

			Assert.True(rate.ValidateThis());
			// Once the rate is corrected, the error recorded for CrhRate must also be cleared to
			// an empty string, not just ValidateThis turning true.
			Assert.Equal(string.Empty, ((IDataErrorInfo)rate)[CurrencyHistoryFieldIndex.CrhRate.ToString()]);
		}

		[Fact]
		public void DeserializedEntityStillChecksItsRules()
		{
			// A new entity has no name, so its rules must fail after deserialization just as they
			// would before it.
			var copy = RoundTrip(new VesselHistoryEntity());

			Assert.False(copy.ValidateThis());
			Assert.NotEqual(string.Empty, ((IDataErrorInfo)copy)[VesselHistoryFieldIndex.VhiName.ToString()]);
		}

		[Fact]
		public void ServiceRecordWithoutStatusOrVesselIsReportedInsteadOfThrowing()
		{
			var service = new CrewServiceDetailEntity();
			// The start date and vessel are set but StsId is left empty, and the missing status
			// must come back as a field error on StsId.
			service.SetStartDate = DateTime.Now.Date.AddDays(2);
			service.VesId = "VES000001";

			Assert.False(service.ValidateThis());
			Assert.NotEqual(string.Empty, ((IDataErrorInfo)service)[CrewServiceDetailFieldIndex.StsId.ToString()]);

			var active = new CrewServiceDetailEntity();
			// An Active status without a vessel id must be reported against VesId.
			active.StsId = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Crew.CrewStatus.Active);

			Assert.False(active.ValidateThis());
			Assert.NotEqual(string.Empty, ((IDataErrorInfo)active)[CrewServiceDetailFieldIndex.VesId.ToString()]);
		}

		[Fact]
		public void MissingDatesAreReported()
		{
			var flight = new OrderFlightDetailEntity();
			// Only the departure is set, so the error must fall on the arrival date OfdDateArv.
			flight.OfdDateDep = new DateTime(2024, 3, 1, 10, 0, 0);
			Assert.False(flight.ValidateThis());
			Assert.NotEqual(string.Empty, ((IDataErrorInfo)flight)[OrderFlightDetailFieldIndex.OfdDateArv.ToString()]);

			var serviceEvent = new CrewServiceEventEntity();
			serviceEvent.EtyId = "ETY000001";
			Assert.False(serviceEvent.ValidateThis());
			Assert.NotEqual(string.Empty, ((IDataErrorInfo)serviceEvent)[CrewServiceEventFieldIndex.EvtDate.ToString()]);

			var management = new VesselManagementDetailEntity();
			management.VmoId = "VMO000001";
			Assert.False(management.ValidateThis());
			Assert.NotEqual(string.Empty, ((IDataErrorInfo)management)[VesselManagementDetailFieldIndex.WelnerenManageStart.ToString()]);
		}
	}
}
