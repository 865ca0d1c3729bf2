/*
 * Handler type for error callbacks, whose event carries the code given to OnError.
 */
namespace AxTCONNECTOR2Lib
{
    public delegate void _ITConnectorEvents_OnErrorEventHandler(object sender, _ITConnectorEvents_OnErrorEvent e);
}
