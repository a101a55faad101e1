/*
 * Base for modules that hold an application environment and an optional command factory. Commands
 * are dispatched by name, through reflection, to public methods on the factory, which are called
 * with this module and an empty EventArgs. Subclasses supply the activity state and parameter
 * initialization. Disposal releases their public parameter properties before dropping the
 * environment and factory references.
 */
using Fendezo.Framework.Core.Application.DataDispatcher;
using System;
using System.Reflection;
using Fendezo.Framework.Core;

using Fendezo.Soldavik.Core.Application;
using Fendezo.Framework.Core.Application;

using ApplicationMode = Fendezo.Framework.Core.Application.ApplicationMode;
using Fendezo.Soldavik.Core.Parameters;


namespace Fendezo.Soldavik.Core.Application;

public abstract class ModuleEngineCore : IDisposable
{
    private ModuleFactory factory;

    /// <summary>
    /// Returns the field as is: null until InitializeFactory is called, and null again after
    /// Dispose.
    /// </summary>
    public ModuleFactory Factory
    {
        get
        {
            if (factory == null)
            {
                return null;
            }
            else
            {
                return factory;
            }
        }
    }

    private ApplicationEnvironmentCore environment;

    private bool disposedValue;

    public virtual string Title
    {
        get { return ""; }
    }

    public void InitializeFactory(ModuleFactory factory)
    {
        this.factory = factory;
    }

    public ApplicationEnvironmentCore Environment
    {
        get { return environment; }
        set { environment = value; }
    }

    public ModuleEngineCore(ApplicationEnvironmentCore environment)
    {
        this.environment = environment;
    }

    public abstract bool IsActive { get; set; }
   
    /// <summary>
    /// By default no module dispatcher is supplied; subclasses override this to provide one.
    /// </summary>
    public virtual ModuleDataDispatcher GetDataDispatcher(ApplicationDataDispatcher dataDispatcher)
    {
        return null;
    }

    public void ExecuteCommand(string commandName)
    {
        if (factory == null)
        {
            throw new InvalidOperationException("Method not found.");
        }

        // GetMethod with a name alone searches public instance and static methods on the factory's
        // runtime type, matching case-sensitively. It throws AmbiguousMatchException if the name
        // is overloaded. The target must accept an object and an EventArgs, like a handler
        // OnRun(object sender, EventArgs e).
        MethodInfo info = factory.GetType().GetMethod(commandName);

        object[] parametrs = new object[] { this, new EventArgs() };
        info.Invoke(factory, parametrs);
    }

    #region INITIALIZATION OF APLICATION PARAMETRS

    public abstract void InitializeUserParameters();

    public abstract void InitializeServerParameters();

    #endregion

    public virtual void AdditionalStartup()
    {
        if (IsActive)
        {
            // Add additional functionality that needs to be executed at timing. This method will be called and executed together with Startup
        }
    }

    #region Dispose

    protected virtual void Dispose(bool disposing)
    {
        if (!disposedValue)
        {
            if (disposing)
            {
                // Only public properties of the runtime type whose type strictly derives from
                // ParameterEngineCore over string, bool or int are disposed. A property typed as
                // ParameterEngineCore itself does not qualify under IsSubclassOf. Errors from
                // reading or disposing are ignored.
                foreach (PropertyInfo propertyInfo in GetType().GetProperties())
                {
                    Type typeParameterString = typeof(ParameterEngineCore<string>);
                    Type typeParameterBool = typeof(ParameterEngineCore<bool>);
                    Type typeParameterInt = typeof(ParameterEngineCore<int>);

                    if (propertyInfo.PropertyType.IsSubclassOf(typeParameterString)
                        || propertyInfo.PropertyType.IsSubclassOf(typeParameterBool)
                        || propertyInfo.PropertyType.IsSubclassOf(typeParameterInt))
                    {
                        try
                        {
                            (propertyInfo.GetValue(this, null) as IDisposable)?.Dispose();
                        }
                        catch
                        { }
                    }
                }
            }

            // The references are dropped even when called with disposing false, and disposedValue
            // makes any later call a no-op.
            environment = null;
            factory = null;

            disposedValue = true;
        }
    }

    public void Dispose()
    {
        Dispose(disposing: true);
    }
    #endregion
}
