namespace AxTCONNECTOR2Lib
{
    /// <summary>
    /// Carries the error code that OnError reported.
    /// </summary>
    public class _ITConnectorEvents_OnErrorEvent
    {
        public int hr;

        public _ITConnectorEvents_OnErrorEvent(int hr)
        {
            this.hr = hr;
        }
    }
}
