using System;
using Fendezo.Framework.Core.Application;

namespace Fendezo.Soldavik.Core.Messaging
{
    /// <summary>
    /// Address of a messaging endpoint: the machine, the program and an id of its own. The router
    /// compares addresses with ==, so each gateway's address is one instance that its messages,
    /// queues and connectors share.
    /// </summary>
    public class EndPointAddress
    {
        public EndPointAddress(string host, string name)
        {
            Host = host;
            Name = name;
            Id = Guid.NewGuid();
        }

        public string Host { get; }
        public string Name { get; }
        public Guid Id { get; }

        /// <summary>
        /// A new address for a gateway of this environment: this machine and the program's name.
        /// </summary>
        public static EndPointAddress FromEnvironment(ApplicationEnvironmentCore environment)
        {
            return new EndPointAddress(System.Environment.MachineName, environment.NameOfProgram);
        }

        public override string ToString()
        {
            return string.Format("{0}/{1}/{2}", Host, Name, Id);
        }
    }
}
