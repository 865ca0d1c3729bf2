/*
 * Tests the event plumbing of the connector interop layer without a real COM object. A managed
 * fake plays the connection point, keeps the advised sinks by cookie and calls every sink's
 * methods to fire events. The tests check that subscribing advises on the event interface, that
 * removing a handler unadvises only its cookie, that Dispose unadvises all sinks, and that the
 * Windows Forms multicaster raises each event with the hosting control as sender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using TCONNECTOR2Lib;
using Xunit;

public class EventProviderTests
{
  // Stands in for the connector's connection point: keeps the advised sinks by cookie.
  class ConnectionPoint : IConnectionPointContainer, IConnectionPoint
  {
    public Guid Asked;
    public Dictionary<int, _ITConnectorEvents> Sinks = new Dictionary<int, _ITConnectorEvents>();
    int next;
    public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { Asked = riid; ppCP = this; }
    /// <summary>
    /// Cookies start at 1 and rise by one with each Advise, so the first handler gets 1 and the
    /// second gets 2.
    /// </summary>
    public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++next; Sinks.Add(pdwCookie, (_ITConnectorEvents)pUnkSink); }
    public void Unadvise(int dwCookie) { Sinks.Remove(dwCookie); }
    public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
    public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
    public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
    public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
  }

  static void Fire(ConnectionPoint cp, object vStates)
  {
    // A snapshot is taken so that a sink which unadvises during a call does not change the
    // dictionary being enumerated.
    foreach (_ITConnectorEvents sink in cp.Sinks.Values.ToArray())
    {
      sink.OnData("abc");
      sink.OnClose();
      sink.OnError(-5);
      sink.OnStatusChange(vStates);
    }
  }

  [Fact]
  public void SubscribedHandlersGetTheConnectorsEvents()
  {
    ConnectionPoint cp = new ConnectionPoint();
    _ITConnectorEvents_Event events = new _ITConnectorEvents_EventProvider(cp);
    List<object> got = new List<object>();
    events.OnData += data => got.Add(data);
    events.OnClose += () => got.Add("closed");
    events.OnError += hr => got.Add(hr);
    events.OnStatusChange += vStates => got.Add(vStates);
    // Subscribing looked up the connection point for the connector's event interface GUID.
    Assert.Equal(typeof(_ITConnectorEvents).GUID, cp.Asked);
    int[] states = { 1001 };
    Fire(cp, states);
    // Every sink receives all four calls, yet the list holds exactly one entry per event, in
    // firing order.
    Assert.Equal(new object[] { "abc", "closed", -5, states }, got);
  }

  [Fact]
  public void RemovingOneOfTwoHandlersUnadvisesItsCookie()
  {
    ConnectionPoint cp = new ConnectionPoint();
    _ITConnectorEvents_Event events = new _ITConnectorEvents_EventProvider(cp);
    int first = 0, second = 0;
    _ITConnectorEvents_OnErrorEventHandler h1 = hr => first++, h2 = hr => second++;
    events.OnError += h1;
    events.OnError += h2;
    events.OnError -= h1;
    // Only cookie 2, from h2, remains advised.
    Assert.Equal(new[] { 2 }, cp.Sinks.Keys);
    Fire(cp, null);
    Assert.Equal(0, first);
    Assert.Equal(1, second);
  }

  [Fact]
  public void DisposeUnadvisesEverySinkThenReleasesTheConnectionPoint()
  {
    ConnectionPoint cp = new ConnectionPoint();
    _ITConnectorEvents_EventProvider provider = new _ITConnectorEvents_EventProvider(cp);
    ((_ITConnectorEvents_Event)provider).OnData += data => { };
    ((_ITConnectorEvents_Event)provider).OnClose += () => { };
    // The release refuses this managed stand-in, which shows that it is reached.
    Assert.Throws<ArgumentException>(() => provider.Dispose());
    // The sinks are gone even though Dispose threw, so unadvising happens before the release.
    Assert.Empty(cp.Sinks);
  }
}

public class AxTConnector2Tests
{
  [Fact]
  public void MulticasterRaisesEachEventOnTheControl()
  {
    AxTCONNECTOR2Lib.AxTConnector2 control = new AxTCONNECTOR2Lib.AxTConnector2();
    List<object> got = new List<object>();
    control.OnData += (sender, e) => got.Add(new object[] { sender, e.data });
    control.OnClose += (sender, e) => got.Add(new object[] { sender, "closed" });
    control.OnError += (sender, e) => got.Add(new object[] { sender, e.hr });
    control.OnStatusChange += (sender, e) => got.Add(new object[] { sender, e.vStates });
    int[] states = { 2004 };
    // The multicaster is built directly over the control, so no COM hosting is needed.
    _ITConnectorEvents sink = new AxTCONNECTOR2Lib.AxTConnector2EventMulticaster(control);
    sink.OnData("abc");
    sink.OnClose();
    sink.OnError(-5);
    sink.OnStatusChange(states);
    // Each entry pairs the control as sender with the value that was fired.
    Assert.Equal(new object[] { new object[] { control, "abc" }, new object[] { control, "closed" }, new object[] { control, -5 }, new object[] { control, states } }, got);
  }
}
