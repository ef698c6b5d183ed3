using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// An additional attribute of an inspection template section (KPI, performance index, risk
    /// rating ...): its tick, and whether the template lets the user change it.
    /// </summary>
    public class InspectionTemplateSectionAttributeViewModel : BaseEntityWrapper<InspectionTemplateSectionAttribute>
    {
        #region Fields

        private bool _isAttributeEnabled = true;

        #endregion

        #region Constructors

        public InspectionTemplateSectionAttributeViewModel(InspectionTemplateSectionAttribute entity, INavigationContext navigationContext)
            : base(entity, navigationContext, false, true, true)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InspectionTemplateSectionAttribute.IalIdType"/>
        /// </summary>
        public string IalIdType => Entity?.IalIdType;

        /// <summary>
        /// <see cref="InspectionTemplateSectionAttribute.SectionAttribute"/>
        /// </summary>
        public string SectionAttribute => Entity?.SectionAttribute;

        /// <summary>
        /// <see cref="InspectionTemplateSectionAttribute.IsChecked"/>
        /// </summary>
        public bool IsChecked
        {
            get { return Entity != null && Entity.IsChecked; }
            set
            {
                if (Entity != null && Entity.IsChecked != value)
                {
                    Entity.IsChecked = value;
                    RaisePropertyChanged(() => IsChecked);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// False when the template does not allow the attribute; the tick is then read-only.
        /// </summary>
        public bool IsAttributeEnabled
        {
            get { return _isAttributeEnabled; }
            private set { Set(() => IsAttributeEnabled, ref _isAttributeEnabled, value); }
        }

        #endregion

        #region Methods

        public void SetIsEnabled(bool isEnabled)
        {
            IsAttributeEnabled = isEnabled;
        }

        #endregion
    }
}
