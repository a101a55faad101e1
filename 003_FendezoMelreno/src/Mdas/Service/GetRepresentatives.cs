using System;

namespace Fendezo.Melreno.Mdas.Service
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "urn:mdas-services:CustomsGateway:Types:Trader")]
	
	public class GetRepresentatives : CGWAuthorisedRequest
    {
    }
}
