/*
 * Wraps a JsaAttributeLookupDetailResponse so views can bind to its fields, and every property
 * reads through to the wrapped Entity and writes back to it. A getter returns the type's default
 * (null, or a null int?) when there is no Entity. A setter writes only when an Entity exists and
 * the new value differs by object.Equals. It then raises that property's change notification and
 * calls AddConditionalIsDirty, so assigning the current value again changes nothing.
 */
using EvraTo.Framework.Common.Model.Marine.JSA;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.EPermitMaintainer
{
    /// <summary>
    /// A jsa attribute lookup detail response, as its views show and edit it.
    /// </summary>
    public class JsaAttributeLookupDetailResponseViewModel : BaseEntityWrapper<JsaAttributeLookupDetailResponse>
    {
        #region Constructors

        /// <summary>
        /// The entity and both flags go to the base unchanged; a null entity is not replaced, so
        /// the properties' null checks decide what they return.
        /// </summary>
        public JsaAttributeLookupDetailResponseViewModel(JsaAttributeLookupDetailResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, false, isStartMarkingDirty, showDeleteConfirmation)
        {
        }

        /// <summary>
        /// Passes nothing to the base; reading a property while no Entity is set returns its
        /// default instead of failing.
        /// </summary>
        public JsaAttributeLookupDetailResponseViewModel()
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="JsaAttributeLookupDetailResponse.Description"/>
        /// </summary>
        public string Description
        {
            get { return Entity != null ? Entity.Description : default(string); }
            set
            {
                // Equals is the static object.Equals, so two null strings count as equal and no
                // change is raised for them.
                if (Entity != null && !Equals(Entity.Description, value))
                {
                    Entity.Description = value;
                    RaisePropertyChanged(() => Description);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JsaAttributeLookupDetailResponse.JslId"/>
        /// </summary>
        public string JslId
        {
            get { return Entity != null ? Entity.JslId : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.JslId, value))
                {
                    Entity.JslId = value;
                    RaisePropertyChanged(() => JslId);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JsaAttributeLookupDetailResponse.LookupCode"/>
        /// </summary>
        public string LookupCode
        {
            get { return Entity != null ? Entity.LookupCode : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.LookupCode, value))
                {
                    Entity.LookupCode = value;
                    RaisePropertyChanged(() => LookupCode);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JsaAttributeLookupDetailResponse.Name"/>
        /// </summary>
        public string Name
        {
            get { return Entity != null ? Entity.Name : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.Name, value))
                {
                    Entity.Name = value;
                    RaisePropertyChanged(() => Name);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="JsaAttributeLookupDetailResponse.SortOrder"/>
        /// </summary>
        public int? SortOrder
        {
            get { return Entity != null ? Entity.SortOrder : default(int?); }
            set
            {
                // Equals compares the boxed nullable values: null to null, or 3 to 3, counts as
                // unchanged, while null to 0 is a change that is written and marked.
                if (Entity != null && !Equals(Entity.SortOrder, value))
                {
                    Entity.SortOrder = value;
                    RaisePropertyChanged(() => SortOrder);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
