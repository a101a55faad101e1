/*
 * Holds NCTS messages unpacked from a zipped reply attachment, one message per zip entry, sorted
 * by Date and then OrderFlag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Fendezo.Framework.Core.Utilities;
using Fendezo.Melreno.Customs.Messages;
using Ionic.Zip;
using System.Xml.Serialization;

namespace Fendezo.Ncts
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NctsMessageList : List<NctsMessage>, ICloneable
    {
        public NctsMessageList() { }

        public static NctsMessageList FromWebResponse(byte[] webResponse)
        {
            var result = new NctsMessageList();
            result.FillFromWebResponse(webResponse);
            return result;
        }
        /// <summary>
        /// If any entry fails to parse, the exception propagates and nothing is added, because
        /// AddRange runs only after every entry has been read and the list sorted.
        /// </summary>
        private void FillFromWebResponse(byte[] webResponse)
        {
            List<NctsMessage> toSort = new List<NctsMessage>(); ;
            using (var stream = new MemoryStream(webResponse))
            {
                using (ZipFile zipfile = ZipFile.Read(stream))
                {
                    foreach (var entry in zipfile.Entries)
                    {
                        MemoryStream temporyStream = new MemoryStream();
                        entry.Extract(temporyStream);
                        var message = NctsMessage.FromMemoryStream(temporyStream);
                        toSort.Add(message);
                    }
                }
            }

            // List.Sort is not stable, so entries with equal Date and equal OrderFlag can come out
            // in any order.
            toSort.Sort(delegate (NctsMessage p1, NctsMessage p2)
                {
                    var result = p1.Date.CompareTo(p2.Date);
                    if (result != 0)
                    {
                        return result;
                    }

                    return p1.OrderFlag.CompareTo(p2.OrderFlag);
                });

            AddRange(toSort);
        }

        /// <summary>
        /// Shallow copy: a new list holding the same NctsMessage objects.
        /// </summary>
        public object Clone()
        {
            var result = new NctsMessageList();
            foreach (var item in this)
            {
                result.Add(item);
            }
            return result;
        }
    }
}
