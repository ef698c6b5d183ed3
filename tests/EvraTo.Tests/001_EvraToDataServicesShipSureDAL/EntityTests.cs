/*
 * These tests cover the field and relation tracking of generated entities without a database. An
 * entity from its factory starts new and clean; setting properties marks those fields changed and
 * the entity dirty, while DbValue stays null because nothing was fetched. Adding to a related
 * collection or changing a foreign key keeps both sides of a relation in step. A binary round trip
 * must keep field values, change flags and the back references of the copied graph.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using Xunit;

namespace EvraTo.Tests.DataServices.ShipSure.DAL
{
	public class EntityTests
	{
		[Fact]
		public void EntityFromItsFactoryKeepsAndReportsFieldValuesAndChanges()
		{
			var country = (CountryEntity)new CountryEntityFactory().Create();
			Assert.True(country.IsNew);
			Assert.False(country.IsDirty);

			country.CntId = "NOR";
			country.CntDesc = "Norway";

			Assert.Equal("NOR", country.CntId);
			Assert.Equal("Norway", country.Fields[(int)CountryFieldIndex.CntDesc].CurrentValue);
			Assert.True(country.Fields[(int)CountryFieldIndex.CntId].IsChanged);
			Assert.Null(country.Fields[(int)CountryFieldIndex.CntId].DbValue);
			Assert.False(country.Fields[(int)CountryFieldIndex.CntContinent].IsChanged);
			Assert.True(country.IsDirty);
			// A non-nullable field that was never set reads as its type's default.
			Assert.False(country.CntActive);
		}

		[Fact]
		public void EntityAddedToARelatedCollectionTakesTheForeignKey()
		{
			var country = new CountryEntity("NOR");
			var bank = new BankDetailEntity();

			// Adding to the country's collection alone must set the bank's Country reference and
			// copy the key NOR into CntId.
			country.BankDetails.Add(bank);

			Assert.Same(country, bank.Country);
			Assert.Equal("NOR", bank.CntId);
		}

		[Fact]
		public void CurrencyGivenAnotherCountryKeyLetsGoOfTheLoadedCountry()
		{
			var currency = new CurrencyEntity("NOK");
			currency.Country = new CountryEntity("NOR");
			Assert.Equal("NOR", currency.CntId);

			// SWE differs from the loaded country's key, so the related CountryEntity no longer
			// matches and must be dropped.
			currency.CntId = "SWE";

			Assert.Null(currency.Country);
			Assert.Equal("SWE", currency.CntId);
		}

		[Fact]
		public void EntityGraphWithARelatedCollectionSurvivesSerialization()
		{
			var country = new CountryEntity("NOR");
			country.CntDesc = "Norway";
			var bank = new BankDetailEntity();
			bank.BadName = "Fjord Bank";
			country.BankDetails.Add(bank);

			var formatter = new BinaryFormatter();
			CountryEntity copy;
			using(var stream = new MemoryStream())
			{
				formatter.Serialize(stream, country);
				stream.Position = 0;
				copy = (CountryEntity)formatter.Deserialize(stream);
			}

			Assert.Equal("NOR", copy.CntId);
			Assert.Equal("Norway", copy.CntDesc);
			// IsNew and the change flag survive, so a save after the round trip would still insert
			// the entity and write the field.
			Assert.True(copy.IsNew);
			Assert.True(copy.Fields[(int)CountryFieldIndex.CntDesc].IsChanged);
			Assert.Single(copy.BankDetails);
			Assert.Equal("Fjord Bank", copy.BankDetails[0].BadName);
			Assert.Equal("NOR", copy.BankDetails[0].CntId);
			// The bank's back reference must point at the deserialized country, not the original,
			// so the copied graph is self-contained.
			Assert.Same(copy, copy.BankDetails[0].Country);
		}
	}
}
