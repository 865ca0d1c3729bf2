/*
 * Exposes a COM connector object to .NET code through interop declarations. Calls go one way:
 * managed code calls ITConnector members on a TConnector2Class, and the runtime forwards each
 * extern member to the COM object. Events go the other way: the object raises _ITConnectorEvents
 * by DispId, _ITConnectorEvents_SinkHelper receives them and invokes whichever delegate field is
 * set, and those delegates surface as the .NET events of _ITConnectorEvents_Event. State sets
 * travel as an opaque VARIANT: GetStates and OnStatusChange produce one, GetStateArraySize and
 * GetStateFromArray read it, and SetStates sends one back.
 */
namespace TCONNECTOR2Lib
{
  /// <summary>
  /// With no InterfaceType attribute a ComImport interface defaults to dual, so .NET calls these
  /// members through the vtable in declaration order while late-bound callers use the DispIds;
  /// reordering members or changing a DispId breaks one path or the other.
  /// </summary>
  [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
  [global::System.Runtime.InteropServices.ComImport]
  [global::System.Runtime.InteropServices.Guid("3891E81E-BA6A-4229-BE1F-C4C943DB801D")]
  public interface ITConnector
  {
    /// <summary>
    /// -552 is the standard DISPID_ABOUTBOX, so containers that look up the about box by that id
    /// find this member.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(-552)]
    void AboutBox();

    [global::System.Runtime.InteropServices.DispId(10)]
    void Open();

    /// <summary>
    /// The BSTR result becomes a managed string, and both ints go to the COM object as they are, so
    /// any meaning of zero or negative counts or timeouts is decided there; the byte count is
    /// fetched by the separate GetNoOfBytesRead call at DispId 38.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(12)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    string Read([global::System.Runtime.InteropServices.In] int nBytesToRead, [global::System.Runtime.InteropServices.In] int nTimeOut);

    /// <summary>
    /// nBytesToWrite and bstrData cross as separate arguments, and nothing on the managed side
    /// checks one against the other; the string is marshalled as a UTF-16 BSTR.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(13)]
    int Write([global::System.Runtime.InteropServices.In] int nBytesToWrite, [global::System.Runtime.InteropServices.In] int nTimeOut, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrData);

    [global::System.Runtime.InteropServices.DispId(14)]
    void Close();

    [global::System.Runtime.InteropServices.DispId(15)]
    void StartListen();

    [global::System.Runtime.InteropServices.DispId(16)]
    void StopListen();

    /// <summary>
    /// Both enum arguments marshal as their underlying 32-bit ints, so the numeric values in
    /// e_LicenseKind and e_LicenseProduct must stay equal to what the COM object expects.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(25)]
    void LicenseMe([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLicensee, [global::System.Runtime.InteropServices.In] e_LicenseKind eKind, [global::System.Runtime.InteropServices.In] int nLicenses, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLicenseKey, [global::System.Runtime.InteropServices.In] e_LicenseProduct eProductID);

    [global::System.Runtime.InteropServices.DispId(27)]
    void Licensing();

    [global::System.Runtime.InteropServices.DispId(29)]
    void PropertyDialog();

    /// <summary>
    /// hr is a plain int, the same type OnError delivers, so an error code from that event can be
    /// passed straight here.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(30)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    string TranslateErrorNo([global::System.Runtime.InteropServices.In] int hr);

    [global::System.Runtime.InteropServices.DispId(33)]
    void SetDebugLevel([global::System.Runtime.InteropServices.In] int nLevel);

    /// <summary>
    /// UnmanagedType.Struct on an object return means a VARIANT; managed code gets whatever object
    /// the runtime converts it to and can hand that object back to GetStateArraySize,
    /// GetStateFromArray or SetStates without knowing its layout.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(35)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    object GetStates();

    /// <summary>
    /// The VARIANT is passed back to the COM object for decoding, so managed code reads states one
    /// entry at a time by index; the size comes from GetStateArraySize on the same object.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(39)]
    etag_TC_State GetStateFromArray([global::System.Runtime.InteropServices.In] int nIndex, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vStates);

    [global::System.Runtime.InteropServices.DispId(40)]
    int GetStateArraySize([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vStates);

    /// <summary>
    /// SetStates takes a whole VARIANT, such as one obtained from GetStates, while SetSingleState
    /// below sends a single etag_TC_State value.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(36)]
    void SetStates([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vStates);

    [global::System.Runtime.InteropServices.DispId(41)]
    void SetSingleState([global::System.Runtime.InteropServices.In] etag_TC_State eState);

    /// <summary>
    /// DispIds here are not in ascending order (38 follows 41); the vtable follows declaration
    /// order, the DispIds only matter for late binding.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(38)]
    int GetNoOfBytesRead();

    [global::System.Runtime.InteropServices.DispId(44)]
    void ClearBuffer();

    [global::System.Runtime.InteropServices.DispId(45)]
    void UseCodePage([global::System.Runtime.InteropServices.In] uint nCodePage);

    /// <summary>
    /// bTransEsc is an int, not a bool, so the COM object receives the exact 32-bit value given,
    /// unlike EscapeZeroBytes below.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(46)]
    int EmulateKeys([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrData, [global::System.Runtime.InteropServices.In] int bTransEsc, [global::System.Runtime.InteropServices.In] int nIntCharDelay);

    /// <summary>
    /// A bool parameter on a COM interface method marshals by default as VARIANT_BOOL, so true
    /// arrives as -1 and false as 0.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(47)]
    void EscapeZeroBytes([global::System.Runtime.InteropServices.In] bool bEscape);
  }

  /// <summary>
  /// This is an IUnknown-only interface (InterfaceIsIUnknown). It has no DispIds, so the vtable order
  /// is the whole contract and the members must stay in this order.
  /// </summary>
  [global::System.Runtime.InteropServices.Guid("0491C6F0-6E7E-4013-B490-C437D2C5284C")]
  [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
  [global::System.Runtime.InteropServices.ComImport]
  public interface IInternalConnector
  {
    /// <summary>
    /// The four members mirror the event methods but are called through the vtable, so their
    /// signatures must match the native interface exactly.
    /// </summary>
    void DataReceived([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Data);

    void OnClose();

    void OnError([global::System.Runtime.InteropServices.In] int hr);

    /// <summary>
    /// vStates is the same VARIANT shape that GetStates returns.
    /// </summary>
    void OnStatusChange([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vStates);
  }

  /// <summary>
  /// Event source as a pure dispinterface (InterfaceIsIDispatch). The connector fires events by DispId,
  /// so these ids must match what it raises, while names and order do not matter.
  /// </summary>
  [global::System.Runtime.InteropServices.Guid("64C80236-009D-4B0F-829B-FA5CC7184A60")]
  [global::System.Runtime.InteropServices.ComImport]
  [global::System.Runtime.InteropServices.InterfaceType(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
  [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
  public interface _ITConnectorEvents
  {
    /// <summary>
    /// PreserveSig keeps each sink method as a plain void call with no HRESULT translation; with an
    /// IDispatch-only interface the calls arrive through Invoke, matched by the DispId.
    /// </summary>
    [global::System.Runtime.InteropServices.PreserveSig]
    [global::System.Runtime.InteropServices.DispId(1)]
    void OnData([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Data);

    [global::System.Runtime.InteropServices.PreserveSig]
    [global::System.Runtime.InteropServices.DispId(2)]
    void OnClose();

    [global::System.Runtime.InteropServices.PreserveSig]
    [global::System.Runtime.InteropServices.DispId(3)]
    void OnError([global::System.Runtime.InteropServices.In] int hr);

    [global::System.Runtime.InteropServices.PreserveSig]
    [global::System.Runtime.InteropServices.DispId(4)]
    void OnStatusChange([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vStates);
  }

  /// <summary>
  /// The connector's coclass interface: new TConnector2() creates a TConnector2Class.
  /// </summary>
  [global::System.Runtime.InteropServices.ComImport]
  [global::System.Runtime.InteropServices.Guid("3891E81E-BA6A-4229-BE1F-C4C943DB801D")]
  [global::System.Runtime.InteropServices.CoClass(typeof(TConnector2Class))]
  public interface TConnector2 : ITConnector, _ITConnectorEvents_Event
  {
  }

  /// <summary>
  /// The connector's events as .NET events; _ITConnectorEvents_EventProvider connects them to the
  /// _ITConnectorEvents connection point.
  /// </summary>
  [global::System.Runtime.InteropServices.ComEventInterface(typeof(_ITConnectorEvents), typeof(_ITConnectorEvents_EventProvider))]
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public interface _ITConnectorEvents_Event
  {
    /// <summary>
    /// Adding a handler to any of these events goes through the event provider named in the
    /// ComEventInterface attribute, not through a field on this interface.
    /// </summary>
    event _ITConnectorEvents_OnDataEventHandler OnData;

    event _ITConnectorEvents_OnCloseEventHandler OnClose;

    event _ITConnectorEvents_OnErrorEventHandler OnError;

    event _ITConnectorEvents_OnStatusChangeEventHandler OnStatusChange;
  }

  /// <summary>
  /// ClassInterfaceType.None means no extra class interface is generated, so the members are reached only
  /// through the listed interfaces.
  /// </summary>
  [global::System.Runtime.InteropServices.Guid("126C289A-607B-4251-BF31-1555A5951948")]
  [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  [global::System.Runtime.InteropServices.ComSourceInterfaces("TCONNECTOR2Lib._ITConnectorEvents\0\0")]
  [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [global::System.Runtime.InteropServices.ComImport]
  public class TConnector2Class : ITConnector, TConnector2, _ITConnectorEvents_Event, IInternalConnector
  {
    /// <summary>
    /// Each extern InternalCall member has no body; the runtime routes the call to the COM object
    /// through the matching interface, so DispIds and signatures must match ITConnector exactly.
    /// </summary>
    [global::System.Runtime.InteropServices.DispId(-552)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void AboutBox();

    [global::System.Runtime.InteropServices.DispId(10)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Open();

    [global::System.Runtime.InteropServices.DispId(12)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string Read([global::System.Runtime.InteropServices.In] int nBytesToRead, [global::System.Runtime.InteropServices.In] int nTimeOut);

    [global::System.Runtime.InteropServices.DispId(13)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern int Write([global::System.Runtime.InteropServices.In] int nBytesToWrite, [global::System.Runtime.InteropServices.In] int nTimeOut, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrData);

    [global::System.Runtime.InteropServices.DispId(14)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Close();

    [global::System.Runtime.InteropServices.DispId(15)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void StartListen();

    [global::System.Runtime.InteropServices.DispId(16)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void StopListen();

    [global::System.Runtime.InteropServices.DispId(25)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void LicenseMe([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLicensee, [global::System.Runtime.InteropServices.In] e_LicenseKind eKind, [global::System.Runtime.InteropServices.In] int nLicenses, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrLicenseKey, [global::System.Runtime.InteropServices.In] e_LicenseProduct eProductID);

    [global::System.Runtime.InteropServices.DispId(27)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Licensing();

    [global::System.Runtime.InteropServices.DispId(29)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void PropertyDialog();

    [global::System.Runtime.InteropServices.DispId(30)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
    public virtual extern string TranslateErrorNo([global::System.Runtime.InteropServices.In] int hr);

    [global::System.Runtime.InteropServices.DispId(33)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetDebugLevel([global::System.Runtime.InteropServices.In] int nLevel);

    [global::System.Runtime.InteropServices.DispId(35)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
    public virtual extern object GetStates();

    [global::System.Runtime.InteropServices.DispId(39)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern etag_TC_State GetStateFromArray([global::System.Runtime.InteropServices.In] int nIndex, [global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vStates);

    [global::System.Runtime.InteropServices.DispId(40)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern int GetStateArraySize([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vStates);

    [global::System.Runtime.InteropServices.DispId(36)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetStates([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vStates);

    [global::System.Runtime.InteropServices.DispId(41)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void SetSingleState([global::System.Runtime.InteropServices.In] etag_TC_State eState);

    [global::System.Runtime.InteropServices.DispId(38)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern int GetNoOfBytesRead();

    [global::System.Runtime.InteropServices.DispId(44)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void ClearBuffer();

    [global::System.Runtime.InteropServices.DispId(45)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void UseCodePage([global::System.Runtime.InteropServices.In] uint nCodePage);

    [global::System.Runtime.InteropServices.DispId(46)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern int EmulateKeys([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrData, [global::System.Runtime.InteropServices.In] int bTransEsc, [global::System.Runtime.InteropServices.In] int nIntCharDelay);

    [global::System.Runtime.InteropServices.DispId(47)]
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void EscapeZeroBytes([global::System.Runtime.InteropServices.In] bool bEscape);

    /// <summary>
    /// The add and remove accessors are runtime calls too; they reach the event provider, which
    /// connects a sink to the connection point.
    /// </summary>
    [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _ITConnectorEvents_OnDataEventHandler OnData;

    [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _ITConnectorEvents_OnCloseEventHandler OnClose;

    [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _ITConnectorEvents_OnErrorEventHandler OnError;

    [method: global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern event _ITConnectorEvents_OnStatusChangeEventHandler OnStatusChange;

    /// <summary>
    /// DataReceived is public because no event on this class shares its name.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void DataReceived([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Data);

    /// <summary>
    /// OnClose, OnError and OnStatusChange must be implemented explicitly because the class already
    /// has public events with the same names, and explicit implementation keeps the two members
    /// apart.
    /// </summary>
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IInternalConnector.OnClose();

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IInternalConnector.OnError([global::System.Runtime.InteropServices.In] int hr);

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void IInternalConnector.OnStatusChange([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vStates);
  }

  /// <summary>
  /// Members without values count up from zero, so eNone is 0, eNULL 1, eFILE 2, eCOM 3, eLPT 4,
  /// eTCP 5; eBTH is set to 6, the value it would get anyway, and inserting a member before it
  /// would shift every later implicit value.
  /// </summary>
  public enum e_DeviceType
  {
    eNone,
    eNULL,
    eFILE,
    eCOM,
    eLPT,
    eTCP,
    eBTH = 6,
  }

  /// <summary>
  /// Numbering starts at 1, so eLicKindSingle is 1, eLicKindSite 2 and eLicKindDeveloper 3;
  /// default(e_LicenseKind) is 0, which matches no named member.
  /// </summary>
  public enum e_LicenseKind
  {
    eLicKindSingle = 1,
    eLicKindSite,
    eLicKindDeveloper,
  }

  public enum e_LicenseProduct
  {
    /// <summary>
    /// The only member, so any other product number would have to be cast from an int.
    /// </summary>
    eLicProdStd = 7,
  }

  /// <summary>
  /// Each delegate's parameters match the event method with the same name in _ITConnectorEvents, so
  /// the sink can pass its arguments straight through; ComVisible(false) keeps the delegates out of
  /// what COM sees.
  /// </summary>
  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _ITConnectorEvents_OnDataEventHandler([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Data);

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _ITConnectorEvents_OnCloseEventHandler();

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _ITConnectorEvents_OnErrorEventHandler([global::System.Runtime.InteropServices.In] int hr);

  [global::System.Runtime.InteropServices.ComVisible(false)]
  public delegate void _ITConnectorEvents_OnStatusChangeEventHandler([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vStates);

  /// <summary>
  /// Receives event calls from the connector and forwards them to managed delegates;
  /// ClassInterfaceType.None means COM sees only _ITConnectorEvents on it, and FHidden keeps it out
  /// of type browsers.
  /// </summary>
  [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class _ITConnectorEvents_SinkHelper : _ITConnectorEvents
  {
    /// <summary>
    /// One delegate per event; a null field means that event is dropped silently when it arrives.
    /// </summary>
    public _ITConnectorEvents_OnDataEventHandler m_OnDataDelegate;

    public _ITConnectorEvents_OnCloseEventHandler m_OnCloseDelegate;

    public _ITConnectorEvents_OnErrorEventHandler m_OnErrorDelegate;

    public _ITConnectorEvents_OnStatusChangeEventHandler m_OnStatusChangeDelegate;

    /// <summary>
    /// An int is the same 32-bit size as the DWORD cookie that IConnectionPoint.Advise returns; the
    /// constructor starts it at 0.
    /// </summary>
    public int m_dwCookie;

    public void OnData([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Data)
    {
      // Copying the field into a local first means the null check and the call use the same
      // delegate, even if another thread changes the field in between.
      _ITConnectorEvents_OnDataEventHandler onDataDelegate = m_OnDataDelegate;
      if (onDataDelegate != null)
      {
        onDataDelegate(Data);
      }
    }

    public void OnClose()
    {
      // Same local copy as in OnData, so a field cleared after the check cannot cause a null call.
      _ITConnectorEvents_OnCloseEventHandler onCloseDelegate = m_OnCloseDelegate;
      if (onCloseDelegate != null)
      {
        onCloseDelegate();
      }
    }

    public void OnError([global::System.Runtime.InteropServices.In] int hr)
    {
      // Passes hr on unchanged; TranslateErrorNo can turn it into text.
      _ITConnectorEvents_OnErrorEventHandler onErrorDelegate = m_OnErrorDelegate;
      if (onErrorDelegate != null)
      {
        onErrorDelegate(hr);
      }
    }

    public void OnStatusChange([global::System.Runtime.InteropServices.In] [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object vStates)
    {
      // vStates reaches the handler as the runtime's conversion of the VARIANT, ready to pass to
      // GetStateArraySize or GetStateFromArray.
      _ITConnectorEvents_OnStatusChangeEventHandler onStatusChangeDelegate = m_OnStatusChangeDelegate;
      if (onStatusChangeDelegate != null)
      {
        onStatusChangeDelegate(vStates);
      }
    }

    /// <summary>
    /// The constructor is internal, so only code in this assembly can create sinks; it starts with
    /// no delegates and a zero cookie, so an event that arrives before any delegate is set does
    /// nothing.
    /// </summary>
    internal _ITConnectorEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_OnDataDelegate = null;
      m_OnCloseDelegate = null;
      m_OnErrorDelegate = null;
      m_OnStatusChangeDelegate = null;
    }
  }
}
