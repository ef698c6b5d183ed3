using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer
{
    /// <summary>
    /// A vetting template. Read as is from the template lists; the template editor derives from it
    /// and marks its screen dirty on edits of name, version and default flag while IsMarkDirty is
    /// set.
    /// </summary>
    public class VettingTemplateDetails : BaseViewModel
    {
        #region Private Members

        private readonly Action _raiseCommandChanges;
        private string _templateName;
        private decimal? _versionNumber;
        private bool? _isDefault;

        #endregion

        #region Constructors

        public VettingTemplateDetails()
        {
        }

        public VettingTemplateDetails(INavigationContext navigationContext, Action raiseCommandChanges)
            : base(navigationContext)
        {
            _raiseCommandChanges = raiseCommandChanges;
        }

        #endregion

        #region Public Members

        /// <summary>
        /// While set, edits mark the screen dirty and raise the owner's command changes.
        /// </summary>
        public bool IsMarkDirty { get; set; }

        public string TemplateId { get; set; }

        public string TemplateName
        {
            get { return _templateName; }
            set { if (Set(() => TemplateName, ref _templateName, value)) { MarkDirty(); } }
        }

        public decimal? VersionNumber
        {
            get { return _versionNumber; }
            set { if (Set(() => VersionNumber, ref _versionNumber, value)) { MarkDirty(); } }
        }

        public bool? IsDefault
        {
            get { return _isDefault; }
            set { if (Set(() => IsDefault, ref _isDefault, value)) { MarkDirty(); } }
        }

        public List<VettingCategoryDetails> VettingCategories { get; set; }
        public bool IsActive { get; set; }
        public VettingAttributeDetails Status { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public bool IsSelected { get; set; }

        #endregion

        #region Private Functions

        private void MarkDirty()
        {
            if (IsMarkDirty)
            {
                AddIsDirty();
                _raiseCommandChanges?.Invoke();
            }
        }

        #endregion
    }
}
