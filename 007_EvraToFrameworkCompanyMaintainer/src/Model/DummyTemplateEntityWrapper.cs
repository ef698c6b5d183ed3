/*
 * Wraps a DummyTemplateEntity for editing and adds its own Name and VersionNumber, which mark the
 * wrapper dirty when they change while IsMarkDirty is set. The entity, navigation context and new
 * and dirty flags are passed straight to BaseEntityWrapper.
 */
using GalaSoft.MvvmLight;

using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.CompanyMaintainer.Model
{
    public class DummyTemplateEntityWrapper : BaseEntityWrapper<DummyTemplateEntity>
    {
        private string _name;
        private decimal? _versionNumber;
        #region
        /// <summary>
        /// Stored in the wrapper's own field; nothing here copies it to or from the wrapped
        /// entity's TemplateName.
        /// </summary>
        public string Name
        {
            get { return _name; }
            set
            {
                if (Set(() => Name, ref _name, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();
                    }
                }
            }
        }
        public decimal? VersionNumber
        {
            get { return _versionNumber; }
            set
            {
                if (Set(() => VersionNumber, ref _versionNumber, value))
                {
                    if (IsMarkDirty)
                    {
                        AddIsDirty();
                    }
                }
            }
        }
        #endregion
        /// <summary>
        /// Initializes a new instance of the <see cref="DummyTemplateEntityWrapper"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        /// <param name="isNew">if set to <c>true</c> [is new].</param>
        public DummyTemplateEntityWrapper(INavigationContext navigationContext, DummyTemplateEntity dummyTemplateEntity, bool isNew, bool markAsDirty)
                                    : base(dummyTemplateEntity, navigationContext, isNew, markAsDirty)
        {

        }
    }
}
