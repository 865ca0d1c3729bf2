/*
 * Carries the status argument of an OnStatusChange callback to handlers unchanged, as an untyped
 * object they must cast themselves.
 */
namespace AxTCONNECTOR2Lib
{
    using System.Windows.Forms;

    
    public class _ITConnectorEvents_OnStatusChangeEvent
    {
        
        public object vStates;

        public _ITConnectorEvents_OnStatusChangeEvent(object vStates)
        {
            this.vStates = vStates;
        }
    }
}
