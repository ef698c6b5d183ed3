/*
 * Carries the two values a screening dialog needs: the callback to run when the dialog closes and
 * the screening record to add or edit. Both are set once by the constructor and exposed read-only.
 */
using System;

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.Screenings
{
    public class ScreeningDialogParameters
    {
        private Action _closeAction;
        private Contracts.DtoClasses.InspectionOmvScreeningLite _screening;

        public Action CloseAction
        {
            get { return _closeAction; }
        }
        public Contracts.DtoClasses.InspectionOmvScreeningLite Screening
        {
            get { return _screening; }
        }

        public ScreeningDialogParameters(Action closeAction, Contracts.DtoClasses.InspectionOmvScreeningLite screening)
        {
            _closeAction = closeAction;
            _screening = screening;
        }
    }
}
