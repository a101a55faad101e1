/*
 * Reads the combined nomenclature and TARIC code of a goods item by walking properties of the
 * runtime instance through reflection. The message code is taken from the runtime type name, and
 * values come back only when that code is "515" or "513". A plain CommodityCode has no Header
 * property, so it yields empty strings.
 */
using Fendezo.Melreno.Mdas.IEI13LT;
using Fendezo.Melreno.Mdas.IEI15LT;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Fendezo.Melreno.Mdas.Messages
{
    public class CommodityCode
    {
        public CommodityCode()
        {
        }

        public string CombinedNomenclature
        {
            get
            {
                // "?? \"\"" turns a missing node into an empty string, so both properties return a
                // string in every case and never null.
                if (new string[] { "515", "513" }.Contains(GetStatus()))
                    return GetHeaderValue("CommodityCode.combinedNomenclature")?.ToString() ?? "";
                return "";
            }
        }
        public string TaricCode
        {
            get
            {
                if (new string[] { "515", "513" }.Contains(GetStatus()))
                    return GetHeaderValue("CommodityCode.taricCode")?.ToString() ?? "";
                return "";
            }
        }

        /// <summary>
        /// Cuts the code out of the runtime type name. An 8-character name keeps characters 2–5 and
        /// any other name keeps characters 2–4; for example, a 7-character name "IE515LT" gives
        /// "515". Names shorter than five characters throw ArgumentOutOfRangeException.
        /// </summary>
        private string GetStatus()
        {
            var type = this.GetType().Name;
            if (type.Length == 8)
                type = type.Substring(2, 4);
            else
                type = type.Substring(2, 3);
            return type;
        }

        private object GetHeaderValue(string nodeName)
        {
            return GetValue($"Header.GoodsItem.{nodeName}");
        }

        /// <summary>
        /// Walks a dotted path such as "Header.GoodsItem.CommodityCode.taricCode" one public
        /// instance property at a time, starting from this object. A missing property or a null
        /// value ends the walk with null.
        /// </summary>
        private object GetValue(string nodeName)
        {
            var nns = nodeName.Split('.');
            object res = this;
            foreach (var item in nns)
            {
                // IgnoreCase lets lower-case path segments match properties whose names use
                // different casing.
                var prop = res.GetType().GetProperty(item, BindingFlags.Public | BindingFlags.Instance | BindingFlags.GetProperty | BindingFlags.IgnoreCase);
                if (prop == null)
                {
                    return null;
                }
                res = prop.GetValue(res);
                if (res == null)
                {
                    return null;
                }
                // When a step yields a List<> or an array, only its first element is followed, so
                // a header with several goods items reads the first one; an empty list or array
                // throws at this point.
                if (res.GetType().IsGenericType && res.GetType().GetGenericTypeDefinition() == typeof(List<>))
                {
                    res = (res as System.Collections.IList)[0];
                }
                else if (res.GetType().IsArray)
                {
                    res = (res as System.Array).GetValue(0);
                }

            }
            if (res == null)
            {
                return null;
            }
            return res;
        }

    }
}
