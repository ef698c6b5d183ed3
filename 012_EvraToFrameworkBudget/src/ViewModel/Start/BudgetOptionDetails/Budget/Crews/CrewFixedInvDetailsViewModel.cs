/*
 * Extends the crew travel details view with a header text. The full constructor forwards its
 * arguments to the base, passing null in one base argument position and leaving out the view name.
 * It then uses the view name as the header.
 */
using EvraTo.Framework.Budget.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
	public class CrewFixedInvDetailsViewModel : CrewTravelDetailsViewModel
	{
		private string _fixedInvHeader;
		public string FixedInvHeader
		{
			get
			{
				return _fixedInvHeader;
			}
			set
			{
				Set(() => FixedInvHeader, ref _fixedInvHeader, value);
			}
		}

		public CrewFixedInvDetailsViewModel() : base()
		{

		}

		public CrewFixedInvDetailsViewModel(INavigationContext context, string budgetId, string viewId, string parentViewId, string chhid, BudgetOptionStartViewModel budgetOptionStartViewInstance, string accountId, string viewName, bool? fixedInvView, char posting, DataServices.Shared.Enumerations.Accounts.BudgetCompletionStatus? budgetStatus, BudgetTabViewModel budgetTabViewModel = null)
			: base(context, budgetId, viewId, parentViewId, chhid, budgetOptionStartViewInstance, accountId, fixedInvView, posting, budgetStatus, null, budgetTabViewModel)
		{
			// An empty or null view name leaves FixedInvHeader null, and no change notification is
			// raised.
			if (!string.IsNullOrEmpty(viewName))
			{
				this.FixedInvHeader = viewName;
			}
		}
	}
}
