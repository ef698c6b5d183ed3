using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company of a landing form (forwarding or supplier), as its views show and edit it.
    /// </summary>
    public class LandingFormCompanyViewModel : BaseEntityWrapper<CompanyMain>
    {
        #region Constructors

        public LandingFormCompanyViewModel(CompanyMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, true)
        {
            // A company entered by hand needs its name, and its fax number when fax is preferred.
            AddPropertyValidation(() => CmpName, () => string.IsNullOrWhiteSpace(CmpName) ? "Company name is required." : null);
            AddPropertyValidation(() => CmpFax, () => IsFaxRequired && string.IsNullOrWhiteSpace(CmpFax) ? "Fax is required." : null);
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CompanyMain.CmpName"/>
        /// </summary>
        public string CmpName
        {
            get { return Entity?.CmpName; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpName, value))
                {
                    Entity.CmpName = value;
                    RaisePropertyChanged(() => CmpName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyMain.CmpFax"/>
        /// </summary>
        public string CmpFax
        {
            get { return Entity?.CmpFax; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpFax, value))
                {
                    Entity.CmpFax = value;
                    RaisePropertyChanged(() => CmpFax);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyMain.CmpPreferredCom"/>
        /// </summary>
        public string CmpPreferredCom
        {
            get { return Entity?.CmpPreferredCom; }
            set
            {
                if (Entity != null && !Equals(Entity.CmpPreferredCom, value))
                {
                    Entity.CmpPreferredCom = value;
                    RaisePropertyChanged(() => CmpPreferredCom);
                    AddConditionalIsDirty();
                }
            }
        }

        private bool _isFaxRequired;
        /// <summary>
        /// True when fax is the company's preferred communication.
        /// </summary>
        public bool IsFaxRequired
        {
            get { return _isFaxRequired; }
            set { Set(() => IsFaxRequired, ref _isFaxRequired, value); }
        }

        #endregion
    }
}
