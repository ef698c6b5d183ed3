/*
 * Holds one text-search hit for binding: the TextRange found in a fixed document, its text, the
 * text to display for it, and its page number. Each setter goes through Set, so bound views are
 * notified of every change.
 */
using System;
using Telerik.Windows.Documents.Fixed.Text;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.DocumentManager.Data
{
    public class SearchResultViewModel : BaseViewModel
    {
        #region Public Properties

        /// <summary>
        /// The Telerik fixed-document text range of the hit, which callers can use to select or
        /// show that span.
        /// </summary>
        private TextRange _range;
        public TextRange Range
        {
            get
            {
                return _range;
            }
            set
            {
                Set(() => Range, ref _range, value);
            }
        }

        private string _result;
        public string Result
        {
            get
            {
                return _result;
            }
            set
            {
                Set(() => Result, ref _result, value);
            }
        }
        private string _searchResultToDisplay;
        public string SearchResultToDisplay
        {
            get
            {
                return _searchResultToDisplay;
            }
            set
            {
                Set(() => SearchResultToDisplay, ref _searchResultToDisplay, value);
            }
        }

        /// <summary>
        /// Page number of the hit, stored as given; this class applies no range or base.
        /// </summary>
        private int _pageNo;
        public int PageNo
        {
            get
            {
                return _pageNo;
            }
            set
            {
                Set(() => PageNo, ref _pageNo, value);
            }
        }


        #endregion

    }
}
