/*
 * Declares the managed view of a native COM engine object, so .NET code can call it early-bound
 * through the vtable or late-bound through IDispatch using the DispIds. The single interface
 * covers window setup, display and event polling, keyboard and mouse queries, and factory and
 * lookup methods for sprites, tile maps, particles, surfaces and XML nodes. It also covers sound
 * channels and collision groups. No code runs here: the runtime builds the call stubs from the
 * declaration order and marshaling attributes, so member order and signatures must mirror the
 * native layout exactly. Several factories return further interop interfaces, and listener and
 * manager interfaces are passed in from managed code.
 */
using System.Runtime.InteropServices;

namespace SpriteCraft
{
    /// <summary>
    /// ComImport means the runtime never supplies a body; it wraps an existing COM object and sends
    /// each member to the vtable slot given by its position. With no InterfaceType attribute the
    /// interface is treated as dual, so Init lands in slot 7 after the three IUnknown and four
    /// IDispatch slots, PlaceWindowAt in slot 8, and so on. Inserting, removing or reordering any
    /// member shifts every later slot and calls the wrong native function. The Guid must match the
    /// native interface ID or casting the object to this interface fails.
    /// </summary>
    [ComImport()]
    [Guid("3927EFF7-C1F6-42C9-A84E-15022FB87911")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IEngine
    {
        /// <summary>
        /// The DevAuto default is compiled into each caller, so changing it here only affects
        /// recompiled callers. Because ComImport methods keep PreserveSig off, a failing HRESULT
        /// from this or any other member surfaces as an exception rather than a return code.
        /// </summary>
        [DispId(1610743808)]
        void Init([In] tagScDevice flags = tagScDevice.DevAuto);
        [DispId(1610743809)]
        void PlaceWindowAt([In] tagPosition pos);
        [DispId(1610743810)]
        void Display();
        [DispId(1610743811)]
        int DisplayEx([In] int millis);
        /// <summary>
        /// Like every bool in this interface, the result crosses as a COM VARIANT_BOOL by default
        /// and the marshaler converts it to a managed bool.
        /// </summary>
        [DispId(1610743812)]
        bool NextEvent();
        [DispId(1610743813)]
        void SleepMillis([In] int millis);
        [DispId(1610743814)]
        void SuspendGameClock();
        [DispId(1610743815)]
        void ResumeGameClock();
        /// <summary>
        /// Hidden and restricted placeholder slots. They are kept only so the vtable offsets of the
        /// following methods stay aligned with the native interface.
        /// </summary>
        [DispId(1610743816)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        void __s0(int __MIDL_0015, int __MIDL_0016);
        [DispId(1610743817)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        void __s1(int __MIDL_0017, int __MIDL_0018, int __MIDL_0019);
        /// <summary>
        /// __s3 sits before __s2, so the names do not follow slot order; keep each where it stands
        /// rather than sorting them.
        /// </summary>
        [DispId(1610743818)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        void __s3(int __MIDL_0020);
        [DispId(1610743819)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        void __s2(int __MIDL_0021, int __MIDL_0022);
        [DispId(1610743820)]
        void Purge();
        /// <summary>
        /// BStr marshaling copies the managed string into a BSTR for the duration of the call; a
        /// null string goes over as a null BSTR.
        /// </summary>
        [DispId(1610743821)]
        void Log([In][MarshalAs(UnmanagedType.BStr)] string text);
        [DispId(1610743822)]
        void MoveWindowTo([In] int x, [In] int y);
        [DispId(1610743823)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        void __s4(int __MIDL_0023, int __MIDL_0024);
        [DispId(1610743824)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        void __s5(int __MIDL_0025, int __MIDL_0026);
        [DispId(1610743825)]
        bool EvtIsQuit();
        [DispId(1610743826)]
        bool EvtIsESC();
        [DispId(1610743827)]
        bool EvtIsKeyUp();
        [DispId(1610743828)]
        bool EvtIsKeyDown();
        [DispId(1610743829)]
        bool EvtIsMouseMove();
        [DispId(1610743830)]
        bool EvtIsMouseLeave();
        /// <summary>
        /// Enums marshal as their underlying integer, so a native value with no named tagEventType
        /// member still arrives, just as an unnamed number.
        /// </summary>
        [DispId(1610743831)]
        tagEventType EvtEvent();
        [DispId(1610743832)]
        tagKeyVal EvtKey();
        /// <summary>
        /// Returns a plain int, whereas EvtKey returns the same kind of result typed as tagKeyVal.
        /// </summary>
        [DispId(1610743833)]
        int EvtKeyEx();
        [DispId(1610743834)]
        bool EvtIsLClick();
        [DispId(1610743835)]
        bool EvtIsRClick();
        [DispId(1610743836)]
        bool IsKeyPressed([In] tagKeyVal key);
        [DispId(1610743837)]
        void MapKey([In] tagKeyVal key, [In] tagKeyVal stkey);
        [DispId(1610743838)]
        int RefreshInput();
        [DispId(1610743839)]
        bool EvtIsMouseUp();
        [DispId(1610743840)]
        bool EvtIsMouseDown();
        [DispId(1610743841)]
        bool EvtIsMouse();
        [DispId(1610743842)]
        bool IsKeyPressedNow([In] tagKeyVal key);
        [DispId(1610743843)]
        bool IsKeyReleasedNow([In] tagKeyVal key);
        /// <summary>
        /// The engine's properties sit here in the native vtable, between the input methods and
        /// NewSprite; millis counts from Init, and vMode carries a size index in VMODE_BITS.
        /// </summary>
        [DispId(1)]
        int millis
        {
            [DispId(1)]
            get;
        }
        [DispId(2)]
        int scrWidth
        {
            [DispId(2)]
            get;
        }
        [DispId(3)]
        int scrHeight
        {
            [DispId(3)]
            get;
        }
        [DispId(4)]
        IRGBFilter background
        {
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
        /// <summary>
        /// Read-write, so it takes two consecutive slots with the getter first; the setter-only
        /// properties below take one slot each.
        /// </summary>
        [DispId(5)]
        bool fullscreen
        {
            [DispId(5)]
            get;
            [DispId(5)]
            [param: In]
            set;
        }
        /// <summary>
        /// Write-only: there is no getter slot, so reading title from managed code does not
        /// compile.
        /// </summary>
        [DispId(6)]
        string title
        {
            [DispId(6)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(7)]
        string SST
        {
            [DispId(7)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        [DispId(8)]
        tagVideoMode vMode
        {
            [DispId(8)]
            [param: In]
            set;
        }
        [DispId(9)]
        bool vSync
        {
            [DispId(9)]
            [param: In]
            set;
        }
        /// <summary>
        /// The defaults of 0 are inlined at call sites; NewSprite_ below takes only klass and
        /// layer, with no name or position.
        /// </summary>
        [DispId(1610743889)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISprite NewSprite(
            [In][MarshalAs(UnmanagedType.BStr)] string name,
            [In][MarshalAs(UnmanagedType.BStr)] string klass,
            [In] int layer = 0,
            [In] int x = 0,
            [In] int y = 0);
        [DispId(1610743890)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISprite NewSprite_([In][MarshalAs(UnmanagedType.BStr)] string klass, [In] int layer = 0);
        [DispId(1610743891)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISprite FindSpriteAtMouse([In] int nearLayer, [In] int farLayer);
        /// <summary>
        /// The argument crosses as an IDispatch pointer rather than a typed sprite interface, so
        /// callers pass it as a plain object.
        /// </summary>
        [DispId(1610743892)]
        bool IsSprite([In][MarshalAs(UnmanagedType.IDispatch)] object pI);
        [DispId(1610743893)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpritesEnumerator EnumerateSprites();
        /// <summary>
        /// Same layer range as FindSpriteAtMouse, but the sprite comes back through the out
        /// parameter alongside a bool result instead of as the return value.
        /// </summary>
        [DispId(1610743894)]
        bool FindSpriteAtMouseEx(
            [In] int nearLayer,
            [In] int farLayer,
            [MarshalAs(UnmanagedType.Interface)] out ISprite pI);
        [DispId(1610743895)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISprite FindSprite([In][MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(1610743896)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpritesEnumerator EnumerateSpritesEx([In] int nearLayer, [In] int farLayer);
        [DispId(1610743897)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITileMap NewTileMap(
            [In][MarshalAs(UnmanagedType.BStr)] string name,
            [In] int columns,
            [In] int rows,
            [In] int tileSize,
            [In] int layer);
        /// <summary>
        /// Same grid arguments as NewTileMap without the name.
        /// </summary>
        [DispId(1610743898)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITileMap NewTileMap_([In] int columns, [In] int rows, [In] int tileSize, [In] int layer);
        [DispId(1610743899)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITileMap FindTileMap([In][MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(1610743900)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITileMap NewPredefinedTileMap(
            [In][MarshalAs(UnmanagedType.BStr)] string name,
            [In][MarshalAs(UnmanagedType.BStr)] string pattern,
            [In] int layer);
        [DispId(1610743901)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IParticles NewParticles(
            [In][MarshalAs(UnmanagedType.BStr)] string name,
            [In][MarshalAs(UnmanagedType.BStr)] string klass,
            [In] int layer);
        [DispId(1610743902)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IParticles NewParticles_([In][MarshalAs(UnmanagedType.BStr)] string klass, [In] int layer);
        [DispId(1610743903)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IParticles FindParticles([In][MarshalAs(UnmanagedType.BStr)] string name);
        [DispId(1610743904)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISprite NewDummy([In][MarshalAs(UnmanagedType.BStr)] string name);
        /// <summary>
        /// The listener defaults to null, which marshals as a null interface pointer; the cookie is
        /// a separate int passed with it.
        /// </summary>
        [DispId(1610743905)]
        void PlaySound(
            [In][MarshalAs(UnmanagedType.BStr)] string sound,
            [In] int channel = 0,
            [In][MarshalAs(UnmanagedType.Interface)] IOnStopSound listener = null,
            [In] int cookie = 0);
        [DispId(1610743906)]
        void StopSound([In] int channel);
        [DispId(1610743907)]
        void Preload([In][MarshalAs(UnmanagedType.BStr)] string rscname);
        [DispId(1610743908)]
        void Unload([In][MarshalAs(UnmanagedType.BStr)] string rscname);
        [DispId(1610743909)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpritesList NewSpritesList();
        [DispId(1610743910)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IRandomizer NewRandomizer();
        /// <summary>
        /// DisallowCollide takes the same pair of group numbers, and SetCollideMgr passes in the
        /// IOnCollide interface.
        /// </summary>
        [DispId(1610743911)]
        void AllowCollide([In] int group1, [In] int group2);
        [DispId(1610743912)]
        void DisallowCollide([In] int group1, [In] int group2);
        [DispId(1610743913)]
        void SetCollideMgr([In][MarshalAs(UnmanagedType.Interface)] IOnCollide mgr);
        [DispId(1610743914)]
        void DumpObjectsList();
        /// <summary>
        /// C# cannot declare indexed properties by name, so each one appears as a get_/set_ method
        /// pair sharing one DispId, with the getter declared first to match slot order. For
        /// example, layer 2 is read with get_layerY(2) and written with set_layerY(2, value).
        /// </summary>
        [DispId(32)]
        float get_layerY(int no);
        [DispId(32)]
        void set_layerY(int no, [In] float pVal);
        [DispId(33)]
        bool get_layerVisibility(int no);
        [DispId(33)]
        void set_layerVisibility(int no, [In] bool pVal);
        /// <summary>
        /// The same get_/set_ pattern, indexed by a sound channel number of the kind PlaySound and
        /// StopSound take.
        /// </summary>
        [DispId(34)]
        int get_channelVolume(int channel);
        [DispId(34)]
        void set_channelVolume(int channel, [In] int pVal);
        [DispId(35)]
        int get_channelPan(int channel);
        [DispId(35)]
        void set_channelPan(int channel, [In] int pVal);
        [DispId(36)]
        bool get_channelMute(int channel);
        [DispId(36)]
        void set_channelMute(int channel, [In] bool pVal);
        /// <summary>
        /// Flagged hidden in the type library but still a live slot that must stay in place.
        /// </summary>
        [DispId(1610743929)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Update();
        [DispId(1610743932)]
        void IncLayerX([In] int no, [In] float val);
        [DispId(1610743933)]
        void IncLayerY([In] int no, [In] float val);
        [DispId(1610743942)]
        void SetMouseNotifierRange([In] int nearLayer, [In] int farLayer);
        [DispId(1610743943)]
        void ResetMouseNotifierRange();
        [DispId(1610743944)]
        void GrabMouse([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite);
        /// <summary>
        /// ParseXML and ParseDEF share one signature and the ParsDefault flags default. Both return
        /// IXMLNode, the type that SstDefKlass accepts and SstFindKlass returns.
        /// </summary>
        [DispId(1610743945)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLNode ParseXML(
            [In][MarshalAs(UnmanagedType.BStr)] string source,
            [In] tagParsFlags flags = tagParsFlags.ParsDefault);
        [DispId(1610743946)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLNode ParseDEF(
            [In][MarshalAs(UnmanagedType.BStr)] string source,
            [In] tagParsFlags flags = tagParsFlags.ParsDefault);
        [DispId(1610743947)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLNode NewXML([In][MarshalAs(UnmanagedType.BStr)] string tag);
        [DispId(1610743948)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IParticlesEnumerator EnumerateParticles();
        /// <summary>
        /// SstUndefKlass and SstFindKlass take the same klass string.
        /// </summary>
        [DispId(1610743949)]
        void SstDefKlass(
            [In][MarshalAs(UnmanagedType.BStr)] string klass,
            [In][MarshalAs(UnmanagedType.Interface)] IXMLNode info);
        [DispId(1610743950)]
        void SstUndefKlass([In][MarshalAs(UnmanagedType.BStr)] string klass);

        [DispId(1610743951)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXMLNode SstFindKlass([In][MarshalAs(UnmanagedType.BStr)] string klass);
        /// <summary>
        /// Takes the device flags and a video mode in one call with no defaults, unlike Init, whose
        /// flags default to DevAuto.
        /// </summary>
        [DispId(1610743954)]
        void InitEx([In] tagScDevice flags, [In] tagVideoMode vMode);
        /// <summary>
        /// The window handle is a 32-bit int here, so a caller holding an IntPtr must convert it
        /// before the call.
        /// </summary>
        [DispId(1610743955)]
        void AttachTo([In] int HWND);
        [DispId(1610743959)]
        bool EvtIsKeyChar();
        /// <summary>
        /// Returns a 16-bit short, the same width as a C# char, so a cast to char reinterprets the
        /// same bits.
        /// </summary>
        [DispId(1610743960)]
        short EvtKeyChar();
        /// <summary>
        /// The surface format is a raw int rather than an enum, so the marshaler passes any value
        /// through without checking it.
        /// </summary>
        [DispId(1610743961)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpriteSurf NewSurface([In] int surfmt, [In] int width, [In] int height, [In] int frcount);
        [DispId(1610743962)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISpriteDrawable NewDrawable();
        /// <summary>
        /// Returns the same bool result as NextEvent, with an extra flag passed through to the
        /// native side.
        /// </summary>
        [DispId(1610743963)]
        bool NextEventEx([In] bool processMsgQue);
        /// <summary>
        /// Shares DisplayEx's signature. Being last, it occupies the final slot, so anything added
        /// to the native interface must be declared after it here too.
        /// </summary>
        [DispId(1610743964)]
        int DisplayExNoWait([In] int millis);
    }
}
