/*
 * Represents one rendered PDF page with its image, page number and selection flag, and reports
 * each real selection change to the callback its owner passes in.
 */
using System;
using EvraTo.Framework.Common.ViewModel;
using System.Windows.Media;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class PdfDocViewModel : BaseViewModel
    {
        private Action<PdfDocViewModel> _onIsSelectionChanged;

        #region Properties
        private ImageSource _image;
        public ImageSource Image
        {
            get { return _image; }
            set { Set(() => Image, ref _image, value); }
        }

        private int _pagNumber;
        public int PageNumber
        {
            get { return _pagNumber; }
            set { Set(() => PageNumber, ref _pagNumber, value); }
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Runs the callback only when the value really changes, and passes this instance
                // so the owner can tell which page changed.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    if (_onIsSelectionChanged != null)
                    {
                        _onIsSelectionChanged(this);
                    }
                }
            }
        }
        #endregion

        #region Constructor
        public PdfDocViewModel(Action<PdfDocViewModel> onIsSelectionChanged) : base()
        {
            _onIsSelectionChanged = onIsSelectionChanged;
        }
        #endregion


        /// <summary>
        /// Drops the owner's callback so later selection changes no longer reach it.
        /// </summary>
        public override void Cleanup()
        {
            _onIsSelectionChanged = null;
            base.Cleanup();
        }
    }
}
