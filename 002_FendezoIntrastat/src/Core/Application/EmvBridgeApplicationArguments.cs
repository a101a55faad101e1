/*
 * Parses command-line options for the bridge into typed, read-only properties and works out the
 * home directory. The base class passes each option and its value to PrepareParsedValue, which
 * looks the option up in the static commands table and stores the value in the matching property.
 * Options not in the table are dropped. SetDefaultArguments supplies the mode, service URL and
 * test flag. GetHomePath uses the --home value when one was given. Otherwise it derives a
 * directory from where the running assembly sits, and Program later uses that directory to place
 * its log file.
 */
using Fendezo.Soldavik.Core.Application;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Fendezo.Intrastat.Core.Application
{
    public class EmvBridgeApplicationArguments : ApplicationArguments
    {
        /// <summary>
        /// Holds the raw --home value; GetHomePath returns it unchanged whenever it is not blank.
        /// </summary>
        private string homePath;

        public EmvBridgeApplicationArguments(string[] args) : base(args)
        {
        }

        public string CertificateThumbprint { get; private set; }

        public string TIN { get; private set; }

        public string Correspondent { get; private set; }

        public EmvBridgeApplicationMode Mode { get; private set; }

        public string MessageID { get; private set; }

        public string ServiceURL { get; private set; }

        /// <summary>
        /// IsVerbose and IsTest are switched on by the mere presence of --verbose or --test; any
        /// value given with them is ignored.
        /// </summary>
        public bool IsVerbose { get; private set; }
        public bool IsTest { get; private set; }

        /// <summary>
        /// Options not in the table map to Unknown and are ignored; --certificates is the same as
        /// --mode certificates; matching is case-sensitive because the dictionary uses the
        /// default comparer.
        /// </summary>
        protected override void PrepareParsedValue(string optionString, string valueString)
        {
            // Unknown falls through to the default branch, so an unrecognised option changes
            // nothing.
            EmvBridgeApplicationArgumentType argument = EmvBridgeApplicationArgumentType.Unknown;
            if (commands.ContainsKey(optionString))
            {
                argument = commands[optionString];
            }

            switch (argument)
            {
                case EmvBridgeApplicationArgumentType.Certificate:
                    CertificateThumbprint = valueString;
                    break;
                case EmvBridgeApplicationArgumentType.TIN:
                    TIN = valueString;
                    break;
                case EmvBridgeApplicationArgumentType.Correspondent:
                    Correspondent = valueString;
                    break;
                case EmvBridgeApplicationArgumentType.HomePath:
                    homePath = valueString;
                    break;
                case EmvBridgeApplicationArgumentType.Mode:                    
                    // Parsing ignores case, so "--mode certificates" and "--mode CERTIFICATES"
                    // both give EmvBridgeApplicationMode.Certificates.
                    if (Enum.TryParse(valueString, true, out EmvBridgeApplicationMode mode))
                    {
                        Mode = mode;
                    } else
                    {
                        // An unparsable mode text gives None. It does not keep Submit or any
                        // earlier value.
                        Mode = EmvBridgeApplicationMode.None;
                    }
                    break;
                case EmvBridgeApplicationArgumentType.MessageID:
                    MessageID = valueString;
                    break;
                case EmvBridgeApplicationArgumentType.ServiceURL:
                    ServiceURL = valueString;
                    break;
                case EmvBridgeApplicationArgumentType.Verbose:
                    IsVerbose = true;
                    break;
                case EmvBridgeApplicationArgumentType.Test:
                    IsTest = true;
                    break;
                // The value given with --certificates is not read; it only forces Certificates
                // mode.
                case EmvBridgeApplicationArgumentType.Certificates:
                    Mode = EmvBridgeApplicationMode.Certificates;
                    break;
                default:
                    break;
            }
        }

        protected override void SetDefaultArguments()
        {
            // Submit mode, the service URL below and a false test flag are the values assigned
            // here.
            Mode = EmvBridgeApplicationMode.Submit;

            ServiceURL = "https://s2s.lrmelreno.lt/ws/egtwSSO:EgtwS2SWS_v1r0?WSDL";

            IsTest = false;
        }

        protected override string GetApplicationRootPath()
        {
            return Directory.GetParent(AppDomain.CurrentDomain.BaseDirectory).FullName;
        }

        protected override string GetHomePath()
        {
            // An explicit --home wins over every path derived below.
            if (!string.IsNullOrWhiteSpace(homePath)) return homePath;

            string assemblyLocation = Assembly.GetExecutingAssembly().Location;
            string homeathT = "";
            string dir = Path.GetDirectoryName(assemblyLocation);

            // ToUpper makes the folder-name match case-insensitive. For example, an assembly in
            // C:\src\app\bin\Debug matches "DEBUG", climbs three parents to C:\src and returns
            // C:\src\test.
            switch (Path.GetFileName(dir).ToUpper())
            {
                case "DEBUG":
                    string path = dir;

                    // Debug builds under a melreno.server path sit two levels deeper, so five
                    // parents are climbed instead of three before appending "test".
                    if (dir.ToLower().Contains("melreno.server"))
                    {
                        homeathT = Path.Combine(GetParentByLevel(path, 5), "test");
                    }
                    else
                    {
                        homeathT = Path.Combine(GetParentByLevel(path, 3), "test");
                    }
                    break;
                case "RELEASE":
                    homeathT = GetParentByLevel(dir, 1);
                    break;
                // A folder named "net" is climbed three levels; "Release", "bin" and "System" are
                // climbed one level.
                case "NET":
                    homeathT = GetParentByLevel(dir, 3);
                    break;
                case "BIN":
                    homeathT = GetParentByLevel(dir, 1);
                    break;
                case "SYSTEM":
                    homeathT = GetParentByLevel(dir, 1);
                    break;
                default:
                    // Any other folder name uses the assembly's own directory as home.
                    homeathT = dir;
                    break;
            }

            return homeathT;            
        }

        private string GetParentByLevel(string path, int level)
        {
            // The path must have at least level ancestors, because Directory.GetParent returns
            // null at a root and FullName would then be read on null.
            for (int l = 1; l <= level; l++)
            {
                path = Directory.GetParent(path).FullName;
            }
            return path;
        }

        /// <summary>
        /// Keys are the exact option spellings, including the leading "--". The values tell
        /// PrepareParsedValue which property to set.
        /// </summary>
        private static Dictionary<string, EmvBridgeApplicationArgumentType> commands = new Dictionary<string, EmvBridgeApplicationArgumentType>
        {
            { "--cert", EmvBridgeApplicationArgumentType.Certificate },
            { "--tin", EmvBridgeApplicationArgumentType.TIN },
            { "--correspondent", EmvBridgeApplicationArgumentType.Correspondent },
            { "--mode", EmvBridgeApplicationArgumentType.Mode },
            { "--id", EmvBridgeApplicationArgumentType.MessageID },
            { "--home", EmvBridgeApplicationArgumentType.HomePath },
            { "--url", EmvBridgeApplicationArgumentType.ServiceURL },
            { "--test", EmvBridgeApplicationArgumentType.Test },
            { "--certificates", EmvBridgeApplicationArgumentType.Certificates },
            { "--verbose", EmvBridgeApplicationArgumentType.Verbose }
        };
    }    
}
