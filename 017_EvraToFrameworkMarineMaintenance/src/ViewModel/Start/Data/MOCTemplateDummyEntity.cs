/*
 * Holds an MOC template's id, name, type, description and active flag as change-notifying
 * properties set through Set. There is no entity behind it, no validation and no other behaviour.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class MOCTemplateDummyEntity : BaseViewModel
    {
        private string _mocTemplateId;

        /// <summary>
        /// Each value lives only in its backing field; nothing copies it to or from another object.
        /// </summary>
        public string MocTemplateId
        {
            get { return _mocTemplateId; }
            set { Set(() => MocTemplateId, ref _mocTemplateId, value); }
        }

        private string _mocTemplateName;

        public string MocTemplateName
        {
            get { return _mocTemplateName; }
            set { Set(() => MocTemplateName, ref _mocTemplateName, value); }
        }

        private string _mocTemplateType;

        public string MocTemplateType
        {
            get { return _mocTemplateType; }
            set { Set(() => MocTemplateType, ref _mocTemplateType, value); }
        }

        private bool _isActive;

        /// <summary>
        /// Defaults to false, so a new template reads as inactive until the flag is set.
        /// </summary>
        public bool IsActive
        {
            get { return _isActive; }
            set { Set(() => IsActive, ref _isActive, value); }
        }

        private string _description;

        public string Description
        {
            get { return _description; }
            set { Set(() => Description, ref _description, value); }
        }
    }
}
