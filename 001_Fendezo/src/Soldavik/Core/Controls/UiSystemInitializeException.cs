using System;

namespace Fendezo.Soldavik.Core.Controls
{
    /// <summary>
    /// Sistemos inicializavimo klaida, kuri atsiranda tuo atveju, jeigu buvo panaudotas UserInterface neiniciacilizuotas kintamasis.
    /// </summary>
    public class UiSystemInitializeException : Exception
    {
        /// <summary>
        /// Only a message is kept. This class has no constructor that takes an inner exception.
        /// </summary>
        public UiSystemInitializeException(string message)
            : base(message)
        {

        }
    }
}
