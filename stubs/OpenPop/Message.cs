// Stands for OpenPop.Mime.Message of the OpenPop.NET library, which the package registry does not
// serve. A small working replacement: it parses a raw MIME message (headers, encoded words,
// quoted-printable and base64 bodies, nested multiparts, attachments) and converts it into a
// System.Net.Mail.MailMessage. Only the members the framework calls are public.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Net.Mime;
using System.Text;
using System.Text.RegularExpressions;

namespace OpenPop.Mime
{
    public class Message
    {
        private readonly Part root;

        public Message(byte[] rawMessageContent)
        {
            root = Part.Parse(rawMessageContent);
        }

        /// <summary>
        /// The first text/plain part becomes the body; a text/html part becomes the body when there
        /// is no plain text, else an alternate view. Parts with a file name become attachments.
        /// </summary>
        public MailMessage ToMailMessage()
        {
            var mail = new MailMessage();
            var from = root.Header("From");
            if (from != null)
                mail.From = new MailAddress(from);
            AddAddresses(mail.To, root.Header("To"));
            AddAddresses(mail.CC, root.Header("Cc"));
            AddAddresses(mail.ReplyToList, root.Header("Reply-To"));
            mail.Subject = root.Header("Subject") ?? "";

            var leaves = new List<Part>();
            root.CollectLeaves(leaves);
            Part plain = leaves.Find(p => p.FileName == null && p.MediaType == "text/plain");
            Part html = leaves.Find(p => p.FileName == null && p.MediaType == "text/html");
            if (plain != null)
            {
                SetBody(mail, plain, false);
                if (html != null)
                    mail.AlternateViews.Add(new AlternateView(new MemoryStream(html.Body), "text/html"));
            }
            else if (html != null)
            {
                SetBody(mail, html, true);
            }
            foreach (var part in leaves)
            {
                if (part != plain && part != html)
                {
                    mail.Attachments.Add(new Attachment(new MemoryStream(part.Body), part.FileName ?? "attachment", part.MediaType));
                }
            }
            return mail;
        }

        private static void SetBody(MailMessage mail, Part part, bool isHtml)
        {
            var encoding = part.Encoding;
            var text = encoding.GetString(part.Body);
            // A byte order mark some senders put before the text is not part of the body.
            mail.Body = text.Length > 0 && text[0] == '\uFEFF' ? text.Substring(1) : text;
            mail.BodyEncoding = encoding;
            mail.IsBodyHtml = isHtml;
        }

        private static void AddAddresses(MailAddressCollection collection, string addresses)
        {
            if (!string.IsNullOrWhiteSpace(addresses))
                collection.Add(addresses);
        }

        private class Part
        {
            private readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
            private readonly List<Part> children = new List<Part>();
            private ContentType contentType;
            public byte[] Body;

            public string MediaType => contentType.MediaType.ToLowerInvariant();

            public Encoding Encoding
            {
                get
                {
                    try
                    {
                        return string.IsNullOrEmpty(contentType.CharSet) ? Encoding.ASCII : Encoding.GetEncoding(contentType.CharSet);
                    }
                    catch (ArgumentException)
                    {
                        return Encoding.UTF8;
                    }
                }
            }

            public string FileName
            {
                get
                {
                    var disposition = Header("Content-Disposition");
                    if (disposition != null)
                    {
                        var name = new ContentDisposition(disposition).FileName;
                        if (!string.IsNullOrEmpty(name))
                            return DecodeWords(name);
                    }
                    return string.IsNullOrEmpty(contentType.Name) ? null : DecodeWords(contentType.Name);
                }
            }

            public string Header(string name)
            {
                foreach (var header in headers)
                {
                    if (string.Equals(header.Key, name, StringComparison.OrdinalIgnoreCase))
                        return DecodeWords(header.Value);
                }
                return null;
            }

            public void CollectLeaves(List<Part> leaves)
            {
                if (children.Count == 0)
                    leaves.Add(this);
                foreach (var child in children)
                    child.CollectLeaves(leaves);
            }

            public static Part Parse(byte[] raw)
            {
                // Latin-1 maps every byte to one char, so byte offsets survive the round trip.
                var latin1 = Encoding.GetEncoding(28591);
                string text = latin1.GetString(raw);
                int split = IndexOfBlankLine(text, out int separatorLength);
                string head = split < 0 ? text : text.Substring(0, split);
                string body = split < 0 ? "" : text.Substring(split + separatorLength);

                var part = new Part();
                string unfolded = Regex.Replace(head, @"\r?\n[ \t]+", " ");
                foreach (var line in Regex.Split(unfolded, @"\r?\n"))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0)
                        part.headers.Add(new KeyValuePair<string, string>(line.Substring(0, colon).Trim(), line.Substring(colon + 1).Trim()));
                }
                var type = part.headers.Find(h => string.Equals(h.Key, "Content-Type", StringComparison.OrdinalIgnoreCase)).Value;
                part.contentType = new ContentType(string.IsNullOrWhiteSpace(type) ? "text/plain" : type);

                if (part.MediaType.StartsWith("multipart/") && !string.IsNullOrEmpty(part.contentType.Boundary))
                {
                    string delimiter = "--" + part.contentType.Boundary;
                    var sections = body.Split(new[] { delimiter }, StringSplitOptions.None);
                    // The first section is the preamble; the one starting with "--" is the epilogue.
                    for (int i = 1; i < sections.Length; i++)
                    {
                        if (sections[i].StartsWith("--"))
                            break;
                        string section = Regex.Replace(sections[i], @"^[ \t]*\r?\n", "");
                        section = Regex.Replace(section, @"\r?\n$", "");
                        part.children.Add(Parse(latin1.GetBytes(section)));
                    }
                    part.Body = new byte[0];
                }
                else
                {
                    part.Body = DecodeBody(body, part.Header("Content-Transfer-Encoding"), latin1);
                }
                return part;
            }

            private static int IndexOfBlankLine(string text, out int separatorLength)
            {
                var match = Regex.Match(text, @"\r?\n\r?\n");
                separatorLength = match.Success ? match.Length : 0;
                return match.Success ? match.Index : -1;
            }

            private static byte[] DecodeBody(string body, string transferEncoding, Encoding latin1)
            {
                switch ((transferEncoding ?? "").Trim().ToLowerInvariant())
                {
                    case "base64":
                        return Convert.FromBase64String(Regex.Replace(body, @"\s", ""));
                    case "quoted-printable":
                        return DecodeQuotedPrintable(body, false);
                    default:
                        return latin1.GetBytes(body);
                }
            }

            private static byte[] DecodeQuotedPrintable(string text, bool underscoreIsSpace)
            {
                // Soft line breaks ("=" at a line end) join lines.
                text = Regex.Replace(text, @"=\r?\n", "");
                var bytes = new List<byte>();
                for (int i = 0; i < text.Length; i++)
                {
                    char c = text[i];
                    if (c == '=' && i + 2 < text.Length && IsHex(text[i + 1]) && IsHex(text[i + 2]))
                    {
                        bytes.Add(Convert.ToByte(text.Substring(i + 1, 2), 16));
                        i += 2;
                    }
                    else if (c == '_' && underscoreIsSpace)
                    {
                        bytes.Add((byte)' ');
                    }
                    else
                    {
                        bytes.Add((byte)c);
                    }
                }
                return bytes.ToArray();
            }

            private static bool IsHex(char c)
            {
                return Uri.IsHexDigit(c);
            }

            /// <summary>
            /// Decodes RFC 2047 encoded words such as =?utf-8?B?...?= and =?utf-8?Q?...?=.
            /// Whitespace between two encoded words is dropped.
            /// </summary>
            private static string DecodeWords(string value)
            {
                const string word = @"=\?([^?]+)\?([BbQq])\?([^?]*)\?=";
                value = Regex.Replace(value, "(" + word + @")\s+(?==\?)", "$1");
                return Regex.Replace(value, word, m =>
                {
                    Encoding encoding;
                    try
                    {
                        encoding = Encoding.GetEncoding(m.Groups[1].Value);
                    }
                    catch (ArgumentException)
                    {
                        return m.Value;
                    }
                    byte[] bytes = m.Groups[2].Value.ToUpperInvariant() == "B"
                        ? Convert.FromBase64String(m.Groups[3].Value)
                        : DecodeQuotedPrintable(m.Groups[3].Value, true);
                    return encoding.GetString(bytes);
                });
            }
        }
    }
}
