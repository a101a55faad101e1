/*
 * Abstract base whose subclasses supply their own setup through Initialize.
 */
namespace Fendezo.Soldavik.Core.Application
{
    public abstract class ModuleFactory
    {
        public abstract void Initialize();

        public ModuleFactory()
        {
        }
    }
}
