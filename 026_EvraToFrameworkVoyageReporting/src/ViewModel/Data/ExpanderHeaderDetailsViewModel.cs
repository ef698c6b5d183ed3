/*
 * Carries the state of an expander header: title, completion flag, an optional button with its
 * content, width and command, and whether the section is open. Changing IsExpanded through its
 * setter notifies bindings and raises IsExpandedChanged, while UpdateIsExpandedInternal notifies
 * bindings only.
 */
using GalaSoft.MvvmLight.Command;
using System;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
	public class ExpanderHeaderDetailsViewModel : BaseViewModel
	{
		private bool _isExpanded;
		public bool IsExpanded
		{
			get { return _isExpanded; }
			set
			{
				// The event fires only on a real change, since Set returns false when the value is
				// equal.
				if (Set(() => IsExpanded, ref _isExpanded, value))
				{
					if (IsExpandedChanged != null)
					{
						IsExpandedChanged(this, EventArgs.Empty);
					}
				}
			}
		}


		private string _title;
		public string Title
		{
			get { return _title; }
			set { Set(() => Title, ref _title, value); }
		}

		private bool? _isCompleted;
		public bool? IsCompleted
		{
			get { return _isCompleted; }
			set { Set(() => IsCompleted, ref _isCompleted, value); }
		}

		private object _buttonContent;
		public object ButtonContent
		{
			get { return _buttonContent; }
			set { Set(() => ButtonContent, ref _buttonContent, value); }
		}

		private bool _isButtonVisible;
		public bool IsButtonVisible
		{
			get { return _isButtonVisible; }
			set { Set(() => IsButtonVisible, ref _isButtonVisible, value); }
		}

		private double _buttonWidth = 140;
		public double ButtonWidth
		{
			get { return _buttonWidth; }
			set { Set(() => ButtonWidth, ref _buttonWidth, value); }
		}

		private RelayCommand _command;
		public RelayCommand Command
		{
			get { return _command; }
		}
		public event EventHandler IsExpandedChanged;

		public ExpanderHeaderDetailsViewModel()
		{

		}
		/// <summary>
		/// The command is given once here, because the property has no setter; RaiseCommnadChanges
		/// makes bindings re-query its CanExecute.
		/// </summary>
		public ExpanderHeaderDetailsViewModel(RelayCommand command)
		{
			_command = command;

		}

		public void RaiseCommnadChanges()
		{
			if (_command != null)
			{
				_command.RaiseCanExecuteChanged();
			}
		}

		public void UpdateIsExpandedInternal(bool isExpanded)
		{
			// Writing the field skips the setter, so IsExpandedChanged handlers are not called;
			// outside code can sync the flag this way without triggering them.
			this._isExpanded = isExpanded;
			RaisePropertyChanged(() => IsExpanded);
		}

		public override void Cleanup()
		{
			_command = null;

			if (IsExpandedChanged != null)
			{
				// Each subscriber is removed before the event is cleared, so this object keeps no
				// handler references after cleanup.
				foreach (EventHandler handler in this.IsExpandedChanged.GetInvocationList())
				{
					this.IsExpandedChanged -= handler;
				}
				IsExpandedChanged = null;
			}
			base.Cleanup();
		}
	}
}
