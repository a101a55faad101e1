/*
 * Checks a DBF table file and repairs the record count in its header. IsFileCorrupted probes the
 * table with a COUNT(*) query. CheckAndFixFileHeader uses that probe to decide whether to
 * recompute the record count from the file size and write it into the header through BinaryValue.
 * VfpFieldDescriptor is a separate holder for a field's name, type, length, decimals and null
 * flag.
 */
using Fendezo.Framework.Core.Application;
using System;
using System.Data.OleDb;
using System.IO;

namespace Fendezo.Framework.Core.Orm.Vfp
{
    public class VfpTable
    {
        private readonly ApplicationEnvironmentCore environment;
        private readonly string fileName;

        public VfpTable(ApplicationEnvironmentCore environment, string fileName)
        {
            this.environment = environment;
            this.fileName = fileName;
        }

        /// <summary>
        /// Runs SELECT COUNT(*) on the table through VfpUtils.ExecuteQuery, passing the file's
        /// folder. Only an OleDbException whose message contains CORRUPTED, in any letter case,
        /// counts as corruption. Other OLE DB errors and all other exception types propagate.
        /// </summary>
        public bool IsFileCorrupted
        {
            get
            {
                bool corruption = false;
                try
                {
                    var tableName = Path.GetFileNameWithoutExtension(fileName);
                    var tableDir = Path.GetDirectoryName(fileName);
                    VfpUtils.ExecuteQuery(environment, $"SELECT COUNT(*) FROM {tableName}", tableDir);
                }
                catch (OleDbException ex)
                {
                    if (ex.Message.ToUpper().Contains("CORRUPTED"))
                    {
                        corruption = true;
                    }
                    else
                    {
                        throw;
                    }
                }
                if (!corruption)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Returns NotExists for a missing file, Ok when the probe query succeeds, and Fixed after
        /// the count is rewritten. Header values that cannot be made consistent throw IOException.
        /// </summary>
        public CheckResult CheckAndFixFileHeader()
        {
            if(!File.Exists(fileName))
            {
                return CheckResult.NotExists;
            }

            if (!IsFileCorrupted) return CheckResult.Ok;

            // changing file header
            using (System.IO.FileStream stream = System.IO.File.Open(fileName, System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite))
            {
                // file cannot contain less bytes than header length
                if (stream.Length < 12)
                {
                    throw new IOException("Invalid header");
                }

                // record count
                BinaryValue recordsCountValue = new BinaryValue(0, 4);
                // A DBF header holds the record count in 4 little-endian bytes at offset 4, the
                // header length in 2 bytes at offset 8, and the record length in 2 bytes at offset
                // 10.
                recordsCountValue.Read(stream, 4);

                // header length
                BinaryValue headerLengthValue = new BinaryValue(0, 2);
                headerLengthValue.Read(stream, 8);

                // record length
                BinaryValue recordLengthValue = new BinaryValue(0, 2);
                recordLengthValue.Read(stream, 10);

                // file size
                long headerLength = stream.Seek(0, SeekOrigin.End);
                if (recordLengthValue.Value == 0)
                {
                    throw new IOException("Invalid record data length");
                }

                // expected records data part length
                long recordsDataPart = headerLength - 1 - headerLengthValue.Value;
                // First assumes one end-of-file byte after the records, then retries without it.
                // With a 328-byte header and 50-byte records, an 829-byte file gives 829 - 1 - 328
                // = 500, which is 10 records. An 828-byte file gives 499, which does not divide
                // evenly, and the retry gives 500, again 10 records.
                if (recordsDataPart % recordLengthValue.Value != 0)
                {
                    recordsDataPart = headerLength - headerLengthValue.Value;
                }
                
                if (recordsDataPart % recordLengthValue.Value != 0)
                {
                    throw new IOException("Invalid data part length");
                }

                long recordsCount = recordsDataPart / recordLengthValue.Value;

                // save updated values
                recordsCountValue.Value = recordsCount;
                // Only the 4-byte count at offset 4 is rewritten; the rest of the file is left as
                // it was.
                recordsCountValue.Write(stream, 4);
            }

            return CheckResult.Fixed;
        }
    }

    /// <summary>
    /// Plain holder. Null tells whether the field accepts null values; the decimal count defaults
    /// to 0 and the null flag to false.
    /// </summary>
    public class VfpFieldDescriptor
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public int Length { get; set; }
        public int Decimal { get; set; }
        public bool Null { get; set; }

        public VfpFieldDescriptor(string name, string type, int length, int decimalNumber = 0, bool allowNull = false)
        {
            Length = length;
            Type = type;
            Name = name;
            Decimal = decimalNumber;
            Null = allowNull;
        }
    }

}
