/*
 * Holds four text values describing an engine (full and short model names, main and auxiliary
 * engine) for a view to bind to. Every setter hands the property, its backing field and the new
 * value to the inherited Set instead of assigning directly. Cleanup only forwards to the base
 * teardown.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    public class EngineDetailViewModel : BaseViewModel
    {
        private string _modelNameFullForm;
        private string _modelName;
        private string _mainEngine;
        private string _auxiliaryEngine;

        public string ModelNameFullForm
        {
            get { return _modelNameFullForm; }
            // The property is passed as an expression rather than a string, so renaming it keeps
            // the name Set receives in step; the field goes by ref, which lets Set write it.
            set { this.Set(() => ModelNameFullForm, ref _modelNameFullForm, value); }
        }

        public string ModelName
        {
            get { return _modelName; }
            set { this.Set(() => ModelName, ref _modelName, value); }
        }

        public string MainEngine
        {
            get { return _mainEngine; }
            set { this.Set(() => MainEngine, ref _mainEngine, value); }
        }

        public string AuxiliaryEngine
        {
            get { return _auxiliaryEngine; }
            set { this.Set(() => AuxiliaryEngine, ref _auxiliaryEngine, value); }
        }

        /// <summary>
        /// Only calls the base, so teardown behaves exactly as inherited.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
        }
    }
}
