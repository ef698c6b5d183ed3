/*
 * Carries a vessel list filter, a date range, a menu item, a tab name and a claim id between views
 * as one object. The filter is created once by a constructor and cannot be replaced afterwards,
 * though its contents stay reachable through Filter. The remaining members are plain get/set pairs
 * over private fields.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Windows.Threading;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.ModuleNavigation.Insurance
{
   public class VesselListParameter
   {
      /// <summary>
      /// readonly, so only the constructors assign it; Filter has no setter.
      /// </summary>
      private readonly VesselPreviewFilter _filter;
      private string _selectedTab;
      private UserMenuItem _userMenuFilter;
      private DateTime? _fromDate;
      private DateTime? _toDate;
      /// <summary>
      /// Neither constructor sets this, so it stays null until assigned through ClaimId.
      /// </summary>
      private string _claimId;

      /// <summary>
      /// Gets filter.
      /// </summary>
      public VesselPreviewFilter Filter
      {
         get => _filter;
      }

      /// <summary>
      /// Gets or sets selected vessel tab.
      /// </summary>
      public string SelectedTab
      {
         get => _selectedTab;
         set => _selectedTab = value;
      }

      public UserMenuItem UserMenuFilter
      {
         get => _userMenuFilter;
         set => _userMenuFilter = value;
      }

      public DateTime? FromDate
      {
         get => _fromDate;
         set => _fromDate = value;
      }

      public DateTime? ToDate
      {
         get => _toDate;
         set => _toDate = value;
      }
      public string ClaimId
      {
         get => _claimId;
         set => _claimId = value;
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="VesselListParameter"/> class.
      /// </summary>
      /// <param name="vesselId">Selected vessel id.</param>
      public VesselListParameter(DateTime? fromDate, DateTime? toDate, UserMenuItem item, string vesselId, string vesselName, string selectedTab = "")
      {
         // vesselId becomes the filter's VesselId and vesselName its SearchText. With the default
         // argument, SelectedTab starts as an empty string rather than null.
         _fromDate = fromDate;
         _toDate = toDate;
         _userMenuFilter = item;
         _filter = new VesselPreviewFilter()
         {
            VesselId = vesselId,
            SearchText = vesselName
         };
         _selectedTab = selectedTab;
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="VesselListParameter"/> class.
      /// </summary>
      public VesselListParameter()
      {
         // Unlike the other constructor, this one leaves both dates, SelectedTab and ClaimId null,
         // but guarantees that UserMenuFilter and Filter are non-null.
         _userMenuFilter = new UserMenuItem();
         _filter = new VesselPreviewFilter();
      }
   }
}
