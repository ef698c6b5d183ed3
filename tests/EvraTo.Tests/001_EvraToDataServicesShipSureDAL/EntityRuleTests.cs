/*
 * These tests check rules that generated entities apply when related entities are assigned or when
 * their own methods run. Related entities must survive a binary round trip, assigning a parent
 * must copy its key into the child's parent-id field, and the passage rpm must be derived from the
 * previous report. The last two cover the purchase order's quote authorisation and cancellation,
 * and clearing a particular's installation date.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using Xunit;

namespace EvraTo.Tests.DataServices.ShipSure.DAL
{
	public class EntityRuleTests
	{
		[Fact]
		public void RelatedHeaderSurvivesSerializationWithTheDefaultOptimization()
		{
			var area = new CatalogueSystemAreaEntity();
			var header = new CatalogHeaderEntity();
			header.CatId = "CAT1";
			// The header is attached through the navigation property, so it travels in the
			// serialized graph as a related entity and not as a key alone.
			area.CatalogHeader = header;

			var formatter = new BinaryFormatter();
			CatalogueSystemAreaEntity copy;
			using(var stream = new MemoryStream())
			{
				formatter.Serialize(stream, area);
				// The stream must be rewound before deserializing, or the formatter would start
				// reading at the end of the data.
				stream.Position = 0;
				copy = (CatalogueSystemAreaEntity)formatter.Deserialize(stream);
			}

			Assert.NotNull(copy.CatalogHeader);
			Assert.Equal("CAT1", copy.CatalogHeader.CatId);
		}

		[Fact]
		public void ParentOilHeaderAssignedToAHeaderFillsItsParentId()
		{
			var parent = new EnvmanOilheaderEntity();
			parent.EnhId = "ENH1";
			var child = new EnvmanOilheaderEntity();

			// Only the navigation property is set; EnhParentId has to be filled from the parent's
			// EnhId by the entity itself.
			child.EnvmanOilheader = parent;

			Assert.Equal("ENH1", child.EnhParentId);
		}

		[Fact]
		public void PassageRpmIsTheRevolutionChangeOverTheMinutesSinceThePreviousReport()
		{
			var previous = new PosseapassageEntity();
			previous.SpaDate = new DateTime(2020, 3, 1, 10, 0, 0);
			previous.SpaRpm = 1000f;
			var current = new PosseapassageEntity();
			current.SpaDate = new DateTime(2020, 3, 1, 12, 0, 0);
			// SpaRpm holds a cumulative revolution count before SetRpm and is overwritten with the
			// rate per minute afterwards.
			current.SpaRpm = 13000f;

			current.SetRpm(previous);

			// 12,000 revolutions over 120 minutes.
			Assert.Equal(100f, current.SpaRpm);
		}

		[Fact]
		public void PurchaseOrderKeepsTheProformaRequestAndClearsPackagingOnCancel()
		{
			var order = new PurchorderEntity();
			var supplierOrder = new SupplierOrderEntity();
			supplierOrder.RspIsProformaRequested = true;
			// The proforma request flag sits on the supplier order, and authorising the quote has
			// to carry it up to the order.
			order.SupOrders.Add(supplierOrder);

			order.SetQuoteAuthorisationProperties(new AuthoriseQuoteRequest { AccountId = "ACC1" }, "USER1");

			Assert.True(order.OrdIsProformaRequested);

			order.OrdPackagingBalance = 25m;
			order.OrdPackagingBalanceProposed = 30m;

			// Cancelling has to zero both the actual and the proposed packaging balance.
			order.UpdateAmountOnCancelOrder();

			Assert.Equal(0m, order.OrdPackagingBalance);
			Assert.Equal(0m, order.OrdPackagingBalanceProposed);
		}

		[Fact]
		public void EquipmentInstallationDateCanBeCleared()
		{
			var particular = new VesparticularEntity();
			particular.SetEquipmentDateOfInstallation(new DateTime(2019, 5, 1));

			// Passing null must clear a date that was set before, not leave the old value in
			// place.
			particular.SetEquipmentDateOfInstallation(null);

			Assert.Null(particular.PtrDate);
		}
	}
}
