using System;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module
{
    /// <summary>
    /// A callout that shows details for an item on demand: opening it for an item loads the
    /// details through the loader its owner gives; a later opening cancels an earlier load.
    /// </summary>
    public class CalloutViewModel<TParameter, TResult> : BaseViewModel
    {
        #region Fields

        private Func<TParameter, CancellationToken, Task<TResult>> _loader;
        private TParameter _parameter;
        private TResult _result;
        private bool _isOpen;
        private RelayCommand<TParameter> _openCommand;
        private RelayCommand _closeCommand;

        #endregion

        public CalloutViewModel(INavigationContext navigationContext, Func<TParameter, CancellationToken, Task<TResult>> loader)
            : base(navigationContext)
        {
            _loader = loader;
        }

        #region Properties

        /// <summary>
        /// The item the callout was opened for.
        /// </summary>
        public TParameter Parameter
        {
            get { return _parameter; }
            private set { Set(() => Parameter, ref _parameter, value); }
        }

        /// <summary>
        /// The details the loader returned for Parameter.
        /// </summary>
        public TResult Result
        {
            get { return _result; }
            private set { Set(() => Result, ref _result, value); }
        }

        public bool IsOpen
        {
            get { return _isOpen; }
            set { Set(() => IsOpen, ref _isOpen, value); }
        }

        public RelayCommand<TParameter> OpenCommand => _openCommand ?? (_openCommand = new RelayCommand<TParameter>(async x => await Open(x)));

        public RelayCommand CloseCommand => _closeCommand ?? (_closeCommand = new RelayCommand(Close));

        #endregion

        #region Open and close

        /// <summary>
        /// Opens the callout for the item and loads its details.
        /// </summary>
        public async Task Open(TParameter parameter)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            Parameter = parameter;
            Result = default(TResult);
            IsOpen = true;

            if (_loader == null)
            {
                return;
            }

            AddIsBusy();
            try
            {
                var result = await _loader(parameter, token);
                if (!token.IsCancellationRequested)
                {
                    Result = result;
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public void Close()
        {
            ReleaseCurrentCancelationToken();
            IsOpen = false;
        }

        #endregion

        public override void Cleanup()
        {
            _loader = null;
            _parameter = default(TParameter);
            _result = default(TResult);
            _openCommand = null;
            _closeCommand = null;
            base.Cleanup();
        }
    }
}
