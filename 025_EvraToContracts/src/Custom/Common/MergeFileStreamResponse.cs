/*
 * Pairs the bytes of a merged output file with a list of per-file errors, each a file name and
 * message.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Common
{
    public class MergeFileStreamError
    {
        public string FileName;
        public string ErrorMessage;
    }

    public class MergeFileStreamResponse
    {
        public List<MergeFileStreamError> ErrorList;
        public byte[] OutputFile;
    }

}
