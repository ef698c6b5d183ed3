/*
 * Request listing the epxIds whose file content is wanted.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
	public class ElectronicPayFileContentRequest
	{
		public List<string> epxIds { get; set; }
	}
}
