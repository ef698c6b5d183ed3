/*
 * Wraps a CompanyContactsResponse, binds its email and forwards selection changes. Both
 * constructors subscribe the instance to its own PropertyChanged. Whenever IsSelected changes, the
 * handler passes this contact to ApplySelectionChanged, so the owner can react without watching
 * each item itself.
 */
using EvraTo.Framework.Common.Model.ShipsureMaintainer.CompanyMaintainer;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company contacts response, as its views show and edit it.
    /// </summary>
    public class CompanyContactsResponseViewModel : BaseEntityWrapper<CompanyContactsResponse>
    {
        #region Constructors

        public CompanyContactsResponseViewModel()
        {
            // Both constructors subscribe, so selection forwarding works however the instance is
            // built.
            PropertyChanged += OnSelectionPropertyChanged;
        }

        public CompanyContactsResponseViewModel(CompanyContactsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
            PropertyChanged += OnSelectionPropertyChanged;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CompanyContactsResponse.Email"/>
        /// </summary>
        public string Email
        {
            get { return Entity?.Email; }
            set
            {
                if (Entity != null && !Equals(Entity.Email, value))
                {
                    Entity.Email = value;
                    RaisePropertyChanged(() => Email);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Called with this contact when its IsSelected changes.
        /// </summary>
        public System.Action<object> ApplySelectionChanged;

        private void OnSelectionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only IsSelected is forwarded, so Email edits never reach the callback. When
            // ApplySelectionChanged is null, the change is simply dropped.
            if (e.PropertyName == nameof(IsSelected) && ApplySelectionChanged != null)
            {
                ApplySelectionChanged(this);
            }
        }
    }
}
