/*
 * Declares the COM interop interfaces through which managed code reaches the native sprite engine:
 * a pixel buffer you can draw into, a vertex-based primitive, a sprite surface, two sprite
 * collections and a scrollable text view. Every member is an InternalCall on a ComImport
 * interface, so no managed implementation exists and the runtime forwards each call to the native
 * object. ISpriteDrawable's update methods take an ISpriteSurf, and the surface, the enumerator
 * and the list all return ISprite, so surfaces and sprites are what tie these types together. All
 * six interfaces carry the same dual and dispatchable flags, so the slot-order rule stated for
 * ISpriteDrawable binds each of them.
 */
namespace SpriteCraft
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The GUID identifies this interface to the native engine and must match what the engine
    /// registers. Its flags mark a dual, dispatchable, non-extensible interface, so calls go
    /// through the vtable. Member order here must therefore follow the native layout exactly:
    /// reordering, inserting or removing a member shifts every later slot and calls the wrong
    /// native method.
    /// </summary>
    [Guid("F84AC5FC-BB2B-45B2-86E7-9D95AEAF0B57"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISpriteDrawable
    {
        /// <summary>
        /// Width and height are read-only here, so the size can only change through Resize. No
        /// member declares PreserveSig, so a failing HRESULT from any call in this file reaches the
        /// caller as an exception rather than as a return value.
        /// </summary>
        [DispId(1)]
        int width { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        [DispId(2)]
        int height { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        void Resize([In] int width, [In] int height);
        /// <summary>
        /// UpdateIn and UpdateOut have identical signatures and differ only in dispatch id and
        /// slot, so the compiler cannot catch a call to one where the other was meant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020003)]
        void UpdateIn([MarshalAs(UnmanagedType.Interface), In] SpriteCraft.ISpriteSurf surf, [In] int frno, [In] bool autoresize);
        [DispId(0x60020004), MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateOut([MarshalAs(UnmanagedType.Interface), In] SpriteCraft.ISpriteSurf surf, [In] int frno, [In] bool autoresize);
        /// <summary>
        /// A single width and height serve both the sprX/sprY position and the drwX/drwY position,
        /// so the region has the same size on both sides. frno has no [In] attribute, but an int
        /// passed by value is marshalled in-only anyway, so it behaves like the other parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        void UpdateInReg([MarshalAs(UnmanagedType.Interface), In] SpriteCraft.ISpriteSurf surf, int frno, [In] int sprX, [In] int sprY, [In] int width, [In] int height, [In] int drwX, [In] int drwY);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020006)]
        void UpdateOutReg([MarshalAs(UnmanagedType.Interface), In] SpriteCraft.ISpriteSurf surf, int frno, [In] int sprX, [In] int sprY, [In] int width, [In] int height, [In] int drwX, [In] int drwY);
        /// <summary>
        /// Takes no arguments and returns nothing, so a caller learns of failure only through an
        /// exception.
        /// </summary>
        [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall)]
        void ReleaseBuffer();
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear([In] int color);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        void Fill([In] int color, [In] int x, [In] int y, [In] int width, [In] int height);
        /// <summary>
        /// The parameter name wieght is part of the declared signature; named-argument callers must
        /// spell it this way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000a)]
        void Line([In] int color, [In] int x, [In] int y, [In] int wieght, [In] int flag);
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall)]
        void AlayCkey([In] int ckey, [In] int x, [In] int y, [In] int width, [In] int height);
        /// <summary>
        /// sourcename is marshalled as a BSTR. The four ints after it give x, y, width and height,
        /// and toX/toY give a second position, with no second width or height.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000c)]
        void LoadFrom([MarshalAs(UnmanagedType.BStr), In] string sourcename, [In] int x, [In] int y, [In] int width, [In] int height, [In] int toX, [In] int toY);
    }
    /// <summary>
    /// Unlike ISpriteDrawable, almost every property here has both a getter and a setter.
    /// </summary>
    [Guid("874095DD-87DA-48BD-852B-A7051312E8CC"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ISpritePrimitive
    {
        [DispId(1)]
        int count { [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
        [DispId(4)]
        float xOffset { [DispId(4), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] set; }
        [DispId(5)]
        float yOffset { [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(5)] set; }
        [DispId(6)]
        bool clip { [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; [param: In] [DispId(6), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(7)]
        bool colorized { [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(7)] set; }
        /// <summary>
        /// Uses the same tagBlendMode type as ISpriteSurf.blendMode, but under dispatch id 0x2c
        /// instead of 1; ids are scoped to each interface, so they cannot be copied between the
        /// two.
        /// </summary>
        [DispId(0x2c)]
        SpriteCraft.tagBlendMode blendMode { [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x2c), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x2d)]
        bool uvNorm { [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x2e)]
        bool cw { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2e)] set; }
        /// <summary>
        /// SetColor and DiffVertex take both no and count, while SetXY, SetUV and SetVertex take
        /// only no.
        /// </summary>
        [DispId(0x60020010), MethodImpl(MethodImplOptions.InternalCall)]
        void SetColor([In] int no, [In] int count, [In] int color);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020011)]
        void SetXY([In] int no, [In] float x, [In] float y);
        [DispId(0x60020012), MethodImpl(MethodImplOptions.InternalCall)]
        void SetUV([In] int no, [In] float u, [In] float v);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)]
        void SetVertex([In] int no, [In] int color, [In] float x, [In] float y, [In] float u, [In] float v);
        /// <summary>
        /// u and v are marked Optional with a default of 0f, so a C# caller that omits them sends 0
        /// for both.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020014)]
        void DiffVertex([In] int no, [In] int count, [In] float x, [In] float y, [Optional, DefaultParameterValue(0f), In] float u, [In, Optional, DefaultParameterValue(0f)] float v);
        /// <summary>
        /// The five getters each take only no and return one value: float for X, Y, U and V, int
        /// for the color.
        /// </summary>
        [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall)]
        float GetX([In] int no);
        [DispId(0x60020016), MethodImpl(MethodImplOptions.InternalCall)]
        float GetY([In] int no);
        [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall)]
        float GetU([In] int no);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020018)]
        float GetV([In] int no);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020019)]
        int GetColor([In] int no);
        /// <summary>
        /// The vertex struct is passed by reference as [In], so it is marshalled as a pointer for
        /// the native side to read. count defaults to 1 when omitted.
        /// </summary>
        [DispId(0x6002001a), MethodImpl(MethodImplOptions.InternalCall)]
        void SetVertexEx([In] int no, [In] ref SpriteCraft.PRIMITIVE_VERTEX vertex, [Optional, DefaultParameterValue(1), In] int count);
        /// <summary>
        /// [Out] with out means the native side fills the struct and no input value is sent. count
        /// again defaults to 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001b)]
        void GetVertexEx([In] int no, [Out] out SpriteCraft.PRIMITIVE_VERTEX vertex, [In, Optional, DefaultParameterValue(1)] int count);
    }
    /// <summary>
    /// Only blendMode can be set; the format, the frcount value and the size are read-only.
    /// </summary>
    [Guid("9569BC5A-7EF2-45FE-86B3-4CD9805BEE52"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface ISpriteSurf
    {
        [DispId(1)]
        SpriteCraft.tagBlendMode blendMode { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(2)]
        int surfmt { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(3)]
        int frcount { [DispId(3), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(4)]
        int width { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }
        [DispId(5)]
        int height { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; }
        /// <summary>
        /// The name is sent as a BSTR, and the new sprite comes back as an interface pointer that
        /// the runtime wraps for managed use.
        /// </summary>
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SpriteCraft.ISprite NewSprite([MarshalAs(UnmanagedType.BStr), In] string name);
    }
    /// <summary>
    /// DefaultMember("item") together with DispId(0) on item makes item the default member for
    /// late-bound callers. The interface offers both indexed access through item and count, and
    /// stepping access through Reset, Next, Get and value.
    /// </summary>
    [Guid("2769AC6E-0D6A-4041-9D1F-3CC73B9DF134"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), DefaultMember("item"), ComImport]
    public interface ISpritesEnumerator
    {
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SpriteCraft.ISprite item([In] int idx);
        [DispId(1)]
        SpriteCraft.ISprite value { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }
        [DispId(2)]
        int count { [MethodImpl(MethodImplOptions.InternalCall), DispId(2)] get; }
        /// <summary>
        /// Reset and Next return bool, so a caller can test the result of each step. Get and the
        /// value property both return an ISprite without taking an argument.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        bool Reset();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        bool Next();
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)]
        SpriteCraft.ISprite Get();
    }
    [Guid("688C4D09-D4A5-421B-9CDB-4B2AF52ED036"), DefaultMember("At"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ISpritesList
    {
        /// <summary>
        /// Reset, Next and Get repeat the enumerator's names and signatures under a different GUID
        /// and different slots, so an object that exposes one interface cannot stand in for the
        /// other.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020000)]
        bool Reset();
        [DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
        bool Next();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SpriteCraft.ISprite Get();
        /// <summary>
        /// Remove takes no argument, unlike Add and Find, which each take the sprite to act on.
        /// </summary>
        [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)]
        void Remove();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020004)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] SpriteCraft.ISprite pI);
        [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)]
        bool Find([In, MarshalAs(UnmanagedType.Interface)] SpriteCraft.ISprite pI);
        [DispId(0x60020006), MethodImpl(MethodImplOptions.InternalCall)]
        void Purge();
        /// <summary>
        /// count sits between methods, and that position is part of the slot order the native
        /// layout expects.
        /// </summary>
        [DispId(1)]
        int count { [DispId(1), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x60020008), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SpriteCraft.ISprite AtBegin();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SpriteCraft.ISprite AtEnd();
        /// <summary>
        /// IsBegin and IsEnd take a sprite to test, whereas AtBegin and AtEnd take nothing and
        /// return one.
        /// </summary>
        [DispId(0x6002000a), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsBegin([In, MarshalAs(UnmanagedType.Interface)] SpriteCraft.ISprite sprite);
        [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall)]
        bool IsEnd([In, MarshalAs(UnmanagedType.Interface)] SpriteCraft.ISprite sprite);
        /// <summary>
        /// At carries DispId(0), which DefaultMember("At") names as the default member. Because it
        /// is declared last, its vtable slot is the last one, whatever its dispatch id.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
        SpriteCraft.ISprite At([In] int no);
    }
    /// <summary>
    /// Here width and height are settable floats, unlike the read-only int sizes on ISpriteDrawable
    /// and ISpriteSurf.
    /// </summary>
    [Guid("CDAD622B-4D1F-411F-BD47-2D4D4E35E2CF"), ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface ITextView
    {
        [DispId(0x31)]
        float xScroll { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x31)] get; [param: In] [DispId(0x31), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// 50 is written in decimal and equals 0x32, so the ids run 0x31 to 0x34, skip 0x35 and
        /// resume at 0x36.
        /// </summary>
        [DispId(50)]
        float yScroll { [MethodImpl(MethodImplOptions.InternalCall), DispId(50)] get; [param: In] [DispId(50), MethodImpl(MethodImplOptions.InternalCall)] set; }
        /// <summary>
        /// xScrollMax and yScrollMax have no setter, so scroll limits come only from the native
        /// object.
        /// </summary>
        [DispId(0x33)]
        float xScrollMax { [DispId(0x33), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x34)]
        float yScrollMax { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x34)] get; }
        [DispId(0x36)]
        float width { [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)] get; [param: In] [DispId(0x36), MethodImpl(MethodImplOptions.InternalCall)] set; }
        [DispId(0x37)]
        float height { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x37)] [param: In] set; }
    }
}
