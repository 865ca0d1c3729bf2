namespace AxTCONNECTOR2Lib
{
    /// <summary>
    /// Carries the data that OnData received.
    /// </summary>
    public class _ITConnectorEvents_OnDataEvent
    {
        public string data;

        public _ITConnectorEvents_OnDataEvent(string data)
        {
            this.data = data;
        }
    }
}
