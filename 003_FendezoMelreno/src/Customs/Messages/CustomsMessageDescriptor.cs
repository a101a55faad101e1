/*
 * Holds a fixed description of a message: a CLR type, a string code, an integer and a set of
 * flags. Every value is set once in the constructor and read back through read-only properties.
 */
using System;

namespace Fendezo.Melreno.Customs.Messages
{
    public class CustomsMessageDescriptor
    {
        /// <summary>
        /// These fields are assigned only in the constructor and have no setters, so a descriptor
        /// never changes after it is built.
        /// </summary>
        private Type type;
        private string bdType;
        private int ds4;
        private bool isBdk;
        private bool isBzup;
        private bool isSupp;
        private bool withMrn;
        private bool isDefault;

        public Type Type => type;

        public string BdType => bdType;

        public int Ds4 => ds4;

        public bool IsBdk => isBdk;

        public bool IsBzup => isBzup;

        public bool IsSupp => isSupp;

        public bool WithMrn => withMrn;

        /// <summary>
        /// Get-only auto-properties, like the fields above, can be assigned only in the
        /// constructor.
        /// </summary>
        public CustomsSystemName CustomsSystem { get; }

        public bool IsRecapitulative { get; }

        public bool IsDefault => isDefault;

        public CustomsMessageDescriptor(Type type, string bdType, int ds4 = 0, bool isBdk=false,
            bool isBzup=false, bool isSupp=false,bool withMrn=false, bool isDefault=false,
            CustomsSystemName customsSystem = CustomsSystemName.Mdas, bool isRecapitulative = false)
        {
            // When optional arguments are left out, ds4 is 0, every flag is false and
            // CustomsSystem is Mdas.
            this.isBzup = isBzup;
            this.isSupp = isSupp;
            this.isBdk = isBdk;
            this.type = type;
            this.bdType = bdType;
            this.ds4 = ds4;
            this.withMrn = withMrn;
            this.isDefault = isDefault;
            this.CustomsSystem = customsSystem;
            this.IsRecapitulative = isRecapitulative;
        }
    }
}
