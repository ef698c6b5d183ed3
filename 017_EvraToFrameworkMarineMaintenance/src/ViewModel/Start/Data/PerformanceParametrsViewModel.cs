/*
 * Describes one performance parameter whose target is entered either as a number or as text,
 * depending on its type. Both typed inputs feed the single string Target: TargetInNumeric writes
 * its digits and TargetInText copies its text. Changing TypeId after its first assignment resets
 * both inputs.
 */
using static EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class PerformanceParametrsViewModel : BaseViewModel
    {

        #region Fields
        private string _parameterId;
        private string _parameterName;
        private string _subParameterName;
        private PerformanceParametrsType? _typeId;
        private string _target;
        private int _targetInNumeric;
        private string _targetInText;
        /// <summary>
        /// False until the first TypeId assignment and true from then on, which lets that first
        /// assignment keep the existing targets.
        /// </summary>
        private bool isInitialLoad = false;
        #endregion

        #region Ctor

        public PerformanceParametrsViewModel()
        {
        }

        #endregion

        #region Properties  
        public string ParameterId
        {
            get
            {
                return _parameterId;
            }
            set { Set(() => ParameterId, ref _parameterId, value); }
        }
        public string ParameterName
        {
            get
            {
                return _parameterName;
            }
            set { Set(() => ParameterName, ref _parameterName, value); }
        }
        public string SubParameterName
        {
            get
            {
                return _subParameterName;
            }
            set { Set(() => SubParameterName, ref _subParameterName, value); }
        }
        public PerformanceParametrsType? TypeId
        {
            get
            {
                return _typeId;
            }
            set
            {
                // Set is evaluated before the flag, so the first call stores the new type too;
                // only a later real change resets the targets. Example: with Target "5" from
                // TargetInNumeric 5, a type change sets TargetInNumeric to 0, giving Target "0".
                // TargetInText "" then sets Target to "" only if the text was not already "",
                // otherwise Target stays "0".
                if (Set(() => TypeId, ref _typeId, value) && isInitialLoad)
                {
                    TargetInNumeric = 0;
                    TargetInText = string.Empty;
                }
                else
                    isInitialLoad = true;
            }
        }
        /// <summary>
        /// True only when TypeId equals TargetInNumeric; a null TypeId gives false.
        /// </summary>
        public bool IsNumeric
        {
            get
            {
                return TypeId != null && TypeId == PerformanceParametrsType.TargetInNumeric;
            }
        }
        /// <summary>
        /// Target's setter writes nothing back, so assigning Target directly leaves TargetInNumeric
        /// and TargetInText unchanged.
        /// </summary>
        public string Target
        {
            get
            {
                return _target;
            }
            set { Set(() => Target, ref _target, value); }
        }
        public int TargetInNumeric
        {
            get
            {
                return _targetInNumeric;
            }
            set
            {
                if (Set(() => TargetInNumeric, ref _targetInNumeric, value))
                    Target = TargetInNumeric.ToString();
            }
        }
        public string TargetInText
        {
            get
            {
                return _targetInText;
            }
            set
            {
                if (Set(() => TargetInText, ref _targetInText, value))
                    Target = TargetInText;
            }
        }
        #endregion
    }
}
