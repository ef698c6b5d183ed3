/*
 * Unit tests for shared helpers. They cover splitting a number into its set bit values and packing
 * them again, chunking lists, deciding whether a value is missing, and voyage slip. They also
 * cover the names a SortInfo carries, and an attribute manager that keeps a bit mask of the enum
 * attributes a definition table gives bits to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.DataAttributes;
using EvraTo.DataServices.Shared.Helpers;
using Xunit;

namespace EvraTo.Tests.Shared
{
    public class StaticMethodsTests
    {
        [Fact]
        public void BitValues_SplitAndPackAgain()
        {
            List<long> bits = StaticMethods.GetBinaryValuesFromActualValue(13);

            // 13 is binary 1101, so its set bits are 1, 4 and 8, lowest first, and they add back
            // to 13.
            Assert.Equal(new List<long> { 1, 4, 8 }, bits);
            Assert.Equal(13, StaticMethods.GetActualValueFromBinaryValues(bits));
        }

        [Fact]
        public void BitValues_NoValueHoldsNoBits()
        {
            // A null value yields an empty list, not null, and a null list packs to zero.
            Assert.Empty(StaticMethods.GetBinaryValuesFromActualValue(null));
            Assert.Equal(0, StaticMethods.GetActualValueFromBinaryValues(null));
        }

        [Fact]
        public void ChunkBy_KeepsOrderAndPutsTheRestInTheLastChunk()
        {
            var ids = Enumerable.Range(1, 7).Select(x => x.ToString()).ToList();

            List<List<string>> chunks = StaticMethods.ChunkBy(ids, 3);

            // Seven items in chunks of three fill two whole chunks; the seventh item is left alone
            // in the last one.
            Assert.Equal(new[] { 3, 3, 1 }, chunks.Select(x => x.Count));
            Assert.Equal(ids, chunks.SelectMany(x => x));
        }

        [Fact]
        public void MissingChecks_BlankTextAndNullAreMissing_FalseAndZeroAreValues()
        {
            // Text made only of whitespace counts as missing.
            Assert.True(StaticMethods.IsMissingStr("name", " "));
            Assert.False(StaticMethods.IsMissingStr("name", "rank"));
            Assert.False(StaticMethods.IsMissingBool(false, true));
            Assert.True(StaticMethods.IsMissingBool(true, null));
            // Zero is a real decimal value, and a false bool is a value too, but DateTime.MinValue
            // counts as a missing date.
            Assert.False(StaticMethods.IsMissingDec(0m));
            Assert.True(StaticMethods.IsMissingDt(DateTime.Today, DateTime.MinValue));
        }

        [Fact]
        public void Slip_IsTheShortfallOfTheDistanceSailedAgainstTheEngineDistance()
        {
            // 100,000 revolutions of a 5 m pitch propeller drive the ship 500 km, 269.98 nm.
            float? slip = StaticMethods.Calculate_SlipForVaoyage(100000f, 250f, 5f);

            // Sailing 250 nm against an engine distance of 269.98 nm falls short by 19.98 nm,
            // which is 19.98 / 269.98 ≈ 7.4%, checked to one decimal place. With zero revolutions
            // there is no engine distance, and the test expects null rather than a number.
            Assert.Equal(7.4, slip.Value, 1);
            Assert.Null(StaticMethods.Calculate_SlipForVaoyage(0f, 250f, 5f));
        }
    }

    public class FieldInfoTests
    {
        private enum InvoiceField
        {
            Number,
            Date,
            Amount
        }

        [Fact]
        public void SortInfo_NamesItsFieldSoTheReceiverCanFindTheEnumMember()
        {
            // EnumType holds a type name that Type.GetType can resolve, and EnumIndex holds the
            // member's value, so the two together name Amount.
            var sort = new SortInfo(InvoiceField.Amount, default);

            // The way a receiver reads the field back (033 StartItemsViewModel).
            Assert.Equal("Amount", Enum.GetName(Type.GetType(sort.EnumType), sort.EnumIndex));
        }
    }

    public class AttributeManagerTests
    {
        private enum HeaderAttribute
        {
            /// <summary>
            /// The KeyValue of each member has to match an AttributeName in the definition table
            /// for the member to own a bit.
            /// </summary>
            [EnumValueData(Name = "Draft", KeyValue = "DRAFT")]
            Draft,
            [EnumValueData(Name = "Sales invoice", KeyValue = "SALES")]
            SalesInvoice,
            [EnumValueData(Name = "Crew invoice", KeyValue = "CREW")]
            CrewInvoice
        }

        /// <summary>
        /// DRAFT owns bit 1 and SALES owns bit 4; no row gives CREW a bit.
        /// </summary>
        private static readonly List<TableAttribute> Definitions = new List<TableAttribute>
        {
            new TableAttribute { AttributeName = "DRAFT", BitValue = 1 },
            new TableAttribute { AttributeName = "SALES", BitValue = 4 }
        };

        [Fact]
        public void AddAndRemove_ChangeOnlyTheAttributesBit()
        {
            // The starting value 1 has only the Draft bit set. Adding SalesInvoice makes it 1 | 4
            // = 5, and removing Draft then leaves 4.
            var manager = new AttributeManager<HeaderAttribute>(Definitions, 1);

            manager.AddAttribute(HeaderAttribute.SalesInvoice);
            manager.RemoveAttribute(HeaderAttribute.Draft);

            Assert.Equal(4, manager.CurrentAttributeValue);
            Assert.True(manager.AttributeExists(HeaderAttribute.SalesInvoice));
            Assert.False(manager.AttributeExists(HeaderAttribute.Draft));
        }

        [Fact]
        public void AnAttributeTheTableDoesNotDefine_IsNeverSetAndCannotBeAdded()
        {
            // 5 sets both defined bits, yet CrewInvoice still doesn't count as present, because it
            // has no bit of its own.
            var manager = new AttributeManager<HeaderAttribute>(Definitions, 5);

            Assert.False(manager.AttributeExists(HeaderAttribute.CrewInvoice));
            Assert.Throws<InvalidOperationException>(() => manager.AddAttribute(HeaderAttribute.CrewInvoice));
        }
    }
}
