namespace Fendezo.Melreno.Customs.Messages {

    public static class CustomsMessageExtension {

        /// <summary>
        /// The message as XML. With ommitEnvelope the XML declaration and namespaces are left out,
        /// so the text can be stored or sent as the content of an envelope; without it the text
        /// is a complete document.
        /// </summary>
        public static string ToXmlString(this ICustomsMessage message, bool ommitEnvelope = false) {
            return CustomsSystem.ToXmlString(message, !ommitEnvelope);
        }
    }
}
