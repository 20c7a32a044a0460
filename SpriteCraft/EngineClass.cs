/*
 * Declares the managed binding for a COM engine object: the Engine interface and the EngineClass
 * coclass it names, whose Guid is the class identifier the runtime uses when the object is
 * created. Every EngineClass member is an extern InternalCall stub with no managed body, so each
 * call is forwarded by the runtime to the COM object through IEngine, with arguments converted as
 * the MarshalAs and In/Out attributes direct. Its members take window positions, key values, layer
 * numbers, sound channels and resource or class names, and return sprite, tile map, particle, XML
 * node and enumerator interfaces. State such as sprites, layers and channels lives in the COM
 * object, so these calls share it rather than any managed field.
 */
namespace SpriteCraft
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The coclass interface of the engine: it shares IEngine's Guid, and CoClass lets
    /// new Engine() create an EngineClass.
    /// </summary>
    [ComImport]
    [Guid("3927EFF7-C1F6-42C9-A84E-15022FB87911")]
    [CoClass(typeof(EngineClass))]
    public interface Engine : IEngine
    {
    }

    /// <summary>
    /// The EngineClass type exposes the following members.
    /// </summary>
    [Guid("03C4B35B-0A4B-426C-A794-9718D13A842C")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class EngineClass : IEngine, Engine
    {
        /// <summary>
        /// Optional parameter: callers that omit flags pass tagScDevice.DevAuto. InitEx further
        /// down takes a tagVideoMode as well, while the vMode setter assigns one on its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020000)]
        public virtual extern void Init([In] tagScDevice flags = tagScDevice.DevAuto);

        /// <summary>
        /// Positions the window by a tagPosition enum value, whereas MoveWindowTo below takes
        /// explicit x and y ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020001)]
        public virtual extern void PlaceWindowAt([In] tagPosition pos);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020002)]
        public virtual extern void Display();

        /// <summary>
        /// Takes a millisecond count and returns an int whose meaning is decided by the COM object;
        /// DisplayExNoWait at the end of the class shares this exact signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020003)]
        public virtual extern int DisplayEx([In] int millis);

        /// <summary>
        /// Returns bool with no arguments; NextEventEx near the end adds one bool argument to this
        /// shape.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020004)]
        public virtual extern bool NextEvent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020005)]
        public virtual extern void SleepMillis([In] int millis);

        /// <summary>
        /// SuspendGameClock and ResumeGameClock take no arguments, so any clock state they change
        /// is held inside the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020006)]
        public virtual extern void SuspendGameClock();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020007)]
        public virtual extern void ResumeGameClock();

        /// <summary>
        /// FRestricted and FHidden keep this member out of object browsers and away from
        /// macro-language callers, though it stays callable from C# through this class; __s1
        /// through __s5 below carry the same flags.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020008)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void __s0(int __MIDL_0015, int __MIDL_0016);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020009)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void __s1(int __MIDL_0017, int __MIDL_0018, int __MIDL_0019);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000a)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void __s3(int __MIDL_0020);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000b)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void __s2(int __MIDL_0021, int __MIDL_0022);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000c)]
        public virtual extern void Purge();

        /// <summary>
        /// The string is marshaled as a BSTR, so the runtime builds a COM string for the call and
        /// releases it afterward; every string parameter in this class is marshaled the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000d)]
        public virtual extern void Log([In][MarshalAs(UnmanagedType.BStr)] string text);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000e)]
        public virtual extern void MoveWindowTo([In] int x, [In] int y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002000f)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void __s4(int __MIDL_0023, int __MIDL_0024);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020010)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        public virtual extern void __s5(int __MIDL_0025, int __MIDL_0026);

        /// <summary>
        /// EvtIsQuit through EvtIsMouse, and EvtIsLClick, EvtIsRClick and EvtIsKeyChar, take no
        /// arguments and return bool, so any event they test is state held by the COM object rather
        /// than a value passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020011)]
        public virtual extern bool EvtIsQuit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020012)]
        public virtual extern bool EvtIsESC();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020013)]
        public virtual extern bool EvtIsKeyUp();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020014)]
        public virtual extern bool EvtIsKeyDown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020015)]
        public virtual extern bool EvtIsMouseMove();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020016)]
        public virtual extern bool EvtIsMouseLeave();

        /// <summary>
        /// Returns a tagEventType value as one result instead of the separate bool tests; EvtKey
        /// and EvtKeyEx likewise report a key either as the tagKeyVal enum or as a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020017)]
        public virtual extern tagEventType EvtEvent();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020018)]
        public virtual extern tagKeyVal EvtKey();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020019)]
        public virtual extern int EvtKeyEx();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001A)]
        public virtual extern bool EvtIsLClick();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001B)]
        public virtual extern bool EvtIsRClick();

        /// <summary>
        /// IsKeyPressed, IsKeyPressedNow and IsKeyReleasedNow each take a tagKeyVal argument,
        /// unlike the Evt queries, so the caller names the key to test.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001C)]
        public virtual extern bool IsKeyPressed([In] tagKeyVal key);

        /// <summary>
        /// Both arguments are tagKeyVal values matched by position to the IEngine declaration, so
        /// key must come first and stkey second.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001D)]
        public virtual extern void MapKey([In] tagKeyVal key, [In] tagKeyVal stkey);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001E)]
        public virtual extern int RefreshInput();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002001F)]
        public virtual extern bool EvtIsMouseUp();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020020)]
        public virtual extern bool EvtIsMouseDown();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020021)]
        public virtual extern bool EvtIsMouse();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020022)]
        public virtual extern bool IsKeyPressedNow([In] tagKeyVal key);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020023)]
        public virtual extern bool IsKeyReleasedNow([In] tagKeyVal key);

        /// <summary>
        /// Read-only: only a getter is declared, so assigning millis does not compile; scrWidth,
        /// scrHeight and background are read-only in the same way. The accessor shares the
        /// property's DispId, as every accessor pair here does.
        /// </summary>
        [DispId(1)]
        public virtual extern int millis
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(1)]
            get;
        }

        [DispId(2)]
        public virtual extern int scrWidth
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(2)]
            get;
        }

        [DispId(3)]
        public virtual extern int scrHeight
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(3)]
            get;
        }

        /// <summary>
        /// The getter's result is marshaled as an interface pointer and surfaced as an IRGBFilter;
        /// with no setter, callers cannot assign a different filter through this property.
        /// </summary>
        [DispId(4)]
        public virtual extern IRGBFilter background
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(4)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// The only property in the class with both a getter and a setter; the two accessors share
        /// DispId 5.
        /// </summary>
        [DispId(5)]
        public virtual extern bool fullscreen
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(5)]
            [param: In]
            set;
        }

        /// <summary>
        /// Write-only: only a setter exists, so reading title does not compile; SST, vMode and
        /// vSync are write-only in the same way.
        /// </summary>
        [DispId(6)]
        public virtual extern string title
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(6)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(7)]
        public virtual extern string SST
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(7)]
            [param: In]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }

        [DispId(8)]
        public virtual extern tagVideoMode vMode
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(8)]
            [param: In]
            set;
        }

        [DispId(9)]
        public virtual extern bool vSync
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(9)]
            [param: In]
            set;
        }

        /// <summary>
        /// name and klass have no defaults; a call passing only those two uses layer 0 at position
        /// 0, 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020051)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISprite NewSprite([In][MarshalAs(UnmanagedType.BStr)] string name, [In][MarshalAs(UnmanagedType.BStr)] string klass, [In] int layer = 0, [In] int x = 0, [In] int y = 0);

        /// <summary>
        /// Like NewSprite without name, x and y: only klass and an optional layer defaulting to 0.
        /// NewTileMap_ and NewParticles_ drop the name argument in the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020052)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISprite NewSprite_([In][MarshalAs(UnmanagedType.BStr)] string klass, [In] int layer = 0);

        /// <summary>
        /// Takes a near and a far layer as two ints and returns only an ISprite pointer, with no
        /// separate success flag, unlike FindSpriteAtMouseEx.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020053)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISprite FindSpriteAtMouse([In] int nearLayer, [In] int farLayer);

        /// <summary>
        /// pI is marshaled as IDispatch, so an object passed in must be exposable to COM through
        /// that interface; the test itself is made by the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020054)]
        public virtual extern bool IsSprite([In][MarshalAs(UnmanagedType.IDispatch)] object pI);

        /// <summary>
        /// Takes no layer range, whereas EnumerateSpritesEx limits by near and far layer; both
        /// return an ISpritesEnumerator interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020055)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpritesEnumerator EnumerateSprites();

        /// <summary>
        /// Reports through two channels, the bool return and the out sprite; the Out attribute with
        /// the out modifier makes the sprite a one-way copy from the COM object back to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020056)]
        public virtual extern bool FindSpriteAtMouseEx([In] int nearLayer, [In] int farLayer, [Out][MarshalAs(UnmanagedType.Interface)] out ISprite pI);

        /// <summary>
        /// Looks up by the same kind of name string that NewSprite and NewDummy accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020057)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISprite FindSprite([In][MarshalAs(UnmanagedType.BStr)] string name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020058)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpritesEnumerator EnumerateSpritesEx([In] int nearLayer, [In] int farLayer);

        /// <summary>
        /// None of these parameters has a default, so name, columns, rows, tileSize and layer must
        /// all be given.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020059)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITileMap NewTileMap([In][MarshalAs(UnmanagedType.BStr)] string name, [In] int columns, [In] int rows, [In] int tileSize, [In] int layer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002005A)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITileMap NewTileMap_([In] int columns, [In] int rows, [In] int tileSize, [In] int layer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002005B)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITileMap FindTileMap([In][MarshalAs(UnmanagedType.BStr)] string name);

        /// <summary>
        /// The name, a pattern string and a layer are all required; only the name and pattern are
        /// marshaled as strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002005C)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ITileMap NewPredefinedTileMap([In][MarshalAs(UnmanagedType.BStr)] string name, [In][MarshalAs(UnmanagedType.BStr)] string pattern, [In] int layer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002005D)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IParticles NewParticles([In][MarshalAs(UnmanagedType.BStr)] string name, [In][MarshalAs(UnmanagedType.BStr)] string klass, [In] int layer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002005E)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IParticles NewParticles_([In][MarshalAs(UnmanagedType.BStr)] string klass, [In] int layer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002005F)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IParticles FindParticles([In][MarshalAs(UnmanagedType.BStr)] string name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020060)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISprite NewDummy([In][MarshalAs(UnmanagedType.BStr)] string name);

        /// <summary>
        /// Only sound is required; omitted arguments pass channel 0, a null listener and cookie 0.
        /// The listener is marshaled as an interface pointer, so a managed IOnStopSound
        /// implementation can be passed to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020061)]
        public virtual extern void PlaySound([In][MarshalAs(UnmanagedType.BStr)] string sound, [In] int channel = 0, [In][MarshalAs(UnmanagedType.Interface)] IOnStopSound listener = null, [In] int cookie = 0);

        /// <summary>
        /// Takes the same channel number PlaySound accepts; channelVolume, channelPan and
        /// channelMute below are indexed by a channel int too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020062)]
        public virtual extern void StopSound([In] int channel);

        /// <summary>
        /// Preload and Unload take the same resource-name string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020063)]
        public virtual extern void Preload([In][MarshalAs(UnmanagedType.BStr)] string rscname);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020064)]
        public virtual extern void Unload([In][MarshalAs(UnmanagedType.BStr)] string rscname);

        /// <summary>
        /// NewSpritesList and NewRandomizer take no arguments; each returns its result as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020065)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpritesList NewSpritesList();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020066)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IRandomizer NewRandomizer();

        /// <summary>
        /// AllowCollide and DisallowCollide take the same two int group numbers in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020067)]
        public virtual extern void AllowCollide([In] int group1, [In] int group2);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020068)]
        public virtual extern void DisallowCollide([In] int group1, [In] int group2);

        /// <summary>
        /// Like PlaySound's listener, a managed IOnCollide implementation can be passed here as an
        /// interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020069)]
        public virtual extern void SetCollideMgr([In][MarshalAs(UnmanagedType.Interface)] IOnCollide mgr);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002006A)]
        public virtual extern void DumpObjectsList();

        /// <summary>
        /// get_layerY and set_layerY form an indexed property written as a method pair: SpecialName
        /// and the shared DispId 32 bind them to one property, because C# cannot declare a named
        /// property that takes an index. They are called as methods with the layer number no as the
        /// index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        [SpecialName]
        public virtual extern float get_layerY(int no);

        /// <summary>
        /// The index comes first and the new value last in pVal, the order every set_ method in
        /// this class keeps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(32)]
        [SpecialName]
        public virtual extern void set_layerY(int no, [In] float pVal);

        /// <summary>
        /// layerVisibility follows the same get_ and set_ pattern under DispId 33, with a bool
        /// value per layer number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        [SpecialName]
        public virtual extern bool get_layerVisibility(int no);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(33)]
        [SpecialName]
        public virtual extern void set_layerVisibility(int no, [In] bool pVal);

        /// <summary>
        /// The channel properties follow the same pattern under DispIds 34 to 36: volume and pan as
        /// int, mute as bool, each indexed by the channel number.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        [SpecialName]
        public virtual extern int get_channelVolume(int channel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(34)]
        [SpecialName]
        public virtual extern void set_channelVolume(int channel, [In] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        [SpecialName]
        public virtual extern int get_channelPan(int channel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(35)]
        [SpecialName]
        public virtual extern void set_channelPan(int channel, [In] int pVal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        [SpecialName]
        public virtual extern bool get_channelMute(int channel);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(36)]
        [SpecialName]
        public virtual extern void set_channelMute(int channel, [In] bool pVal);

        /// <summary>
        /// Marked FHidden only, not FRestricted, so it is hidden from browsers but not barred from
        /// macro languages as the __s members are.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020079)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Update();

        /// <summary>
        /// IncLayerX and IncLayerY take a layer number and a float, the same types the layerY
        /// property uses.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002007C)]
        public virtual extern void IncLayerX([In] int no, [In] float val);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002007D)]
        public virtual extern void IncLayerY([In] int no, [In] float val);

        /// <summary>
        /// Takes near and far layer bounds in the same order as FindSpriteAtMouse and
        /// EnumerateSpritesEx; ResetMouseNotifierRange takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020086)]
        public virtual extern void SetMouseNotifierRange([In] int nearLayer, [In] int farLayer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020087)]
        public virtual extern void ResetMouseNotifierRange();

        /// <summary>
        /// The sprite goes in as an ISprite interface pointer, such as one returned by NewSprite or
        /// FindSprite.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020088)]
        public virtual extern void GrabMouse([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite);

        /// <summary>
        /// flags defaults to tagParsFlags.ParsDefault here and in ParseDEF; both return an
        /// IXMLNode, the type NewXML and SstFindKlass also return and SstDefKlass accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020089)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLNode ParseXML([In][MarshalAs(UnmanagedType.BStr)] string source, [In] tagParsFlags flags = tagParsFlags.ParsDefault);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002008A)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLNode ParseDEF([In][MarshalAs(UnmanagedType.BStr)] string source, [In] tagParsFlags flags = tagParsFlags.ParsDefault);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002008B)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLNode NewXML([In][MarshalAs(UnmanagedType.BStr)] string tag);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002008C)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IParticlesEnumerator EnumerateParticles();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002008D)]
        public virtual extern void SstDefKlass([In][MarshalAs(UnmanagedType.BStr)] string klass, [In][MarshalAs(UnmanagedType.Interface)] IXMLNode info);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002008E)]
        public virtual extern void SstUndefKlass([In][MarshalAs(UnmanagedType.BStr)] string klass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002008F)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IXMLNode SstFindKlass([In][MarshalAs(UnmanagedType.BStr)] string klass);

        /// <summary>
        /// Unlike Init, neither argument has a default, so both the device flags and the video mode
        /// must be supplied.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020092)]
        public virtual extern void InitEx([In] tagScDevice flags, [In] tagVideoMode vMode);

        /// <summary>
        /// The window handle is taken as an int parameter named HWND and passed by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020093)]
        public virtual extern void AttachTo([In] int HWND);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020097)]
        public virtual extern bool EvtIsKeyChar();

        /// <summary>
        /// Returns a 16-bit short rather than the tagKeyVal or int that EvtKey and EvtKeyEx use.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020098)]
        public virtual extern short EvtKeyChar();

        /// <summary>
        /// The format and all three sizes are plain ints with no defaults; the result is an
        /// ISpriteSurf interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60020099)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpriteSurf NewSurface([In] int surfmt, [In] int width, [In] int height, [In] int frcount);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002009A)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ISpriteDrawable NewDrawable();

        /// <summary>
        /// Same bool return as NextEvent, with one bool argument added.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002009B)]
        public virtual extern bool NextEventEx([In] bool processMsgQue);

        /// <summary>
        /// Same signature as DisplayEx: an int millisecond count in and an int result out.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x6002009C)]
        public virtual extern int DisplayExNoWait([In] int millis);
    }
}
