using System;
using System.Resources;

namespace Agilent.B1500.Nls
{
    /// <summary>
    /// This class represents a localized message: a key of the message resource table and its arguments.
    /// </summary>
    [Serializable]
    public class NlsMessage
    {
        /// <summary>
        /// Initializes a new NlsMessage.
        /// </summary>
        /// <param name="key">The resource key of the message text.</param>
        /// <param name="args">The values that fill the placeholders of the text, in order.</param>
        public NlsMessage(string key, params object[] args)
        {
            this.key = key;
            this.args = args;
        }

        /// <summary>
        /// Returns the text of the key from the message resource table, formatted with the arguments.
        /// </summary>
        /// <returns>The localized message.</returns>
        public override string ToString()
        {
            return string.Format(Resources.GetString(this.key), this.args);
        }

        /// <summary>
        /// The message resource table.
        /// </summary>
        private static readonly ResourceManager Resources = new ResourceManager("Nls.Messages", typeof(NlsMessage).Assembly);
        /// <summary>
        /// The resource key.
        /// </summary>
        private readonly string key;
        /// <summary>
        /// The arguments of the message.
        /// </summary>
        private readonly object[] args;
    }
}
