/*
 * Wraps a company port map response for binding: its four string ids are read from and written to
 * the wrapped Entity, and the view model keeps no state of its own. Each setter writes Entity,
 * raises PropertyChanged for that property, then calls AddConditionalIsDirty. It skips all three
 * when Entity is null or the value is unchanged. There is a wrapping constructor and an empty one,
 * and none that creates a new response.
 */
using EvraTo.Framework.Common.Model.Port;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.Patterns.Collection
{
    /// <summary>
    /// A company port map response, as its views show and edit it.
    /// </summary>
    public class CompanyPortMapResponseViewModel : BaseEntityWrapper<CompanyPortMapResponse>
    {
        #region Constructors

        /// <summary>
        /// Wraps the given response; the third base argument is false, and the dirty and
        /// delete-confirmation choices pass through unchanged.
        /// </summary>
        public CompanyPortMapResponseViewModel(CompanyPortMapResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// With no Entity the getters return null and the setters do nothing.
        /// </summary>
        public CompanyPortMapResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CompanyPortMapResponse.CmpId"/>
        /// </summary>
        public string CmpId
        {
            get { return Entity != null ? Entity.CmpId : default(string); }
            set
            {
                // Compared by value: setting CmpId to the same text it already holds raises no
                // change and leaves the dirty state as it was.
                if (Entity != null && !Equals(Entity.CmpId, value))
                {
                    Entity.CmpId = value;
                    RaisePropertyChanged(() => CmpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyPortMapResponse.CpoId"/>
        /// </summary>
        public string CpoId
        {
            get { return Entity != null ? Entity.CpoId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CpoId, value))
                {
                    Entity.CpoId = value;
                    RaisePropertyChanged(() => CpoId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyPortMapResponse.PortId"/>
        /// </summary>
        public string PortId
        {
            get { return Entity != null ? Entity.PortId : default(string); }
            set
            {
                // The four ids are independent: changing PortId leaves CmpId, CpoId and YrdId as
                // they were.
                if (Entity != null && !Equals(Entity.PortId, value))
                {
                    Entity.PortId = value;
                    RaisePropertyChanged(() => PortId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CompanyPortMapResponse.YrdId"/>
        /// </summary>
        public string YrdId
        {
            get { return Entity != null ? Entity.YrdId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.YrdId, value))
                {
                    Entity.YrdId = value;
                    RaisePropertyChanged(() => YrdId);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
