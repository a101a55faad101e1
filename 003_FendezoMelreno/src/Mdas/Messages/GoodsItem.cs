/*
 * Wraps one goods item node, held as an untyped object, that may come from any of several message
 * formats. Each value is read by passing XmlUtilities a list of alternative paths, so one class
 * serves schemas that name the same field differently. The nested collections (previous and
 * produced documents, transport documents, packages and supplementary units) are turned into
 * wrapper classes on first read and cached in private fields. GetListFromObject builds all of
 * these lists and is also used by BalanceRecord and PreviousDocument. CreateListFromHeader uses it
 * to build the GoodsItem list itself from a header object.
 */
using Fendezo.Soldavik.Core.Utilities;
using System;
using System.Collections.Generic;
using System.Dynamic;

namespace Fendezo.Melreno.Mdas.Messages
{
    public class GoodsItem
    {
        /// <summary>
        /// Source node for every property; it is set only in the constructor and Good returns it
        /// unchanged.
        /// </summary>
        private object good;
        /// <summary>
        /// List caches; each stays null until its property is first read.
        /// </summary>
        private List<PreviousDocument> previousDocument;
        private List<ProducedDocument> producedDocument;
        private List<ProducedDocument> transportDocument;
        private List<Package> packages;
        private List<SupplementaryUnit> supplementaryUnits;

        public object Good { get { return good; } }
        public GoodsItem(object good)
        {
            this.good = good;
        }

        public int ItemNumber
        {
            get
            {
                // ItemNumber and MrnItemNumber pass the same three candidate paths and differ only
                // in the requested type, int or decimal.
                return XmlUtilities.GetFirstValueByPath<int>(good, "itemNumber", "IteNumGDS7", "goodsItemNumber");
            }
        }
        public decimal MrnItemNumber
        {
            get
            {
                return XmlUtilities.GetFirstValueByPath<decimal>(good, "itemNumber", "IteNumGDS7", "goodsItemNumber");
            }
        }
        public string ConsignorName
        {
            get
            {
                return XmlUtilities.GetFirstValueByPath<string>(good, "TRACONCO2?.NamCO27", "Consignor.name");
            }
        }
        public string CommodityCodesNomenclature
        {
            get
            {
                return XmlUtilities.GetFirstValueByPath<string>(good, "CommodityCode.combinedNomenclature", "ComCodTarCodGDS10", "CommodityCode.harmonisedSystemSubheadingCode");

            }
        }

        public string CombinedNomenclatureCode
        {
            get
            {
                return XmlUtilities.GetFirstValueByPath<string>(good, "CommodityCode.combinedNomenclatureCode");

            }
        }
        public string CommodityCodesTaric
        {
            get
            {
                return XmlUtilities.GetFirstValueByPath<string>(good, "CommodityCode.taricCode");
            }
        }
        public decimal GrossMassInvolved
        {
            get
            {

                return XmlUtilities.GetFirstValueByPath<decimal>(good, "grossMass", "GroMasGDS46", "grossMass");
            }
        }
        public decimal NetMassInvolved
        {
            get
            {
                return XmlUtilities.GetFirstValueByPath<decimal>(good, "netMass", "NetMasGDS48", "netMass");

            }
        }
        public decimal StatisticalValueAmount
        {
            get
            {
                return XmlUtilities.GetFirstValueByPath<decimal>(good, "statisticalValueAmount");
            }
        }
        public string CarDescription
        {
            get
            {
                // Fetches the Car node once and reads every car field from that node. A missing
                // Car node gives an empty string.
                var car = XmlUtilities.GetObjectValueByPath(good, "Car", true);
                if (car == null)
                    return "";
                var MakeOfCar = XmlUtilities.GetFirstValueByPath<string>(car, "makeOfCar");
                // When makeOfCar equals "KITAS", only the fixed text "Make of car: OTHER" is
                // returned and the remaining car fields are not read.
                if (MakeOfCar == "KITAS")
                {
                    MakeOfCar = "Make of car: OTHER";
                    return MakeOfCar;
                }
                var ModelOfCar = XmlUtilities.GetFirstValueByPath<string>(car, "modelOfCar");
                var Colour = XmlUtilities.GetFirstValueByPath<string>(car, "colour");
                var YearOfProduction = XmlUtilities.GetFirstValueByPath<string>(car, "yearOfProduction");
                var EngineNumber = XmlUtilities.GetFirstValueByPath<string>(car, "engineNumber");


                var BodyNumber = XmlUtilities.GetFirstValueByPath<string>(car, "bodyNumber");
                var CapacityOfEngine = XmlUtilities.GetFirstValueByPath<string>(car, "capacityOfEngine");
                var PowerOfEngine = XmlUtilities.GetFirstValueByPath<string>(car, "powerOfEngine");
                // Builds a four-line block that starts and ends with CRLF. A null field prints as
                // empty text in its slot.
                return $"\r\nMake of car: {MakeOfCar}\r\nModel of car: {ModelOfCar}  Colour: {Colour}\r\nYear of production: {YearOfProduction} Engine number: {EngineNumber}\r\nBody number: {BodyNumber} Capacity of engine: {CapacityOfEngine} Power of engine: {PowerOfEngine}\r\n";
            }
        }
        public string GoodsDescription
        {
            get
            {
                return XmlUtilities.GetFirstValueByPath<string>(good, "Commodity.descriptionOfGoods", "descriptionOfGoods");
            }
        }

        /// <summary>
        /// XmlIgnore keeps this property out of XmlSerializer output; ProducedDocuments, Packages
        /// and SupplementaryUnits carry no such attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public List<PreviousDocument> PreviousDocuments
        {
            get
            {
                // Tries "PreviousDocument" first, then "PREADMREFAR2"; the list comes from the
                // first path that resolves to an enumerable.
                if (previousDocument == null)
                    previousDocument = GetListByPath<PreviousDocument>((source) => new PreviousDocument(source), "PreviousDocument", "PREADMREFAR2");
                return previousDocument;
            }
        }
        public List<ProducedDocument> ProducedDocuments
        {
            get
            {
                if (producedDocument == null)
                    producedDocument = GetListByPath<ProducedDocument>((source) => new ProducedDocument(source), "ProducedDocument", "PRODOCDC2");
                return producedDocument;
            }
        }
        [System.Xml.Serialization.XmlIgnore]
        public List<ProducedDocument> IMDASTransportDocument
        {
            get
            {
                if (transportDocument == null)
                {
                    // Transport documents reuse the ProducedDocument wrapper, which reads the type
                    // and reference fields.
                    transportDocument = GetListByPath<ProducedDocument>((source) => new ProducedDocument(source), "TransportDocument");
                    if (transportDocument == null)
                        transportDocument = new List<ProducedDocument>();

                }
                return transportDocument;
            }
        }

        public List<Package> Packages
        {
            get
            {
                // The three alternative node names are tried in order, so a package node from any
                // of these schemas fills the same Package list.
                if (packages == null)
                    packages = GetListByPath<Package>((source) => new Package(source), "Package", "PACGS2", "Packaging");
                return packages;
            }
        }
        public List<SupplementaryUnit> SupplementaryUnits
        {
            get
            {
                if (supplementaryUnits == null)
                    supplementaryUnits = GetListByPath<SupplementaryUnit>((source) => new SupplementaryUnit(source), "SupplementaryUnit");
                return supplementaryUnits;
            }
        }
        /// <summary>
        /// A plain settable property with no backing node; it is the only value here not read from
        /// the source node.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string supplementaryUnitsCode { get; set; }
        /// <summary>
        /// Instance shortcut that uses this item's node as the holder.
        /// </summary>
        private List<T> GetListByPath<T>(Func<object, T> newItemGetter, params string[] paths)
        {
            return GetListFromObject<T>(good, newItemGetter, paths);
        }
        /// <summary>
        /// Tries each path in order with XmlUtilities.GetObjectValueByPath and takes the first
        /// result that is an IEnumerable. Each element goes through newItemGetter into the returned
        /// list. When no path matches, the result is an empty list, never null. For example, paths
        /// ("Package", "PACGS2") with only a two-element PACGS2 node give two items.
        /// </summary>
        public static List<T> GetListFromObject<T>(object holder, Func<object, T> newItemGetter, params string[] paths)
        {
            List<T> res = new List<T>();
            System.Collections.IEnumerable value = null;
            string path;
            foreach (var item in paths)
            {
                path = item;
                value = XmlUtilities.GetObjectValueByPath(holder, path, true) as System.Collections.IEnumerable;
                // The break keeps the first match, so later paths are not consulted even if they
                // would also resolve.
                if (value != null)
                    break;
            }

            if (value != null)
                foreach (var item in value)
                {
                    res.Add(newItemGetter(item));
                }
            return res;
        }

        /// <summary>
        /// Wraps every goods node found under the first path that resolves on the holder in a
        /// GoodsItem.
        /// </summary>
        internal static List<GoodsItem> CreateListFromHeader(object holder, params string[] paths)
        {
            return GetListFromObject<GoodsItem>(holder, (source) => new GoodsItem(source), paths);
        }
    }
}
