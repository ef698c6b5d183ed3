using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// One attribute of a master-data table (a named bit of a flags value), as a tickable row: the
    /// ticked rows' bit values add up to the stored value.
    /// </summary>
    public class TableAttributeViewModel : BaseEntityWrapper<TableAttribute>
    {
        #region Constructors

        public TableAttributeViewModel(TableAttribute entity, INavigationContext context)
            : base(entity ?? new TableAttribute(), context, false)
        {
        }

        public TableAttributeViewModel(TableAttribute entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity ?? new TableAttribute(), context, false, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// For the designer.
        /// </summary>
        public TableAttributeViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="TableAttribute.AttributeName"/>
        /// </summary>
        public string AttributeName
        {
            get { return Entity?.AttributeName; }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeName, value))
                {
                    Entity.AttributeName = value;
                    RaisePropertyChanged(() => AttributeName);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TableAttribute.AttributeDescription"/>
        /// </summary>
        public string AttributeDescription
        {
            get { return Entity?.AttributeDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.AttributeDescription, value))
                {
                    Entity.AttributeDescription = value;
                    RaisePropertyChanged(() => AttributeDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="TableAttribute.BitValue"/>
        /// </summary>
        public long BitValue
        {
            get { return Entity != null ? Entity.BitValue : default(long); }
            set
            {
                if (Entity != null && !Equals(Entity.BitValue, value))
                {
                    Entity.BitValue = value;
                    RaisePropertyChanged(() => BitValue);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion

        #region Selection


        /// <summary>
        /// Called after the row is ticked or unticked.
        /// </summary>
        public Action<TableAttributeViewModel> IsSelectedChanged { get; set; }

        /// <summary>
        /// Whether the attribute's bit is part of the value; a change marks the row dirty when
        /// dirty marking is on.
        /// </summary>
        public new bool IsSelected
        {
            get { return base.IsSelected; }
            set
            {
                if (base.IsSelected != value)
                {
                    base.IsSelected = value;
                    AddConditionalIsDirty();
                    IsSelectedChanged?.Invoke(this);
                }
            }
        }

        public override void Cleanup()
        {
            IsSelectedChanged = null;
            base.Cleanup();
        }

        #endregion
    }
}
