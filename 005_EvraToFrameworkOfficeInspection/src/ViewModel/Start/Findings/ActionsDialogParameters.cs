/*
 * Carries a close callback and a finding action into a dialog as a read-only pair. The constructor
 * sets both once, the getters have no setters, and neither value is checked for null.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Contracts.DtoClasses;


namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Findings
{
	public class ActionsDialogParameters
	{
		private Action _closeAction;

		public Action CloseAction
		{
			get { return _closeAction; }

		}

		private FindingActionLite _findingAction;

		public FindingActionLite FindingAction
		{
			get { return _findingAction; }

		}



		public ActionsDialogParameters(Action closeAction, FindingActionLite findingAction)
		{
			_closeAction = closeAction;
			_findingAction = findingAction;
		}
	}
}
