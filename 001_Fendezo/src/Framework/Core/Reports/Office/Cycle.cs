/*
 * Abstract cycle type that stores an oracle cycle descriptor and two OpenXML elements,
 * ReplaceStart and ReplaceEnd, all cleared to null by the constructor.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace Fendezo.Framework.Core.Reports.Office
{
	public abstract class Cycle : OpenXMLCycle
	{
		public Cycle() : base()
		{
			Descriptor = null;
			ReplaceStart = null;
			ReplaceEnd = null;
		}
		
	
		public override ITemplateOracleCycleDescriptor Descriptor { get; set; }

		public OpenXmlElement ReplaceEnd { get; set; }
		public OpenXmlElement ReplaceStart { get; set; }
	}
}
