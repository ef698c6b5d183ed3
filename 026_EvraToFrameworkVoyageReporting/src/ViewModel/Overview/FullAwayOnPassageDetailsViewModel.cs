/*
 * Wraps an existing FullAwayOnPassageReportViewModel in a dialog titled "Full Away On Passage";
 * the constructor stores it in Report, which the dialog binds to.
 */
using System;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Overview
{
	[Obsolete("This class is not used anymore.")]
	public class FullAwayOnPassageDetailsViewModel : BaseDialogViewModel
	{
		private FullAwayOnPassageReportViewModel _report;

		public FullAwayOnPassageReportViewModel Report
		{
			get { return _report; }
			set { Set(() => Report, ref _report, value); }
		}
		public FullAwayOnPassageDetailsViewModel(INavigationContext navigationContext, FullAwayOnPassageReportViewModel parameter) : base(navigationContext, "Full Away On Passage")
		{
			Report = parameter;
		}
	}
}
