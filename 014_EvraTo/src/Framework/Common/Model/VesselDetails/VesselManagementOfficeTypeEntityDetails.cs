/*
 * Management office type row: description, budget variant, sequence, role flags and nullable
 * mandatory flags, with the management detail records of that type.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
	public class VesselManagementOfficeTypeEntityDetails
	{
		public bool? IsForBudget { get; set; }

		public bool VmoApplicableForGeneratingCompany { get; set; }

		public bool VmoCrew { get; set; }

		public string VmoDesc { get; set; }

		public string? VmoDescForBudget { get; set; }

		public bool VmoGroup { get; set; }

		public string VmoId { get; set; }
		public bool? VmoIsClientMandatory { get; set; }
		public bool? VmoIsTechFleetMandatory { get; set; }

		public bool? VmoIsTechOffMandatory { get; set; }

		public bool? VmoNeedElevatedAccess { get; set; }

		public int VmoSequence { get; set; }

		public bool VmoTech { get; set; }

		public bool VmoThird { get; set; }

		/// <summary>
		/// The null-forgiving initializer only silences nullable warnings; the list stays null
		/// until assigned.
		/// </summary>
		public List<VesselManagementDetailEntityDetails> VesselManagementDetails { get; set; } = null!;
	}
}
