/*
 * Models a link button whose callback runs only while IsClicked is false. The command calls the
 * private Click, which sets IsClicked and then hands the model itself to the callback.
 */
using System;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class HyperLinkButtonViewModel : ObservableObject, ICleanup
    {
        #region Changable notification field

        private Action<HyperLinkButtonViewModel> _click;

        private string _content;
        /// <summary>
        /// The <see cref="Content" /> property's name.
        /// </summary>
        public string Content
        {
            get { return _content; }

            set { Set(() => Content, ref _content, value); }
        }

        private bool _isClicked;
        /// <summary>
        /// The <see cref="IsClicked" /> property's name.
        /// </summary>
        public bool IsClicked
        {
            get { return _isClicked; }

            set { Set(() => IsClicked, ref _isClicked, value); }
        }

        private RelayCommand _clickCommand;
        /// <summary>
        /// The <see cref="ClickCommand" /> property's name.
        /// </summary>
        public RelayCommand ClickCommand
        {
            // The command is created on first access; after Cleanup clears it, the next read
            // builds a new one.
            get { return _clickCommand ?? (_clickCommand = new RelayCommand(Click)); }
        }
        #endregion

        #region Constructor
        public HyperLinkButtonViewModel(string content, bool isClicked, Action<HyperLinkButtonViewModel> click)
        {
            Content = content;
            IsClicked = isClicked;
            _click = click;
        }

        #endregion

        #region Private methods

        private void Click()
        {
            // A missing callback or an already clicked link does nothing. Because IsClicked is set
            // before the call, a second click during the callback is ignored as well, and only
            // setting IsClicked back to false makes the link clickable again.
            if (_click != null && !IsClicked)
            {
                IsClicked = true;
                _click(this);
            }
        }
        #endregion

        #region cleanup methods

        public void Cleanup()
        {
            _clickCommand = null;
        }

        #endregion

    }
}
