/*
 * Gives derived classes two string message channels, one for errors and one for ordinary notices,
 * each exposed as an event backed by a private delegate field and raised through a protected
 * method.
 */
namespace DALTEDOR.FemapAPI
{
    public class FemapBase
    {
        // Error handling delegate and event
        public delegate void ErrorMessageEventHandler(string message);
        /// <summary>
        /// Stays null until the first handler subscribes; the explicit add and remove accessors
        /// combine handlers into it.
        /// </summary>
        private ErrorMessageEventHandler _errorMessageEvent;
        public event ErrorMessageEventHandler ErrorMessage
        {
            add
            {
                _errorMessageEvent += value;
            }
            remove
            {
                _errorMessageEvent -= value;
            }
        }
        /// <summary>
        /// With no subscribers the message is simply dropped; otherwise every handler runs
        /// synchronously, in subscription order.
        /// </summary>
        protected void OnErrorMessage(string message)
        {
            if (_errorMessageEvent != null)
            {
                _errorMessageEvent(message);
            }
        }

        // Notify delegate and event
        public delegate void DefaultMessageEventHandler(string message);
        private DefaultMessageEventHandler _defaultMessageEvent;

        public event DefaultMessageEventHandler DefaultMessage
        {
            add
            {
                _defaultMessageEvent += value;
            }
            remove
            {
                _defaultMessageEvent -= value;
            }
        }

        /// <summary>
        /// Works like OnErrorMessage but for non-error notices.
        /// </summary>
        protected void OnDefaultMessage(string message)
        {
            if (_defaultMessageEvent != null)
            {
                _defaultMessageEvent(message);
            }
        }
    }
}
