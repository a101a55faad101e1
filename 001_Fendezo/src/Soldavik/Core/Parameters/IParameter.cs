/*
 * Parameter contract: name, group, object and user names, a default as text, flags for internal,
 * local, system and long values, and SetParameterValue taking a string.
 */
using System.Xml.Serialization;
using Fendezo.Soldavik.Core.Security;

namespace Fendezo.Soldavik.Core.Parameters
{
    public interface IParameter
    {
        void SetParameterValue(string newValue);
        bool IsInternal { get; set; }
        bool IsLocal { get; }
        bool IsSystem { get; }
        string ParameterName { get; set; }
        string GroupName { get; }
        string ObjectName { get; }
        string UserName { get; }
        bool IsLongParameter { get; }
        string DefaultValueString { get; }
    }
}
