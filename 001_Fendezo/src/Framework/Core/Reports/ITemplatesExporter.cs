/*
 * Declares a template exporter that imports from or exports to an archive path within an
 * application environment, raising progress through a ProgressOutputHandler event.
 */
using Fendezo.Framework.Core.Application;
using Fendezo.Soldavik.Core.Application;

namespace Fendezo.Framework.Core.Reports
{
    public interface ITemplatesExporter
    {
        void Import(ApplicationEnvironmentCore AppEnviroment, string archiveNameWithPath);

        void Export(ApplicationEnvironmentCore AppEnviroment, string archiveNameWithPath);

        event ProgressOutputHandler eventLogger;

        bool DoCleanWorkingFolder { get; set; }
    }
}
