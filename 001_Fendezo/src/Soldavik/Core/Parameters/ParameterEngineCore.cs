/*
 * Exposes a typed setting whose value lives as text in a store that derived classes read and write
 * through ReadValue and WriteValue. Value converts between T and that text with the invariant
 * culture on every get and set, so nothing is cached in this class. The remaining members carry
 * metadata fixed at construction; ParameterName and IsInternal are the exceptions and can be
 * changed later.
 */
using System;
using System.Globalization;

namespace Fendezo.Soldavik.Core.Parameters
{
    /// <summary>
    /// A typed setting. The value is kept as invariant text in a store that the derived class
    /// reads and writes; while the store holds nothing the default value is returned.
    /// </summary>
    public abstract class ParameterEngineCore<T> : IParameter, IDisposable where T : IConvertible
    {
        private readonly T defaultValue;
        private readonly ParameterAccessType accessType;

        protected ParameterEngineCore(string parameterName, T defaultValue, ParameterAccessType accessType, string caption = null, string groupName = null, string objectName = null, string userName = null)
        {
            this.ParameterName = parameterName;
            this.defaultValue = defaultValue;
            this.accessType = accessType;
            this.Caption = caption;
            this.GroupName = groupName;
            this.ObjectName = objectName;
            this.UserName = userName;
        }

        /// <summary>
        /// The stored text, or null when nothing is stored.
        /// </summary>
        protected abstract string ReadValue();

        protected abstract void WriteValue(string value);

        public T Value
        {
            get
            {
                // Each read goes back to the store, so a change written by another instance
                // sharing the store shows up at once.
                string stored = this.ReadValue();
                if (stored == null)
                {
                    return this.defaultValue;
                }
                // Text is parsed with the invariant culture, so for T = double the stored "1.5"
                // gives 1.5 whatever the thread culture is; text that does not parse makes
                // Convert.ChangeType throw rather than fall back to the default.
                return (T)Convert.ChangeType(stored, typeof(T), CultureInfo.InvariantCulture);
            }
            set
            {
                // Written with ToText, so the value is turned back into invariant text that the
                // getter can parse.
                this.WriteValue(ToText(value));
            }
        }

        public T DefaultValue
        {
            get { return this.defaultValue; }
        }

        public ParameterAccessType AccessType
        {
            get { return this.accessType; }
        }

        public string Caption { get; private set; }

        public void SetParameterValue(string newValue)
        {
            // The text is stored as given, with no conversion or check, so it must be invariant
            // text that T can be parsed from, or later reads of Value throw.
            this.WriteValue(newValue);
        }

        public bool IsInternal { get; set; }

        /// <summary>
        /// A user's own setting.
        /// </summary>
        public bool IsLocal
        {
            get { return this.accessType == ParameterAccessType.User; }
        }

        public bool IsSystem
        {
            get { return this.accessType == ParameterAccessType.System; }
        }

        public string ParameterName { get; set; }

        public string GroupName { get; private set; }

        public string ObjectName { get; private set; }

        public string UserName { get; private set; }

        public virtual bool IsLongParameter
        {
            get { return false; }
        }

        public string DefaultValueString
        {
            // Built with ToText, so it has the same invariant form that Value writes to the store.
            get { return ToText(this.defaultValue); }
        }

        private static string ToText(T value)
        {
            // The null check matters only when T is a reference type such as string; a null value
            // is written as null, which the getter then reads as "nothing stored" and answers with
            // the default.
            return value == null ? null : value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The base class releases nothing; derived classes override this to free their store.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
        }
    }
}
