/*
 * Reads and writes integers of a chosen byte width at fixed stream offsets. BinaryValue keeps the
 * number in an Int32ToBytes struct whose eight byte fields overlay a single 64-bit long, so
 * numbers and bytes convert into each other without shifts, in the machine's byte order. Read
 * seeks, fills a buffer of the storage width and loads it into the struct. Write seeks and writes
 * back only that many low-order bytes.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace Fendezo.Framework.Core.Orm.Vfp
{
    public class BinaryValue
    {
        /// <summary>
        /// Number of bytes read and written. Widths above 8 write zero bytes past the eighth and
        /// ignore the extra bytes on read.
        /// </summary>
        private readonly int storageBytes;
        private Int32ToBytes storage;

        public BinaryValue(long value = 0, int storageBytes = 8)
        {
            storage = new Int32ToBytes(value);
            this.storageBytes = storageBytes;
        }

        public long Value
        {
            get { return storage.Value; }
            set { storage.Value = value; }
        }

        public void Read(Stream stream, long offset)
        {
            stream.Seek(offset, SeekOrigin.Begin);
            byte[] bytes = new byte[storageBytes];
            // If the stream ends early, the rest of the zero-initialized buffer stays 0.
            stream.Read(bytes, 0, storageBytes);
            storage.FromArray(bytes);
        }

        public void Write(Stream stream, long offset)
        {
            stream.Seek(offset, SeekOrigin.Begin);
            // Bytes above the storage width are dropped, so a value that is too big is truncated:
            // 70000 written with width 2 stores 4464 on a little-endian machine.
            byte[] bytes = storage.ToArray(storageBytes);
            stream.Write(bytes, 0, storageBytes);
        }
    }

    /// <summary>
    /// Explicit layout places Value and the eight byte fields on the same memory. On a
    /// little-endian machine, Byte1 is the least significant byte.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct Int32ToBytes
    {
        [FieldOffset(0)]
        public long Value;
        [FieldOffset(0)]
        public byte Byte1;
        [FieldOffset(1)]
        public byte Byte2;
        [FieldOffset(2)]
        public byte Byte3;
        [FieldOffset(3)]
        public byte Byte4;
        [FieldOffset(4)]
        public byte Byte5;
        [FieldOffset(5)]
        public byte Byte6;
        [FieldOffset(6)]
        public byte Byte7;
        [FieldOffset(7)]
        public byte Byte8;

        public Int32ToBytes(long value)
        {
            // zero bytes
            Byte1 = Byte2 = Byte3 = Byte4 = Byte5 = Byte6 = Byte7 = Byte8 = 0;
            // C# requires a struct constructor to assign every field; Value then overwrites all
            // eight bytes.
            Value = value;
        }

        internal void FromArray(byte[] bytesArray)
        {
            // Indexes past the end of the array give 0. A 2-byte array sets Byte1 and Byte2 and
            // clears the rest, so bytes 0x20, 0x01 give Value 288 on a little-endian machine.
            Func<int, byte> byteAtIndexFunc = (int index) => index >= bytesArray.Length ? (byte)0 : bytesArray[index];
            Byte1 = byteAtIndexFunc(0);
            Byte2 = byteAtIndexFunc(1);
            Byte3 = byteAtIndexFunc(2);
            Byte4 = byteAtIndexFunc(3);
            Byte5 = byteAtIndexFunc(4);
            Byte6 = byteAtIndexFunc(5);
            Byte7 = byteAtIndexFunc(6);
            Byte8 = byteAtIndexFunc(7);
        }

        internal byte[] ToArray(int storageBytes)
        {
            byte[] result = new byte[storageBytes];
            // Only indexes below storageBytes are copied, so the result has exactly the storage
            // width.
            Action<int, byte> valueAssign = (int index, byte value) => { if (index < storageBytes) { result[index] = value; } };
            valueAssign(0, Byte1);
            valueAssign(1, Byte2);
            valueAssign(2, Byte3);
            valueAssign(3, Byte4);
            valueAssign(4, Byte5);
            valueAssign(5, Byte6);
            valueAssign(6, Byte7);
            valueAssign(7, Byte8);
            return result;
        }

        public static implicit operator long(Int32ToBytes value)
        {
            return value.Value;
        }

        /// <summary>
        /// An int is sign-extended into the 64-bit Value.
        /// </summary>
        public static implicit operator Int32ToBytes(int value)
        {
            return new Int32ToBytes(value);
        }
    }
}
