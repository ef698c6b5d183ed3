/*
 * Holds six required-experience figures as bindable doubles, split into a VMS group and an OM
 * group of three values each. Every setter stores its value through BaseViewModel's Set, naming
 * the property by expression. Nothing is computed or validated here, so any double is accepted,
 * including negative or fractional values.
 */
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class ExperienceMatrixRequirementViewModel : BaseViewModel
    {
        private double _VMSRequiredInRank;
        private double _VMSRequiredVMSEXP;
        private double _VMSRequiredType;
        private double _OMRequiredInRank;
        private double _OMRequiredVMS;
        private double _OMRequiredType;

		/// <summary>
        /// Gets or sets the  Required In Rank
        /// </summary>
        public double VMSRequiredInRank 
		{
			get { return _VMSRequiredInRank; }
			set { Set(() => VMSRequiredInRank, ref _VMSRequiredInRank, value); }
		}

		/// <summary>
        /// Gets or sets the  Required Months
        /// </summary>
        public double VMSRequiredVMSEXP 
		{
			get { return _VMSRequiredVMSEXP; }
			set { Set(() => VMSRequiredVMSEXP, ref _VMSRequiredVMSEXP, value); }
		}

        /// <summary>
        /// Mirrors OMRequiredType; the VMS and OM groups line up property for property.
        /// </summary>
        public double VMSRequiredType 
		{
			get { return _VMSRequiredType; }
			set { Set(() => VMSRequiredType, ref _VMSRequiredType, value); }
		}

		/// <summary>
        /// Gets or sets the  Required In Rank
        /// </summary>
        public double OMRequiredInRank 
		{
			get { return _OMRequiredInRank; }
			set { Set(() => OMRequiredInRank, ref _OMRequiredInRank, value); }
		}

        public double OMRequiredVMS 
		{
			get { return _OMRequiredVMS; }
			set { Set(() => OMRequiredVMS, ref _OMRequiredVMS, value); }
		}

        public double OMRequiredType 
		{
			get { return _OMRequiredType; }
			set { Set(() => OMRequiredType, ref _OMRequiredType, value); }
		}
    }
}
