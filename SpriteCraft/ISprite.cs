/*
 * Exposes a native sprite's COM interface to .NET code. Each member is marked InternalCall and has
 * no body, so the runtime forwards every call through the object's runtime callable wrapper to the
 * native implementation. The interface is dual: early-bound callers go through vtable slots laid
 * out in declaration order, while scripting callers go through IDispatch using the DispId on each
 * member. Strings cross as BSTRs and sprite, filter and hierarchy objects cross as interface
 * pointers that come back wrapped by the runtime.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SpriteCraft
{
    /// <summary>
    /// The Guid is the interface ID the runtime requests through QueryInterface when a COM object
    /// is cast to ISprite; if the object does not answer to it, the cast throws
    /// InvalidCastException. With ComImport, the declaration order of members and of the accessors
    /// inside each property fixes the vtable slots. Reordering or inserting members would shift
    /// every later call to the wrong native function.
    /// </summary>
    [ComImport()]
    [Guid("2971DCF0-3C8D-43DB-BC48-BD805C8B576D")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [ComConversionLoss()]
    public interface ISprite
    {
        /// <summary>
        /// Dispose is an ordinary COM method here, because ISprite does not extend IDisposable. A
        /// using block will not call it, so it must be invoked by name, and calling it does not
        /// release the runtime callable wrapper itself.
        /// </summary>
        [DispId(1610743808)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Dispose();

        /// <summary>
        /// Equal receives the other sprite as an IDispatch pointer, while Hit, Distance and
        /// AngleWith receive it as ISprite, so the same argument is marshalled as a different
        /// interface depending on the method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743809)]
        bool Equal([In][MarshalAs(UnmanagedType.IDispatch)] object sprite);

        /// <summary>
        /// The bool results of these methods cross the boundary as a COM VARIANT_BOOL by default
        /// and are converted back to a managed bool by the marshaller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743810)]
        bool Contains([In] float x, [In] float y);

        /// <summary>
        /// The hidden flag keeps this method from type-library browsers, yet it stays callable
        /// through the vtable and by DispId.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743811)]
        void MoveTo([In] float x, [In] float y);

        /// <summary>
        /// DispId 0 makes the indexer the default member, so a scripting caller can write sprite(n)
        /// as well as sprite.item(n). IndexerName gives it the metadata name item instead of the
        /// default Item, and both accessors share DispId 0 so get and put map to one dispatch
        /// member.
        /// </summary>
        [IndexerName("item")]
        [DispId(0)]
        int this[int no]
        {
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(0)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        /// <summary>
        /// name and klass are read-only. The marshaller copies each returned BSTR into a managed
        /// string and frees it, unlike the raw-pointer getters further down.
        /// </summary>
        [DispId(1)]
        string name
        {
            [DispId(1)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(2)]
        string klass
        {
            [DispId(2)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(3)]
        int layer
        {
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(3)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(4)]
        float x
        {
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(4)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(5)]
        float y
        {
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(5)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(6)]
        float degree
        {
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(6)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(7)]
        int frno
        {
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(7)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(8)]
        bool visible
        {
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [DispId(8)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        [DispId(9)]
        float height
        {
            [DispId(9)]
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        [DispId(10)]
        float width { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(10)] get; }

        /// <summary>
        /// Accessor order varies from property to property; here, for example, set comes before
        /// get. That order is part of the vtable layout and must be kept exactly as written.
        /// </summary>
        [DispId(11)]
        float transparency { [DispId(11)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(11)] get; }

        [DispId(12)]
        float luminance { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(12)] get; [param: In] [DispId(12)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(13)]
        bool mouseOver { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(13)] get; }

        [DispId(14)]
        float xScale { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(14)] get; [param: In] [DispId(14)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(15)]
        float yScale { [param: In] [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(15)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// xyScale is write-only, as is hotspot below. C# code can assign it, but any attempt to
        /// read it is a compile error.
        /// </summary>
        [DispId(16)]
        float xyScale { [param: In] [DispId(16)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The four spr edges share the hidden flag and are read-only.
        /// </summary>
        [DispId(17)]
        float sprLeft { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [DispId(17)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(18)]
        float sprTop { [MethodImpl(MethodImplOptions.InternalCall)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [DispId(18)] get; }

        [DispId(19)]
        float sprRight { [TypeLibFunc(TypeLibFuncFlags.FHidden)] [DispId(19)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(20)]
        float sprBottom { [DispId(20)] [TypeLibFunc(TypeLibFuncFlags.FHidden)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(21)]
        float xSize { [DispId(21)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(21)] set; }

        [DispId(22)]
        float ySize { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(22)] set; [DispId(22)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(23)]
        float xHotspot { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(23)] get; [DispId(23)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(24)]
        float yHotspot { [DispId(24)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(24)] get; }

        [DispId(25)]
        tagHotspot hotspot { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(25)] set; }

        /// <summary>
        /// cfilt carries DispId 125 even though it sits between DispIds 25 and 26. The DispId only
        /// affects late-bound calls, while its position in the declaration fixes its vtable slot,
        /// so it must stay where it is.
        /// </summary>
        [DispId(125)]
        IRGBFilter cfilt { [return: MarshalAs(UnmanagedType.Interface)] [DispId(125)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(26)]
        bool xFlip { [DispId(26)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(26)] get; }

        [DispId(27)]
        bool yFlip { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(27)] get; [DispId(27)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        /// <summary>
        /// The text setter marshals the managed string into a newly allocated BSTR for the duration
        /// of the call, and a null string crosses as a null BSTR.
        /// </summary>
        [DispId(28)]
        string text { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] [DispId(28)] get; [DispId(28)] [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// parent is passed as an ISprite interface pointer in both directions, so only objects
        /// that expose this interface can be assigned to it.
        /// </summary>
        [DispId(29)]
        ISprite parent { [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(29)] [param: MarshalAs(UnmanagedType.Interface)] set; [return: MarshalAs(UnmanagedType.Interface)] [DispId(29)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(30)]
        IHierarchy hierarchy { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(30)] get; }

        [DispId(31)]
        float angle { [DispId(31)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; [MethodImpl(MethodImplOptions.InternalCall)] [DispId(31)] get; }

        [DispId(32)]
        IWeakSprite weakref { [DispId(32)] [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// subimpl crosses as a bare IUnknown pointer and comes back typed as object. The caller
        /// must cast it to the interface it needs, which triggers a QueryInterface; DispatchSubImpl
        /// takes the same kind of value as IDispatch instead.
        /// </summary>
        [DispId(33)]
        object subimpl { [return: MarshalAs(UnmanagedType.IUnknown)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(33)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [DispId(33)] [param: MarshalAs(UnmanagedType.IUnknown)] set; }

        [DispId(34)]
        float scrX { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(34)] get; }

        [DispId(35)]
        float scrY { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(35)] get; }

        [DispId(36)]
        float scrAngle { [DispId(36)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(37)]
        int collide { [DispId(37)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(37)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(38)]
        bool alive { [DispId(38)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(39)]
        float random { [DispId(39)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(40)]
        int frcount { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(40)] get; }

        [DispId(41)]
        int cookie { [param: In] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(41)] set; [DispId(41)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(42)]
        int sublayer { [DispId(42)] [MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(42)] [param: In] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [DispId(43)]
        bool outOfScreen { [DispId(43)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743881)]
        bool Hit([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743882)]
        void Randomize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743883)]
        float Distance([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743884)]
        float AngleWith([In][MarshalAs(UnmanagedType.Interface)] ISprite sprite);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743885)]
        void IncAngle([In] float val);

        [DispId(1610743886)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IncX([In] float val);

        [DispId(1610743887)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void IncY([In] float val);

        /// <summary>
        /// Both coordinates are passed by reference in both directions: the caller's variables are
        /// read as input and overwritten with the converted values. A caller that still needs the
        /// original values must copy them first, and ScreenToSprite follows the same in-place
        /// contract.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743888)]
        void SpriteToScreen([In][Out] ref float x, [In][Out] ref float y);

        [DispId(1610743889)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ScreenToSprite([In] [Out] ref float x, [In] [Out] ref float y);

        /// <summary>
        /// startFrno, stopFrno and listener carry Optional with a default value, so COM and
        /// late-bound callers may leave them out, while cookie has only a C# default.
        /// IUnknownConstant marks listener's default as a null IUnknown. A call AnimateOnce(12f)
        /// therefore sends startFrno 0, stopFrno -1, a null listener and cookie 0.
        /// </summary>
        [DispId(1610743890)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AnimateOnce(
            [In] float fps,
            [Optional][DefaultParameterValue(0)][In] int startFrno,
            [Optional][DefaultParameterValue(-1)][In] int stopFrno,
            [Optional][In][MarshalAs(UnmanagedType.IUnknown)][IUnknownConstant] object listener,
            [In] int cookie = 0);

        /// <summary>
        /// AnimateLoop takes the same parameters with the same defaults as AnimateOnce, so the same
        /// trace of omitted arguments applies unchanged.
        /// </summary>
        [DispId(1610743891)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AnimateLoop(
            [In] float fps,
            [Optional][DefaultParameterValue(0)][In] int startFrno,
            [Optional][DefaultParameterValue(-1)][In] int stopFrno,
            [Optional][In][MarshalAs(UnmanagedType.IUnknown)][IUnknownConstant] object listener,
            [In] int cookie = 0);

        [DispId(1610743892)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StopAnimation();

        [DispId(1610743893)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeKlassTo([In][MarshalAs(UnmanagedType.BStr)] string klass);

        [DispId(1610743894)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetFrameOfKlass([In] int frno, [In][MarshalAs(UnmanagedType.BStr)] string klass);

        /// <summary>
        /// AttachChild passes the child as an ISprite pointer, while AttachChildEx passes it as
        /// IDispatch and so accepts a value typed only as object. Both identify the child by a BSTR
        /// key.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743895)]
        void AttachChild([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.Interface)] ISprite child);

        [DispId(1610743896)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachChildEx([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.IDispatch)] object child);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(1610743897)]
        ISprite GetChild([In][MarshalAs(UnmanagedType.BStr)] string key);

        /// <summary>
        /// GetChildEx returns the child typed as object. C# code can use it through dynamic, or
        /// cast it, which performs a QueryInterface on the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1610743898)]
        object GetChildEx([In][MarshalAs(UnmanagedType.BStr)] string key);

        /// <summary>
        /// Hidden and restricted, so scripting callers cannot reach this. It returns a raw pointer
        /// with no marshalling; read it with Marshal.PtrToStringUni and do not free it from managed
        /// code unless the native side states ownership.
        /// </summary>
        [DispId(1610743899)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        IntPtr GetNameAsPWIDE();

        /// <summary>
        /// The pointer returned here is not marshalled either, so the caller must convert it to a
        /// string itself, following the same contract as GetNameAsPWIDE.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted | TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743900)]
        IntPtr GetKlassAsPWIDE();

        [DispId(45)]
        bool autodispose { [param: In] [DispId(45)] [MethodImpl(MethodImplOptions.InternalCall)] set; [DispId(45)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(46)]
        ISpritePrimitive primitive { [DispId(46)] [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(47)]
        ILwsArray lwsArray { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(47)] get; }

        [DispId(48)]
        ITextView textview { [return: MarshalAs(UnmanagedType.Interface)] [DispId(48)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(49)]
        tagStyle style { [DispId(49)] [MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(49)] [MethodImpl(MethodImplOptions.InternalCall)] set; }

        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1610743908)]
        void DispatchSubImpl([In][MarshalAs(UnmanagedType.IDispatch)] object subimpl);

        [DispId(50)]
        int symheight { [DispId(50)] [MethodImpl(MethodImplOptions.InternalCall)] get; }

        /// <summary>
        /// surface, like primitive, lwsArray and textview above, returns its object as an interface
        /// pointer that the runtime wraps. A null pointer from the native side comes back as a
        /// managed null, so callers should check before using the result.
        /// </summary>
        [DispId(51)]
        ISpriteSurf surface { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall)] [DispId(51)] get; }
    }
}
