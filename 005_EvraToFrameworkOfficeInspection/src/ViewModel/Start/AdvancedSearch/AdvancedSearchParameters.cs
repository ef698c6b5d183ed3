#region Using Directives

using System;
using EvraTo.Contracts.Custom.OfficeInspection;

#endregion

namespace EvraTo.Framework.OfficeInspection.ViewModel.Start.AdvancedSearch
{
    /// <summary>
    /// Bundle handed to the advanced search dialog: the search criteria the list was read with and
    /// the action the dialog calls with the new criteria when the user searches.
    /// </summary>
    public class AdvancedSearchParameters
    {
        #region Accessors

        Action<OfficeInspOverviewForVesselsRequest> _searchAction;

        public Action<OfficeInspOverviewForVesselsRequest> SearchAction
        {
            get
            {
                return _searchAction;
            }
        }


        OfficeInspOverviewForVesselsRequest _searchParameters;

        public OfficeInspOverviewForVesselsRequest SearchParameters
        {
            get
            {
                return _searchParameters;
            }
        }

        #endregion

        #region Constructor

        public AdvancedSearchParameters(Action<OfficeInspOverviewForVesselsRequest> searchAction, OfficeInspOverviewForVesselsRequest searchParameters)
        {
            _searchAction = searchAction;
            _searchParameters = searchParameters;
        }

        #endregion
    }
}
