/*
 * Declares a run-location enum and a comparable task contract with Severity, IsNew and Save.
 */
using System;

namespace Fendezo.Soldavik.Core.Messaging
{
    public enum ServerTaskSeverity
    {
        RunLocal,
        RunAtServer,
        RunLocalOrAtServer
    }

    public interface ITasksRunnerTask : IComparable
    {
        ServerTaskSeverity Severity { get; set; }
        bool IsNew { get; }

        void Save();
    }
}
