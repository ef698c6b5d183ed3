/*
 * Presents a ChartMasterDetailMain entity to views and lets them edit it. Each property reads its
 * field from Entity, and falls back to null (0 for the byte Inactive) when there is no entity.
 * Each setter writes to the entity only when one exists and the value differs; it then raises the
 * change and calls AddConditionalIsDirty. The constructor that takes raiseCommandChanges
 * subscribes the view model to its own PropertyChanged, so every change notification it raises
 * reaches that callback. Cleanup drops that subscription and the callback before the base cleanup
 * runs.
 */
using System;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A chart master detail main, as its views show and edit it.
    /// </summary>
    public class ChartMasterDetailMainViewModel : BaseEntityWrapper<ChartMasterDetailMain>
    {
        #region Fields

        /// <summary>
        /// Stays null unless the raiseCommandChanges constructor set it, and Cleanup sets it back
        /// to null, so OnValueChanged must invoke it with ?. to cope with both cases.
        /// </summary>
        private Action _raiseCommandChanges;

        #endregion

        #region Constructors

        /// <summary>
        /// Wraps an existing entity; the third base argument is false here, where the new-record
        /// constructors of the sibling view models pass true.
        /// </summary>
        public ChartMasterDetailMainViewModel(ChartMasterDetailMain entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Leaves the entity to the base class; while Entity is null, every getter returns null or
        /// 0 and every setter does nothing.
        /// </summary>
        public ChartMasterDetailMainViewModel()
        {
        }

        /// <summary>
        /// raiseCommandChanges is called whenever a value of the detail changes, so the dialog
        /// re-evaluates its commands.
        /// </summary>
        public ChartMasterDetailMainViewModel(ChartMasterDetailMain entity, INavigationContext navigationContext, Action raiseCommandChanges)
            : this(entity, navigationContext)
        {
            // Chains through the two-argument form, so isStartMarkingDirty and
            // showDeleteConfirmation take their defaults of true.
            _raiseCommandChanges = raiseCommandChanges;
            // Subscribing here, after the base constructor has run, means only notifications
            // raised from now on reach the callback.
            PropertyChanged += OnValueChanged;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="ChartMasterDetailMain.AccId"/>
        /// </summary>
        public string AccId
        {
            get { return Entity?.AccId; }
            set
            {
                // Equals(object, object) copes with null on either side, so clearing a field to
                // null counts as a change; setting the same value again raises nothing and leaves
                // the dirty state as it was.
                if (Entity != null && !Equals(Entity.AccId, value))
                {
                    Entity.AccId = value;
                    // Raising the change first means that, with the callback constructor,
                    // OnValueChanged runs before AddConditionalIsDirty.
                    RaisePropertyChanged(() => AccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterDetailMain.ParentAccId"/>
        /// </summary>
        public string ParentAccId
        {
            get { return Entity?.ParentAccId; }
            set
            {
                if (Entity != null && !Equals(Entity.ParentAccId, value))
                {
                    Entity.ParentAccId = value;
                    RaisePropertyChanged(() => ParentAccId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterDetailMain.Level"/>
        /// </summary>
        public int? Level
        {
            // Null here can mean either that there is no entity or that the entity's Level is
            // itself null.
            get { return Entity?.Level; }
            set
            {
                if (Entity != null && !Equals(Entity.Level, value))
                {
                    Entity.Level = value;
                    RaisePropertyChanged(() => Level);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterDetailMain.Posting"/>
        /// </summary>
        public string Posting
        {
            get { return Entity?.Posting; }
            set
            {
                if (Entity != null && !Equals(Entity.Posting, value))
                {
                    Entity.Posting = value;
                    RaisePropertyChanged(() => Posting);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterDetailMain.CmhId"/>
        /// </summary>
        public string CmhId
        {
            get { return Entity?.CmhId; }
            set
            {
                if (Entity != null && !Equals(Entity.CmhId, value))
                {
                    Entity.CmhId = value;
                    RaisePropertyChanged(() => CmhId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterDetailMain.Inactive"/>
        /// </summary>
        public byte Inactive
        {
            // Inactive is a non-nullable byte, so without an entity the getter yields 0 rather
            // than null, and a view cannot tell that apart from a stored 0.
            get { return Entity != null ? Entity.Inactive : default(byte); }
            set
            {
                if (Entity != null && !Equals(Entity.Inactive, value))
                {
                    Entity.Inactive = value;
                    RaisePropertyChanged(() => Inactive);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterDetailMain.CmdId"/>
        /// </summary>
        public string CmdId
        {
            get { return Entity?.CmdId; }
            set
            {
                if (Entity != null && !Equals(Entity.CmdId, value))
                {
                    Entity.CmdId = value;
                    RaisePropertyChanged(() => CmdId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="ChartMasterDetailMain.AccountDescription"/>
        /// </summary>
        public string AccountDescription
        {
            get { return Entity?.AccountDescription; }
            set
            {
                if (Entity != null && !Equals(Entity.AccountDescription, value))
                {
                    Entity.AccountDescription = value;
                    RaisePropertyChanged(() => AccountDescription);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    
        #region Methods

        /// <summary>
        /// Runs for every PropertyChanged on this view model, whatever the property name, so all
        /// notifications raised by the base class trigger the callback too.
        /// </summary>
        private void OnValueChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            _raiseCommandChanges?.Invoke();
        }

        public override void Cleanup()
        {
            // Unhooks before the base cleanup, so no notification raised during or after cleanup
            // reaches the callback.
            PropertyChanged -= OnValueChanged;
            _raiseCommandChanges = null;
            base.Cleanup();
        }

        #endregion
    }
}
