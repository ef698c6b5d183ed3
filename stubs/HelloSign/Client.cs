// Stand-in for the HelloSign e-signature client: the signature request this program builds (title,
// subject, signers, file, signature fields, metadata) and the client that would send it. There is
// no e-signature service behind it: sending a request is refused with an exception.
using System;
using System.Collections.Generic;
using HelloSign.Model;

namespace HelloSign
{
    public class Client
    {
        private readonly string apiKey;

        public Client(string apiKey)
        {
            this.apiKey = apiKey;
        }

        public SignatureRequest SendSignatureRequest(SignatureRequest request)
        {
            return SendSignatureRequest(request, null);
        }

        public SignatureRequest SendSignatureRequest(SignatureRequest request, string clientId)
        {
            throw new InvalidOperationException("The e-signature service is not available: the signature request was not sent.");
        }
    }

    public class SignatureRequest
    {
        public string Title { get; set; }

        public string Subject { get; set; }

        public bool TestMode { get; set; }

        public bool AllowDecline { get; set; }

        public Dictionary<string, string> Metadata { get; } = new Dictionary<string, string>();

        public List<Signer> Signers { get; } = new List<Signer>();

        public List<SignatureFile> Files { get; } = new List<SignatureFile>();

        public string SignatureRequestId { get; set; }

        public string SigningUrl { get; set; }

        public List<Signature> Signatures { get; } = new List<Signature>();

        public void AddSigner(string emailAddress, string name)
        {
            Signers.Add(new Signer { EmailAddress = emailAddress, Name = name });
        }

        public SignatureFile AddFile(byte[] content, string fileName)
        {
            var file = new SignatureFile { Content = content, FileName = fileName };
            Files.Add(file);
            return file;
        }
    }

    public class Signer
    {
        public string EmailAddress { get; set; }

        public string Name { get; set; }
    }

    public class SignatureFile
    {
        public byte[] Content { get; set; }

        public string FileName { get; set; }

        public FormField[] Fields { get; private set; } = new FormField[0];

        public SignatureFile WithFields(params FormField[] fields)
        {
            Fields = fields;
            return this;
        }
    }

    /// <summary>A field placed on a page of the file for a signer to fill in.</summary>
    public class FormField
    {
        public int page { get; set; }
        public int width { get; set; }
        public int height { get; set; }
        public int x { get; set; }
        public int y { get; set; }
        public string type { get; set; }
        public bool required { get; set; }
        public int signer { get; set; }
        public string api_id { get; set; }
    }
}

namespace HelloSign.Model
{
    /// <summary>One signer's signature of a sent request.</summary>
    public class Signature
    {
        public string SignatureId { get; set; }
    }
}
