/*
 * Binds the child company, ACH_ID and vessel name of a SaveAccCompanyHierarchyRequest to an
 * editing page, and writes each edit straight into the wrapped request. Each of the three
 * constructors gives the base a non-null request, creating an empty one when none is supplied. The
 * setters write, notify and call AddConditionalIsDirty only on a real change.
 */
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.AccCompanyHierarchy
{
    /// <summary>
    /// Wraps <see cref="SaveAccCompanyHierarchyRequest"/> for the page that fills it in and sends it.
    /// </summary>
    public class SaveAccCompanyHierarchyRequestViewModel : BaseEntityWrapper<SaveAccCompanyHierarchyRequest>
    {
        #region Constructors

        /// <summary>
        /// A null entity is swapped for a new empty request, so the base never receives null from
        /// here.
        /// </summary>
        public SaveAccCompanyHierarchyRequestViewModel(SaveAccCompanyHierarchyRequest entity, INavigationContext context)
            : base(entity ?? new SaveAccCompanyHierarchyRequest(), context, false)
        {
        }

        /// <summary>
        /// A new, empty item; <paramref name="isStartMarkingDirty"/> false keeps its filling in
        /// from marking it dirty.
        /// </summary>
        public SaveAccCompanyHierarchyRequestViewModel(INavigationContext context, bool isStartMarkingDirty)
            : base(new SaveAccCompanyHierarchyRequest(), context, true, isStartMarkingDirty, true)
        {
        }

        /// <summary>
        /// Gives the base a fresh request and a null navigation context.
        /// </summary>
        public SaveAccCompanyHierarchyRequestViewModel()
            : base(new SaveAccCompanyHierarchyRequest(), null, false)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="SaveAccCompanyHierarchyRequest.ChildCoy"/>
        /// </summary>
        public string ChildCoy
        {
            get { return Entity?.ChildCoy; }
            set
            {
                if (Entity != null && !Equals(Entity.ChildCoy, value))
                {
                    Entity.ChildCoy = value;
                    // Here AddConditionalIsDirty runs before RaisePropertyChanged, the reverse of
                    // the other setters, so listeners for ChildCoy hear of the change only after
                    // the dirty step.
                    AddConditionalIsDirty();
                    RaisePropertyChanged(() => ChildCoy);
                }
            }
        }

        /// <summary>
        /// <see cref="SaveAccCompanyHierarchyRequest.ACH_ID"/>
        /// </summary>
        public string ACH_ID
        {
            // Returns null when no request is wrapped, the same result as the ?. form used in
            // ChildCoy.
            get { return Entity != null ? Entity.ACH_ID : default(string); }
            set
            {
                // Setting ACH_ID to the text it already holds is ignored, with no notification and
                // no dirty step.
                if (Entity != null && !Equals(Entity.ACH_ID, value))
                {
                    Entity.ACH_ID = value;
                    RaisePropertyChanged(() => ACH_ID);
                    AddConditionalIsDirty();
                }
            }
        }

        /// <summary>
        /// <see cref="SaveAccCompanyHierarchyRequest.WelnerenVesselName"/>
        /// </summary>
        public string WelnerenVesselName
        {
            get { return Entity != null ? Entity.WelnerenVesselName : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.WelnerenVesselName, value))
                {
                    Entity.WelnerenVesselName = value;
                    RaisePropertyChanged(() => WelnerenVesselName);
                    AddConditionalIsDirty();
                }
            }
        }
        #endregion
    }
}
