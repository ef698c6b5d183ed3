/*
 * Data shape holding OntId and OntName strings and a nullable integer OntReplyRequested.
 */
using System;


namespace EvraTo.Framework.Common.Model.Purchasing
{
	public partial class OrderNoteTypeDetails
	{
		public string OntId { get; set; }
		public string OntName { get; set; }
		public Int32? OntReplyRequested { get; set; }
	}
}
