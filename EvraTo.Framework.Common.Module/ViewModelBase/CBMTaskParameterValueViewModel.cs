/*
 * Wraps a CBMTaskParameterValue so a parameter's identifiers, section, unit, source, name and
 * range can be bound and edited. Every entity-backed property reads through Entity. On a write
 * that differs under the static Equals, it stores the value on the entity, raises the property's
 * notification, then calls AddConditionalIsDirty. With no entity, reads give null or false and
 * writes are dropped. IsParamterChecked is the one value held in the wrapper itself, so ticking it
 * does not change the entity.
 */
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A CBM task parameter value, as its views show and edit it.
    /// </summary>
    public class CBMTaskParameterValueViewModel : BaseEntityWrapper<CBMTaskParameterValue>
    {
        #region Constructors

        /// <summary>
        /// Wraps an existing parameter value. The third base argument is false; dirty marking and
        /// delete confirmation default to on.
        /// </summary>
        public CBMTaskParameterValueViewModel(CBMTaskParameterValue entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="CBMTaskParameterValue.CjpId"/>
        /// </summary>
        public string CjpId
        {
            get { return Entity?.CjpId; }
            set
            {
                // The entity is updated before the notification, so bound handlers read the new
                // CjpId; AddConditionalIsDirty comes last.
                if (Entity != null && !Equals(Entity.CjpId, value))
                {
                    Entity.CjpId = value;
                    RaisePropertyChanged(() => CjpId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskParameterValue.CtvId"/>
        /// </summary>
        public string CtvId
        {
            get { return Entity?.CtvId; }
            set
            {
                if (Entity != null && !Equals(Entity.CtvId, value))
                {
                    Entity.CtvId = value;
                    RaisePropertyChanged(() => CtvId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskParameterValue.AcceptUserInput"/>
        /// </summary>
        public bool? AcceptUserInput
        {
            // A null result means either there is no entity or the flag is unset; this property
            // cannot tell the two apart.
            get { return Entity?.AcceptUserInput; }
            set
            {
                // Boxed nullable bools compare by value, so true to true is no change, while null
                // to false is a change and calls AddConditionalIsDirty.
                if (Entity != null && !Equals(Entity.AcceptUserInput, value))
                {
                    Entity.AcceptUserInput = value;
                    RaisePropertyChanged(() => AcceptUserInput);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskParameterValue.Section"/>
        /// </summary>
        public string Section
        {
            get { return Entity?.Section; }
            set
            {
                if (Entity != null && !Equals(Entity.Section, value))
                {
                    Entity.Section = value;
                    RaisePropertyChanged(() => Section);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskParameterValue.SectionNumber"/>
        /// </summary>
        public string SectionNumber
        {
            // SectionNumber is a string, so it is compared and stored as text; "2" and "02" count
            // as different values.
            get { return Entity?.SectionNumber; }
            set
            {
                if (Entity != null && !Equals(Entity.SectionNumber, value))
                {
                    Entity.SectionNumber = value;
                    RaisePropertyChanged(() => SectionNumber);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskParameterValue.SectionDescription"/>
        /// </summary>
        public string SectionDescription
        {
            get { return Entity?.SectionDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.SectionDescription, value))
                {
                    Entity.SectionDescription = value;
                    RaisePropertyChanged(() => SectionDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskParameterValue.MlaUnit"/>
        /// </summary>
        public string MlaUnit
        {
            // MlaUnit and ParameterUnit are separate fields; setting one never updates the other.
            get { return Entity?.MlaUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.MlaUnit, value))
                {
                    Entity.MlaUnit = value;
                    RaisePropertyChanged(() => MlaUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskParameterValue.MlaSource"/>
        /// </summary>
        public string MlaSource
        {
            get { return Entity?.MlaSource; }
            set
            {
                if (Entity != null && !Equals(Entity.MlaSource, value))
                {
                    Entity.MlaSource = value;
                    RaisePropertyChanged(() => MlaSource);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskParameterValue.ParameterName"/>
        /// </summary>
        public string ParameterName
        {
            get { return Entity?.ParameterName; }
            set
            {
                if (Entity != null && !Equals(Entity.ParameterName, value))
                {
                    Entity.ParameterName = value;
                    RaisePropertyChanged(() => ParameterName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskParameterValue.ParameterUnit"/>
        /// </summary>
        public string ParameterUnit
        {
            get { return Entity?.ParameterUnit; }
            set
            {
                if (Entity != null && !Equals(Entity.ParameterUnit, value))
                {
                    Entity.ParameterUnit = value;
                    RaisePropertyChanged(() => ParameterUnit);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskParameterValue.MaximumRange"/>
        /// </summary>
        public decimal? MaximumRange
        {
            get { return Entity?.MaximumRange; }
            set
            {
                // Each range bound is stored on its own. Neither setter compares MaximumRange with
                // MinimumRange, so 5 and 10 are kept as given in either order.
                if (Entity != null && !Equals(Entity.MaximumRange, value))
                {
                    Entity.MaximumRange = value;
                    RaisePropertyChanged(() => MaximumRange);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskParameterValue.MinimumRange"/>
        /// </summary>
        public decimal? MinimumRange
        {
            get { return Entity?.MinimumRange; }
            set
            {
                // As with MaximumRange, replacing 2.5 with 2.50 is no change, since boxed decimals
                // compare by value.
                if (Entity != null && !Equals(Entity.MinimumRange, value))
                {
                    Entity.MinimumRange = value;
                    RaisePropertyChanged(() => MinimumRange);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="CBMTaskParameterValue.IsDeleted"/>
        /// </summary>
        public bool IsDeleted
        {
            // A missing entity reads as not deleted.
            get { return Entity != null ? Entity.IsDeleted : default(bool); }
            set
            {
                // Soft deletion is a plain field write here, and goes through the same
                // AddConditionalIsDirty call as any other edit.
                if (Entity != null && !Equals(Entity.IsDeleted, value))
                {
                    Entity.IsDeleted = value;
                    RaisePropertyChanged(() => IsDeleted);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion

        /// <summary>
        /// Starts false for every new wrapper and is never read from the entity, so whoever builds
        /// the rows must set the tick state.
        /// </summary>
        private bool _isParamterChecked;
        /// <summary>
        /// True when the parameter is ticked for its measurement point; saving keeps a ticked
        /// parameter and soft-deletes an unticked stored one.
        /// </summary>
        public bool IsParamterChecked
        {
            get { return _isParamterChecked; }
            // Set stores the flag through the base class helper without touching Entity; this
            // setter makes no AddConditionalIsDirty call of its own.
            set { Set(() => IsParamterChecked, ref _isParamterChecked, value); }
        }
    }
}
