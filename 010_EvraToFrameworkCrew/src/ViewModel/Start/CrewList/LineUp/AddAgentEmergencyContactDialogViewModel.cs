/*
 * Hosts a CrewAgentDetailMainViewModel as the body of an emergency contact dialog. Initialise
 * creates it, Refresh copies the company and agent-detail ids from a parameter dictionary onto it
 * and hooks its save event so a successful save closes the dialog, and Cleanup releases it.
 * Refresh needs Initialise to have run first, since it uses ContactDetail without a null check.
 */
using System.Collections.Generic;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.View;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.LineUp
{
    public class AddAgentEmergencyContactDialogViewModel : BaseNavigationViewModel
    {
        #region Fields
        private string _companyId;
        private string _agentDetailsId;
        private CrewAgentDetailMainViewModel _contactDetail;
        #endregion

        #region Properties

        public CrewAgentDetailMainViewModel ContactDetail
        {
            get { return _contactDetail; }
            set { Set(() => ContactDetail, ref _contactDetail, value); }
        }
        #endregion


        #region Constructors

        public AddAgentEmergencyContactDialogViewModel() : base("Add Emergency Contact", "Emergency Contact", null)
        {
            if (IsInDesignMode)
            {
                
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Both keys are optional, and a missing key leaves the earlier id in place. A value that
        /// is not a string is stored as null through the as cast. A null or non-dictionary
        /// parameter skips the id copying, but the handler and the base refresh still run.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            var parameters = parameter as Dictionary<string, object>;
            if (parameters != null)
            {
                if (parameters.ContainsKey("CompanyId"))
                {
                    _companyId = parameters["CompanyId"] as string;
                    ContactDetail.CompanyId = _companyId;
                }
                if (parameters.ContainsKey("AgentDetailId"))
                {
                    _agentDetailsId = parameters["AgentDetailId"] as string;
                    ContactDetail.AgentDetailId = _agentDetailsId;
                }
            }

            RaiseCommandChanges();
            // Only a save result of true closes the dialog; false leaves it open.
            ContactDetail.SaveExecuted += (sender, e) =>
            {
                if (e.Data)
                {
                    //Close Window
                    CloseAfterSave();

                }
            };
            ContactDetail.SetStartMarkDirty();
            base.Refresh(parameter);

        }

        protected override void Initialise()
        {
            ContactDetail = new CrewAgentDetailMainViewModel(NavigationContext, false);
            base.Initialise();
        }

        public override bool CanClose()
        {
            // Closing is refused while the navigation context is busy, and also after Cleanup has
            // set ContactDetail to null.
            return ContactDetail != null && NavigationContext != null && !NavigationContext.IsBusy;
        }

        public override void RaiseCommandChanges()
        {


            base.RaiseCommandChanges();
        }
        public override void Cleanup()
        {
            // Cleanup sets ContactDetail to null, so a second call skips this block.
            if (ContactDetail != null)
            {
                ContactDetail.Cleanup();
                ContactDetail = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
