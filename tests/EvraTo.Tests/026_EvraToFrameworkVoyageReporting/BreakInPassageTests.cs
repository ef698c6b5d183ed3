/*
 * Builds a BreakInPassageScrollCollectionViewModel over one existing in-passage break from 10:00
 * to 12:00. The voyage navigation is mocked so the parameter of the add command is captured, and
 * that parameter is then given to the add dialog as navigation would. A new break from 12:00 to
 * 13:00 only touches the existing one and is added. One from 11:00 overlaps it by an hour, is
 * flagged IsDuplicate and adds no row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.VoyageReporting.ViewModel.Data;
using EvraTo.Framework.VoyageReporting.ViewModel.SeaPassage.NoonReport;
using EvraTo.Tests.FrameworkCommon;
using Microsoft.Practices.Unity;
using Moq;
using Xunit;

namespace EvraTo.Tests.VoyageReporting
{
    /// <summary>
    /// A break in passage added from the noon report's breaks: a break that only touches another one
    /// becomes a row of the breaks when saved; one that overlaps another in-passage break is flagged
    /// and not added.
    /// </summary>
    [Collection(FrameworkCommonCollection.Name)]
    public class BreakInPassageTests
    {
        private static readonly DateTime Day = new DateTime(2026, 5, 1);
        /// <summary>
        /// Set by the mock's callback when AddCommand navigates, and read by the dialog's
        /// NavigateTo in Add. Because it is static, every test of the class shares it.
        /// </summary>
        private static VoyageListParameter Opened;

        /// <summary>
        /// Adds through the command, opens the dialog with the captured parameter, checks that it
        /// is in add mode, fills in an in-passage break ending at 13:00 and saves. Returns the
        /// edited break so the caller can read IsDuplicate.
        /// </summary>
        private static SeaPassageBreakViewModel Add(BreakInPassageScrollCollectionViewModel breaks, INavigationContext context, DateTime from)
        {
            breaks.AddCommand.Execute(null);
            var dialog = new AddEditBreakInPassageDialogViewModel();
            dialog.NavigateTo(new NavigationInfo(context, true), Opened);
            Assert.Equal("Add Break In Passage", dialog.Title);
            var added = dialog.BreakInPassage;
            added.PlkIdBreakInPassageType = "InPassage";
            added.From = from;
            added.To = Day.AddHours(13);
            dialog.SaveCommand.Execute(null);
            return added;
        }

        [Fact]
        public void AnAdjacentBreak_IsAddedToTheBreaks_AndAnOverlappingOne_IsRefused()
        {
            var program = PartTestHost.Program();
            var voyage = new Mock<IVoyageReportingNavigation>();
            voyage.Setup(v => v.NavigateToAddEditBreakInPassageDialog(It.IsAny<INavigationContext>(), It.IsAny<VoyageListParameter>()))
                .Callback<INavigationContext, VoyageListParameter>((c, p) => Opened = p);
            var navigation = new Mock<IModuleNavigationService>();
            navigation.SetupGet(n => n.VoyageReporting).Returns(voyage.Object);
            // Registering the navigation service in the container lets the collection's add
            // command reach the mocked voyage navigation.
            program.Container.RegisterInstance(navigation.Object);
            var context = NavigationContext.DesignContext();
            var existing = new SeaPassageBreak { PlkIdBreakInPassageType = "InPassage", From = Day.AddHours(10), To = Day.AddHours(12), BreakTime = TimeSpan.FromHours(2) };
            var breaks = new BreakInPassageScrollCollectionViewModel(new List<SeaPassageBreak> { existing }, null, Day, Day.AddHours(12), null,
                null, false, context, null, "V1", null, null, null, new List<PortEventAttributeDetail>(), new List<PortEventAttributeMappingDetail>());
            breaks.SetActionsEvents();

            var adjacent = Add(breaks, context, Day.AddHours(12));
            Assert.False(adjacent.IsDuplicate);
            // Exactly one row ends at 13:00, and it starts at 12:00. A start equal to the existing
            // break's end of 12:00 does not count as an overlap.
            Assert.Equal(new DateTime?[] { Day.AddHours(12) }, breaks.Where(b => b.To == Day.AddHours(13)).Select(b => b.From));

            // 11:00 to 13:00 overlaps 10:00 to 12:00. The break is flagged, and the next line
            // shows that the only row ending at 13:00 is still the one from 12:00.
            Assert.True(Add(breaks, context, Day.AddHours(11)).IsDuplicate);
            Assert.Equal(new DateTime?[] { Day.AddHours(12) }, breaks.Where(b => b.To == Day.AddHours(13)).Select(b => b.From));
        }
    }
}
