/*
 * The test drives AttributesDialogViewModel through NavigateTo with a parameter dictionary,
 * against a LocalApi that answers only the type lookup and the attribute list for type T1 and
 * gives 404 for every other path. It waits for each load with PartTestHost.Until, selects the date
 * attribute and then the numeric one, and reads AttributeDetails after each switch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Crew.ViewModel.Start.Personal;
using EvraTo.Tests.FrameworkCommon;
using Xunit;

namespace EvraTo.Tests.Crew
{
    /// <summary>
    /// A crew member's new attribute value: the dialog offers the attributes of the chosen type,
    /// and switching from a date attribute to a numeric one keeps only the number.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class CrewAttributesTests
    {
        [Fact]
        public async Task SwitchingFromADateAttributeToANumericOne_KeepsOnlyTheNumber()
        {
            // The assertions below treat D, with AttributeDataType 0, as the date attribute and N,
            // with 1, as the numeric one; N's default value is 5.
            using (var api = new LocalApi(r => r.Path == "/api/v1/CrewingAPI/GetCrewAttributeType/T1" ? Tuple.Create(200, "[{\"Identifier\":\"T1\",\"Description\":\"Documents\"}]")
                : r.Path.StartsWith("/api/v1/CrewingAPI/GetCrewAttributes/T1") ? Tuple.Create(200, "[{\"AttributeId\":\"D\",\"AttributeDataType\":0},{\"AttributeId\":\"N\",\"AttributeDataType\":1,\"AttributeDefaultValue\":\"5\"}]")
                : Tuple.Create(404, "")))
            {
                PartTestHost.Program();
                var dialog = new AttributesDialogViewModel();
                // Null AttributeValueId and AttributeId leave only the type id T1 to go on, so the
                // dialog starts from no saved value.
                dialog.NavigateTo(new NavigationInfo(NavigationContext.DesignContext(), true), new Dictionary<string, object> { { "CrewId", "C1" }, { "AttributeValueId", null }, { "AttributeId", null }, { "AttributeTypeId", "T1" } });
                Assert.True(await PartTestHost.Until(() => dialog.AttributeDetails != null && dialog.TypeList != null));
                dialog.SelectedType = dialog.TypeList.Single();
                // The test waits until both attributes from the stubbed list are present before
                // choosing one.
                Assert.True(await PartTestHost.Until(() => dialog.TypeBasedAttributeList?.Count == 2));

                dialog.SelectedTypeBasedAttribute = dialog.TypeBasedAttributeList.Single(a => a.AttributeId == "D");
                Assert.NotNull(dialog.AttributeDetails.AttributeValueDate);
                dialog.SelectedTypeBasedAttribute = dialog.TypeBasedAttributeList.Single(a => a.AttributeId == "N");

                Assert.True(dialog.IsNumeric);
                // The default arrives as the string "5" and must be read into the nullable
                // decimal.
                Assert.Equal((decimal?)5, dialog.AttributeDetails.AtbValueNumeric);
                Assert.Null(dialog.AttributeDetails.AttributeValueDate);
                await PartTestHost.Settle(api);
            }
        }
    }
}
