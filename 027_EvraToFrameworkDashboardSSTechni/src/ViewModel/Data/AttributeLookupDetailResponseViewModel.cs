/*
 * Wraps an AttributeLookupDetailResponse entity so its six lookup fields can be bound and edited.
 * Each property reads through to the entity and writes back only while an entity is wrapped. A
 * write first calls a Changing hook that may replace the value, and only on a real change updates
 * the entity, marks the wrapper dirty and calls the Changed hook. Constructors either wrap an
 * existing entity or create a new one, and only the latter also runs OnCreated.
 */
using GalaSoft.MvvmLight;

using GalaSoft.MvvmLight.Command;

using System;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data
{
    using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;

    public class AttributeLookupDetailResponseViewModel : BaseEntityWrapper<AttributeLookupDetailResponse>
    {
        #region Properties

        /// <summary>
        /// With no entity wrapped, the getter yields null and the setter does nothing, not even
        /// raise a change notification.
        /// </summary>
        public System.String AlkId
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return Entity == null ? null : Entity.AlkId; }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (Entity != null)
                {
                    OnAlkIdChanging(ref value);
                    // object.Equals treats two nulls as equal and compares strings by value, so
                    // assigning identical text leaves the entity and dirty state alone.
                    if (!object.Equals(Entity.AlkId, value))
                    {
                        Entity.AlkId = value;
                        AddConditionalIsDirty();
                        OnAlkIdChanged();
                    }
                    // Raised on every set while an entity exists, including when the value was
                    // unchanged. AlkLookupCode, AlkName, AlkDescription and AlkShortCode repeat
                    // this pattern.
                    RaisePropertyChanged(() => AlkId);
                }
            }
        }

        public System.String AlkLookupCode
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return Entity == null ? null : Entity.AlkLookupCode; }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (Entity != null)
                {
                    OnAlkLookupCodeChanging(ref value);
                    if (!object.Equals(Entity.AlkLookupCode, value))
                    {
                        Entity.AlkLookupCode = value;
                        AddConditionalIsDirty();
                        OnAlkLookupCodeChanged();
                    }
                    RaisePropertyChanged(() => AlkLookupCode);
                }
            }
        }

        public System.String AlkName
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return Entity == null ? null : Entity.AlkName; }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (Entity != null)
                {
                    OnAlkNameChanging(ref value);
                    if (!object.Equals(Entity.AlkName, value))
                    {
                        Entity.AlkName = value;
                        AddConditionalIsDirty();
                        OnAlkNameChanged();
                    }
                    RaisePropertyChanged(() => AlkName);
                }
            }
        }

        public System.String AlkDescription
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return Entity == null ? null : Entity.AlkDescription; }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (Entity != null)
                {
                    OnAlkDescriptionChanging(ref value);
                    if (!object.Equals(Entity.AlkDescription, value))
                    {
                        Entity.AlkDescription = value;
                        AddConditionalIsDirty();
                        OnAlkDescriptionChanged();
                    }
                    RaisePropertyChanged(() => AlkDescription);
                }
            }
        }

        public System.String AlkShortCode
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return Entity == null ? null : Entity.AlkShortCode; }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (Entity != null)
                {
                    OnAlkShortCodeChanging(ref value);
                    if (!object.Equals(Entity.AlkShortCode, value))
                    {
                        Entity.AlkShortCode = value;
                        AddConditionalIsDirty();
                        OnAlkShortCodeChanged();
                    }
                    RaisePropertyChanged(() => AlkShortCode);
                }
            }
        }

        /// <summary>
        /// The boolean counterpart reads false when no entity is wrapped, so a missing entity and
        /// an inactive one look the same to bindings.
        /// </summary>
        public System.Boolean AlkActive
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return Entity == null ? false : Entity.AlkActive; }
            [System.Diagnostics.DebuggerStepThrough]
            set
            {
                if (Entity != null)
                {
                    OnAlkActiveChanging(ref value);
                    // The bool values are boxed for object.Equals, which still compares them by
                    // value.
                    if (!object.Equals(Entity.AlkActive, value))
                    {
                        Entity.AlkActive = value;
                        AddConditionalIsDirty();
                        OnAlkActiveChanged();
                    }
                    RaisePropertyChanged(() => AlkActive);
                }
            }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// Wraps an existing entity with dirty marking enabled.
        /// </summary>
        public AttributeLookupDetailResponseViewModel(AttributeLookupDetailResponse entity, INavigationContext context) : this(entity, context, true) { }

        /// <summary>
        /// Passes false as the third base argument and skips OnCreated, unlike the constructors
        /// that build a new entity.
        /// </summary>
        public AttributeLookupDetailResponseViewModel(AttributeLookupDetailResponse entity, INavigationContext context, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            // Call OnInitialised
            OnInitialised();
        }

        public AttributeLookupDetailResponseViewModel(INavigationContext context) : this(context, true) { }

        /// <summary>
        /// Builds an empty AttributeLookupDetailResponse, then runs OnCreated before OnInitialised.
        /// </summary>
        public AttributeLookupDetailResponseViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new AttributeLookupDetailResponse(), context, true, isStartMarkingDirty, true)
        {
            // Call OnCreated method
            OnCreated();

            // Call OnInitialised method
            OnInitialised();
        }

        /// <summary>
        /// Serialiser required Constructor
        /// </summary>
        public AttributeLookupDetailResponseViewModel() : base() { }
        #endregion

        /// <summary>
        /// Called only from the constructor that creates a new entity, and its body is empty.
        /// </summary>
        void OnCreated()
        {
            // OnCreated method is called after the object is created
        }

        /// <summary>
        /// Called by every constructor except the parameterless one.
        /// </summary>
        void OnInitialised()
        {
        }

        /// <summary>
        /// Empty hooks called by the setters. Each Changing hook receives the value by ref, so a
        /// body could adjust it before it is compared and stored. Each Changed hook runs only after
        /// the entity was updated.
        /// </summary>
        void OnAlkIdChanging(ref System.String value) { }
        void OnAlkIdChanged() { }
        void OnAlkLookupCodeChanging(ref System.String value) { }
        void OnAlkLookupCodeChanged() { }
        void OnAlkNameChanging(ref System.String value) { }
        void OnAlkNameChanged() { }
        void OnAlkDescriptionChanging(ref System.String value) { }
        void OnAlkDescriptionChanged() { }
        void OnAlkShortCodeChanging(ref System.String value) { }
        void OnAlkShortCodeChanged() { }
        void OnAlkActiveChanging(ref System.Boolean value) { }
        void OnAlkActiveChanged() { }
    }
}
