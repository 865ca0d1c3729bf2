/*
 * Handler type for status-change callbacks, raised with the wrapper control as sender.
 */
namespace AxTCONNECTOR2Lib
{
    public delegate void _ITConnectorEvents_OnStatusChangeEventHandler(object sender, _ITConnectorEvents_OnStatusChangeEvent e);
}
