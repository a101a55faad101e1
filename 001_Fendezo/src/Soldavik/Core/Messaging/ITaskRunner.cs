/*
 * Task runner contract taking three string parameters, with a background-restriction flag.
 */
namespace Fendezo.Soldavik.Core.Messaging
{
    public interface ITaskRunner
    {
        bool ForbidAdditionalBackground { get; set; }
        void Run(string parameter1, string parameter2, string parameter3);
    }
}
