/*
 * TransferFileData describes one generated file by payRunNo, epxId, fileType, generatedOn and
 * isError; ElectronicPayFileDetails wraps a list of these with a hasMoreResults flag.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
	public class TransferFileData
	{
		public string payRunNo { get; set; }
		public string epxId { get; set; }
		public string fileType { get; set; }
		public DateTime generatedOn { get; set; }
		public bool isError { get; set; }
	}
	public class ElectronicPayFileDetails
	{
		public bool hasMoreResults { get; set; }
		public List<TransferFileData> result { get; set; }
	}
}
