using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.CompanyMaintainer.CurrencyAndServices
{
    /// <summary>
    /// A company service row whose vetting category the user can change; the first change while
    /// IsMakeDirty is set marks the screen dirty and raises the owner's command changes.
    /// </summary>
    public class CommonServiceDetailsWrapper : BaseViewModel
    {
        #region Private Members

        private readonly Action _raiseCommandChanges;
        private VettingCategoryDetails _category;

        #endregion

        #region Public Members

        public string CmpId { get; set; }
        public string CmsId { get; set; }
        public string CssId { get; set; }
        public string CmtId { get; set; }
        public string ShortCode { get; set; }
        public string Description { get; set; }
        public bool IsVettingRequired { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string Status { get; set; }
        public string RemarkNotes { get; set; }
        public bool CanEditRecords { get; set; }
        public bool IsMakeDirty { get; set; }

        /// <summary>
        /// The categories the user may choose for this service.
        /// </summary>
        public SpecialisedObservableCollection<VettingCategoryDetails> Categories { get; set; }

        /// <summary>
        /// Gets or sets the service's vetting category.
        /// </summary>
        public VettingCategoryDetails Category
        {
            get
            {
                return _category;
            }
            set
            {
                if (Set(() => Category, ref _category, value) && IsMakeDirty)
                {
                    IsMakeDirty = false;
                    AddIsDirty();
                    _raiseCommandChanges?.Invoke();
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CommonServiceDetailsWrapper"/> class.
        /// </summary>
        /// <param name="context">The navigation context.</param>
        /// <param name="raiseCommandChanges">The owner's command changes.</param>
        /// <param name="isMakeDirty">Whether the first change marks the screen dirty.</param>
        public CommonServiceDetailsWrapper(INavigationContext context, Action raiseCommandChanges, bool isMakeDirty)
            : base(context)
        {
            _raiseCommandChanges = raiseCommandChanges;
            IsMakeDirty = isMakeDirty;
        }

        #endregion
    }
}
