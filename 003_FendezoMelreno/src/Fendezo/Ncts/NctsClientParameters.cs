/*
 * Name/value pairs written as child elements of an NCTS SOAP request body, seeded with TIN, user
 * ID and password.
 */
using System;
using System.Collections.Generic;
using Fendezo.Framework.Core.Utilities;
using Fendezo.Melreno.Customs.Messages;
using System.Text;
using Fendezo.Melreno.Ncts.Messages;

namespace Fendezo.Ncts
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class NctsClientParameters : Dictionary<String, String>
    {
        /// <summary>
        /// Dictionary.Add throws ArgumentException on a duplicate key, so adding TIN, UserID or
        /// Password again fails.
        /// </summary>
        public NctsClientParameters(String tin, String userId, String password)
        {
            Add("TIN", tin);
            Add("UserID", userId);
            Add("Password", password);
        }

        public String ToXmlTags()
        {
            var result = new StringBuilder();
            foreach (var parameter in this)
            {
                // Values are XML-escaped but keys are written as they are, so keys must be valid
                // element names; a null value produces an empty element.
                result.AppendFormat("<{0}>{1}</{0}>", parameter.Key, System.Security.SecurityElement.Escape(parameter.Value));
                result.AppendLine();
            }
            return result.ToString();
        }
    }
}
