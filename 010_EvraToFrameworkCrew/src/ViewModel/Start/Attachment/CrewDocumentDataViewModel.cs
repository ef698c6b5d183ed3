/*
 * Attachment upload view model for crew documents that wraps each selected file path in an
 * AttachmentWrapper. Initialise reads the attachment parameter and the category-type flag from a
 * dictionary, and every later wrapper receives both values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Common.Module.ViewModel.Crew;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.View.Start.Attachment;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.Crew.ViewModel.Start.Attachment
{
    public class CrewDocumentDataViewModel : BaseAttachmentViewModel
    {
        AttachmentParameter _attachParam;
        bool _isShowCategoryType;

        public CrewDocumentDataViewModel(INavigationContext navigationContext, List<string> files, object parameter, Action closeAction) : base(navigationContext, closeAction, files, parameter)
        {
        }

        public override void Initialise(object parameter)
        {
            var param = parameter as Dictionary<string, object>;
            // Both entries are cast directly, so the dictionary must contain them with these
            // types, and they are assigned before base initialisation runs.
            _attachParam = (AttachmentParameter)param["AttachmentParameter"];
            _isShowCategoryType = (bool)param["IsShowCategoryType"];
            base.Initialise(parameter);
        }

        public override IEnumerable<IDocumentUpload> OnItemCreation(IEnumerable<string> files)
        {
            // Each file path becomes one wrapper sharing the same parameter and flag, all tied to
            // this navigation context.
            var attachments = new SpecialisedObservableCollection<AttachmentWrapper>(NavigationContext, files.Select(x => new AttachmentWrapper(NavigationContext, x, _attachParam, _isShowCategoryType)));
            //this will force a set start dirty for new item
            attachments.ToList().ForEach(x => x.SetStartMarkDirty());
            return attachments;
        }

        public override void Cleanup()
        {
            _attachParam = null;
            base.Cleanup();
        }
    }
}
