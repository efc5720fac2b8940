// Stand-in for MailBee.NET's MailBee.Mime (MailMessage, EmailAddress, EmailAddressCollection, Attachment,
// AttachmentCollection, NewAttachmentOptions, MailTransferEncoding): builds and reads real MIME messages through
// MimeKit. Only the members that fenriRen calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MimeKit;

namespace MailBee.Mime
{
    public enum NewAttachmentOptions { None }

    /// <summary>
    /// In this stub only None and Base64 exist, whereas MailBee.NET's MailTransferEncoding also
    /// offers other encodings such as QuotedPrintable.
    /// </summary>
    public enum MailTransferEncoding { None, Base64 }

    /// <summary>An address header as written ("Name &lt;a@b.de&gt;", or an internal account name).</summary>
    public class EmailAddress
    {
        internal readonly string Text;

        public EmailAddress(string address) { Text = address ?? ""; }

        public static explicit operator string(EmailAddress address) => address?.Text;
    }

    /// <summary>Several addresses, separated by "," or ";" as typed.</summary>
    public class EmailAddressCollection : EmailAddress
    {
        /// <summary>
        /// In this stub the collection keeps the addresses as the one string that was typed and
        /// parses nothing, so it has no count, indexer or Add, unlike MailBee.NET, where
        /// EmailAddressCollection holds the separate addresses as items.
        /// </summary>
        public EmailAddressCollection(string addresses) : base(addresses) { }
    }

    public class Attachment
    {
        private readonly byte[] data;

        internal Attachment(byte[] data, string filename, string contentType, string contentId, bool isInline)
        {
            this.data = data;
            Filename = filename ?? "";
            ContentType = string.IsNullOrEmpty(contentType) ? MimeTypes.GetMimeType(Filename) : contentType.ToLowerInvariant();
            ContentID = contentId ?? "";
            IsInline = isInline;
        }

        public string Filename { get; }
        public string Name => Filename;
        public string ContentType { get; }
        public string ContentID { get; }
        public bool IsInline { get; }
        public int Size => data.Length;

        public byte[] GetData() => (byte[])data.Clone();

        public byte[] GetData(int offset, int count) => data.Skip(offset).Take(count).ToArray();
    }

    public class AttachmentCollection : IEnumerable<Attachment>
    {
        private readonly List<Attachment> list = new List<Attachment>();

        public int Count => list.Count;

        /// <summary>Reads the file now; targetFilename is the name the recipient sees.</summary>
        public void Add(string filename, string targetFilename, string contentID) =>
            list.Add(new Attachment(File.ReadAllBytes(filename), string.IsNullOrEmpty(targetFilename) ? Path.GetFileName(filename) : targetFilename, null, contentID, false));

        /// <summary>headers: always null from the callers. The stand-in always sends attachments as Base64.</summary>
        public void Add(byte[] data, string targetFilename, string contentID, string contentType, object headers, NewAttachmentOptions options, MailTransferEncoding mailTransferEncoding) =>
            list.Add(new Attachment(data, targetFilename, contentType, contentID, false));

        public void Add(Attachment attachment) => list.Add(attachment);

        internal void Clear() => list.Clear();

        public IEnumerator<Attachment> GetEnumerator() => list.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => list.GetEnumerator();
    }

    public class MailMessage : IDisposable
    {
        public EmailAddress From { get; set; }
        public EmailAddressCollection To { get; set; }
        public EmailAddressCollection Cc { get; set; }
        public EmailAddressCollection Bcc { get; set; }
        public string Subject { get; set; } = "";
        public string BodyHtmlText { get; set; } = "";
        public string BodyPlainText { get; set; } = "";
        public DateTime Date { get; set; } = DateTime.MinValue;
        public AttachmentCollection Attachments { get; } = new AttachmentCollection();
        public bool HasAttachments => Attachments.Count > 0;

        /// <summary>Size in bytes of the whole MIME message.</summary>
        public int Size => GetMessageRawData().Length;

        public byte[] GetMessageRawData()
        {
            var message = new MimeMessage();
            SetAddress(message, HeaderId.From, From);
            SetAddress(message, HeaderId.To, To);
            SetAddress(message, HeaderId.Cc, Cc);
            SetAddress(message, HeaderId.Bcc, Bcc);
            message.Subject = Subject ?? "";
            if (Date != DateTime.MinValue) message.Date = Date;

            var builder = new BodyBuilder { HtmlBody = string.IsNullOrEmpty(BodyHtmlText) ? null : BodyHtmlText, TextBody = string.IsNullOrEmpty(BodyPlainText) ? null : BodyPlainText };
            foreach (var attachment in Attachments)
            {
                var part = (MimePart)(attachment.IsInline ? builder.LinkedResources : builder.Attachments).Add(attachment.Filename, attachment.GetData(), MimeKit.ContentType.Parse(attachment.ContentType));
                part.ContentTransferEncoding = ContentEncoding.Base64;
                if (!string.IsNullOrEmpty(attachment.ContentID)) part.ContentId = attachment.ContentID;
            }
            message.Body = builder.ToMessageBody();

            using (var stream = new MemoryStream())
            {
                message.WriteTo(stream);
                return stream.ToArray();
            }
        }

        public void LoadMessage(byte[] data) => LoadMessage(new MemoryStream(data));

        public void LoadMessage(Stream stream)
        {
            var message = MimeMessage.Load(stream);
            From = new EmailAddress(message.Headers[HeaderId.From]);
            To = new EmailAddressCollection(message.Headers[HeaderId.To]);
            Cc = new EmailAddressCollection(message.Headers[HeaderId.Cc]);
            Bcc = new EmailAddressCollection(message.Headers[HeaderId.Bcc]);
            Subject = message.Subject ?? "";
            Date = message.Headers.Contains(HeaderId.Date) ? message.Date.LocalDateTime : DateTime.MinValue;
            BodyHtmlText = message.HtmlBody ?? "";
            BodyPlainText = message.TextBody ?? "";

            Attachments.Clear();
            // Every part that is not the text or HTML body counts as an attachment, inline pictures too.
            foreach (var part in message.BodyParts.OfType<MimePart>().Where(p => !(p is TextPart && !p.IsAttachment && p.FileName == null)))
            {
                using (var data = new MemoryStream())
                {
                    part.Content?.DecodeTo(data);
                    bool inline = part.ContentDisposition == null ? part.ContentId != null : !part.IsAttachment;
                    Attachments.Add(new Attachment(data.ToArray(), part.FileName, part.ContentType.MimeType, part.ContentId, inline));
                }
            }
        }

        private static void SetAddress(MimeMessage message, HeaderId id, EmailAddress address)
        {
            if (!string.IsNullOrEmpty(address?.Text)) message.Headers[id] = address.Text;
        }

        public void Dispose() { }
    }
}
