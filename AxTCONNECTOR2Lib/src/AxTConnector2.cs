/*
 * Hosts the connector COM control on a Windows Forms form and surfaces its four events as .NET
 * events. AxHost creates the control from the class GUID, AttachInterfaces keeps its typed
 * interface, and CreateSink then advises a multicaster on the connector's event interface.
 * DetachSink undoes that advice, and the multicaster calls the internal RaiseOn methods, which
 * forward to whoever subscribed.
 */
namespace AxTCONNECTOR2Lib
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// Hosts the connector control on a form. Its events reach AxTConnector2EventMulticaster, which
    /// raises them here with this control as sender.
    /// </summary>
    public class AxTConnector2 : AxHost
    {
        /// <summary>
        /// Typed interface of the live control, set in AttachInterfaces; CreateSink passes it, so
        /// it relies on that call having run first.
        /// </summary>
        private TCONNECTOR2Lib.TConnector2 ocx;

        /// <summary>
        /// Holds the event advice so DetachSink can disconnect it; null while no sink is attached.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// AxHost receives the CLSID as a string, taken from the coclass GUID.
        /// </summary>
        public AxTConnector2()
            : base(typeof(TCONNECTOR2Lib.TConnector2Class).GUID.ToString())
        {
        }

        public event _ITConnectorEvents_OnDataEventHandler OnData;

        public event EventHandler OnClose;

        public event _ITConnectorEvents_OnErrorEventHandler OnError;

        public event _ITConnectorEvents_OnStatusChangeEventHandler OnStatusChange;

        protected override void CreateSink()
        {
            cookie = new AxHost.ConnectionPointCookie(ocx, new AxTConnector2EventMulticaster(this), typeof(TCONNECTOR2Lib._ITConnectorEvents));
        }

        protected override void DetachSink()
        {
            if (cookie != null)
            {
                cookie.Disconnect();
                // Clearing the field makes a second DetachSink call do nothing.
                cookie = null;
            }
        }

        protected override void AttachInterfaces()
        {
            ocx = (TCONNECTOR2Lib.TConnector2)GetOcx();
        }

        internal void RaiseOnOnData(object sender, _ITConnectorEvents_OnDataEvent e)
        {
            // With no subscriber the event is dropped instead of throwing.
            if (OnData != null)
                OnData(sender, e);
        }

        internal void RaiseOnOnClose(object sender, EventArgs e)
        {
            if (OnClose != null)
                OnClose(sender, e);
        }

        internal void RaiseOnOnError(object sender, _ITConnectorEvents_OnErrorEvent e)
        {
            if (OnError != null)
                OnError(sender, e);
        }

        internal void RaiseOnOnStatusChange(object sender, _ITConnectorEvents_OnStatusChangeEvent e)
        {
            if (OnStatusChange != null)
                OnStatusChange(sender, e);
        }
    }
}
