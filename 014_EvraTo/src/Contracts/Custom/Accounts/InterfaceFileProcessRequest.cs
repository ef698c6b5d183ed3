/*
 * A request carrying a file name, the file's raw bytes, an optional InterfaceType and an optional
 * file creation date.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class InterfaceFileProcessRequest
    {
        public string FileName { get; set; }
        public byte[] FileByteStream { get; set; }
        public InterfaceType? Interface { get; set; }
        public DateTime? FileCreatedDate { get; set; }
    }
}
