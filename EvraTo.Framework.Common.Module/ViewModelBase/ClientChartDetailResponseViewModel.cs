/*
 * Makes a ClientChartDetailResponse editable through bindable properties that forward to the
 * entity. Getters return null when Entity is null, and setters drop the write in that case or when
 * object.Equals finds the value unchanged. On a real change the entity is updated, the
 * notification raised, and AddConditionalIsDirty called, in that order.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A client chart detail response, as its views show and edit it.
    /// </summary>
    public class ClientChartDetailResponseViewModel : BaseEntityWrapper<ClientChartDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// The only constructor, so this wrapper can be made only around a given entity; the third
        /// base argument is fixed to false.
        /// </summary>
        public ClientChartDetailResponseViewModel(ClientChartDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ClientChartDetailResponse.AccountNumber"/>
        /// </summary>
        public string AccountNumber
        {
            // The ?. getters and the ternary getters below both give null with no entity.
            get { return Entity?.AccountNumber; }
            set
            {
                // Ordinal comparison: changing only the letter case of an account number still
                // counts as an edit.
                if (Entity != null && !Equals(Entity.AccountNumber, value))
                {
                    Entity.AccountNumber = value;
                    RaisePropertyChanged(() => AccountNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartDetailResponse.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity?.Description; }
            set
            {
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartDetailResponse.CldId"/>
        /// </summary>
        public string CldId
        {
            // Null when there is no entity.
            get { return Entity != null ? Entity.CldId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CldId, value))
                {
                    Entity.CldId = value;
                    RaisePropertyChanged(() => CldId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartDetailResponse.CldLevel"/>
        /// </summary>
        public int? CldLevel
        {
            // CldLevel is int?, so this is null rather than zero with no entity.
            get { return Entity != null ? Entity.CldLevel : default(int?); }
            set
            {
                // Boxed comparison: 1 against 1 is ignored, but null against 0 is written and
                // marked.
                if (Entity != null && !Equals(Entity.CldLevel, value))
                {
                    Entity.CldLevel = value;
                    RaisePropertyChanged(() => CldLevel);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartDetailResponse.CldParent"/>
        /// </summary>
        public string CldParent
        {
            // Only this field is updated; ClhId and CldId are not checked against it here.
            get { return Entity != null ? Entity.CldParent : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.CldParent, value))
                {
                    Entity.CldParent = value;
                    RaisePropertyChanged(() => CldParent);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ClientChartDetailResponse.ClhId"/>
        /// </summary>
        public string ClhId
        {
            get { return Entity != null ? Entity.ClhId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.ClhId, value))
                {
                    Entity.ClhId = value;
                    RaisePropertyChanged(() => ClhId);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
