#region Using Directives

using System;
using EvraTo.Contracts.DtoClasses;

#endregion

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.AddInspections
{
    /// <summary>
    /// Bundle handed to the add inspection dialog: the inspection to add or edit and the action
    /// the dialog calls with it when it closes.
    /// </summary>
    public class AddInspectionParameters
    {
        #region Accessors

        Inspection _inspection;

        public Inspection Inspection
        {
            get
            {
                return _inspection;
            }
        }


        Action<Inspection> _closeAction;

        public Action<Inspection> CloseAction
        {
            get
            {
                return _closeAction;
            }
        }

        #endregion

        #region Constructor

        public AddInspectionParameters(Inspection inspection, Action<Inspection> closeAction)
        {
            _inspection = inspection;
            _closeAction = closeAction;
        }

        #endregion
    }
}
