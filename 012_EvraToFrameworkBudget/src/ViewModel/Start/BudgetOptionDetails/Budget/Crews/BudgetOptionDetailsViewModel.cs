/*
 * Holds a BudgetOptionsDetailsViewModel as a details view whose visibility is set when it is
 * built. Its refresh finishes at once without loading anything. Its cleanup releases the held
 * details before the base cleanup runs.
 */
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget.Crews
{
	public class BudgetOptionDetailsViewModel : BaseDetailsViewModel<BudgetOptionsDetailsViewModel>
	{
		private BudgetOptionsDetailsViewModel _budgetOptionDetails;

		public BudgetOptionsDetailsViewModel BudgetOptionDetails
		{
			get { return _budgetOptionDetails; }
			set
			{
				Set(() => BudgetOptionDetails, ref _budgetOptionDetails, value);
			}
		}

		/// <summary>
		/// The caller decides visibility here. The parameterless constructor does not set it.
		/// </summary>
		public BudgetOptionDetailsViewModel(INavigationContext context, bool isVisible) : base(context)
		{
			this.IsVisible = isVisible;
		}

		public BudgetOptionDetailsViewModel() : base(NavigationContext.DesignContext())
		{
			if (IsInDesignMode)
			{
				return;
			}
		}

		protected override Task Refresh(BudgetOptionsDetailsViewModel entity, CancellationToken token)
		{
			return Task.FromResult<object>(null);
		}

		protected override void Reset()
		{

		}

		/// <summary>
		/// Can be called apart from Cleanup. The null check makes a repeated call harmless.
		/// </summary>
		public void CleanupData()
		{
			if (BudgetOptionDetails != null)
			{
				BudgetOptionDetails.Cleanup();
				BudgetOptionDetails = null;
			}
		}

		public override void Cleanup()
		{
			// The held details are released before the base class tears down the context.
			CleanupData();
			base.Cleanup();
		}
	}
}
