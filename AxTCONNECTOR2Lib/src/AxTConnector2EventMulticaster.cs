/*
 * Forwards callbacks from the COM connector's event interface to the owning AxTConnector2 wrapper.
 * Each callback wraps its arguments in an event object, or in a plain EventArgs for OnClose, and
 * calls the parent's matching Raise method with the parent as sender, so handlers see the wrapper
 * rather than this forwarder.
 */
namespace AxTCONNECTOR2Lib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    
    [ClassInterface(ClassInterfaceType.None)]
    public class AxTConnector2EventMulticaster : TCONNECTOR2Lib._ITConnectorEvents
    {
        
        /// <summary>
        /// Set only by the constructor; a null parent makes every callback throw
        /// NullReferenceException.
        /// </summary>
        private AxTConnector2 parent;

        public AxTConnector2EventMulticaster(AxTConnector2 parent)
        {
            this.parent = parent;
        }

        public virtual void OnData(string data)
        {
            _ITConnectorEvents_OnDataEvent e = new _ITConnectorEvents_OnDataEvent(data);

            parent.RaiseOnOnData(parent, e);
        }

        public virtual void OnClose()
        {
            EventArgs e = new System.EventArgs();

            parent.RaiseOnOnClose(parent, e);
        }

        public virtual void OnError(int hr)
        {
            _ITConnectorEvents_OnErrorEvent e = new _ITConnectorEvents_OnErrorEvent(hr);

            parent.RaiseOnOnError(parent, e);
        }

        public virtual void OnStatusChange(object vStates)
        {
            _ITConnectorEvents_OnStatusChangeEvent e = new _ITConnectorEvents_OnStatusChangeEvent(vStates);

            parent.RaiseOnOnStatusChange(parent, e);
        }
    }
}
