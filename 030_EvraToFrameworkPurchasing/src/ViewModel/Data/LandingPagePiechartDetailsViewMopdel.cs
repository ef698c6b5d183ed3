/*
 * Holds an integer value and a description text, each raising change notification through Set,
 * with no other behaviour.
 */
using Newtonsoft.Json;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Data
{
    public class LandingPagePiechartDetailsViewMopdel : BaseViewModel
    {
        private int _valueData;
        public int ValueData { get=>_valueData; set => Set(() => ValueData, ref _valueData, value); }

        private string _description;
        public string Description { get => _description; set => Set(() => Description, ref _description, value); }

        /// <summary>
        /// Leaves ValueData at 0 and Description null until they are set.
        /// </summary>
        public LandingPagePiechartDetailsViewMopdel()
        {
        }
    }
}
