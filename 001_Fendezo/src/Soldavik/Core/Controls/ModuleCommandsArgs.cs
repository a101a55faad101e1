using System;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// A command raised by a module's page, such as an HTML page in the web browser control: Id
    /// names the command and Parameter2 carries its parameters.
    /// </summary>
    public class ModuleCommandsArgs : EventArgs
    {
        public object Id { get; set; }

        public object Parameter2 { get; set; }
    }
}
