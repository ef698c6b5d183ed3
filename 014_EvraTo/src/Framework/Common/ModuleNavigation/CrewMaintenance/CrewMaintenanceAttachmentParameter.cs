/*
 * Carries the values handed to a crew maintenance attachment screen: a matched foreign key id, a
 * document category and a second reference string. Each setter passes a property expression, its
 * backing field and the new value to the inherited Set helper, so all three go through the same
 * BaseViewModel update path.
 */
namespace EvraTo.Framework.Common.ModuleNavigation.CrewMaintenance
{
    using EvraTo.DataServices.Shared.Enumerations.Document;
    using EvraTo.Framework.Common.ViewModel;

    public class CrewMaintenanceAttachmentParameter : BaseViewModel
    {
        private string _foreignKeyMatchedId;
        private DocumentCategory _documentCategoryType;
        private string _ettReference2;

        /// <summary>
        /// ForeignKeyMatchedId
        /// </summary>
        public string ForeignKeyMatchedId
        {
            get
            {
                return _foreignKeyMatchedId;
            }
            set
            {
                Set(() => ForeignKeyMatchedId, ref _foreignKeyMatchedId, value);
            }
        }
        /// <summary>
        /// DocumentCategoryType
        /// </summary>
        public DocumentCategory DocumentCategoryType
        {
            get
            {
                return _documentCategoryType;
            }
            set
            {
                Set(() => DocumentCategoryType, ref _documentCategoryType, value);
            }
        }

        /// <summary>
        /// EttRefrence2
        /// </summary>
        public string EttRefrence2
        {
            get
            {
                return _ettReference2;
            }
            set
            {
                // The property is named EttRefrence2 but stores into _ettReference2, and the
                // expression given to Set uses the property name.
                Set(() => EttRefrence2, ref _ettReference2, value);
            }
        }

    }
}
