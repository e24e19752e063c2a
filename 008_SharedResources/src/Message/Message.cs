/*
 * Routes status text and UI requests from anywhere in the program to whatever handlers have
 * subscribed to one shared MessageProcessor. Msg's static helpers choose a color preset and
 * forward to MessageProcessor.Instance.OnMessage, which records the text in the static Msg field
 * and then raises the Message event. OnEnableMainForm and OnUnloadProject raise their own events
 * the same way and do nothing when no handler is attached.
 */
namespace SharedResources.Message
{
    // uses the event handler system to send the data with a message.
    [System.Diagnostics.DebuggerStepThrough]
    public class MessageProcessor
    {
        // last message text
        public static string Msg;

        // to show a message
        public delegate void MessageEventHandler(object sender, string text, 
                                                 MessageColor color = MessageColor.Black, MessageStyle style = MessageStyle.Normal,
                                                 bool showMessageBox = false);
        /// <summary>
        /// Raised with a null sender. Unless the caller passes other values, handlers receive
        /// Black, Normal and no message box.
        /// </summary>
        public event MessageEventHandler Message;

        // to enable the main form when processing
        public delegate void EnableMainFormEventHandler(bool enableForm);
        public event EnableMainFormEventHandler EnableMainForm;

        // to unload project
        public delegate void UnloadProjectEventHandler();
        public event UnloadProjectEventHandler UnloadProject;

        // To SEND the event
        public void OnMessage(string text, MessageColor color = MessageColor.Black, MessageStyle style = MessageStyle.Normal, bool showMessageBox = false)
        {
            // Stored even when nobody listens, so MessageProcessor.Msg always holds the last text
            // passed here, null included.
            Msg = text; // sets member data for message
            // sends a message
            if (Message != null) // if someone is listening
            { Message(null, text, color, style, showMessageBox); }
        }
        public void OnEnableMainForm(bool enableForm)
        {
            // With no subscribers, raising is a no-op rather than a NullReferenceException.
            if (EnableMainForm != null)
            {EnableMainForm(enableForm);}
        }
        public void OnUnloadProject()
        {
            if (UnloadProject != null)
            {UnloadProject();}
        }

        // Singleton
        private static MessageProcessor _instance;
        public static MessageProcessor Instance
        { 
            // Created on the first read; later reads return the same object, so handlers attached
            // through one read are raised by calls made through any other.
            get
            {
                // make sure there is only one
                if (_instance == null)
                    _instance = new MessageProcessor();
                return _instance;
            }                
        }
    }

    public class Msg
    {
        public static void Simple(string text, 
                                  MessageColor color = MessageColor.Black, MessageStyle style = MessageStyle.Normal,
                                  bool showMessageBox = false)
        {
            MessageProcessor.Instance.OnMessage(text, color, style, showMessageBox);
        }
        [System.Diagnostics.DebuggerStepThrough]
        public static void Errors(string text, bool showMessageBox = false)
        {
            MessageProcessor.Instance.OnMessage(text, MessageColor.Red, MessageStyle.Normal, showMessageBox);
        }
        public static void DefaultMessage(string text, bool showMessageBox = false)
        {
            MessageProcessor.Instance.OnMessage(text, MessageColor.Black, MessageStyle.Normal, showMessageBox);
        }
        public static void Important(string text, bool showMessageBox = false)
        {
            MessageProcessor.Instance.OnMessage(text, MessageColor.Blue, MessageStyle.Normal, showMessageBox);
        }
        public static string Format(string messageString, string objectData)
        {
            // Joins the label and the data with a colon and a space; for example, Format("Node",
            // "12") returns "Node: 12".
            return string.Format("{0}: {1}",messageString, objectData);
        }
    }
}
