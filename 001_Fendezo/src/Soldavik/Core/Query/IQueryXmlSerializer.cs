/*
 * Writes its settable settings list to a text writer; reading from a text reader returns a
 * serializer instance.
 */
using Fendezo.Soldavik.Core.Application;
using System.Collections.Generic;
using System.IO;

namespace Fendezo.Soldavik.Core.Query
{
    public interface IQueryXmlSerializer
    {
        IQueryXmlSerializer DeserializeToNewInstance(TextReader reader);

        List<QuerySettingCore> SettingsList { get; set; }

        event ProgressOutputHandlerWithError EventLogger;

        void Serialize(TextWriter writer);
    }
}
