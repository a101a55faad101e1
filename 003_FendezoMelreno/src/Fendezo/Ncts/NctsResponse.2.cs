/*
 * Splits and reads raw service responses. NctsResponseMimeParser takes the whole response in a
 * MemoryStream. If a line starting with two dashes is found, it cuts the body into parts at each
 * boundary marker and strips each part's header lines. The first part becomes Content and the
 * second becomes Attachment; otherwise the whole stream becomes Content. StreamLineReader does the
 * line splitting for every step, ending lines only at a CR LF pair. NctsResponseError maps the
 * children of an ERROR element to strings.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml.Serialization;

namespace Fendezo.Ncts
{
    /// <summary>
    /// Each property is bound to a differently named child element, so renaming a property does not
    /// change which XML element it reads.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [XmlRootAttribute("ERROR")]
    public class NctsResponseError
    {
        /// <summary>
        /// Starts every field as empty, so elements missing from the XML read as empty strings, not
        /// null.
        /// </summary>
        public NctsResponseError()
        {
            Category = "";
            Type = "";
            Reason = "";
            Point = "";
            OriginalValue = "";
        }

        [XmlElement("ErrorCat")]
        public string Category { get; set; }

        [XmlElement("ErrorType")]
        public string Type { get; set; }

        [XmlElement("ErrorReason")]
        public string Reason { get; set; }

        [XmlElement("ErrorPoint")]
        public string Point { get; set; }

        [XmlElement("OriAttValue")]
        public string OriginalValue { get; set; }

        /// <summary>
        /// Adds a line break after each of the first four values, so the text spans five lines.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Category = {0} Type = {1} Reason = {2} Point = {3} OriginalValue = {4}", 
                Category + Environment.NewLine, 
                Type + Environment.NewLine, 
                Reason + Environment.NewLine, 
                Point + Environment.NewLine, 
                OriginalValue);
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class NctsResponseMimeParser
    {
        private MemoryStream sourceStream;
        
        /// <summary>
        /// Holds a reference to the caller's stream. Parse and its helpers move its position
        /// several times, so the position afterwards is not meaningful.
        /// </summary>
        public NctsResponseMimeParser(MemoryStream sourceStream)
        {
            this.sourceStream = sourceStream;
        }

        public byte[] Content
        {
            get;
            set;
        }

        public byte[] Attachment
        {
            get;
            set;
        }

        /// <summary>
        /// Must run before Content and Attachment are read; both are null until then.
        /// </summary>
        public void Parse()
        {
            //
            // parse response and separate nctsresponse and attachment
            //
            if (IsMimeResponse(sourceStream))
            {
                List<byte[]> parseResult = ParseMimeResponse(sourceStream);
                // A multipart response needs at least two parts, and fewer throws. Parts after the
                // second are ignored.
                if (parseResult.Count < 2)
                {
                    throw new Exception("Response is empty");
                }

                Content = parseResult[0];
                Attachment = parseResult[1];
            }
            else
            {
                // ToArray copies the whole buffer regardless of the position that GetBoundaryId
                // moved.
                Content = sourceStream.ToArray();
                Attachment = null;
            }
        }

        /// <summary>
        /// A stream counts as multipart when any line begins with two dashes.
        /// </summary>
        private bool IsMimeResponse(MemoryStream sourceStream)
        {
            return !string.IsNullOrEmpty(GetBoundaryId(sourceStream));
        }

        //
        // Returns list of two streams: first nctsresponse, second possibly attachment
        //
        private List<byte[]> ParseMimeResponse(MemoryStream stream)
        {
            List<MemoryStream> parts = new List<MemoryStream>();

            string boundaryId = GetBoundaryId(stream);
            // Markers include CR LF because the loop below keeps line ends. With boundary xyz, the
            // start marker is --xyz plus CR LF and the end marker is --xyz-- plus CR LF.
            string sect_start = string.Format("--{0}\r\n", boundaryId);
            string sect_end = string.Format("--{0}--\r\n", boundaryId);

            //reinitialize stream to read it from start
            stream.Seek(0, SeekOrigin.Begin);

            // Reading restarts at the beginning because GetBoundaryId stopped at the boundary
            // line.
            StreamLineReader reader = new StreamLineReader(stream);
            byte[] byLine = reader.ReadLine(true);
            MemoryStream mo = null;
            while (byLine != null)
            {
                string strLine = Encoding.Default.GetString(byLine);
                // Each start marker opens a new part. Lines before the first marker are dropped
                // because mo is still null.
                if (strLine == sect_start)
                {
                    mo = new MemoryStream();
                    parts.Add(mo);
                }
                else if (strLine == sect_end)
                {
                    // Reading stops at the closing marker, so bytes after it are never examined.
                    // Without a closing marker, every line to the end belongs to the last part.
                    break;
                }
                else
                {
                    if (mo != null)
                    {
                        mo.Write(byLine, 0, byLine.Length);
                    }
                }
                byLine = reader.ReadLine(true);
            }
            List<byte[]> result = new List<byte[]>();
            foreach (MemoryStream part in parts)
            {
                // A part whose headers do not match becomes an empty array but keeps its position
                // in the list.
                result.Add(GetPlainPartBytes(part));
            }
            return result;
        }

        /// <summary>
        /// Reads one line and checks that it begins with the given header name. An empty line fails
        /// the check.
        /// </summary>
        private bool ReadAndCheckLine(StreamLineReader reader, string content)
        {
            byte[] byLine = reader.ReadLine(true);
            if (byLine.Length == 0)
            {
                return false;
            }
            if (Encoding.Default.GetString(byLine).StartsWith(content) == false)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// read mime part
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        private byte[] GetPlainPartBytes(MemoryStream stream)
        {
            // Expects a fixed layout: Content-Type, Content-Transfer-Encoding and Content-Id lines
            // in that order, then a line of at most two bytes. Any deviation returns this empty
            // array. The remaining bytes are copied raw, without decoding.
            byte[] data = new byte[0];
            //seek stream begin
            stream.Seek(0, SeekOrigin.Begin);
            StreamLineReader reader = new StreamLineReader(stream);
            //read content type
            if (ReadAndCheckLine(reader, "Content-Type:") == false)
            {
                return data;
            }
            if (ReadAndCheckLine(reader, "Content-Transfer-Encoding:") == false)
            {
                return data;
            }
            if (ReadAndCheckLine(reader, "Content-Id:") == false)
            {
                return data;
            }
            //read last blank line
            if (reader.ReadLine(true).Length > 2)
            {
                return data;
            }
            //read part from stream
            MemoryStream moPart = new MemoryStream();
            // last writen byte
            byte Previous_Byte_2 = 0x00;
            // Tracks the last two bytes copied, so the line end before the next marker can be
            // removed afterwards.
            byte Previous_Byte_1 = 0x00;
            int nByte = stream.ReadByte();
            while (nByte > -1)
            {
                moPart.WriteByte((byte)nByte);
                Previous_Byte_2 = Previous_Byte_1;
                Previous_Byte_1 = (byte)nByte;
                nByte = stream.ReadByte();
            }
            //cut off "\r\n"
            if (Previous_Byte_2 == 0x0d && Previous_Byte_1 == 0x0a)
            {
                // The CR LF that preceded the next boundary marker is trimmed; a body ending in
                // ABC plus CR LF ends in ABC.
                moPart.SetLength(moPart.Length - 2);
            }
            if (moPart.Length > 0)
            {
                data = moPart.ToArray();
            }
            return data;
        }

        private string GetBoundaryId(MemoryStream stream)
        {
            //reinitialize stream to read it from start
            stream.Seek(0, SeekOrigin.Begin);
            // Only the first line beginning with two dashes counts, and null means none was found,
            // which IsMimeResponse reads as a plain response. Lines here come without CR LF, so
            // the line --xyz gives xyz.
            string boundaryId = null;
            StreamLineReader reader = new StreamLineReader(stream);
            byte[] byLine = reader.ReadLine();
            while (byLine != null)
            {
                string strLine = Encoding.Default.GetString(byLine);
                if (strLine.StartsWith("--"))
                {
                    boundaryId = strLine.Substring(2);
                    break;
                }
                byLine = reader.ReadLine();
            }
            return boundaryId;
        }
    }

    [ClassInterface(ClassInterfaceType.None)]
    public class StreamLineReader
    {
        System.IO.Stream m_StrmSource = null;
        String m_Encoding = "";

        public StreamLineReader(System.IO.Stream strmSource)
        {
            m_StrmSource = strmSource;
        }
        public byte[] ReadLine()
        {
            return ReadLine(false);
        }
        /// <summary>
        /// A line ends only at a CR immediately followed by LF; a lone CR or LF stays inside the
        /// line. With withCarriage false, those two bytes are cut from the result.
        /// </summary>
        public byte[] ReadLine(bool withCarriage)
        {
            MemoryStream ms = new MemoryStream();
            byte bytePrevious = 0;
            int nByte = m_StrmSource.ReadByte();
            while (nByte > -1)
            {
                ms.WriteByte((byte)nByte);
                if
                    (bytePrevious == 13
                    && (byte)nByte == 10)
                {
                    if (withCarriage == false)
                    {
                        ms.SetLength(ms.Length - 2);
                    }
                    return ms.ToArray();
                }
                bytePrevious = (byte)nByte;
                nByte = m_StrmSource.ReadByte();
            }
            // Bytes after the last CR LF come back as a final unterminated line. Null is returned
            // only when nothing remains.
            if (ms.Length > 0)
            {
                return ms.ToArray();
            }
            return null;
        }
        public string ReadLineString()
        {
            byte[] byLine = this.ReadLine();
            if (byLine != null)
            {
                // With no encoding name set, the system default encoding is used, the same
                // decoding the MIME parser applies.
                if (m_Encoding == null || m_Encoding == "")
                {
                    return System.Text.Encoding.Default.GetString(byLine);
                }
                else
                {
                    return System.Text.Encoding.GetEncoding(m_Encoding).GetString(byLine);
                }
            }
            return null;
        }
        public string Encoding
        {
            set
            {
                // Called only to check the name: an unknown encoding throws here, and m_Encoding
                // keeps its previous value.
                System.Text.Encoding.GetEncoding(value);
                m_Encoding = value;
            }
            get
            {
                return m_Encoding;
            }
        }
    }
}
