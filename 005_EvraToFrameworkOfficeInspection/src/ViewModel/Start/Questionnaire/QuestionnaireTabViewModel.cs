/*
 * Declares the questionnaire tab with the title QUESTIONNAIRE. It holds no data of its own and
 * passes refreshes straight to the TabItemViewModel base. The parameterless constructor uses a
 * design context with an empty title.
 */
using EvraTo.Framework.Common.ModuleNavigation.OfficeInspection;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Module.Patterns.Tabs;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Questionnaire
{
	public class QuestionnaireTabViewModel : TabItemViewModel
	{
		#region Constructor

		public QuestionnaireTabViewModel(INavigationContext context) : base(context, "QUESTIONNAIRE")
		{

		}	
		
		public QuestionnaireTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "")
		{
			if (IsInDesignMode)
			{
			}
		}

		#endregion

		#region Initilisation

		public override void Refresh(object parameter)
		{
			base.Refresh(parameter);
		}

		#endregion
	}
}
