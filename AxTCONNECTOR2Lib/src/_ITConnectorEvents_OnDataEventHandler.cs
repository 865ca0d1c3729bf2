/*
 * Handler type for data callbacks, raised with the wrapper control as sender.
 */
namespace AxTCONNECTOR2Lib
{
    public delegate void _ITConnectorEvents_OnDataEventHandler(object sender, _ITConnectorEvents_OnDataEvent e);
}
